/*
 * Keeps one Windows Forms control in step, in both directions, with one property of a chart
 * element model reached by a dotted path. Bind pushes the model value into the control. After
 * that, each text or check-state change is converted to PropertyType, written back by reflection
 * and reported through the stored callback. Editor and PropertyName must be set before Bind, and a
 * null PropertyType is treated as string.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	public partial class PropertyLink {
		ChartElementModel model;
		Action changed;
		/// <summary>
		/// Set while Bind fills the control, so the change events that this raises are not written
		/// back to the model.
		/// </summary>
		bool updating;
		public Control Editor { get; set; }
		public string PropertyName { get; set; }
		public Type PropertyType { get; set; }
		public Control TitleControl { get; set; }
		/// <summary>
		/// For "Border.Color" it reads Border, then reads Color on that result; a null step or an
		/// unknown name yields null.
		/// </summary>
		internal static object GetValue(object target, string path) {
			foreach (string name in path.Split('.')) {
				if (target == null)
					return null;
				PropertyInfo property = target.GetType().GetProperty(name);
				if (property == null)
					return null;
				target = property.GetValue(target, null);
			}
			return target;
		}
		/// <summary>
		/// Resolves every segment but the last through GetValue and then sets the last one; a
		/// missing or read-only property is skipped without error.
		/// </summary>
		static void SetValue(object target, string path, object value) {
			int dot = path.LastIndexOf('.');
			if (dot >= 0) {
				target = GetValue(target, path.Substring(0, dot));
				path = path.Substring(dot + 1);
			}
			PropertyInfo property = target == null ? null : target.GetType().GetProperty(path);
			if (property != null && property.CanWrite)
				property.SetValue(target, value, null);
		}
		internal void Bind(ChartElementModel model, Action changed) {
			if (Editor == null)
				return;
			// Handlers are attached only on the first Bind, so a later Bind to another model
			// reuses them instead of attaching them twice.
			if (this.model == null) {
				Editor.TextChanged += (s, e) => OnEditorChanged();
				CheckBox check = Editor as CheckBox;
				if (check != null)
					check.CheckStateChanged += (s, e) => OnEditorChanged();
			}
			this.model = model;
			this.changed = changed;
			updating = true;
			try {
				SetEditorValue(GetValue(model, PropertyName));
			} finally {
				updating = false;
			}
		}
		void SetEditorValue(object value) {
			CheckBox check = Editor as CheckBox;
			if (check != null) {
				if (value is bool)
					check.Checked = (bool)value;
				else if (value != null)
					check.CheckState = value.ToString() == "True" ? CheckState.Checked : value.ToString() == "False" ? CheckState.Unchecked : CheckState.Indeterminate;
				return;
			}
			Editor.Text = value == null ? string.Empty : Convert.ToString(value);
		}
		object GetEditorValue() {
			CheckBox check = Editor as CheckBox;
			Type type = PropertyType ?? typeof(string);
			if (check != null) {
				if (type == typeof(bool))
					return check.Checked;
				// An indeterminate box becomes "Default", so an enum target must define that name
				// for Enum.Parse to succeed.
				string state = check.CheckState == CheckState.Indeterminate ? "Default" : check.Checked ? "True" : "False";
				return type.IsEnum ? Enum.Parse(type, state) : (object)state;
			}
			string text = Editor.Text;
			if (type == typeof(string))
				return text;
			if (type.IsEnum)
				return Enum.Parse(type, text);
			return Convert.ChangeType(text, type, System.Globalization.CultureInfo.CurrentCulture);
		}
		void OnEditorChanged() {
			if (updating || model == null)
				return;
			object value;
			try {
				value = GetEditorValue();
			} catch (FormatException) {
				return;
			} catch (ArgumentException) {
				return;
			}
			SetValue(model, PropertyName, value);
			if (changed != null)
				changed();
		}
	}
}
