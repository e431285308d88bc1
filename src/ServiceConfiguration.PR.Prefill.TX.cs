namespace Sage.LANRENO.AccountingServiceConfiguration
{
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.Unity;
    using Sage.LANRENO.AccountingServices.PR.Interfaces.Services.Prefill;
    using Sage.LANRENO.TimeEntryServices.Services;

    [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "Migrating away from this practice in DI effort.")]
    public partial class ServiceConfiguration
    {
        /// <summary>
        /// Registers the WC code prefill service as one instance per container, along with the job,
        /// cost code WC and employee repositories it needs.
        /// </summary>
        public static void PRInterfaceTransactionWCCodePrefillService(IUnityContainer container)
        {
            // The guard tests only the service interface, so a container that already maps it gets
            // none of the repositories below registered by this call.
            if (container.IsRegistered<IPRWCCodePrefillService>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            // ContainerControlledLifetimeManager keeps a single instance for the life of this
            // container, so every resolve shares its state.
            container.RegisterType<IPRWCCodePrefillService, PRInterfaceTransactionWCCodePrefillService>(new ContainerControlledLifetimeManager());
            // Unity resolves lazily, so registering the dependencies after the service is fine as
            // long as all are in place before the first resolve.
            ServiceConfiguration.JobAllFieldsRepository(container);
            ServiceConfiguration.PRSCostCodeWCRepository(container);
            // The WC state prefill also registers this repository, and its own registered check
            // makes the second call a no-op.
            ServiceConfiguration.PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Registers the WC state prefill service as one instance per container, along with the
        /// state tax group and employee repositories.
        /// </summary>
        public static void PRInterfaceTransactionWCStatePrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRWCStatePrefillService>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<IPRWCStatePrefillService, PRInterfaceTransactionWCStatePrefillService>(new ContainerControlledLifetimeManager());
            ServiceConfiguration.PRXStateTaxGroupRepository(container);
            ServiceConfiguration.PRMEmployeeRepository(container);
        }

        /// <summary>
        /// Registers the pay group check prefill service, along with the pay group repository and
        /// the check order helper.
        /// </summary>
        public static void PRInterfaceTransactionPayGroupCheckPrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPayGroupCheckPrefillService>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<IPRPayGroupCheckPrefillService, PRInterfaceTransactionPayGroupCheckPrefillService>(new ContainerControlledLifetimeManager());
            ServiceConfiguration.PRSPayGroupRepository(container);
            ServiceConfiguration.PRTransactionCheckOrderHelper(container);
        }

        /// <summary>
        /// Registers the pay type prefill service and the pay repository.
        /// </summary>
        public static void PRInterfaceTransactionPayTypePrefillService(IUnityContainer container)
        {
            if (container.IsRegistered<IPRPayTypePrefillService>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<IPRPayTypePrefillService, PRInterfaceTransactionPayTypePrefillService>(new ContainerControlledLifetimeManager());
            ServiceConfiguration.PRSPayRepository(container);
        }

        /// <summary>
        /// Registers the TX service under its fully qualified names, along with the tax group list
        /// repository it depends on.
        /// </summary>
        public static void TXService(IUnityContainer container)
        {
            if (container.IsRegistered<Sage.LANRENO.AccountingServices.Interfaces.Service.TX.ITXService>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<Sage.LANRENO.AccountingServices.Interfaces.Service.TX.ITXService, Sage.LANRENO.AccountingServices.TX.TXService>(new ContainerControlledLifetimeManager());
            ServiceConfiguration.TXTaxGroupListRepository(container);
        }

        /// <summary>
        /// This is a leaf registration with no dependencies of its own, so it is safe to call
        /// directly or through TXService.
        /// </summary>
        public static void TXTaxGroupListRepository(IUnityContainer container)
        {
            if (container.IsRegistered<Sage.LANRENO.AccountingCore.Interfaces.ITXTaxGroupListRepository>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<Sage.LANRENO.AccountingCore.Interfaces.ITXTaxGroupListRepository, Sage.LANRENO.AcctgInfrastructure.Repositories.TXTaxGroupListRepository>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// This is a leaf registration with no dependencies. The commitment change order detail
        /// service calls it.
        /// </summary>
        public static void TXMMasterTaxGroupGeneralRepository(IUnityContainer container)
        {
            if (container.IsRegistered<Sage.LANRENO.AccountingCore.Interfaces.ITXMMasterTaxGroupGeneralRepository>())
            {
                // We have already been called for this container.
                // In order to transparently work after just one call,
                // this method must be callable multiple times.
                return;
            }

            container.RegisterType<Sage.LANRENO.AccountingCore.Interfaces.ITXMMasterTaxGroupGeneralRepository, Sage.LANRENO.AcctgInfrastructure.Repositories.TXMMasterTaxGroupGeneralRepository>(new ContainerControlledLifetimeManager());
        }
    }
}
