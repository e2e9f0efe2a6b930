/*
 * Loads the diagram themes once, on first access, from an embedded XML resource into a dictionary
 * keyed by theme id. A later theme with an id already seen replaces the earlier one. A theme's
 * display name is a localized string when an enum member Themes_<id>_Name exists, and the id
 * otherwise. GetTheme returns null for a null or unknown id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Themes;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The themes of the diagram, read once from the embedded theme data (Themes/Themes.xml).
	/// </summary>
	public static class ThemeRegistrator {
		[XmlRoot("Themes")]
		public sealed class ThemeList {
			[XmlElement("Theme")]
			public List<Theme> Themes { get; set; }
		}
		/// <summary>
		/// Stays null until the first read of Registered builds it.
		/// </summary>
		static Dictionary<string, DiagramTheme> themes;
		static readonly object locker = new object();
		// Read once, on first use, under the lock (diagrams on several threads share the themes).
		static Dictionary<string, DiagramTheme> Registered {
			get {
				lock(locker) {
					if(themes == null) {
						themes = new Dictionary<string, DiagramTheme>();
						using(Stream stream = typeof(ThemeRegistrator).Assembly.GetManifestResourceStream("DevExpress.Diagram.Core.Themes.Themes.xml")) {
							// A missing resource leaves the dictionary empty, and it is not read
							// again later.
							if(stream != null)
								foreach(Theme theme in ((ThemeList)new XmlSerializer(typeof(ThemeList)).Deserialize(stream)).Themes)
									themes[theme.Id] = new DiagramTheme(theme, GetNameGetter(theme.Id));
						}
					}
					return themes;
				}
			}
		}
		static Func<string> GetNameGetter(string id) {
			DiagramControlStringId stringId;
			// Enum.TryParse is case-sensitive here, so the member name must match the id's exact
			// spelling.
			if(Enum.TryParse("Themes_" + id + "_Name", out stringId))
				return () => DiagramControlLocalizer.GetString(stringId);
			return () => id;
		}
		public static IEnumerable<DiagramTheme> Themes { get { return Registered.Values; } }
		public static DiagramTheme GetTheme(string id) {
			DiagramTheme theme;
			// The null check is needed because Dictionary.TryGetValue throws ArgumentNullException
			// on a null key.
			return id != null && Registered.TryGetValue(id, out theme) ? theme : null;
		}
	}
}
