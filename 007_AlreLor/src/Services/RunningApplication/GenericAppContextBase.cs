/*
 * Describes the running application with fixed name and version values, and holds per-run
 * settings: the command line, debug mode, a user documents folder and the extensions object. The
 * version strings are built from the three integer properties. ApplicationVersion gives "0.1.0"
 * and ApplicationVersionShort gives "0.1", which DatesFirstRunDefault uses to name its
 * configuration keys.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.Services.RunningApplication
{
	public class GenericAppContextBase : IAppContext
	{
		internal const string ApplicationVersionMajorConst = "0";
		internal const string ApplicationVersionMinorConst = "1";
		internal const string ApplicationVersionPatchConst = "0";
		internal const string ApplicationNameConst = "Sample Software App";
		internal const string ApplicationCodeNameConst = "SSA";
		internal const string WebLinkConst = "www.sample-software.example";
		internal const string ShortDescriptionConst = "Application developed by Sample Software - www.sample-software.example";
		internal const string CopyrightMessage = "Copyright (C) 2019";
		/// <summary>
		/// Holds the same text that ApplicationVersion builds from the integer properties.
		/// </summary>
		public const string ApplicationVersionConst = "0.1.0";
		private AlreLor.RunningApplication.CommandLineArguments _CommandLine;
		private AppContextExBase m_Extensions;
		private bool _DebugMode;
		private string _UserDocsFolder;

		/// <summary>
		/// Starts with a new AppContextExBase as Extensions, debug mode off and no user documents
		/// folder. CommandLine stays null until it is assigned.
		/// </summary>
		public GenericAppContextBase()
		{
			this.m_Extensions = new AppContextExBase();
			this.DebugMode = false;
			this.UserDocsFolder = null;
		}

		public int ApplicationVersionMajor
		{
			get
			{
				// Parses the text "0" into the integer 0 on each read.
				return Conversions.ToInteger("0");
			}
		}

		public int ApplicationVersionMinor
		{
			get
			{
				return Conversions.ToInteger("1");
			}
		}

		public int ApplicationVersionPatch
		{
			get
			{
				return Conversions.ToInteger("0");
			}
		}

		public string ApplicationName
		{
			get
			{
				return GenericAppContextBase.ApplicationNameConst;
			}
		}

		public string ApplicationCodeName
		{
			get
			{
				return GenericAppContextBase.ApplicationCodeNameConst;
			}
		}

		/// <summary>
		/// Joins ApplicationName and ApplicationVersion with a single space.
		/// </summary>
		public string ApplicationNameAndVersion
		{
			get
			{
				return this.ApplicationName + " " + this.ApplicationVersion;
			}
		}

		public string ApplicationVersion
		{
			get
			{
				return string.Format("{0}.{1}.{2}", this.ApplicationVersionMajor, this.ApplicationVersionMinor, this.ApplicationVersionPatch);
			}
		}

		public string ApplicationVersionShort
		{
			get
			{
				return string.Format("{0}.{1}", this.ApplicationVersionMajor, this.ApplicationVersionMinor);
			}
		}

		public AlreLor.RunningApplication.CommandLineArguments CommandLine
		{
			get
			{
				return this._CommandLine;
			}
			set
			{
				this._CommandLine = value;
			}
		}

		public IAppContextEx Extensions
		{
			get
			{
				return this.m_Extensions;
			}
			set
			{
				// The cast throws InvalidCastException for an IAppContextEx that is not an
				// AppContextExBase or a subclass of it. Null is accepted.
				this.m_Extensions = (AppContextExBase)value;
			}
		}

		public bool DebugMode
		{
			get
			{
				return this._DebugMode;
			}
			set
			{
				this._DebugMode = value;
			}
		}

		public string UserDocsFolder
		{
			get
			{
				return this._UserDocsFolder;
			}
			set
			{
				this._UserDocsFolder = value;
			}
		}
	}

}
