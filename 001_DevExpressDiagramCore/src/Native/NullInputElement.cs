/*
 * Provides a do-nothing input element as a single shared Instance, which can only be created
 * through the private constructor.
 */
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
    public sealed class NullInputElement : IInputElement {
        public static readonly IInputElement Instance = new NullInputElement();

        private NullInputElement() {
        }

        /// <summary>
        /// Creating pressed states and checking buttons throw NotSupportedException, so callers
        /// must not route mouse presses to this element.
        /// </summary>
        bool IInputElement.IsPrimaryButton(MouseButtonKind button) {
            throw new NotSupportedException();
        }

        InputState IInputElement.CreatePointerToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs) {
            throw new NotSupportedException();
        }

        InputState IInputElement.CreateItemToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, ItemTool tool) {
            throw new NotSupportedException();
        }

        InputState IInputElement.CreateConnectorToolMousePressedState(IDiagramControl diagram, IMouseButtonArgs mouseArgs, IDiagramConnector connector) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hit testing reports nothing, because the visitor ignores its callbacks.
        /// </summary>
        Action<HitInfoCallbacks> IInputElement.GetHitInfo(Point rootItemPoint) {
            return _ => { };
        }

        /// <summary>
        /// Returning null here and in the other cursor queries makes ToCursor fall back to the
        /// diagram's default cursor.
        /// </summary>
        DiagramCursor IInputElement.GetPointerToolCursor(IDiagramControl diagram, IInputArgs mouse) {
            return null;
        }

        DiagramCursor IInputElement.GetItemToolCursor(IDiagramControl diagram, IInputArgs mouse) {
            return null;
        }

        DiagramCursor IInputElement.GetConnectorToolCursor(IDiagramControl diagram, IInputArgs mouse, IDiagramConnector connector) {
            return null;
        }
    }
}
