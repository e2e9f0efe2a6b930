/*
 * Computes trial and licensing state: the service properties fetch shared providers on each read,
 * and IsTrialExpired combines the license check, the current short version's first-run date,
 * TrialPeriod and a stored "TRPEX" configuration flag.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.Services.RunningApplication
{
	public class AppContextExBase : IAppContextEx
	{
		/// <summary>
		/// Built on the first read of DateFirstRun; the true argument makes that creation
		/// thread-safe.
		/// </summary>
		private Lazy<IDatesFirstRun> m_Dfr = new Lazy<IDatesFirstRun>(() => new DatesFirstRunDefault(), true);
		private int m_TrialPeriod;
		public AppContextExBase()
		{
			m_TrialPeriod = 9999;
		}
		public IAppContext AppContext
		{
			get
			{
				return CommonServiceProviders.AppContext;
			}
		}

		public IDatesFirstRun DateFirstRun
		{
			get
			{
				return this.m_Dfr.Value;
			}
		}

		public ILicenseHelpersService License
		{
			get
			{
				return ServiceProviders.Instance.GetProvider<ILicenseHelpersService>();
			}
		}

		public IMarketingHelperService Marketing
		{
			get
			{
				return ServiceProviders.Instance.GetProvider<IMarketingHelperService>();
			}
		}

		/// <summary>
		/// Registered products never expire. Before the period ends, the result is true only if the
		/// "TRPEX" flag was stored earlier. Once the period has passed, the flag is written and the
		/// result is true, so expiry persists even if the clock moves back.
		/// </summary>
		public virtual bool IsTrialExpired
		{
			get
			{
				bool result = false;
				if (!License.IsRegisteredProduct)
				{
					if (DateTime.Compare(DateTime.Now, DateFirstRun.DateFirstRunLastVersion.AddDays(TrialPeriod)) < 0)
					{
						if (Operators.ConditionalCompareObjectEqual(CommonServiceProviders.Configuration.GetConfig("TRPEX"), "TRPEX", false))
						{
							result = true;
						}
					}
					else
					{
						if (Operators.ConditionalCompareObjectNotEqual(CommonServiceProviders.Configuration.GetConfig("TRPEX"), "TRPEX", false))
						{
							CommonServiceProviders.Configuration.SetConfig("TRPEX", "TRPEX", true);
						}
						result = true;
					}
				}
				return result;
			}
		}

		public virtual int TrialPeriod
		{
			get
			{
				int result;
				// With a debugger attached, the stored value is ignored and 1825 days are used.
				if (Debugger.IsAttached)
				{
					result = 1825;
				}
				else
				{
					result = this.m_TrialPeriod;
				}
				return result;
			}
			set
			{
				this.m_TrialPeriod = value;
			}
		}

		/// <summary>
		/// The edition is not consulted, so every edition gets the same result.
		/// </summary>
		public virtual bool IsTrialTypeExpired(ILicenseHelpersService.LicenseTypeEnum edition)
		{
			return IsTrialExpired;
		}
	}

}
