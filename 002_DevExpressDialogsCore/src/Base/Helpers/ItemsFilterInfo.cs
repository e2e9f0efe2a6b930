/*
 * Holds one filter group's description and its compiled patterns, with a map from each pattern
 * back to the text it came from.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// One "description|pattern;pattern" group of a dialog filter string, with each pattern compiled by ItemsHelper.
	public class ItemsFilterInfo {
		readonly Dictionary<Regex, string> origins = new Dictionary<Regex, string>();
		public ItemsFilterInfo(string description, IEnumerable<string> filterExpressions) {
			Description = description;
			foreach(string expression in filterExpressions)
				origins.Add(ItemsHelper.ConvertFilterExpression(expression), expression);
			FilterExpressions = origins.Keys.ToArray();
		}
		public string Description { get; private set; }
		public IEnumerable<Regex> FilterExpressions { get; private set; }
		/// <summary>
		/// Regex has no value equality, so lookup succeeds only for the instances exposed by
		/// FilterExpressions; any other Regex gives null.
		/// </summary>
		public string GetOriginFilterExpression(Regex expression) {
			string result;
			return origins.TryGetValue(expression, out result) ? result : null;
		}
		public override string ToString() { return Description; }
	}
}
