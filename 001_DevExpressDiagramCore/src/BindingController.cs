/*
 * Keeps a diagram item's property bindings in step with its data context. Bindings take effect
 * only while the item has a data context. Each expression is parsed, its operand property names
 * are collected, and evaluators are passed to the item. The item returns an action that undoes the
 * binding, and it is stored under the target property name. Changes to the collection or the
 * context clear these actions and reapply bindings.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.Diagram.Core {
	internal sealed class BindingController {
		const string BackValueParamemeterName = "value";
		readonly IDiagramItem item;
		/// <summary>
		/// Target property name to the undo action returned by item.ApplyBinding; at most one entry
		/// exists per property.
		/// </summary>
		readonly Dictionary<string, System.Action> appliedBindings = new Dictionary<string, Action>();
		internal readonly DiagramBindingCollection Bindings;
		bool HasDataContext { get { return item.DataContext != null; } }
		public BindingController(IDiagramItem item) {
			this.item = item;
			this.Bindings = new DiagramBindingCollection(this);
		}
		internal void OnDataContextChanged(object oldValue) {
			// Undo actions exist only if there was an earlier context, so clearing is skipped
			// otherwise.
			if(oldValue != null)
				ClearBindingsCore();
			if(HasDataContext)
				foreach(var binding in Bindings)
					ApplyBinding(binding);
		}
		internal void BindingAdded(DiagramBinding binding) {
			// A binding can belong to one controller only; adding an owned binding throws.
			if(binding.Owner != null)
				throw new InvalidOperationException();
			binding.Owner = this;
			if(HasDataContext)
				ApplyBinding(binding);
		}
		internal void BindingRemoving(DiagramBinding binding) {
			binding.Owner = null;
			if(HasDataContext)
				ClearBinding(binding.PropertyName);
		}
		internal void BindingRemoved(string propertyName) {
			if(!HasDataContext)
				return;
			// The last remaining binding for the same property is reapplied, so among duplicates
			// the latest one wins.
			Bindings.Reverse().FirstOrDefault(x => x.PropertyName == propertyName).Do(x => ApplyBinding(x));
		}
		internal void ClearBindings() {
			foreach(var binding in Bindings)
				binding.Owner = null;
			if(HasDataContext)
				ClearBindingsCore();
		}
		internal void BindingUpdated(DiagramBinding binding, string oldPropertyName) {
			if(!HasDataContext)
				return;
			// The old name is cleared first, then any other binding for it is restored, then this
			// binding is applied under its new name.
			ClearBinding(oldPropertyName);
			BindingRemoved(oldPropertyName);
			ApplyBinding(binding);
		}
		void ClearBindingsCore() {
			foreach(var binding in Bindings)
				ClearBinding(binding.PropertyName);
		}
		internal bool IsBindingApplied(string propertyName) {
			return HasDataContext && Bindings.Any(x => x.PropertyName == propertyName);
		}
		void ApplyBinding(DiagramBinding binding) {
			var action = ApplyBindingCore(binding);
			if(action != null)
				this.appliedBindings[binding.PropertyName] = action;
		}
		Action ApplyBindingCore(DiagramBinding binding) {
			var result = CriteriaOperator.TryParse(binding.Expression);
			// An unparsable expression yields no binding; an empty one gives an evaluator with no
			// operands.
			if(ReferenceEquals(result, null) && !string.IsNullOrEmpty(binding.Expression))
				return null;
			var operandPropertyNames = (ReferenceEquals(result, null)) ?
				EmptyArray<string>.Instance :
				result.Yield()
					.Flatten(x => x.Accept(CriteriaHierarchyVisitor.Instance))
					.OfType<OperandProperty>()
					.Select(x => x.PropertyName)
					.Distinct()
					.ToArray();
			// Descriptor i reads slot i of the value array, so values must follow
			// operandPropertyNames order: for "[A] + [B]", values {1, 2} evaluate to 3.
			var descriptors = operandPropertyNames.Select((name, i) => new CallbacksPropertyDescriptor<object[], object>(name, null, x => x[i], null, null, null, null)).ToArray();
			var expressionEvaluator = new ExpressionEvaluator(new PropertyDescriptorCollection(descriptors), result);
			ExpressionEvaluator backExpressionEvaluator = null;
			// A bare property expression with no back expression writes the value back unchanged.
			string backExpression = binding.BackExpression ?? ((result is OperandProperty) ? BackValueParamemeterName : null);
			// Back conversion is built only for two-way bindings that read exactly one property.
			if(binding.Mode == DiagramBindingMode.TwoWay && backExpression != null && descriptors.Length == 1) {
				var backResult = CriteriaOperator.TryParse(backExpression);
				if(ReferenceEquals(backResult, null))
					return null;
				var backDescriptor = new CallbacksPropertyDescriptor<object, object>(BackValueParamemeterName, null, x => x, null, null, null, null);
				backExpressionEvaluator = new ExpressionEvaluator(new PropertyDescriptorCollection(backDescriptor.YieldToArray()), backResult);
			}
			return item.ApplyBinding(binding.PropertyName, operandPropertyNames, expressionEvaluator.Evaluate, (backExpressionEvaluator != null) ? new Func<object, object>(backExpressionEvaluator.Evaluate) : null);
		}
		void ClearBinding(string propertyName) {
			this.appliedBindings.GetValueOrDefault(propertyName).ThisOrEmpty()();
			this.appliedBindings.Remove(propertyName);
		}
	}
}
