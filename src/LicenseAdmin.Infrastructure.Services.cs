/*
 * Infrastructure implementation of ILicenseProxyService, kept apart from the Core license
 * services.
 */
using Sage.LANRENO.LicenseAdmin.Core.Interfaces;

namespace Sage.LANRENO.LicenseAdmin.Infrastructure.Services
{
    public class LicenseProxyService : ILicenseProxyService
    {
    }
}
