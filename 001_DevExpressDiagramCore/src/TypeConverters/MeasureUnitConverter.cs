/*
 * Converts MeasureUnit values to and from their Name and offers the units as a closed list of
 * choices. The set of units is found by reflection over the public static fields of MeasureUnits.
 * It is built once per converter instance, on first use, and then cached. ConvertFrom and
 * GetStandardValues both read that cached list.
 */
namespace DevExpress.Diagram.Core.TypeConverters {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using DevExpress.Data.Utils.ServiceGenerator;
    using DevExpress.Internal;
    public class MeasureUnitConverter : TypeConverter {
        /// <summary>
        /// Stays null until MeasureUnitList is first read, then holds the reflected units for this
        /// instance's lifetime.
        /// </summary>
        ReadOnlyCollection<MeasureUnit> measureUnitList;
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // The unit's Name is its text form. MeasureUnits is handed to the helper as the
            // declaring type for instance descriptors.
            return TypeConverterHelper.ConvertTo<MeasureUnit>(value, destinationType, () => base.ConvertTo(context, culture, value, destinationType), unit => unit.With(x => x.Name), typeof(MeasureUnits));
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            var unitName = value as string;
            if(!string.IsNullOrEmpty(unitName))
                return MeasureUnitList.Single(x => unitName.Equals(x.Name));
            return base.ConvertFrom(context, culture, value);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            // Exclusive, so only the listed units are valid choices, not free text.
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            // Lists MeasureUnit objects, not names, copied into a new list on each call.
            return new StandardValuesCollection(MeasureUnitList.ToList());
        }
        protected IEnumerable<MeasureUnit> MeasureUnitList {
            get {
                return measureUnitList ?? (measureUnitList = GetMeasureUnitList());
            }
        }
        ReadOnlyCollection<MeasureUnit> GetMeasureUnitList() {
            List<MeasureUnit> list = new List<MeasureUnit>();
            var fields = typeof(MeasureUnits).GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach(var field in fields) {
                // Accepts fields typed as MeasureUnit or a subclass and skips every other static
                // field. GetValue(null) is used because the fields are static.
                if(typeof(MeasureUnit).IsAssignableFrom(field.FieldType)) {
                    list.Add((MeasureUnit)field.GetValue(null));
                }
            }
            return new ReadOnlyCollection<MeasureUnit>(list);
        }
    }
    [Obsolete("Use the MeasureUnitConverter class instead."), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class MeasureUnitTypeConverter : MeasureUnitConverter {
    }
}
