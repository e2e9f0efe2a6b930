/*
 * Edits one diagram item's content binding. Init loads the item's content property name, binding
 * expression and mode. OnBindingExpressionChanged recomputes whether two-way mode is allowed, then
 * validates the expression by parsing it as a criteria. GetBinding builds the resulting
 * DiagramBinding. The two-way and validation flags are updated only in OnBindingExpressionChanged,
 * so it has to run after each change to BindingExpression.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Internal;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
namespace DevExpress.Diagram.Core.Native {
    public class BindingEditorViewModel {
        string HelpLink {
            get { return "https://docs.example/#WPF/CustomDocument117615"; }
        }
        /// <summary>
        /// True when every character is a letter, digit or space: "Name" passes and "Name + 1"
        /// fails. An empty string also passes, because All over no characters is true.
        /// </summary>
        bool IsSimpleExpression {
            get {
                return BindingExpression.Return(
                exp => exp.All(chr => Char.IsLetterOrDigit(chr) || ' '.Equals(chr)),
                () => true);
            }
        }
        bool IsEmptyExpression {
            get { return string.IsNullOrEmpty(BindingExpression); }
        }
        public string ContentPropertyName { get; private set; }
        public virtual string BindingExpression { get; set; }
        public virtual bool EnableTwoWayBinding { get; set; }
        public virtual bool HasValidationError { get; set; }
        public virtual string ValidationErrorMessage { get; set; }
        public virtual bool CanEnableTwoWayBinding { get; protected set; }
        public BindingEditorViewModel() {
        }
        public void Init(IDiagramItem item) {
            ContentPropertyName = TemplateDiagramDesigner.GetContentPropertyName(item);
            BindingExpression = TemplateDiagramDesigner.GetContentBinding(item).With(x => x.Expression);
            EnableTwoWayBinding = TemplateDiagramDesigner.GetContentBinding(item).Return(x => x.Mode == DiagramBindingMode.TwoWay, () => false);
        }
        public void ClearBinding() {
            BindingExpression = string.Empty;
        }
        public bool CanClearBinding() {
            return !IsEmptyExpression;
        }
        public void Help() {
            Process.Start(HelpLink);
        }
        public void OnBindingExpressionChanged() {
            // The empty check is needed because an empty expression counts as simple.
            CanEnableTwoWayBinding = !IsEmptyExpression && IsSimpleExpression;
            ValidateBindingExpression();
        }
        /// <summary>
        /// A successful parse clears any earlier error. Any exception from parsing is caught, and
        /// its message becomes the shown error.
        /// </summary>
        void ValidateBindingExpression() {
            try {
                CriteriaOperator.Parse(BindingExpression);
                HasValidationError = false;
                ValidationErrorMessage = string.Empty;
            } catch (Exception ex) {
                HasValidationError = true;
                ValidationErrorMessage = ex.Message;
            }
        }
        /// <summary>
        /// The simplicity check is repeated here, so a stale EnableTwoWayBinding flag cannot
        /// produce two-way mode for a complex expression.
        /// </summary>
        internal DiagramBinding GetBinding() {
            return new DiagramBinding(
                ContentPropertyName,
                BindingExpression,
                EnableTwoWayBinding && IsSimpleExpression ? DiagramBindingMode.TwoWay : DiagramBindingMode.OneWay);
        }
    }
}
