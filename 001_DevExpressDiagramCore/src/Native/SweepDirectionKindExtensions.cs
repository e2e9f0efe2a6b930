/*
 * Inverts a sweep direction: Clockwise becomes Counterclockwise, and any other value becomes
 * Clockwise.
 */
using System.Diagnostics.CodeAnalysis;

namespace DevExpress.Diagram.Core.Native {
	static class SweepDirectionKindExtensions {
		public static SweepDirectionKind Invert(this SweepDirectionKind kind) {
			return kind == SweepDirectionKind.Clockwise ? SweepDirectionKind.Counterclockwise : SweepDirectionKind.Clockwise;
		}
	}
}
