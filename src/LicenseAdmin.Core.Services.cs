/*
 * Core implementations of the license admin and mobile license interfaces; the proxy
 * implementation sits in Infrastructure.
 */
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;

namespace Sage.LANRENO.LicenseAdmin.Core.Services
{
    public class LicenseAdminService : ILicenseAdminService
    {
    }

    public class MobileLicenseService : IMobileLicenseService
    {
    }
}
