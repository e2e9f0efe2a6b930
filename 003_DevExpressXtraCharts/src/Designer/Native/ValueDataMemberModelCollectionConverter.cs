/*
 * Adapts the value-data-member collection converter to designer models. The property descriptors
 * it creates read each value data member from the model's underlying element and write it through
 * the model's SetDataMemberCommand instead of touching the element directly.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System.ComponentModel;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer;
	public class ValueDataMemberModelCollectionConverter : ValueDataMemberCollectionConverter {
		/// <summary>
		/// A per-value-index descriptor; the index passed to the base identifies which value data
		/// member it reads and writes.
		/// </summary>
		class ValueDataMemberModelPropertyDescriptor : ValueDataMemberPropertyDescriptor {
			readonly CommandManager commandManager;
			public ValueDataMemberModelPropertyDescriptor(string name, int index, CommandManager commandManager) : base(name, index) {
				this.commandManager = commandManager;
			}
			/// <summary>
			/// Writes go through the model's command with the member name and value index.
			/// Components that are not ValueDataMembersModel are left unchanged.
			/// </summary>
			protected override void SetValueDataMember(object component, string dataMember, int valueIndex) {
				ValueDataMembersModel model = component as ValueDataMembersModel;
				if (model != null) {
					model.SetDataMemberCommand.Execute(new SetValueDataMemberParameter(dataMember, valueIndex));
				}
			}
			/// <summary>
			/// For a model, reading uses the wrapped Element, because the base logic works on the
			/// chart element and not on the model.
			/// </summary>
			public override object GetValue(object component) {
				ValueDataMembersModel model = component as ValueDataMembersModel;
				if (model != null) {
					return base.GetValue(model.Element);
				}
				return base.GetValue(component);
			}
		}
		protected override PropertyDescriptor CreateValuePropertyDescriptor(ITypeDescriptorContext context, string caption, int valueIndex) {
			// The cast requires the context instance to be a ChartElementModel; its CommandManager
			// is handed to each descriptor.
			ChartElementModel chartElementModel = (ChartElementModel)context.Instance;
			return new ValueDataMemberModelPropertyDescriptor(caption, valueIndex, chartElementModel.CommandManager);
		}
	}
}
