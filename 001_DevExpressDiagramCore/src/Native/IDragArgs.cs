/*
 * Drag input arguments: the allowed effects, a typed GetData lookup, and the chosen Effects, which
 * can be set.
 */
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Native {
	public interface IDragArgs : IInputArgs {
		DragDropEffectsKind AllowedEffects { get; }
		T GetData<T>();
		DragDropEffectsKind Effects { get; set; }
	}
}
