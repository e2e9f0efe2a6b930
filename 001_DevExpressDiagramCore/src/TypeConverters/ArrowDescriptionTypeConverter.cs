/*
 * Obsolete alias of ArrowDescriptionConverter, hidden from editor browsing; it adds nothing to its
 * base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
namespace DevExpress.Diagram.Core.TypeConverters
{
	[Obsolete("Use the ArrowDescriptionConverter class instead."), EditorBrowsable(EditorBrowsableState.Never)]
	public class ArrowDescriptionTypeConverter : ArrowDescriptionConverter { }
}
