/*
 * Declares the product's license state (edition, licensed user, order, registration code and
 * date), plus registering with an order ID and code, and a check for older codes.
 */
using System;

namespace AlreLor.Services.RunningApplication
{
    public interface ILicenseHelpersService
    {
        string EditionName { get; }
        string LicensedUserFullName { get; set; }
        LicenseTypeEnum LicenseType { get; }
        string OrderID { get; }
        string RegistrationCode { get; }
        DateTime RegistrationDate { get; }
        bool RegisterApplication(string OrderID, string regCode, string UserName, string CompanyName);
        bool IsRegisteredProduct { get; }
        bool IsOlderCode(string regCode);

        /// <summary>
        /// Values start at 1, so the enum's default of 0 matches no named member.
        /// </summary>
        enum LicenseTypeEnum
        {
            NotLicensed = 1,
            Standard = 2,
            Professional = 3,
            Free = 4,
            Silver = 5
        }
    }
}
