// Plain stand-in for the vendor suite's localizer base classes (DevExpress.Utils.Localization): a string table per
// enum of string ids, an optional resource set that overrides it, and one active localizer per id type.
using System.Collections.Generic;
using System.Resources;
using DevExpress.Utils.Localization.Internal;

namespace DevExpress.Utils.Localization {
	public abstract partial class XtraLocalizer<T> {
		static ActiveLocalizerProvider<T> activeProvider;
		readonly Dictionary<T, string> stringTable = new Dictionary<T, string>();
		bool populated;
		public static XtraLocalizer<T> Active {
			get { return activeProvider == null ? null : activeProvider.GetActiveLocalizer(); }
			set {
				if(activeProvider == null) activeProvider = new DefaultActiveLocalizerProvider<T>(value);
				else activeProvider.SetActiveLocalizer(value);
			}
		}
		public static void SetActiveLocalizerProvider(ActiveLocalizerProvider<T> provider) {
			activeProvider = provider;
		}
		public abstract XtraLocalizer<T> CreateResXLocalizer();
		protected virtual void PopulateStringTable() { }
		protected void AddString(T id, string value) {
			stringTable[id] = value;
		}
		public virtual string GetLocalizedString(T id) {
			if(!populated) {
				populated = true;
				PopulateStringTable();
			}
			string result;
			return stringTable.TryGetValue(id, out result) ? result : string.Empty;
		}
	}
	// Reads strings from a resource set named by CreateResourceManagerCore; a string the set lacks comes from the embedded localizer.
	public partial class XtraResXLocalizer<T> : XtraLocalizer<T> {
		readonly XtraLocalizer<T> embeddedLocalizer;
		ResourceManager manager;
		bool resourcesMissing;
		public XtraResXLocalizer(XtraLocalizer<T> embeddedLocalizer) {
			this.embeddedLocalizer = embeddedLocalizer;
		}
		protected virtual ResourceManager CreateResourceManagerCore() { return null; }
		public override XtraLocalizer<T> CreateResXLocalizer() { return this; }
		public override string GetLocalizedString(T id) {
			string result = null;
			if(!resourcesMissing) {
				try {
					if(manager == null) manager = CreateResourceManagerCore();
					result = manager == null ? null : manager.GetString(id.ToString());
				}
				catch(MissingManifestResourceException) {
					resourcesMissing = true;
				}
			}
			return result ?? (embeddedLocalizer == null ? string.Empty : embeddedLocalizer.GetLocalizedString(id));
		}
	}
}
namespace DevExpress.Utils.Localization.Internal {
	public abstract partial class ActiveLocalizerProvider<T> {
		public abstract XtraLocalizer<T> GetActiveLocalizer();
		public abstract void SetActiveLocalizer(XtraLocalizer<T> localizer);
	}
	public partial class DefaultActiveLocalizerProvider<T> : ActiveLocalizerProvider<T> {
		XtraLocalizer<T> active;
		public DefaultActiveLocalizerProvider(XtraLocalizer<T> defaultLocalizer) {
			active = defaultLocalizer;
		}
		public override XtraLocalizer<T> GetActiveLocalizer() { return active; }
		public override void SetActiveLocalizer(XtraLocalizer<T> localizer) { active = localizer; }
	}
}
