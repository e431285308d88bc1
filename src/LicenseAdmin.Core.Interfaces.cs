/*
 * Declares the three license service interfaces that the Core and Infrastructure classes
 * implement.
 */
namespace Sage.LANRENO.LicenseAdmin.Core.Interfaces
{
    public interface ILicenseAdminService
    {
    }

    public interface ILicenseProxyService
    {
    }

    public interface IMobileLicenseService
    {
    }
}
