/*
 * Checks a width or height typed for the current selection against the largest minimum size among
 * the selected items, returning a localized error tied to the edited member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	public static class DiagramItemValidator {
		public static ValidationResult IsSizeValid(string strValue, ValidationContext context) {
			// An empty entry is accepted without any check.
			if(string.IsNullOrEmpty(strValue))
				return ValidationResult.Success;
			// Parses with the current culture; text that is not a number throws FormatException
			// rather than producing a validation error.
			double value = Convert.ToDouble(strValue);
			var model = (SelectionModel<IDiagramItem>)context.ObjectInstance;
			var items = ((IMultiModel)model).PropertiesProvider.Values.Cast<IDiagramItem>();
			Func<Size, double> getSize;
			// Any member name other than Width is checked against heights.
			if(context.MemberName.Equals(DiagramItemProperties.WidthProperty.Name)) {
				getSize = (x) => x.Width;
			} else {
				getSize = (x) => x.Height;
			}
			// Takes the largest minimum: with minimum widths 10 and 30, a width of 20 fails. An
			// empty selection makes Max throw InvalidOperationException.
			var minSize = items.Select((x) => x.MinSize).Max(getSize);
			if(value < minSize) {
				var format = DiagramControlLocalizer.Active.GetLocalizedString(DiagramControlStringId.Validation_Size);
				var errorMessage = string.Format(format, context.DisplayName, minSize);
				return new ValidationResult(errorMessage, LinqExtensions.Yield(context.MemberName));
			}
			return ValidationResult.Success;
		}
	}
}
