/*
 * Gives the property grid a dropdown of data member names. The derived converter takes the data
 * source from the edited object, and the names of the properties that list items in that source
 * expose become the standard values.
 */
using System;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
    public abstract class DataMemberConverterBase<T> : System.ComponentModel.StringConverter where T : class {
        readonly Func<T, object> getSource;
        /// <summary>
        /// Returns an empty array when the instance isn't a T or its source is null, so the
        /// dropdown is then empty.
        /// </summary>
        internal static string[] GetMembersList(object instance, Func<T, object> getSource) {
            var obj = instance as T;
            if(obj != null) {
                if(getSource(obj) != null) {
                    var fields = System.Windows.Forms.ListBindingHelper.GetListItemProperties(getSource(obj));
                    return fields.Cast<System.ComponentModel.PropertyDescriptor>().Select(x => x.Name).ToArray();
                }
            }
            return DevExpress.Internal.EmptyArray<string>.Instance;
        }
        protected DataMemberConverterBase(Func<T, object> getSource) {
            this.getSource = getSource;
        }
        /// <summary>
        /// Always true, so the designer offers the member names as choices; typing free text still
        /// works because the list isn't declared exclusive.
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context) {
            return true;
        }
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context) {
            var list = GetMembersList(DevExpress.Internal.MayBe.With(context, x => x.Instance), getSource);
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(list);
        }
    }
    public class OrgChartBehaviorDataMemberConverter : DataMemberConverterBase<IOrgChartBehavior> {
        public OrgChartBehaviorDataMemberConverter() : base(x => x.ItemsSource) { }
    }
}
