/*
 * Diagram item adding an Orientation property that is marked serializable and has a declared
 * default of Vertical.
 */
using System.ComponentModel;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramList : IDiagramItem {
		[DefaultValue(OrientationKind.Vertical), Utils.Serializing.XtraSerializableProperty]
		OrientationKind Orientation { get; set; }
	}
}
