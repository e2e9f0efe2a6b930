/*
 * Keeps a static registry of named line-dash patterns, each pairing an id with a display name and
 * a factory for its array of alternating dash and gap lengths. The static constructor fills the
 * dictionary with ten built-in patterns, keyed by the same string each uses as its id. The named
 * properties look a pattern up by key on every access, so after a pattern is unregistered its
 * property returns null. DefaultDashType resolves to the solid entry, and that key is refused by
 * UnregisterDashType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Text;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Holds an id plus two delegates, so the name and the dash array are produced when they are
	/// read rather than stored.
	/// </summary>
	[TypeConverter(typeof(DashTypeDescriptionConverter))]
	public class DashTypeDescription {
		readonly string idCore;
		readonly Func<string> getName;
		readonly Func<DiagramDoubleCollection> getDashArrayDelegate;
		public static DashTypeDescription Create(string id, Func<string> getName, Func<DiagramDoubleCollection> getDashArray) {
			return new DashTypeDescription(id, getName, getDashArray);
		}
		public string Id { get { return idCore; } }
		/// <summary>
		/// Calls the delegate on every read; the built-in delegates query the localizer each time,
		/// so the name follows the active localization.
		/// </summary>
		public string Name { get { return getName(); } }
		/// <summary>
		/// Invokes the factory on each read; every built-in factory constructs a new collection, so
		/// a caller changing the result does not alter later reads.
		/// </summary>
		public DiagramDoubleCollection DashArray { get { return getDashArrayDelegate(); } }
		public DashTypeDescription(string id, Func<string> getName, Func<DiagramDoubleCollection> getDashArrayDelegate) {
			this.getName = getName;
			this.idCore = id;
			this.getDashArrayDelegate = getDashArrayDelegate;
		}
		/// <summary>
		/// Returns the display name, so editors and lists that call ToString show the localized
		/// text rather than the id.
		/// </summary>
		public override string ToString() {
			return Name;
		}
	}
	public static class DashTypeDescriptions {
		/// <summary>
		/// Shared dash and gap lengths; for example, DashDot is built as 9, 4, 2, 4: a 9 dash, a 4
		/// gap, a 2 dot and another 4 gap.
		/// </summary>
		const double space = 4d;
		const double dash = 9d;
		const double dot = 2d;
		const double shortDash = 5d;
		const double longDash = 21d;
		const double halfDashSpace = 3d;
		const double halfDotSpace = 2d;
		readonly static Dictionary<string, DashTypeDescription> dashTypesCore;
		/// <summary>
		/// An empty array means no gaps, which is what makes this the solid pattern.
		/// </summary>
		static DiagramDoubleCollection GetSolidCollection() { return new DiagramDoubleCollection(Enumerable.Empty<double>()); }
		static DiagramDoubleCollection GetDashCollection() { return new DiagramDoubleCollection(new double[] { dash, space }); }
		static DiagramDoubleCollection GetDotCollection() { return new DiagramDoubleCollection(new double[] { dot, space }); }
		static DiagramDoubleCollection GetDashDotCollection() { return new DiagramDoubleCollection(new double[] { dash, space, dot, space }); }
		static DiagramDoubleCollection GetDashDotDotCollection() { return new DiagramDoubleCollection(new double[] { dash, space, dot, space, dot, space }); }
		static DiagramDoubleCollection GetDashDashDotCollection() { return new DiagramDoubleCollection(new double[] { dash, space, dash, space, dot, space }); }
		static DiagramDoubleCollection GetLongDashShortDashCollection() { return new DiagramDoubleCollection(new double[] { longDash, space, shortDash, space }); }
		static DiagramDoubleCollection GetLongDashShortDashShortDashCollection() { return new DiagramDoubleCollection(new double[] { longDash, space, shortDash, space, shortDash, space }); }
		static DiagramDoubleCollection GetHalfDashCollection() { return new DiagramDoubleCollection(new double[] { shortDash, halfDashSpace }); }
		static DiagramDoubleCollection GetHalfDotCollection() { return new DiagramDoubleCollection(new double[] { dot, halfDotSpace }); }
		public static DashTypeDescription DefaultDashType { get { return Solid; } }
		public static IEnumerable<DashTypeDescription> DashTypes { get { return dashTypesCore.Values; } }
		/// <summary>
		/// The dictionary key comes from the id argument, not dashType.Id, so the two can differ;
		/// Dictionary.Add throws ArgumentException if the key is already registered.
		/// </summary>
		public static DashTypeDescription RegisterDashType(string id, DashTypeDescription dashType) {
			dashTypesCore.Add(id, dashType);
			return dashType;
		}
		/// <summary>
		/// Only the key equal to the default type's id is refused; removing a key that is not
		/// registered does nothing.
		/// </summary>
		public static void UnregisterDashType(string id) {
			if(id == DefaultDashType.Id)
				throw new ArgumentException("it's impossible to unregister the default dash type");
			dashTypesCore.Remove(id);
		}
		/// <summary>
		/// Returns null for an unregistered id; a null id makes TryGetValue throw
		/// ArgumentNullException.
		/// </summary>
		public static DashTypeDescription GetDashType(string id) {
			DashTypeDescription result = null;
			return dashTypesCore.TryGetValue(id, out result) ? result : null;
		}
		public static DashTypeDescription Solid { get { return GetDashType("Solid"); } }
		public static DashTypeDescription Dash { get { return GetDashType("Dash"); } }
		public static DashTypeDescription Dot { get { return GetDashType("Dot"); } }
		public static DashTypeDescription DashDot { get { return GetDashType("DashDot"); } }
		public static DashTypeDescription DashDotDot { get { return GetDashType("DashDotDot"); } }
		public static DashTypeDescription DashDashDot { get { return GetDashType("DashDashDot"); } }
		public static DashTypeDescription LongDashShortDash { get { return GetDashType("LongDashShortDash"); } }
		public static DashTypeDescription LongDashShortDashShortDash { get { return GetDashType("LongDashShortDashShortDash"); } }
		public static DashTypeDescription HalfDash { get { return GetDashType("HalfDash"); } }
		public static DashTypeDescription HalfDot { get { return GetDashType("HalfDot"); } }
		/// <summary>
		/// The dictionary must exist before the first RegisterDashType call. The names are passed
		/// as lambdas, so the localizer is not consulted until a name is read.
		/// </summary>
		static DashTypeDescriptions() {
			dashTypesCore = new Dictionary<string, DashTypeDescription>();
			RegisterDashType("Solid", DashTypeDescription.Create("Solid", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("Solid")), GetSolidCollection));
			RegisterDashType("Dash", DashTypeDescription.Create("Dash", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("Dash")), GetDashCollection));
			RegisterDashType("Dot", DashTypeDescription.Create("Dot", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("Dot")), GetDotCollection));
			RegisterDashType("DashDot", DashTypeDescription.Create("DashDot", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("DashDot")), GetDashDotCollection));
			RegisterDashType("DashDotDot", DashTypeDescription.Create("DashDotDot", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("DashDotDot")), GetDashDotDotCollection));
			RegisterDashType("DashDashDot", DashTypeDescription.Create("DashDashDot", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("DashDashDot")), GetDashDashDotCollection));
			RegisterDashType("LongDashShortDash", DashTypeDescription.Create("LongDashShortDash", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("LongDashShortDash")), GetLongDashShortDashCollection));
			RegisterDashType("LongDashShortDashShortDash", DashTypeDescription.Create("LongDashShortDashShortDash", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("LongDashShortDashShortDash")), GetLongDashShortDashShortDashCollection));
			RegisterDashType("HalfDash", DashTypeDescription.Create("HalfDash", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("HalfDash")), GetHalfDashCollection));
			RegisterDashType("HalfDot", DashTypeDescription.Create("HalfDot", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetDashTypeStringId("HalfDot")), GetHalfDotCollection));
		}
	}
}
