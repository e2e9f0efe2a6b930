/*
 * Keeps a static registry of behaviors for each diagram type, keyed by arbitrary objects, and
 * defines a behavior that ties a diagram control to the form that hosts it. A type must first be
 * passed to RegisterDiagram, because RegisterBehavior and UnregisterBehavior silently do nothing
 * for an unregistered type. GetBehavior throws when no store or no behavior matches.
 * AttachedFormBehavior uses FormTraits to find the form, bind its title, and hook its closing. It
 * stores an undo action on the diagram's controller, which Detach later runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	internal static class BehaviorsRegistrator {
		/// <summary>
		/// Holds at most one behavior per key for a single diagram type.
		/// </summary>
		class DiagramBehaviorsStore {
			readonly Dictionary<object, IBehavior> behaviors;
			public DiagramBehaviorsStore(Type diagramType) {
				this.DiagramType = diagramType;
				this.behaviors = new Dictionary<object, IBehavior>();
			}
			public Type DiagramType { get; private set; }
			/// <summary>
			/// Returns null for an unknown key instead of throwing, and RemoveBehavior relies on
			/// this.
			/// </summary>
			public IBehavior GetBehavior(object behaviorKey) {
				IBehavior searchedBehavior = null;
				if(this.behaviors.TryGetValue(behaviorKey, out searchedBehavior))
					return searchedBehavior;
				return null;
			}
			public void AddBehavior(object behaviorKey, IBehavior newBehavior) {
				// Removing first makes this replace an existing entry, where Dictionary.Add alone
				// would throw on a duplicate key.
				this.RemoveBehavior(behaviorKey);
				this.behaviors.Add(behaviorKey, newBehavior);
			}
			public void RemoveBehavior(object behaviorKey) {
				var removedBehavior = this.GetBehavior(behaviorKey);
				if(removedBehavior != null)
					this.behaviors.Remove(behaviorKey);
			}
		}
		/// <summary>
		/// Shared by all callers, and its registration order decides which store GetBehavior picks.
		/// </summary>
		static List<DiagramBehaviorsStore> diagramsBehaviors = new List<DiagramBehaviorsStore>();
		public static void RegisterDiagram(Type diagramType) {
			// An exact type match makes a repeat registration a no-op, so each type gets at most
			// one store.
			if(diagramsBehaviors.Any(diagramBehavior => diagramType == diagramBehavior.DiagramType))
				return;
			diagramsBehaviors.Add(new DiagramBehaviorsStore(diagramType));
		}
		public static void RegisterBehavior(Type diagramType, object behaviorKey, IBehavior behavior) {
			UpdateStore(diagramType, bs => { bs.AddBehavior(behaviorKey, behavior); });
		}
		public static void UnregisterBehavior(Type diagramType, object behaviorKey) {
			UpdateStore(diagramType, bs => { bs.RemoveBehavior(behaviorKey); });
		}
		static void UpdateStore(Type diagramType, Action<DiagramBehaviorsStore> updateAction) {
			// Exact type match only, unlike GetBehavior, so a derived type that was not itself
			// registered gets no update.
			var storeResult = diagramsBehaviors.FirstOrDefault(store => store.DiagramType == diagramType);
			if(storeResult == null) return;
			updateAction(storeResult);
		}
		public static IBehavior GetBehavior(Type diagramType, object behaviorKey) {
			// IsAssignableFrom lets a derived diagram type find a store registered for a base
			// type, and the first match in list order wins. For example, if the base type was
			// registered before the derived one, a lookup for the derived type returns the base
			// store.
			var storeResult = diagramsBehaviors.FirstOrDefault(store => store.DiagramType.IsAssignableFrom(diagramType));
			if(storeResult == null)
				throw new ArgumentException("DiagramType not registered.");
			var behavior = storeResult.GetBehavior(behaviorKey);
			if(behavior == null)
				throw new ArgumentException("Behavior not found.");
			return behavior;
		}
	}
	internal sealed class AttachedFormBehavior<TControl, TForm, TClosingHandler> : IBehavior, IAttachedFormBehavior where TControl : class where TForm : class where TClosingHandler : class {
		private readonly FormTraits<TControl, TForm, TClosingHandler> formTraits;
		public AttachedFormBehavior(FormTraits<TControl, TForm, TClosingHandler> formTraits) {
			this.formTraits = formTraits;
		}
		#region IAttachedFormBehavior Members
		static string DefaultTitleConverter(string s) {
			return s;
		}
		/// <summary>
		/// Returns quietly when the diagram is not a TControl or no form is found. Detach runs
		/// first so that any earlier binding and closing subscription are removed before new ones
		/// are made.
		/// </summary>
		public void Attach(IDiagramControl diagram, Func<string, string> titleConverter, Func<bool> closingHandlerCanceled) {
			var tControl = diagram as TControl;
			if(tControl == null)
				return;
			var form = formTraits.FindForm(tControl);
			if(form == null)
				return;
			this.Detach(diagram);
			TClosingHandler closingHandler = default(TClosingHandler);
			// The lambda captures the closingHandler variable, so when it runs it sees the
			// instance assigned on this line. A non-null closingHandlerCanceled replaces the
			// default save prompt entirely.
			closingHandler = formTraits.CreateClosingHandler(closingHandlerCanceled ?? (() => ClosingHandler(diagram, form, closingHandler)));
			titleConverter = titleConverter ?? DefaultTitleConverter;
			// Binds the form's title property to the diagram's Title through titleConverter, which
			// defaults to the identity function.
			formTraits.SetFormBinding(
				form,
				tControl,
				formTraits.GetTitlePropertyName(form),
				ExpressionHelper.GetPropertyName<IDiagramControl, string>(x => x.Title),
				titleConverter);
			formTraits.SubscribeClosing(form, closingHandler);
			// Built from these exact form and handler instances so that Detach undoes this
			// particular attachment.
			var formDetachAction = new Action(() => {
				this.formTraits.UnsubscribeClosing(form, closingHandler);
				this.formTraits.ClearFormBinding(form, this.formTraits.GetTitlePropertyName(form));
			});
			diagram.Controller.formDetachAction = formDetachAction;
		}

		private bool ClosingHandler(IDiagramControl diagram, TForm form, TClosingHandler closingHandler) {
			// Returns the inverse of TryApplyDiagramChanges. After a successful apply, the handler
			// unsubscribes itself so later closing events are no longer intercepted.
			bool closed = diagram.TryApplyDiagramChanges(x => x.HasChanges,
				x => x.SaveFile(), () => DiagramControlLocalizer.Active.GetLocalizedString(DiagramControlStringId.DiagramDesigner_SaveChangesConfirmation));
			if(closed)
				formTraits.UnsubscribeClosing(form, closingHandler);
			return !closed;
		}

		public void Detach(IDiagramControl diagram) {
			// Nothing to undo when Attach never completed.
			if(diagram.Controller.formDetachAction == null)
				return;
			diagram.Controller.formDetachAction();
		}
		#endregion
	}
}
