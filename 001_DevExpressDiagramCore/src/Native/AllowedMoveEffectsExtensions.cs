/*
 * Decides whether a drag moves or copies items, and which cursor shows that. The modifier keys
 * pick the wanted effect, and the allowed-effect flags confirm it or yield null.
 */
namespace DevExpress.Diagram.Core.Native {
    using System;
    using System.Windows.Input;

    public static class AllowedMoveEffectsExtensions {
        public static MoveEffect? GetMoveEffect(this AllowedMoveEffects allowedEffects, IInputArgs mouse, Func<ModifierKeys, MoveEffect> getEffect = null) {
            // By default the clone-selection modifier asks for Copy and anything else asks for
            // Move. A custom getEffect replaces that mapping.
            var effect = (MoveEffect)(getEffect != null ? getEffect(mouse.Modifiers) : mouse.Modifiers.IsCloneSelectionModifierPressed() ? MoveEffect.Copy : MoveEffect.Move);
            if(effect == MoveEffect.Copy && allowedEffects.CanCopy()) return MoveEffect.Copy;
            if(effect == MoveEffect.Move && allowedEffects.CanMove()) return MoveEffect.Move;
            return null;
        }

        public static bool CanMove(this AllowedMoveEffects allowedEffects) { return (allowedEffects & AllowedMoveEffects.Move) != 0; }
        public static bool CanCopy(this AllowedMoveEffects allowedEffects) { return (allowedEffects & AllowedMoveEffects.Copy) != 0; }

        public static Func<IDiagramCursors, DiagramPlatformCursor> GetCursor(this MoveEffect? moveEffect, Func<IDiagramCursors, DiagramPlatformCursor> defaultCursor) {
            if (moveEffect == MoveEffect.Copy)
                return x => x.Copy;
            if (moveEffect == MoveEffect.Move)
                return x => x.Move;
            // A null effect, or any value other than Copy or Move, keeps the caller's cursor.
            return defaultCursor;
        }
    }
}
