/*
 * Adapts handler and canExecute delegates of several shapes into the one four-argument form that
 * IHandlersRegistrator.RegisterHandlerCore takes. Every public overload goes through
 * RegisterHandlerInternal, which wraps the handler in a guard. The adapters drop the arguments a
 * given shape does not use and, for generic commands, cast the untyped command parameter to T. The
 * Ex overloads pass the base execute action and the base canExecute function through, so a handler
 * can call the behaviour it overrides.
 */
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using System;

namespace DevExpress.Diagram.Core {
	public static class HandlersRegistratorExtensions {
		static void RegisterHandlerInternal(this IHandlersRegistrator registrator, DiagramCommandBase command, 
			Action<object, IDiagramControl, Func<IMouseArgs>, Action> handler,
			Func<object, IDiagramControl, Func<bool>, bool> canExecute = null,
			bool defaultStateOnly = true) {
			// The guard wraps only execution. While the controller reports an active input state
			// and defaultStateOnly is true, the handler silently does nothing, but canExecute is
			// passed on unchanged.
			registrator.RegisterHandlerCore(command, (parameter, x, getArgs, baseExecute) => {
				if (defaultStateOnly && x.Controller.IsActiveInputState()) return;
				handler(parameter, x, getArgs, baseExecute);
			}, canExecute);
		}
		public static void RegisterHandler(this IHandlersRegistrator registrator, DiagramCommand command, Action<IDiagramControl, Func<IMouseArgs>> handler, Func<IDiagramControl, bool> canExecute = null, bool defaultStateOnly = true) {
			// The wrapping predicate ignores the base canExecute. When canExecute is null, its
			// result comes from ThisOrDefault(true).
			registrator.RegisterHandlerInternal(command, (param, x, getArg, baseExecute) => handler(x, getArg), (param, x, baseCanExecute) => canExecute.ThisOrDefault(true)(x), defaultStateOnly);
		}
		public static void RegisterHandler(this IHandlersRegistrator registrator, DiagramCommand command, Action<IDiagramControl> handler, Func<IDiagramControl, bool> canExecute = null, bool defaultStateOnly = true) {
			registrator.RegisterHandler(command, (x, getArgs) => handler(x), canExecute, defaultStateOnly);
		}
		/// <summary>
		/// This overload and every later one pass no defaultStateOnly, so their handlers are always
		/// skipped while an input state is active.
		/// </summary>
		public static void RegisterHandlerEx(this IHandlersRegistrator registrator, DiagramCommand command, Action<IDiagramControl, Action> handler, Func<IDiagramControl, Func<bool>, bool> canExecute = null) {
			registrator.RegisterHandlerInternal(command, 
				(param, x, getArg, baseExecute) => handler(x, baseExecute), 
				(param, x, baseCanExecute) => canExecute.ThisOrDefault(true)(x, baseCanExecute));
		}
		public static void RegisterHandler(this IHandlersRegistrator registrator, DiagramCommand command, Action handler, Func<bool> canExecute = null) {
			registrator.RegisterHandlerInternal(command, 
				(p, d, getArgs, baseExecute) => handler(), 
				(p, d, baseCanExecute) => canExecute.ThisOrDefault(true)());
		}
		public static void RegisterHandler<T>(this IHandlersRegistrator registrator, DiagramCommand<T> command, Action<T, IDiagramControl, IMouseArgs> handler) {
			// Unlike the other overloads, this one calls the mouse-argument Func before the
			// handler runs. It passes no canExecute, so RegisterHandlerCore receives null for it.
			registrator.RegisterHandlerInternal(command, (param, x, getArg, baseExecute) => handler((T)param, x, getArg()));
		}
		public static void RegisterHandler<T>(this IHandlersRegistrator registrator, DiagramCommand<T> command, Action<T, IDiagramControl> handler) {
			registrator.RegisterHandlerInternal(command, (param, x, getArg, baseExecute) => handler((T)param, x));
		}
		public static void RegisterHandlerEx<T>(this IHandlersRegistrator registrator, DiagramCommand<T> command, Action<T, IDiagramControl, Action> handler, Func<T, IDiagramControl, Func<bool>, bool> canExecute = null) {
			registrator.RegisterHandlerInternal(command, 
				(param, x, getArg, baseExecute) => handler((T)param, x, baseExecute), 
				(param, x, baseCanExecute) => canExecute.ThisOrDefault(true)((T)param, x, baseCanExecute));
		}
		public static void RegisterHandler<T>(this IHandlersRegistrator registrator, DiagramCommand<T> command, Action<T, IDiagramControl> handler, Func<IDiagramControl, bool> canExecute = null) {
			registrator.RegisterHandlerInternal(command, 
				(param, x, arg, baseExecute) => handler((T)param, x), 
				(param, x, baseCanExecute) => canExecute.ThisOrDefault(true)(x));
		}
		public static DiagramCommandWithParameter WithParameter<T>(this DiagramCommand<T> command, T parameter) {
			return DiagramCommandWithParameter.Create(command, parameter);
		}
	}
}
