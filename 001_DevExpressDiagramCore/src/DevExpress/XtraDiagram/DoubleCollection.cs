/*
 * A list of doubles that is hidden from editors. DiagramDoubleCollection has an implicit
 * conversion from it that builds a new collection from its items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.XtraDiagram {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("Use the DiagramDoubleCollection class instead.")]
	public class DoubleCollection : List<double> {
		public DoubleCollection(IEnumerable<double> items) : base(items) { }
	}
}
