/*
 * Drag-start callback that returns either a plain Action or a new InputState.
 */
using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public delegate Either<Action, InputState> StartDragHandler(IDiagramControl diagram, IMouseArgs mouseArgs, Point startPosition, MouseButtonKind changedButton);
}
