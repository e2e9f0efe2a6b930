using System.Collections.Generic;
using System.Xml.Serialization;

namespace DevExpress.Diagram.Core.Themes {
	/// <summary>
	/// The named visual effects of a theme (their ids).
	/// </summary>
	public sealed class EffectCollection {
		public EffectCollection() {
			Effects = new List<string>();
		}
		[XmlElement("Effect")]
		public List<string> Effects { get; set; }
	}
}
