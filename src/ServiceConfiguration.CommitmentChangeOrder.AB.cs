/*
 * Registers interface-to-class mappings in a Unity container for commitment change orders and for
 * address book and AP services. Each method first checks whether its interface already has a
 * default registration and returns at once if it does. Otherwise it maps the interface to its
 * class as a container-wide singleton, then calls the registration methods for the types that
 * class depends on. Because of the guard, a method can be called many times, from many callers,
 * and in any order, with only the first call doing anything. The object graph is built later, when
 * the container resolves an interface, so all needed registrations must be made before that.
 */
#define CODE_ANALYSIS

using Microsoft.Practices.Unity;
using Sage.LANRENO.AccountingCore.BusinessEntity;
using Sage.LANRENO.AccountingCore.Enums.PJ;
using Sage.LANRENO.AccountingCore.Interfaces;
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.AB;
using Sage.LANRENO.AccountingServices.AB.Interfaces;
using Sage.LANRENO.AccountingServices.AP;
using Sage.LANRENO.AccountingServices.AP.Interfaces;
using Sage.LANRENO.AccountingServices.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Helpers;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ;
using Sage.LANRENO.AccountingServices.Interfaces.Service.PJ.Validator;
using Sage.LANRENO.AccountingServices.Interfaces.Services.PJ.CommitmentChangeOrder.BusinessProcess;
using Sage.LANRENO.AccountingServices.Services.PJ;
using Sage.LANRENO.AccountingServices.Services.PJ.ChangeManagement.CommitmentChangeOrder;
using Sage.LANRENO.AccountingServices.Services.PJ.Validator;
using Sage.LANRENO.AcctgInfrastructure.Repositories;
using Sage.LANRENO.Mobile.RolesProviderService;
using Sage.Common.Syndication;
using System;

namespace Sage.LANRENO.AccountingServiceConfiguration
{
    public partial class ServiceConfiguration
    {
            #region PJDCommitmentChangeOrderFullService

            /// <summary>
            /// Main entry for libraries to automate dependancy injection within their projects.
            /// </summary>
            /// <param name="container"></param>
            public static void PJDCommitmentChangeOrderFullService(IUnityContainer container)
            {
                // IsRegistered checks the default (unnamed) mapping. A second call, including one
                // reached indirectly through another registration method, ends here and leaves the
                // first registration unchanged.
                if (container.IsRegistered<IPJDCommitmentChangeOrderFullService>())
                {
                    return;
                }

                // ContainerControlledLifetimeManager makes the container create one instance on
                // first resolve and return it for every later resolve in this container. The
                // mapping is made before the dependency calls below, so a nested call that reaches
                // this method again stops at the guard instead of registering twice.
                container.RegisterType<IPJDCommitmentChangeOrderFullService, PJDCommitmentChangeOrderFullService>(new ContainerControlledLifetimeManager());

                // These calls only record mappings. Unity builds nothing until resolve, so their
                // order among themselves does not affect the result, as long as all of them
                // complete before the service is resolved.
                PJDCommitmentChangeOrderMapper(container);
                PJDocumentContactRepository(container);
                PJJobRepository(container);
                APVendorRepository(container);
                PJDCommitmentChangeOrderRepository(container);
                PJDCommitmentChangeOrderDetailRepository(container);
                PJKeyFactoryRepository(container);
                // RolesProviderService throws when ICurrentUserProvider has no registration. The
                // mappings already made above stay in place, and a repeat call returns at the
                // guard. For that reason, the host registers ICurrentUserProvider before calling
                // this method.
                RolesProviderService(container);
                PJChangeRequestDetailRepository(container);
                PervasiveTransactionFactory(container);

                // The validator registers its own repository dependencies as well. Where they
                // overlap with the calls above, the guards turn the repeated calls into no-ops.
                PJDCommitmentChangeOrderFullServiceValidator(container);
                JCMCommitmentItemRepository(container);
                JCMCommitmentRepository(container);
                JCMCommitmentRepository(container);

                //DI
                PJDocumentContactService(container, PJDocumentType.PJDCommitmentChangeOrder);
                // This brings in the whole detail-service graph, including
                // PJCommitmentChangeOrderStatusService. Any of those mappings that already exist
                // are kept as they are.
                PJDCommitmentChangeOrderDetailService(container);
            }

            /// <summary>
            /// Main entry for libraries to automate dependancy injection within their projects.
            /// </summary>
            /// <param name="container"></param>
            public static void PJCommitmentChangeOrderStatusService(IUnityContainer container)
            {
                // The status service is also registered from the detail service and from the base
                // validator. Whichever path runs first makes the registration, and every later
                // call returns here.
                if (container.IsRegistered<IPJCommitmentChangeOrderStatusService>())
                {
                    return;
                }

                // As with the other services, this is a single shared instance per container once
                // resolved.
                container.RegisterType<IPJCommitmentChangeOrderStatusService, PJCommitmentChangeOrderStatusService>(new ContainerControlledLifetimeManager());
            
                PJDCommitmentChangeOrderRepository(container);
                RolesProviderService(container);
                // This reaches RolesProviderService, so the ICurrentUserProvider precondition
                // applies here too.
                PJDCommitmentChangeOrderFullServiceValidator(container);
            }

            #endregion PJDCommitmentChangeOrderFullService

            #region PJDCommitmentChangeOrderDetailService

            /// <summary>
            /// Main entry for libraries to automate dependancy injection within their projects.
            /// </summary>
            /// <param name="container"></param>
            public static void PJDCommitmentChangeOrderDetailService(IUnityContainer container)
            {
                // When PJDCommitmentChangeOrderFullService calls this method, the full service is
                // already registered, so only the detail-specific mappings below are new.
                if (container.IsRegistered<IPJDCommitmentChangeOrderDetailService>())
                {
                    return;
                }

                // The mapping is made before its dependencies, matching the pattern used for the
                // full service.
                container.RegisterType<IPJDCommitmentChangeOrderDetailService, PJDCommitmentChangeOrderDetailService>(new ContainerControlledLifetimeManager());

                PJDCommitmentChangeOrderDetailMapper(container);
                PJDCommitmentChangeOrderDetailRepository(container);

                // The detail validator and the base validator further down are separate interfaces
                // with separate guards, so both are registered.
                PJDCommitmentChangeOrderDetailServiceValidator(container);
                JCMCommitmentItemService(container);
                PJDCommitmentChangeOrderRepository(container);
                PJChangeRequestDetailRepository(container);
                PJDCommitmentChangeOrderMapper(container);
                
                PJKeyFactoryRepository(container);
                PervasiveTransactionFactory(container);
                PJMasterSettingsRepository(container);
                
                PJChangeRequestRepository(container);
                JCMCommitmentRepository(container);
                APMasterControlsRepository(container);
                PJJobRepository(container);
                
                // This passes no InjectionConstructor, so the base validator gets the default
                // constructor selection. That holds unless an earlier caller already registered it
                // with a custom constructor, in which case that earlier registration stays.
                PJDCommitmentChangeOrderBaseServiceValidator(container);
                // This passes the detail document type. The document-type value is the only
                // difference from the call in the full-service method.
                PJDocumentContactService(container, PJDocumentType.PJDCommitmentChangeOrderDetail);
                TXMMasterTaxGroupGeneralRepository(container);
                // This reaches RolesProviderService through the status service. It is therefore
                // subject to the ICurrentUserProvider check even though this method does not call
                // it directly.
                PJCommitmentChangeOrderStatusService(container);
            }

            #endregion PJDCommitmentChangeOrderDetailService

            #region Mappers

            /// <summary>
            /// Main entry for libraries to automate dependancy injection within their projects.
            /// </summary>
            /// <param name="container"></param>
            public static void PJDCommitmentChangeOrderMapper(IUnityContainer container)
            {
                // The mapper has no dependencies of its own to register, so the guard and the
                // single mapping make up the whole method.
                if (container.IsRegistered<IPJDCommitmentChangeOrderMapper>())
                {
                    return;
                }

                container.RegisterType<IPJDCommitmentChangeOrderMapper, PJDCommitmentChangeOrderMapper>(new ContainerControlledLifetimeManager());
            }

            /// <summary>
            /// Main entry for libraries to automate dependancy injection within their projects.
            /// </summary>
            /// <param name="container"></param>
            public static void PJDCommitmentChangeOrderDetailMapper(IUnityContainer container)
            {
                // Once this guard passes, the mapper and its repository dependency are registered
                // together.
                if (container.IsRegistered<IPJDCommitmentChangeOrderDetailMapper>())
                {
                    return;
                }

                container.RegisterType<IPJDCommitmentChangeOrderDetailMapper, PJDCommitmentChangeOrderDetailMapper>(new ContainerControlledLifetimeManager());

                // PJChangeRequestRepository is registered here as well as from the detail service.
                // After the first call, the guard ignores later ones.
                PJChangeRequestRepository(container);
            }

        #endregion Mappers

        #region Validators
        /// <summary>
        /// Constructs a <see cref="PJDCommitmentChangeOrderBaseServiceValidator"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="injectionConstructor">The custom injection constructor for PJDCommitmentChangeOrderBaseServiceValidator.</param>
        public static void PJDCommitmentChangeOrderBaseServiceValidator(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // A custom injectionConstructor only takes effect on the first registration. If the
            // interface is already registered, the argument is ignored and the existing
            // constructor choice remains.
            if (container.IsRegistered<IPJDCommitmentChangeOrderBaseServiceValidator>())
            {
                return;
            }
            else if (injectionConstructor == null)
            {
                // With no constructor given, Unity chooses the constructor itself at resolve time.
                container.RegisterType<IPJDCommitmentChangeOrderBaseServiceValidator, PJDCommitmentChangeOrderBaseServiceValidator>(new ContainerControlledLifetimeManager());
            }
            else
            {
                // The supplied InjectionConstructor fixes which constructor and which argument
                // values Unity uses for this singleton.
                container.RegisterType<IPJDCommitmentChangeOrderBaseServiceValidator, PJDCommitmentChangeOrderBaseServiceValidator>(new ContainerControlledLifetimeManager(), injectionConstructor);
            }
            // The dependency calls run on both registration branches, but not when the guard
            // returned early.
            PJJobRepository(container);
            CustomDescriptionService(container);
            RolesProviderService(container);
            JCMCommitmentRepository(container);
            // This reaches RolesProviderService through the status service, so
            // ICurrentUserProvider must already be registered.
            PJCommitmentChangeOrderStatusService(container);
        }

        /// <summary>
        /// Constructs a <see cref="PJDCommitmentChangeOrderFullServiceValidator"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="injectionConstructor">The custom injection constructor for PJDCommitmentChangeOrderFullServiceValidator.</param>
        public static void PJDCommitmentChangeOrderFullServiceValidator(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // This follows the same first-registration-wins rule as the base validator. A custom
            // constructor passed after the first registration is not applied.
            if (container.IsRegistered<IPJDCommitmentChangeOrderFullServiceValidator>())
            {
                return;
            }
            else if (injectionConstructor == null)
            {
                container.RegisterType<IPJDCommitmentChangeOrderFullServiceValidator, PJDCommitmentChangeOrderFullServiceValidator>(new ContainerControlledLifetimeManager());
            }
            else
            {
                container.RegisterType<IPJDCommitmentChangeOrderFullServiceValidator, PJDCommitmentChangeOrderFullServiceValidator>(new ContainerControlledLifetimeManager(), injectionConstructor);
            }
            // These dependency registrations run after either branch, but not when the guard
            // returned early.
            PJDCommitmentChangeOrderRepository(container);
            PJJobRepository(container);
            CustomDescriptionService(container);
            RolesProviderService(container);
            JCMCommitmentRepository(container);
        }

        /// <summary>
        /// Constructs a <see cref="PJDCommitmentChangeOrderDetailServiceValidator"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        public static void PJDCommitmentChangeOrderDetailServiceValidator(IUnityContainer container)
        {
            // This validator takes no custom constructor, so it always uses Unity's default
            // constructor selection.
            if (container.IsRegistered<IPJDCommitmentChangeOrderDetailServiceValidator>())
            {
                return;
            }
            // The mapping is made before the dependencies, which is why a repeat call from any of
            // the dependency methods stops at the guard above.
            container.RegisterType<IPJDCommitmentChangeOrderDetailServiceValidator, PJDCommitmentChangeOrderDetailServiceValidator>(new ContainerControlledLifetimeManager());
            CustomDescriptionService(container);
            PJDCommitmentChangeOrderRepository(container);
            PJDCommitmentChangeOrderDetailRepository(container);
            JCMCommitmentRepository(container);
            PJChangeRequestDetailRepository(container);
        }

        #endregion Validators

        #region Repositories
        /// <summary>
        /// Constructs a <see cref="PJDCommitmentChangeOrderRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="injectionConstructor">The custom injection constructor for PJDCommitmentChangeOrderRepository.</param>
        public static void PJDCommitmentChangeOrderRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // Many methods in this class call this one. Only the first caller decides whether a
            // custom InjectionConstructor is used.
            if (container.IsRegistered<IPJDCommitmentChangeOrderRepository>())
            {
                return;
            }
            else if (injectionConstructor == null)
            {
                // This is a singleton. Every service and validator that depends on this repository
                // shares one instance per container.
                container.RegisterType<IPJDCommitmentChangeOrderRepository, PJDCommitmentChangeOrderRepository>(new ContainerControlledLifetimeManager());
            }
            else
            {
                container.RegisterType<IPJDCommitmentChangeOrderRepository, PJDCommitmentChangeOrderRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
            }
        }

        /// <summary>
        /// Constructs a <see cref="PJDCommitmentChangeOrderDetailRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="injectionConstructor">The custom injection constructor for PJDCommitmentChangeOrderDetailRepository.</param>
        public static void PJDCommitmentChangeOrderDetailRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // Like the change-order repository, whichever caller arrives first fixes the
            // constructor choice for the whole container.
            if (container.IsRegistered<IPJDCommitmentChangeOrderDetailRepository>())
            {
                return;
            }
            else if (injectionConstructor == null)
            {
                container.RegisterType<IPJDCommitmentChangeOrderDetailRepository, PJDCommitmentChangeOrderDetailRepository>(new ContainerControlledLifetimeManager());
            }
            else
            {
                container.RegisterType<IPJDCommitmentChangeOrderDetailRepository, PJDCommitmentChangeOrderDetailRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
            }
        }

        /// <summary>
        /// Constructs a <see cref="JCMCommitmentItemRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="injectionConstructor">The custom injection constructor for JCMCommitmentItemRepository.</param>
        public static void JCMCommitmentItemRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // The optional injectionConstructor is applied only when no default registration
            // exists yet.
            if (container.IsRegistered<IJCMCommitmentItemRepository>())
            {
                return;
            }
            else if (injectionConstructor == null)
            {
                container.RegisterType<IJCMCommitmentItemRepository, JCMCommitmentItemRepository>(new ContainerControlledLifetimeManager());
            }
            else
            {
                container.RegisterType<IJCMCommitmentItemRepository, JCMCommitmentItemRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
            }
        }
        #endregion Repositories

        #region MobileAppServices

        /// <summary>
        /// Registers any needed dependencies for the roles service. 
        /// </summary>
        /// <param name="container">The container.</param>
        public static void RolesProviderService(IUnityContainer container)
        {
            // An existing registration is accepted without checking ICurrentUserProvider again.
            if (container.IsRegistered<IRolesProviderService>())
            {
                return;
            }
            else if (!container.IsRegistered<ICurrentUserProvider>())
            {
                // The check runs before anything is registered for roles. A throw therefore leaves
                // IRolesProviderService and QXMMasterRepository unregistered, so a later call
                // after ICurrentUserProvider is added will retry in full.
                throw new InvalidOperationException("CurrentUserProvider must be registered to resolve this workflow.");
            }

            //Required repositories
            QXMMasterRepository(container);

            // Unlike most methods here, this maps the interface only after its repository
            // dependency is registered. Because nothing below depends on it, the order has no
            // effect on the result.
            container.RegisterType<IRolesProviderService, RolesProviderService>(new ContainerControlledLifetimeManager());
            
        }

        #endregion MobileAppServices

        #region AB

        /// <summary>
        /// Constructs an <see cref="ABContactService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABContactService(IUnityContainer container)
        {
            if (container.IsRegistered<IABContactService>())
                return;

            // This registers the contact service and then seven supporting registrations. Those
            // include the name-verification service and the validator, which both register
            // ABContactRepository again; their guards make the repeats harmless.
            container.RegisterType<IABContactService, ABContactService>(new ContainerControlledLifetimeManager());
            ABContactRepository(container);
            ABPersonRepository(container);
            ABCompanyPersonAddressRepository(container);
            ABCompanyRepository(container);
            ABCompanyTradeRepository(container);
            ABGroupMemberRepository(container);
            ABNameVerificationService(container);
            // The validator also registers MetadataValidator, which no other registration in this
            // file reaches.
            ABContactServiceValidator(container);
        }

        /// <summary>
        /// Constructs an <see cref="ABNameVerificationService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABNameVerificationService(IUnityContainer container)
        {
            // This is the same guard pattern as the other AB services. Only the first call
            // registers.
            if (container.IsRegistered<IABNameVerificationService>())
                return;

            container.RegisterType<IABNameVerificationService, ABNameVerificationService>(new ContainerControlledLifetimeManager());
            ABContactRepository(container);
        }

        /// <summary>
        /// Constructs an <see cref="ABContactServiceValidator"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABContactServiceValidator(IUnityContainer container)
        {
            // The first call registers the validator together with the two dependencies below.
            if (container.IsRegistered<IABContactServiceValidator>())
                return;

            container.RegisterType<IABContactServiceValidator, ABContactServiceValidator>(new ContainerControlledLifetimeManager());
            ABContactRepository(container);
            MetadataValidator(container);
        }

        /// <summary>
        /// Constructs an <see cref="ABCompanyCustomFieldsService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABCompanyCustomFieldsService(IUnityContainer container)
        {
            // The guard checks only the service interface. It does not check the named
            // ICustomFieldsRepository registration made below.
            if (container.IsRegistered<IABCompanyCustomFieldsService>())
                return;

            container.RegisterType<IABCompanyCustomFieldsService, ABCompanyCustomFieldsService>(new ContainerControlledLifetimeManager());
            // The repository is registered under a name equal to the enum's integer value as a
            // string, and is constructed with that same integer. Because the registration is
            // named, it does not count for the unnamed IsRegistered check. It can sit beside the
            // person registration for the same interface, and callers must resolve it by that
            // name.
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(((int)CustomFieldsType.ABCompany).ToString(),
                new ContainerControlledLifetimeManager(),
                new InjectionConstructor((int)CustomFieldsType.ABCompany));
        }

        /// <summary>
        /// Constructs an <see cref="ABPersonCustomFieldsService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container.</param>
        public static void ABPersonCustomFieldsService(IUnityContainer container)
        {
            // The guard checks the concrete class, not an interface, because that is how this
            // service is registered below.
            if (container.IsRegistered<ABPersonCustomFieldsService>())
                return;

            // The class is registered as itself with no interface mapping. Consumers must
            // therefore ask the container for ABPersonCustomFieldsService directly.
            container.RegisterType<ABPersonCustomFieldsService>(new ContainerControlledLifetimeManager());
            // This is a named registration keyed by the person enum value. It differs from the
            // company one only in that name and the constructor argument, so each custom-fields
            // service can resolve its own repository instance.
            container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(((int)CustomFieldsType.ABPerson).ToString(),
                 new ContainerControlledLifetimeManager(),
                 new InjectionConstructor((int)CustomFieldsType.ABPerson));

        }

        /// <summary>
        /// Constructs an <see cref="ABService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABService(IUnityContainer container)
        {
            // The guard returns early when IABService already has a default registration.
            if (container.IsRegistered<IABService>())
                return;

            container.RegisterType<IABService, ABService>(new ContainerControlledLifetimeManager());
            // The group and contact repositories are singletons shared with the other AB services
            // that register them.
            ABGroupRepository(container);
            ABContactRepository(container);
        }

        #region Repositories

        /// <summary>
        /// Constructs an <see cref="ABCompanyPersonAddressRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="injectionConstructor">The custom injection constructor for ABCompanyPersonAddressRepository.</param>
        public static void ABCompanyPersonAddressRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // This uses the same first-registration-wins rule for the optional constructor as the
            // other repository methods.
            if (container.IsRegistered<IABCompanyPersonAddressRepository>())
                return;

            if (injectionConstructor == null)
                container.RegisterType<IABCompanyPersonAddressRepository, ABCompanyPersonAddressRepository>(new ContainerControlledLifetimeManager());
            else
                container.RegisterType<IABCompanyPersonAddressRepository, ABCompanyPersonAddressRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
        }

        /// <summary>
        /// Constructs an <see cref="ABCompanyRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="injectionConstructor">The custom injection constructor for ABCompanyRepository.</param>
        public static void ABCompanyRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            if (container.IsRegistered<IABCompanyRepository>())
                return;

            // When no constructor is given, Unity picks one at resolve time. Otherwise the
            // supplied InjectionConstructor is used.
            if (injectionConstructor == null)
                container.RegisterType<IABCompanyRepository, ABCompanyRepository>(new ContainerControlledLifetimeManager());
            else
                container.RegisterType<IABCompanyRepository, ABCompanyRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
        }

        /// <summary>
        /// Constructs an <see cref="ABCompanyTradeRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABCompanyTradeRepository(IUnityContainer container)
        {
            // This takes no constructor override, so it always uses the default constructor
            // selection.
            if (container.IsRegistered<IABCompanyTradeRepository>())
                return;

            container.RegisterType<IABCompanyTradeRepository, ABCompanyTradeRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Constructs an <see cref="ABContactRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="injectionConstructor">The custom injection constructor for ABContactRepository.</param>
        public static void ABContactRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // Several AB methods reach this repository, and only the first call sets its
            // constructor choice.
            if (container.IsRegistered<IABContactRepository>())
                return;

            if (injectionConstructor == null)
                container.RegisterType<IABContactRepository, ABContactRepository>(new ContainerControlledLifetimeManager());
            else
                container.RegisterType<IABContactRepository, ABContactRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
        }

        /// <summary>
        /// Constructs an <see cref="ABGroupMemberRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABGroupMemberRepository(IUnityContainer container)
        {
            // This is a plain singleton mapping with no dependencies to register.
            if (container.IsRegistered<IABGroupMemberRepository>())
                return;

            container.RegisterType<IABGroupMemberRepository, ABGroupMemberRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Constructs an <see cref="ABGroupRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void ABGroupRepository(IUnityContainer container)
        {
            // This is registered here only through ABService among the methods shown.
            if (container.IsRegistered<IABGroupRepository>())
                return;

            container.RegisterType<IABGroupRepository, ABGroupRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Constructs an <see cref="ABPersonRepository"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="injectionConstructor">The custom injection constructor for ABPersonRepository.</param>
        public static void ABPersonRepository(IUnityContainer container, InjectionConstructor injectionConstructor = null)
        {
            // The optional constructor applies only if this is the first registration.
            if (container.IsRegistered<IABPersonRepository>())
                return;

            if (injectionConstructor == null)
                container.RegisterType<IABPersonRepository, ABPersonRepository>(new ContainerControlledLifetimeManager());
            else
                container.RegisterType<IABPersonRepository, ABPersonRepository>(new ContainerControlledLifetimeManager(), injectionConstructor);
        }

        #endregion Repositories

        #endregion AB

        #region AP

        /// <summary>
        /// Constructs an <see cref="APService"/> with dependencies resolved.
        /// </summary>
        /// <param name="container">The container</param>
        public static void APService(IUnityContainer container)
        {
            // This is the same guard as the other services: an existing default registration ends
            // the method.
            if (container.IsRegistered<IAPService>())
                return;

            container.RegisterType<IAPService, APService>(new ContainerControlledLifetimeManager());
            // The approval-list repository is registered after the service mapping. The order has
            // no effect because resolution happens later.
            APApprovalListRepository(container);
        }

        #endregion AP
    }
}
