using AlreLor;
using AlreLor.Cryptography;
using AlreLor.RunningApplication;
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AlreLor.Services.UI;
using System.Collections.Generic;
using AlreLor.Utilities;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Reflection;
using AlreLor.WebServices;

namespace AlreLor.Services.RunningApplication
{
    public class LicenseHelpersService : ILicenseHelpersService
    {
        public LicenseHelpersService()
        {
            IsRegisteredProductCache = 1000; 
        }


        private int IsRegisteredProductCache;

        private IAppContext AppContext
        {
            get
            {
                return CommonServiceProviders.AppContext;
            }
        }

        public static ProductRegistrationSoapClient GetRegistrationWebService()
        {
            string t00 = Cryptography.Symmetric.QuickDecrypt("hjUEsXe1bgwo1BbJLZO2KL6X+SLmJauXKNQmpKWeFIEKI8UT5SvaZGyvOlr8w9Oevi7eASKa8uIOh8uhD2731Q==");
            t00 = t00.Replace("http://", "https://");

            System.ServiceModel.BasicHttpBinding basicHttpBinding = new System.ServiceModel.BasicHttpBinding();
            basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(t00);
            return new WebServices.ProductRegistrationSoapClient(basicHttpBinding, endpointAddress);
        }

        public virtual bool IsOlderCode(string regCode)
        {
            try
            {
                regCode = regCode.Trim();
                var h1 = new Hash(Hash.Provider.SHA1);
                var d1 = new Data(regCode);
                string ha1 = h1.Calculate(d1).Base64;
                string[] files = new string[] { "CEPL/JNv5qgep0aUN8gWLQ==", "j405O0wgVkkaJTxcOmVhICqCrcknq/2x" };
                for (int i = 1; i <= AppContext.ApplicationVersionMajor - 1; i++)
                {
                    foreach (var r in files)
                    {
                        var r1 = r;
                        try
                        {
                            r1 = Symmetric.QuickDecrypt(r1).Replace(@"""", "");
                            r1 = r1.Replace("5.0", i.ToString() + ".0");
                            Stream s = Helpers.GetEntryAssemblyResourceStream(r1);
                            if (s is null)
                                continue;

                            using (var sr = new StreamReader(s))
                            {
                                while (!sr.EndOfStream)
                                {
                                    string line = sr.ReadLine().Trim();
                                    if (Operators.CompareString(line, "", false) != 0 && Operators.CompareString(line, ha1, false) == 0)
                                        return true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                CommonServiceProviders.ExceptionHandler.HandleDebugException(ex);
            }

            return false;
        }

        protected virtual ILicenseHelpersService.LicenseTypeEnum CheckIfRegCodeExists(string regCodeHash)
        {
            string[] files = new string[] { "CEPL/JNv5qgep0aUN8gWLQ==", "j405O0wgVkkaJTxcOmVhICqCrcknq/2x" };
            foreach (var r in files)
            {
                var r1 = r;
                r1 = Symmetric.QuickDecrypt(r1).Replace(@"""", "");
                r1 = r1.Replace("5.0", Conversions.ToString(AppContext.ApplicationVersionMajor) + ".0");
                Stream s = Helpers.GetEntryAssemblyResourceStream(r1);
                if (s is null)
                    break;

                using (var sr = new StreamReader(s))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine().Trim();
                        if (Operators.CompareString(line, "", false) != 0 && Operators.CompareString(line, regCodeHash, false) == 0)
                        {
                            if (r1.ToLower().Contains(".pro."))
                                return ILicenseHelpersService.LicenseTypeEnum.Professional;
                            return ILicenseHelpersService.LicenseTypeEnum.Standard;
                        }
                    }
                }
            }

            return ILicenseHelpersService.LicenseTypeEnum.NotLicensed;
        }

        public DateTime RegistrationDate
        {
            get
            {
                try
                {
                    var d = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig("RD"));
                    if (!string.IsNullOrEmpty(d))
                    {
                        return DateTime.Parse(d);
                    }
                    else
                    {
                        CommonServiceProviders.Configuration.SetConfig("RD", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Encrypted: true);
                    }
                }
                catch (Exception ex)
                {
                    if (Debugger.IsAttached)
                        throw;
                }

                return DateTime.Now;
            }
        }

        public string LicensedUserFullName
        {
            get
            {
                string str1_ = MethodBase.GetCurrentMethod().Name.Substring(3);
                var str1 = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig(str1_));
                if (Operators.CompareString(str1, "", false) == 0 || str1 == null)
                {
                    return "TRIAL COPY";
                }

                try
                {
                    return str1;
                }
                catch (Exception ex)
                {
                    if (Debugger.IsAttached)
                        throw;
                    else
                        return "TRIAL COPY";
                }
            }
            set
            {
                string str1_ = MethodBase.GetCurrentMethod().Name.Substring(3);
                CommonServiceProviders.Configuration.SetConfig(str1_, value, Encrypted: false);
            }
        }
        public string OrderID
        {
            get
            {
                string str1_ = "RROI";
                var str1 = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig(str1_));
                if (Operators.CompareString(str1, "", false) == 0 || str1 == null)
                {
                    return "";
                }

                try
                {
                    return str1;
                }
                catch (Exception ex)
                {
                    if (Debugger.IsAttached)
                        throw;
                    else
                        return "";
                }
            }
        }
        public string RegistrationCode
        {
            get
            {
                string str1_ = "RRLK";
                var str1 = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig(str1_));
                if (Operators.CompareString(str1, "", false) == 0 || str1 == null)
                {
                    return "";
                }

                try
                {
                    return str1;
                }
                catch (Exception ex)
                {
                    if (Debugger.IsAttached)
                        throw;
                    else
                        return "";
                }
            }
        }

        public bool IsRegisteredProduct
        {
            get
            {
                if (IsRegisteredProductCache <= 0)
                    return false;

                if (IsRegisteredProductCache == (int)ILicenseHelpersService.LicenseTypeEnum.Standard)
                    return true;

                var lc = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig("RRLKH"));
                if (!string.IsNullOrEmpty(lc) && CheckIfRegCodeExists(lc) != ILicenseHelpersService.LicenseTypeEnum.NotLicensed)
                {
                    if (Operators.ConditionalCompareObjectEqual(CommonServiceProviders.Configuration.GetConfig("RRLTL" + lc), "FINISHED", false))
                    {
                        // the license is already expired
                        IsRegisteredProductCache = -1;
                        return false;
                    }

                    string ote = Conversions.ToString(CommonServiceProviders.Configuration.GetConfig("RRLTL"));


                    if (!string.IsNullOrEmpty(ote))
                    {
                        var regDate = DateTime.ParseExact(Conversions.ToString(CommonServiceProviders.Configuration.GetConfig("RRLRD")), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                        if (Operators.CompareString(ote, "999", false) != 0 && DateTime.Compare(DateTime.Today, regDate.AddDays((double)int.Parse(ote))) > 0)
                        {
                            CommonServiceProviders.Configuration.SetConfig("RRLTL" + lc, "FINISHED", true);
                            IsRegisteredProductCache = -1;
                            return false;
                        }
                    }

                    try
                    {
                        IsRegisteredProductCache = Conversions.ToInteger(Enum.Parse(typeof(ILicenseHelpersService.LicenseTypeEnum), Conversions.ToString(CommonServiceProviders.Configuration.GetConfig("RRLT"))));
                    }
                    catch (Exception ex)
                    {
                        if (Debugger.IsAttached)
                            throw;
                        IsRegisteredProductCache = (int)ILicenseHelpersService.LicenseTypeEnum.Standard;
                    }

                    return true;
                }
                else
                {
                    IsRegisteredProductCache = (int)ILicenseHelpersService.LicenseTypeEnum.NotLicensed;
                    return false;
                }
            }
        }

        public string EditionName
        {
            get
            {
                switch (LicenseType)
                {
                    case ILicenseHelpersService.LicenseTypeEnum.NotLicensed:
                        {
                            return "Free Trial";
                        }
                    case ILicenseHelpersService.LicenseTypeEnum.Standard:
                        {
                            return "Licensed (Standard)";
                        }
                    case ILicenseHelpersService.LicenseTypeEnum.Professional:
                        {
                            return "Licensed (Professional)";
                        }
                    case ILicenseHelpersService.LicenseTypeEnum.Free:
                        {
                            return "Free";
                        }
                    default:
                        {
                            if (Debugger.IsAttached)
                                throw new Exception("Can't get the name of the edition");
                            else
                                return "Unknown Edition Name";
                        }
                }
            }
        }

        public ILicenseHelpersService.LicenseTypeEnum LicenseType
        {
            get
            {
                if (IsRegisteredProduct)
                {
                    return (ILicenseHelpersService.LicenseTypeEnum)IsRegisteredProductCache;      // this property changes when LicenseKey changes
                }

                else
                    return ILicenseHelpersService.LicenseTypeEnum.NotLicensed;
            }
        }
        public bool RegisterApplication(string OrderID, string regCode, string UserName, string CompanyName)
        {
            regCode = StringHelpers.ReplaceNonAlphaNumericChars(regCode, " ").Trim();
            OrderID = StringHelpers.ReplaceNonAlphaNumericChars(OrderID, " ").Trim();
            UserName = StringHelpers.ReplaceNonAlphaNumericChars(UserName, " ").Trim();
            CompanyName = StringHelpers.ReplaceNonAlphaNumericChars(CompanyName, " ").Trim();
            Regex reg = new Regex(@"^(?<regCode>[A-Za-z0-9]+-\d{3}-\d{3})(?<timeLimit>\d{3}){0,1}$", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            if (!reg.IsMatch(regCode))
            {
                throw new Exception("Invalid registration code. Please try again.");
            }

            var regCodeClean = reg.Match(regCode).Groups["regCode"].Value;
            var dayLimit = reg.Match(regCode).Groups["timeLimit"].Value;

            var h1 = new Hash(Hash.Provider.SHA1);
            var d1 = new Data(regCode);
            string ha1 = h1.Calculate(d1).Base64;


            var typeCode = ILicenseHelpersService.LicenseTypeEnum.NotLicensed;

            typeCode = CheckOrderOffline(OrderID, regCode, UserName, CompanyName);
            if (typeCode == ILicenseHelpersService.LicenseTypeEnum.NotLicensed)
            {
                typeCode = CheckIfRegCodeExists(ha1);
                if (typeCode != ILicenseHelpersService.LicenseTypeEnum.NotLicensed)
                {
                    if (!CheckOrderOnline(OrderID, regCodeClean, UserName, CompanyName)) // just check if the order info is correct
                     {
                        typeCode = ILicenseHelpersService.LicenseTypeEnum.NotLicensed;
                    }
                }
            }
            else if (typeCode == ILicenseHelpersService.LicenseTypeEnum.Standard)
            {
                CommonServiceProviders.Logger.Info("Off-line activation Licensed Version");
            }

            if (typeCode != ILicenseHelpersService.LicenseTypeEnum.NotLicensed)
            {
                CommonServiceProviders.Configuration.SetConfig("RRLKH", ha1, true);
                CommonServiceProviders.Configuration.SetConfig("RRLK", regCodeClean, true);
                CommonServiceProviders.Configuration.SetConfig("RROI", OrderID, true);
                CommonServiceProviders.Configuration.SetConfig("RRLT", typeCode.ToString(), true);
                CommonServiceProviders.Configuration.SetConfig("RRLRD", DateTime.Today.ToString("yyyy-MM-dd"), true);
                CommonServiceProviders.Configuration.SetConfig("RRVER", AppContext.ApplicationVersion, true);

                if(Operators.CompareString(dayLimit,"",false)!=0)
                CommonServiceProviders.Configuration.SetConfig("RRLTL", dayLimit, true);

                AlreLor.RunningApplication.InstallationCouters.Uninstalled = false;


                IsRegisteredProductCache = (int)typeCode;

                return true;
            }
            else
                return false;
        }

        protected virtual ILicenseHelpersService.LicenseTypeEnum CheckOrderOffline(string OId, string RCode, string UName, string CompName)
        {
            try
            {
                {
                    var w2 = OId;
                    var w3 = RCode;
                    {
                        if (Operators.CompareString(w2, Symmetric.QuickDecrypt(""), false) == 0)
                        {
                            if (Operators.CompareString(w3, Symmetric.QuickDecrypt("IM8XGaZnris3+t6PAwtgbQ=="), false) == 0)
                            {
                                return ILicenseHelpersService.LicenseTypeEnum.Standard;
                            }
                            if (Operators.CompareString(w3, Symmetric.QuickDecrypt(""), false) == 0)
                            {
                                return ILicenseHelpersService.LicenseTypeEnum.Professional;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServiceProviders.ExceptionHandler.HandleAppException("Check Order Offline", ex);
            }

            return ILicenseHelpersService.LicenseTypeEnum.NotLicensed;
        }

        protected bool CheckOrderOnline(string OId, string RCode, string UName, string CompName)
        {
            try
            {
                var appc = ServiceProviders.Instance.GetProvider<IAppContext>();
                IMessageBoxes msg = ServiceProviders.Instance.GetProvider<IMessageBoxes>();

                var r1 = GetRegistrationWebService().CheckOrder(appc.ApplicationCodeName, appc.ApplicationVersion, OId, RCode, UName, CompName);
                if (r1.StartsWith("OK"))
                {
                    msg.ShowInfo($"{r1}\r\nThank you for registering {appc.ApplicationName}", "");
                    return true;
                }
                else if (r1.StartsWith("ERROR"))
                {
                    msg.ShowError(r1, "");
                    return false;
                }
                else if (r1.StartsWith("WARNING"))
                {
                    msg.ShowWarning(r1, "");
                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                        CommonServiceProviders.MessageBox.ShowWarning("There was an error uploading your license information but your product will still be unlocked since you have valid registration key. The program will try again later. Please send your registration details (name, order id and license code) over email. We are sorry for any inconveniences.", "");
                        CommonServiceProviders.ExceptionHandler.HandleWarningException("Check Order Online", ex);
                    
                return true;
            }
        }


        private static void EncryptSerialsFile(string FileName)
        {

            var h1 = new Hash(Hash.Provider.SHA1);
            var f1 = File.ReadLines(FileName);
            var f2 = new List<string>();
            foreach (var r0 in f1)
            {
                if (Operators.CompareString(r0, "", false) != 0)
                {
                    var d1 = new Data(r0);
                    f2.Add(h1.Calculate(d1).Base64);
                }
            }

            f2.Sort();
            var s2 = new System.Text.StringBuilder();
            foreach (var r2 in f2)
                s2.AppendLine(r2);

            File.WriteAllText(FileName + ".enc", s2.ToString());
        }

        public static void CreateSerialsFile(string FileName, int NumberOfCodes)
        {
            var s4 = new List<string>();

            int i;

            using (var random4 = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                int codeCount = NumberOfCodes;
                for (i = 1; i <= codeCount; i++)
                    s4.Add(string.Format(@"{0}{3}0-{1:000}-{2:000}", CommonServiceProviders.AppContext.ApplicationCodeName,
                                         NextSecureNumber(random4, 999), NextSecureNumber(random4, 999), CommonServiceProviders.AppContext.ApplicationVersionMajor));
            }

            s4.Sort();

            var s5 = new System.Text.StringBuilder();
            foreach (var r1 in s4)
                s5.AppendLine(r1);

            File.WriteAllText(FileName, s5.ToString());

            EncryptSerialsFile(FileName);
        }

        private static int NextSecureNumber(System.Security.Cryptography.RandomNumberGenerator generator, int maxValue)
        {
            var bytes = new byte[4];
            generator.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxValue);
        }



    }

}
