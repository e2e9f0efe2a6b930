/*
 * Options panel for a chart element model. It creates an editor for each writable simple property
 * marked with PropertyForOptionsAttribute, binds those editors to the model, and enables or shows
 * editors according to rules that subclasses register. Setting Model builds the editors once, for
 * the first non-null model, then rebinds every link and reevaluates every rule.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	public partial class ElementsOptionsControlBase : XtraUserControl {
		/// <summary>
		/// One rule: when Condition holds for Source's value, the Target editor is enabled, or made
		/// visible if Activity is Visible. Otherwise it is disabled or hidden.
		/// </summary>
		class Dependence {
			public string Source;
			public string Target;
			public EditorActivity Activity;
			public Func<object, bool> Condition;
		}
		readonly List<PropertyLink> propertyLinks = new List<PropertyLink>();
		readonly List<Control> titles = new List<Control>();
		readonly List<Dependence> dependences = new List<Dependence>();
		ChartElementModel model;
		public List<PropertyLink> PropertyLinks { get { return propertyLinks; } }
		public List<Control> Titles { get { return titles; } }
		public ChartElementModel Model {
			get { return model; }
			set {
				model = value;
				// Editors are generated from the first model's type only. Later models are bound
				// to the same links without regenerating them.
				if (propertyLinks.Count == 0 && model != null)
					CreateEditors();
				foreach (PropertyLink link in propertyLinks)
					link.Bind(model, UpdateDependences);
				UpdateDependences();
			}
		}
		public void LocalizeEditorLabels() {
		}
		// The label option controls whose designer half is absent call this; their editors come from CreateEditors.
		protected void InitializeComponent() {
		}
		void CreateEditors() {
			TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
			foreach (System.Reflection.PropertyInfo property in model.GetType().GetProperties()) {
				Type type = property.PropertyType;
				// Only primitives, enums, strings and decimals get editors. A bool maps to a
				// CheckEdit and every other type to a TextEdit.
				bool simple = type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
				if (!simple || !property.CanWrite || property.GetCustomAttributes(typeof(PropertyForOptionsAttribute), true).Length == 0)
					continue;
				LabelControl title = new LabelControl { Text = property.Name, AutoSize = true };
				Control editor = type == typeof(bool) ? (Control)new CheckEdit() : new TextEdit();
				table.Controls.Add(title);
				table.Controls.Add(editor);
				propertyLinks.Add(new PropertyLink { Editor = editor, PropertyName = property.Name, PropertyType = type, TitleControl = title });
			}
			Controls.Add(table);
		}
		protected void AddDependence<T>(string source, string target, Func<T, bool> condition) {
			AddDependence<T>(source, target, EditorActivity.Enable, condition);
		}
		protected void AddDependence<T>(string source, string target, EditorActivity activity, Func<T, bool> condition) {
			// The condition is wrapped so that a value of another type, including null, gives
			// false instead of throwing on the cast.
			dependences.Add(new Dependence { Source = source, Target = target, Activity = activity, Condition = value => value is T && condition((T)value) });
		}
		protected void AddDependence(string source, string target, Func<DefaultBoolean, bool> condition) {
			AddDependence<DefaultBoolean>(source, target, condition);
		}
		PropertyLink FindLink(string propertyName) {
			return propertyLinks.Find(link => link.PropertyName == propertyName);
		}
		void UpdateDependences() {
			if (model == null)
				return;
			foreach (Dependence dependence in dependences) {
				PropertyLink target = FindLink(dependence.Target);
				// A rule whose target has no link or no editor is skipped. For the rest, the
				// source value is read from the model through PropertyLink.GetValue.
				if (target == null || target.Editor == null)
					continue;
				bool state = dependence.Condition(PropertyLink.GetValue(model, dependence.Source));
				if (dependence.Activity == EditorActivity.Visible)
					target.Editor.Visible = state;
				else
					target.Editor.Enabled = state;
			}
		}
	}
}
