/*
 * A category attribute whose text comes from the diagram localizer. A category X is turned into
 * the name Category_X. If that names a DiagramControlStringId member, its localized string is
 * used; otherwise the given value is kept.
 */
using System;
using System.ComponentModel;
using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
    [AttributeUsage(AttributeTargets.All)]
    public sealed class DiagramCategoryAttribute : CategoryAttribute {
        public DiagramCategory CategoryId { get; private set; }
        public DiagramCategoryAttribute(DiagramCategory categoryId) {
            CategoryId = categoryId;
        }
        protected override string GetLocalizedString(string value) {
            DiagramControlStringId id;
            return Enum.TryParse(string.Format("Category_{0}", CategoryId), out id) ? DiagramControlLocalizer.Active.GetLocalizedString(id) : value;
        }
    }
}
