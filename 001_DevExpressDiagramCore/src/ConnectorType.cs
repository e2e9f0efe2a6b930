/*
 * Defines connector kinds as an open set of shared instances rather than an enum. A static
 * registry keyed by Id holds them, and the private constructor means instances come only through
 * Create. The static constructor registers the three built-in kinds. The display name is not
 * stored; a delegate produces it on each read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	[System.ComponentModel.TypeConverter(typeof(ConnectorTypeConverter))]
	public sealed class ConnectorType {
		/// <summary>
		/// Field initializers run before the static constructor body, so this registry exists
		/// before the built-in kinds are created.
		/// </summary>
		static readonly Dictionary<string, ConnectorType> registeredTypes = new Dictionary<string, ConnectorType>();
		readonly Func<string> getTypeName;
		public string Id { get; private set; }
		/// <summary>
		/// Calls the delegate on every read without caching, so the text follows the localizer's
		/// current state.
		/// </summary>
		public string TypeName { get { return getTypeName(); } }
		public static ConnectorType Curved { get; private set; }
		public static ConnectorType RightAngle { get; private set; }
		public static ConnectorType Straight { get; private set; }
		public static IEnumerable<ConnectorType> RegisteredTypes { get { return registeredTypes.Values; } }
		static ConnectorType() {
			Curved = Create("Curved", ()=> DiagramControlLocalizer.GetString(DiagramControlStringId.DiagramCommand_ChangeConnectorType_Curved));
			RightAngle = Create("RightAngle", ()=> DiagramControlLocalizer.GetString(DiagramControlStringId.DiagramCommand_ChangeConnectorType_RightAngle));
			Straight = Create("Straight", ()=> DiagramControlLocalizer.GetString(DiagramControlStringId.DiagramCommand_ChangeConnectorType_Straight));
		}
		public static ConnectorType Create(string id, Func<string> getTypeName) {
			// Goes through GetOrAdd on the shared registry, giving it a factory that builds a new
			// instance for this id.
			return registeredTypes.GetOrAdd(id, () => new ConnectorType(id, getTypeName));
		}
		private ConnectorType(string id, Func<string> getTypeName) {
			Id = id;
			this.getTypeName = getTypeName;
		}
		/// <summary>
		/// Returns the localized display name rather than Id, which stays the stable key.
		/// </summary>
		public override string ToString() {
			return TypeName;
		}
	}
}
