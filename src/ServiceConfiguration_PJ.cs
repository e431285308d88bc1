/*
 * Registers the project-module services, validators and repositories in a Unity container. Each
 * registration lives in its own static method that first checks IsRegistered for its interface and
 * returns at once if it is there, so any method can be called repeatedly or from inside another
 * without registering twice. A full-service method registers its own type first and then calls the
 * methods for the types its constructor needs. Unity builds nothing until a resolve, so that order
 * is harmless, except where a method resolves from the container while registering, as the RFI
 * validator does. Most mappings use ContainerControlledLifetimeManager, which gives one shared
 * instance per container.
 */
using System.Globalization;
using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.ServiceInterfaces;
using Sage.LANRENO.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.MetaData;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.MetaData.Interfaces;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.ChangeRequest.Validator;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.LANRENO.AcctgInfrastructure.Repositories;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
	public partial class ServiceConfiguration
	{
		public static void PJFREquipmentFullService(IUnityContainer container)
		{
			// The guard checks only the interface, so a mapping already made elsewhere for
			// IPJFREquipmentFullService stays in place and none of the dependency calls below run.
			if (container.IsRegistered<IPJFREquipmentFullService>()) return;

			// Registering before the dependencies is fine because Unity only needs them when
			// IPJFREquipmentFullService is first resolved, and by then every call below has run.
			container.RegisterType<IPJFREquipmentFullService, PJFREquipmentFullService>(new ContainerControlledLifetimeManager());

			PJFREquipmentRepository(container);
			PJContactService(container);
			PJDocumentContactRepository(container);
			PJFRFieldReportParentContextRepository(container);
			PJJobDropdownRepository(container);
			PJKeyFactoryRepository(container);
			PJJCLGroupService(container);
			PJFREquipmentFullServiceValidator(container);

			// PJFREquipmentLoggingService uses all of the repositories and services registered above
			PJFREquipmentLoggingService(container);
		}

		public static void PJFRWorkActivitiesFullService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJFRWorkActivitiesFullService>()) return;

			// Without an InjectionConstructor, Unity chooses the constructor with the most
			// parameters, so every parameter type of that constructor needs a registration from
			// this method or from an earlier caller.
			container.RegisterType<IPJFRWorkActivitiesFullService, PJFRWorkActivitiesFullService>(new ContainerControlledLifetimeManager());

			PJFRWorkActivitiesRepository(container);
			PJDocumentContactRepository(container);
			PJContactService(container);
			PJFRFieldReportParentContextRepository(container);
			PJFRFieldReportRepository(container);
			PJJobDropdownRepository(container);
			PJKeyFactoryRepository(container);
			PJFRWorkActivitiesFullServiceValidator(container);

			// PJFRWorkActivitiesLoggingService requires all of the repositories and services registered above
			PJFRWorkActivitiesLoggingService(container);
			// These three calls come after the logging service in code, but only resolve time
			// matters, so their place in the list does not change which instances are built.
			JCPercentCompleteAndProductionUnitsInPlaceService(container);
			PJFRWorkActivitiesTransactionService(container);
			PJJCLGroupService(container);
		}

		public static void PJRFIFullService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJRFIFullService>()) return;
			// The explicit InjectionConstructor selects the constructor that takes exactly these
			// fourteen types in this order. If the constructor of PJRFIFullService changes, this
			// list must change with it, or the resolve fails.
			container.RegisterType<IPJRFIFullService, PJRFIFullService>(new ContainerControlledLifetimeManager(),
				new InjectionConstructor(
					new ResolvedParameter<IPJJobRepository>(),
					new ResolvedParameter<IPJRFIRepository>(),
					new ResolvedParameter<IPJKeyFactoryRepository>(),
					new ResolvedParameter<IPJDocumentContactRepository>(),
					new ResolvedParameter<IPJRFICustomFieldsService>(),
					new ResolvedParameter<IPJContactService>(),
					new ResolvedParameter<IABContactRepository>(),
					new ResolvedParameter<IPJRFINextNumberService>(),
					new ResolvedParameter<IPJRFIFullServiceValidator>(),
					new ResolvedParameter<IPJChangeRequestRepository>(),
					// The ICustomFieldsRepository registered under the name "5", formatted with the
					// invariant culture so the name always matches the one used at registration. That
					// named registration is made inside PJRFIFullServiceValidator, which is called at
					// the end of this method.
					new ResolvedParameter<ICustomFieldsRepository>(5.ToString(CultureInfo.InvariantCulture)),
					new ResolvedParameter<IPervasiveTransactionFactory>(),
					new ResolvedParameter<ICustomDescriptionService>(),
					new ResolvedParameter<IPJJCLGroupService>()));

			// Each ResolvedParameter above has to have a registration by the time
			// IPJRFIFullService is resolved. The calls from here down supply them.
			PJJobRepository(container);

			// PJRFIFullService uses PJJobRepository registered above
			PJRFIRepository(container);

			// PJRFIRepository uses PJKeyFactoryRepository
			PJKeyFactoryRepository(container);

			// PJRFIRepository uses PJDocumentContactRepository
			PJDocumentContactRepository(container);

			// PJRFICustomFieldsService, PJContactService and ABContactRepository back the fifth,
			// sixth and seventh constructor arguments listed above.
			PJRFICustomFieldsService(container);
			PJContactService(container);
			ABContactRepository(container);

			// PJRFIFullService uses PJRFINextNumberService
			PJRFINextNumberService(container);

			// PJRFIFullService uses PJChangeRequestRepository
			PJChangeRequestRepository(container);

			// PJRFIFullService uses PervasiveTransactionFactory
			PervasiveTransactionFactory(container);
			CustomDescriptionService(container);
			PJJCLGroupService(container);

			// This call supplies IPJRFIFullServiceValidator, and with it the named custom fields
			// registration. Without it, resolving IPJRFIFullService fails even though every other
			// argument is registered.
			PJRFIFullServiceValidator(container);

		}

		public static void PJRFIFullServiceValidator(IUnityContainer container)
		{
			// The guard comes before the Resolve below, so a repeat call never touches the
			// connection service again.
			if (container.IsRegistered<IPJRFIFullServiceValidator>()) return;

			// NOTE: DO NOT DELETE THIS CODE TO HARD CODE THE ICustomFieldsRepository, IT IS NEEDED BY NOMENCLATURE
			var pervasiveConnect = container.Resolve<IPervasiveConnect>();

			// Like the full service, the validator is tied to one seven-parameter constructor, and
			// it asks for the same invariant-culture name "5" for ICustomFieldsRepository.
			container.RegisterType<IPJRFIFullServiceValidator, PJRFIFullServiceValidator>(
				new ContainerControlledLifetimeManager(),
				new InjectionConstructor(
					new ResolvedParameter<ICustomDescriptionService>(),
					new ResolvedParameter<IPJChangeRequestRepository>(),
					new ResolvedParameter<ICustomFieldsRepository>(5.ToString(CultureInfo.InvariantCulture)),
					new ResolvedParameter<IPJRFIRepository>(),
					new ResolvedParameter<IABContactServiceValidator>(),
					new ResolvedParameter<IPJJobRepository>(),
					new ResolvedParameter<IMetadataValidator>()
				)
			);

			// PJRFIFullServiceValidator requires ICustomDescriptionService
			CustomDescriptionService(container);

			// PJRFIFullServiceValidator requires IPJChangeRequestRepository
			PJChangeRequestRepository(container);

			// This line runs at registration time, not at resolve time. IPervasiveConnect must
			// therefore already be registered before this method is called, or the Resolve above
			// fails. The file number for "DOCUMENT.PJD" is looked up once, and the number 5 is the
			// same one formatted as the registration name in both ResolvedParameter lists.
			CustomFieldsRepository(container, 5, pervasiveConnect.GetFileNum("DOCUMENT.PJD", 0));

			// PJRFIFullServiceValidator requires IPJRFIRepository
			PJRFIRepository(container);

			// PJRFIFullServiceValidator requires IABContactServiceValidator
			ABContactServiceValidator(container);

			// PJRFIFullServiceValidator requires IPJJobRepository
			PJJobRepository(container);

			// PJRFIFullServiceValidator requires IMetadataValidator
			MetadataValidator(container);

		}

		public static void PJFRMaterialFullService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJFRMaterialFullService>()) return;

			// The material service follows the same pattern as the equipment service, and the two
			// share the same container-wide instances of the common repositories and services.
			container.RegisterType<IPJFRMaterialFullService, PJFRMaterialFullService>(new ContainerControlledLifetimeManager());

			PJFRMaterialRepository(container);
			PJContactService(container);
			PJDocumentContactRepository(container);
			PJFRFieldReportParentContextRepository(container);
			PJJobDropdownRepository(container);
			PJJCLGroupService(container);
			PJKeyFactoryRepository(container);
			PJFRMaterialFullServiceValidator(container);

			// PJFRMaterialLoggingService uses all of the repositories and services registered above
			PJFRMaterialLoggingService(container);
		}

		public static void PJRFIBrowseRFIService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJRFIBrowseRFIService>()) return;

			// This is a singleton with no explicit constructor, so Unity's default constructor
			// choice decides which of the registrations below it uses.
			container.RegisterType<IPJRFIBrowseRFIService, PJRFIBrowseRFIService>(new ContainerControlledLifetimeManager());

			PJJobDropdownRepository(container);
			PJRFIRepository(container);
			PJContactService(container);
		}

		public static void PJRFINextNumberService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJRFINextNumberService>()) return;

			container.RegisterType<IPJRFINextNumberService, PJRFINextNumberService>(new ContainerControlledLifetimeManager());

			PJRFIRepository(container);
			CustomDescriptionService(container);
			PJJobRepository(container);
			// The maximum length 12 only applies if this is the first registration of
			// IPJSectionedNumberService. For example, if another path registered it earlier with a
			// number type, that registration stays, and the RFI next-number service gets an
			// instance built that way.
			PJSectionedNumberService(container, 12);
		}

		public static void PJSectionedNumberService(IUnityContainer container, int maxLength)
		{
			// Both overloads share this guard on the same interface, so whichever one runs first
			// decides how every later instance is built.
			if (container.IsRegistered<IPJSectionedNumberService>()) return;

			// Unlike its neighbours, this registration uses no lifetime manager, so every resolve
			// creates a new instance built with maxLength. Only the first caller's length takes
			// effect, because later calls return early at the guard.
			container.RegisterType<IPJSectionedNumberService, PJSectionedNumberService>(new InjectionConstructor(maxLength));
		}

		/// <summary>
		/// Registers the sectioned number service for a number type, passed as the only
		/// constructor argument. As with the length above, only the first caller's value counts.
		/// </summary>
		public static void PJSectionedNumberService(IUnityContainer container, AccountingCore.Enums.PJ.PJNumberType numberType)
		{
			// Like the int overload, this registration has no lifetime manager, so each resolve
			// builds a new instance with the stored numberType.
			if (container.IsRegistered<IPJSectionedNumberService>()) return;

			container.RegisterType<IPJSectionedNumberService, PJSectionedNumberService>(new InjectionConstructor(numberType));
		}

		public static void PJTransmittalFullService(IUnityContainer container)
		{
			// The transmittal registrations follow the same guard-then-register pattern as the
			// rest of the file, written with braces.
			if (container.IsRegistered<IPJTransmittalFullService>())
			{
				return;
			}

			// Registered without an InjectionConstructor, so all six dependencies registered below
			// must be resolvable when the service is first resolved.
			container.RegisterType<IPJTransmittalFullService, PJTransmittalFullService>(new ContainerControlledLifetimeManager());

			// PJTransmittalFullService requires PJContactService
			PJContactService(container);

			// PJTransmittalFullService requires PJDocumentContactRepository
			PJDocumentContactRepository(container);

			// PJTransmittalFullService requires PJTransmittalCustomFieldsService
			PJTransmittalCustomFieldsService(container);

			// PJTransmittalFullService requires PJKeyFactoryRepository
			PJKeyFactoryRepository(container);

			// PJTransmittalFullService requires PJTransmittalItemRepository
			PJTransmittalItemRepository(container);

			// PJTransmittalFullService requires PJTransmittalRepository
			PJTransmittalRepository(container);
		}

		public static void PJTransmittalItemRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJTransmittalItemRepository>())
			{
				return;
			}

			container.RegisterType<IPJTransmittalItemRepository, PJTransmittalItemRepository>(new ContainerControlledLifetimeManager());
		}
		
		public static void PJChangeRequestDetailRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			// The guard runs before injectionConstructor is looked at, so a constructor passed in
			// after the interface is already registered has no effect.
			if (container.IsRegistered<IPJChangeRequestDetailRepository>()) return;

			// When no constructor is given, Unity picks the longest constructor. When one is
			// given, it fixes both the constructor and its arguments for the shared instance.
			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJChangeRequestDetailRepository, PJChangeRequestDetailRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJChangeRequestDetailRepository, PJChangeRequestDetailRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}

		public static void PJChangeRequestRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			if (container.IsRegistered<IPJChangeRequestRepository>()) return;

			// This is the same optional-constructor pattern as the detail repository.
			// PJRFIFullService, its validator and the add-on types all call this method without an
			// argument, so whichever caller comes first decides the constructor.
			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJChangeRequestRepository, PJChangeRequestRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJChangeRequestRepository, PJChangeRequestRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}

		public static void ABContactRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IABContactRepository>()) return;

			container.RegisterType<IABContactRepository, ABContactRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJDChangeRequestHeaderRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDCRHeaderRepository>()) return;

			// A plain singleton with no constructor override; later calls do nothing.
			container.RegisterType<IPJDCRHeaderRepository, PJDCRHeaderRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJDCRChangeRequestTabRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDCRChangeRequestTabRepository>()) return;

			container.RegisterType<IPJDCRChangeRequestTabRepository, PJDCRChangeRequestTabRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJDChangeRequestDetailTabRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDCRDetailTabRepository>()) return;

			container.RegisterType<IPJDCRDetailTabRepository, PJDCRDetailTabRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJChangeOrderRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			if (container.IsRegistered<IPJChangeOrderRepository>()) return;

			// A constructor passed here applies to the single container-wide instance, so every
			// consumer of IPJChangeOrderRepository gets an instance built with it.
			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJChangeOrderRepository, PJChangeOrderRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJChangeOrderRepository, PJChangeOrderRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}

		public static void PJChangeOrderTotalRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJChangeOrderTotalRepository>()) return;

			container.RegisterType<IPJChangeOrderTotalRepository, PJChangeOrderTotalRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJCommitmentChangeOrderDetailRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJCommitmentCoDetailRepository>()) return;

			container.RegisterType<IPJCommitmentCoDetailRepository, PJCommitmentCoDetailRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJChangeRequestTotalRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			if (container.IsRegistered<IPJChangeRequestTotalRepository>()) return;

			// This follows the same pattern: a null injectionConstructor leaves the choice of
			// constructor to Unity.
			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJChangeRequestTotalRepository, PJChangeRequestTotalRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJChangeRequestTotalRepository, PJChangeRequestTotalRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}

		public static void PJAddonMarkupRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			// The add-on service and its validator both call this method without a constructor, so
			// they share one instance of the registration made first.
			if (container.IsRegistered<IPJDAddOnRepository>()) return;

			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJDAddOnRepository, PJDAddOnRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJDAddOnRepository, PJDAddOnRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}

		public static void PJDAddOnService(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDAddOnService>()) return;

			// Registered before its nine dependency calls, which fill in the constructor
			// parameters that Unity picks at resolve time.
			container.RegisterType<IPJDAddOnService, PJDAddOnService>(new ContainerControlledLifetimeManager());

			// IPJDAddOnService Constructor Parameters
			PJAddonMarkupRepository(container);
			JCMasterService(container);
			PJKeyFactoryRepository(container);
			PervasiveTransactionFactory(container);
			// The validator call registers the add-on markup and change request repositories
			// again, but the guards there make those repeats no-ops.
			PJDAddOnServiceValidator(container);
			PJChangeRequestRepository(container);
			PJChangeRequestDetailRepository(container);
			PJChangeRequestTotalRepository(container);
			PJDCRGridLineService(container);
		}

		public static void PJDAddOnServiceValidator(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDAddOnServiceValidator>()) return;

			// The validator is also a container-wide singleton, so the add-on service and anything
			// else that resolves it share one instance.
			container.RegisterType<IPJDAddOnServiceValidator, PJDAddOnServiceValidator>(new ContainerControlledLifetimeManager());

			// IPJDAddOnServiceValidator Constructor Parameters
			PJAddonMarkupRepository(container);
			PJChangeRequestRepository(container);
			CustomDescriptionService(container);
		}

		public static void PJDocumentContactRepository(IUnityContainer container)
		{
			if (container.IsRegistered<IPJDocumentContactRepository>()) return;

			// This is the shared document contact repository used by the equipment, work
			// activities, material, RFI and transmittal services, with one instance per container.
			container.RegisterType<IPJDocumentContactRepository, PJDocumentContactRepository>(new ContainerControlledLifetimeManager());
		}

		public static void PJDrawingRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
		{
			if (container.IsRegistered<IPJDrawingRepository>()) return;

			// As in the other optional-constructor methods, a null value uses Unity's default
			// constructor choice, and a value passed once the interface is registered is ignored.
			if ( injectionConstructor == null )
			{
			    container.RegisterType<IPJDrawingRepository, PJDrawingRepository>(new ContainerControlledLifetimeManager());
			}
			else
			{
			    container.RegisterType<IPJDrawingRepository, PJDrawingRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
			}
		}
	}
}
