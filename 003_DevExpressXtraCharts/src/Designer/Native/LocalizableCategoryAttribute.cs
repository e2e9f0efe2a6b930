/*
 * Defines a property category that passes the enum name to CategoryAttribute. It then supplies the
 * displayed text from the chart designer localizer, looked up by a string id built from that name.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    using DevExpress.XtraCharts.Designer.Localization;
    using System;
    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizableCategoryAttribute : CategoryAttribute {
        internal const string StringIdPrefix = "PropertyGridCategory_";

        DesignerCategories category;

        public LocalizableCategoryAttribute(DesignerCategories category) : base(category.ToString()) {
            this.category = category;
        }
       
        protected override string GetLocalizedString(string value) {
            // The id name is the prefix plus the enum member name, such as "PropertyGridCategory_"
            // + "Appearance". Enum.Parse throws ArgumentException when ChartDesignerStringId has
            // no member with that name.
            string stringIdString = StringIdPrefix + category.ToString();
            ChartDesignerStringId stringId = (ChartDesignerStringId)Enum.Parse(typeof(ChartDesignerStringId), stringIdString);
            return ChartDesignerLocalizer.GetString(stringId);
        }
    }

}
