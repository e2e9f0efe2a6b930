/*
 * Records and reads first-run timestamps kept in configuration under three keys: "DFR", "DFR_"
 * plus the major version, and "DFR_" plus the short major.minor version. Each date getter parses
 * its own key. When that key is empty, it calls SetDatesFirstRun to stamp every missing key with
 * the current time, and returns now. The first-run flags only become true inside that call, so
 * they stay false until a date getter has been read.
 */
namespace AlreLor.Services.RunningApplication
{
	using System;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

	public class DatesFirstRunDefault : IDatesFirstRun
	{
		private bool m_IsFirstRunLastVersion;
		private bool m_IsFirstRunMajorVersion;
		/// <summary>
		/// Static, so this flag is shared by all instances, while the other two flags belong to
		/// each instance.
		/// </summary>
		private static bool m_IsFirstRun = false;
		public DatesFirstRunDefault()
		{
			this.m_IsFirstRunLastVersion = false;
			this.m_IsFirstRunMajorVersion = false;
		}
		private IAppContext AppContext
		{
			get
			{
				return CommonServiceProviders.AppContext;
			}
		}

		/// <summary>
		/// Each key is written only when empty, so dates already stored are kept. With version 0.1
		/// the keys are "DFR", "DFR_0" and "DFR_0.1".
		/// </summary>
		private void SetDatesFirstRun()
		{
			if (string.IsNullOrEmpty(Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig("DFR"))))
			{
				m_IsFirstRun = true;
				AlreLor.CommonServiceProviders.Configuration.SetConfig("DFR", DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), true);
			}
			if (string.IsNullOrEmpty(Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig("DFR_" + Conversions.ToString(this.AppContext.ApplicationVersionMajor)))))
			{
				this.m_IsFirstRunMajorVersion = true;
				AlreLor.CommonServiceProviders.Configuration.SetConfig("DFR_" + Conversions.ToString(this.AppContext.ApplicationVersionMajor), DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), true);
			}
			if (string.IsNullOrEmpty(Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig("DFR_" + this.AppContext.ApplicationVersionShort))))
			{
				this.m_IsFirstRunLastVersion = true;
				AlreLor.CommonServiceProviders.Configuration.SetConfig("DFR_" + this.AppContext.ApplicationVersionShort, DateAndTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), true);
			}
		}

		public DateTime DateFirstRun
		{
			get
			{
				try
				{
					string text = Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig("DFR"));
					if (!string.IsNullOrEmpty(text))
					{
						return DateTime.Parse(text);
					}
					SetDatesFirstRun();
				}
				catch (Exception)
				{
					// Parse or configuration failures are swallowed and the getter falls back to
					// now. With a debugger attached, the exception is rethrown instead.
					if (System.Diagnostics.Debugger.IsAttached)
					{
						throw;
					}
				}
				// Reached both after first stamping and after a swallowed failure.
				return DateTime.Now;
			}
		}

		public DateTime DateFirstRunLastVersion
		{
			get
			{
				try
				{
					string name = "DFR_" + this.AppContext.ApplicationVersionShort;
					string text = Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig(name));
					if (!string.IsNullOrEmpty(text))
					{
						return DateTime.Parse(text);
					}
					SetDatesFirstRun();
				}
				catch (Exception)
				{
					if (System.Diagnostics.Debugger.IsAttached)
					{
						throw;
					}
				}
				return DateTime.Now;
			}
		}

		public DateTime DateFirstRunLastMajorVersion
		{
			get
			{
				try
				{
					string name = "DFR_" + Conversions.ToString(this.AppContext.ApplicationVersionMajor);
					string text = Conversions.ToString(AlreLor.CommonServiceProviders.Configuration.GetConfig(name));
					if (!string.IsNullOrEmpty(text))
					{
						return DateTime.Parse(text);
					}
					SetDatesFirstRun();
				}
				catch (Exception)
				{
					if (System.Diagnostics.Debugger.IsAttached)
					{
						throw;
					}
				}
				return DateTime.Now;
			}
		}

		public bool IsFirstRunLatestVersion
		{
			get
			{
				return this.m_IsFirstRunLastVersion;
			}
		}

		public bool IsFirstRunMajorVersion
		{
			get
			{
				return this.m_IsFirstRunMajorVersion;
			}
		}

		/// <summary>
		/// Reads the static field, so it reports true if any instance stamped "DFR" during this
		/// process.
		/// </summary>
		public bool IsFirstRun
		{
			get
			{
				return DatesFirstRunDefault.m_IsFirstRun;
			}
		}
	}

}
