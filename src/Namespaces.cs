// Namespaces of the product that the configuration imports with using, but from which it
// registers nothing. Each is declared once, empty.
namespace Sage.LANRENO.Accounting.Configurations
{
}

namespace Sage.LANRENO.AccountingCore.Exceptions
{
}

namespace Sage.LANRENO.AccountingCore.Interfaces.Common
{
}

namespace Sage.LANRENO.AccountingCore.Interfaces.MetaData
{
}

namespace Sage.LANRENO.AccountingCore.Interfaces.ReportInterfaces
{
}

namespace Sage.LANRENO.AccountingCore.Interfaces.Utilities
{
}

namespace Sage.LANRENO.AccountingCore.Report
{
}

namespace Sage.LANRENO.AccountingCore.Repositories
{
}

namespace Sage.LANRENO.AccountingCore.Utilities
{
}

namespace Sage.LANRENO.AccountingServices.Interfaces.GL
{
}

namespace Sage.LANRENO.AccountingServices.Interfaces.Service.Common.Validator
{
}

namespace Sage.LANRENO.AccountingServices.Interfaces.ServiceContract
{
}

namespace Sage.LANRENO.AccountingServices.Interfaces.Validators.Common
{
}

namespace Sage.LANRENO.AccountingServices.Interfaces.Validators.JC
{
}

namespace Sage.LANRENO.AccountingServices.JC.Common
{
}

namespace Sage.LANRENO.AccountingServices.JC.CostCode.Notifications
{
}

namespace Sage.LANRENO.AccountingServices.JC.Extra.Notifications
{
}

namespace Sage.LANRENO.AccountingServices.Mapper
{
}

namespace Sage.LANRENO.AccountingServices.Notifications
{
}

namespace Sage.LANRENO.AccountingServices.Services.Validators.JC
{
}

namespace Sage.LANRENO.AcctgInfrastructure.Mappings
{
}

namespace Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.Category
{
}

namespace Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.CostCode
{
}

namespace Sage.LANRENO.AcctgInfrastructure.Repositories.TimeEntryGridLookUp.Extra
{
}

namespace Sage.LANRENO.AcctgInfrastructure.Services
{
}

namespace Sage.LANRENO.JE
{
}

namespace Sage.LANRENO.LicenseAdmin.Core.Common
{
}

namespace Sage.LANRENO.LicenseAdmin.Core.Interface.Service
{
}

namespace Sage.LANRENO.LicenseAdmin.Core.Service
{
}

namespace Sage.LANRENO.LicenseAdmin.Infrastructure.Configuration
{
}

namespace Sage.LANRENO.LicenseAdmin.Infrastructure.Validation
{
}

namespace Sage.LANRENO.Mobile.RolesProviderService.Interfaces
{
}

namespace Sage.LANRENO.Mobile.RolesProviderService.Services
{
}

namespace Sage.LANRENO.TimeEntryServices.Repositories
{
}

namespace Sage.LANRENO.TimeEntryServices.Sage.LANRENO.TimeEntryServices.Infrastructure.Repositories
{
}
