// Plain stand-in for the charts model's value data member descriptors: one grid row per value member of a series.
using System;
using System.ComponentModel;
namespace DevExpress.XtraCharts {
	public partial class ValueDataMemberPropertyDescriptor : PropertyDescriptor {
		readonly int valueIndex;
		public ValueDataMemberPropertyDescriptor(string name, int valueIndex) : base(name, null) {
			this.valueIndex = valueIndex;
		}
		public override Type ComponentType { get { return typeof(object); } }
		public override Type PropertyType { get { return typeof(string); } }
		public override bool IsReadOnly { get { return false; } }
		public override bool CanResetValue(object component) { return false; }
		public override void ResetValue(object component) { }
		public override bool ShouldSerializeValue(object component) { return false; }
		protected virtual void SetValueDataMember(object component, string dataMember, int valueIndex) {
			ValueDataMemberCollection members = component as ValueDataMemberCollection;
			if (members != null)
				members[valueIndex] = dataMember;
		}
		public override object GetValue(object component) {
			ValueDataMemberCollection members = component as ValueDataMemberCollection;
			return members == null ? null : members[valueIndex];
		}
		public override void SetValue(object component, object value) {
			SetValueDataMember(component, (string)value, valueIndex);
		}
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ValueDataMemberCollectionConverter : ExpandableObjectConverter {
		/// <summary>
		/// Every collection gets these four value rows here, whatever the series; the charts
		/// library shows only as many value rows as the series view has values.
		/// </summary>
		static readonly string[] captions = { "Value", "Value 2", "Value 3", "Value 4" };
		protected virtual PropertyDescriptor CreateValuePropertyDescriptor(ITypeDescriptorContext context, string caption, int valueIndex) {
			return new ValueDataMemberPropertyDescriptor(caption, valueIndex);
		}
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			PropertyDescriptor[] descriptors = new PropertyDescriptor[captions.Length];
			for (int i = 0; i < captions.Length; i++)
				descriptors[i] = CreateValuePropertyDescriptor(context, captions[i], i);
			return new PropertyDescriptorCollection(descriptors);
		}
	}
}
