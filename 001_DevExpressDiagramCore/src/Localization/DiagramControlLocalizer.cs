using System;
using System.Text.RegularExpressions;
using DevExpress.Utils.Localization;

namespace DevExpress.Diagram.Core.Localization {
	/// <summary>
	/// The diagram's strings. The built-in table is made from the string ids themselves (the part after the
	/// category, words split on underscores: MeasureUnit_Pixels gives "Pixels"); the ResX localizer's resources
	/// override it where they have an entry.
	/// </summary>
	public class DiagramControlLocalizer : XtraLocalizer<DiagramControlStringId> {
		static DiagramControlLocalizer() {
			XtraLocalizer<DiagramControlStringId>.Active = new DiagramControlLocalizer().CreateResXLocalizer();
		}
		public static new XtraLocalizer<DiagramControlStringId> Active {
			get { return XtraLocalizer<DiagramControlStringId>.Active; }
			set { XtraLocalizer<DiagramControlStringId>.Active = value; }
		}
		public static string GetString(DiagramControlStringId id) {
			return Active.GetLocalizedString(id);
		}
		public override XtraLocalizer<DiagramControlStringId> CreateResXLocalizer() {
			return new DiagramControlResXLocalizer();
		}
		protected override void PopulateStringTable() {
			foreach(DiagramControlStringId id in Enum.GetValues(typeof(DiagramControlStringId)))
				AddString(id, GetDefaultString(id.ToString()));
		}
		static string GetDefaultString(string name) {
			string text = Regex.Replace(name, "_(Name|Button|Editor|Caption|Text|Description)$", string.Empty);
			int separator = text.IndexOf('_');
			if(separator >= 0 && separator < text.Length - 1)
				text = text.Substring(separator + 1);
			return Regex.Replace(text.Replace('_', ' '), "([a-z])([A-Z])", "$1 $2");
		}
	}
}
