/*
 * Ribbon item carrying a settable content Type.
 */
using System;

namespace DevExpress.Diagram.Core.Native.Ribbon {
	public interface IItemWithContentType {
		Type ContentType { get; set; }
	}
}
