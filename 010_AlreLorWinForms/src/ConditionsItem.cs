/*
 * Edits one DevExpress grid StyleFormatCondition: its condition kind, two comparison values,
 * whether it applies to the whole row, its appearance and its expression. InitItem loads a
 * condition into the editors while the shared init flag is set, so the change handlers do not
 * write the loaded values straight back. CreateValues builds the two value editors at run time,
 * choosing the editor type from the condition's column type. User edits flow back through the
 * change and Validated handlers into the condition, and the RefreshValues event then tells
 * listeners that it changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using AlreLor;
using AlreLor.Extensions;

namespace AlreLor.WinForms
{
    public class ConditionsItem : XtraUserControl
    {

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null and the designer code here never creates it,
            // so the null check is what keeps Dispose from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConditionsItem));
            label1 = new Label();
            icbCondition = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lbVal1 = new Label();
            lbVal2 = new Label();
            ceRow = new DevExpress.XtraEditors.CheckEdit();
            label4 = new Label();
            PropertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)icbCondition.Properties).BeginInit();
            ((ISupportInitialize)ceRow.Properties).BeginInit();
            ((ISupportInitialize)PropertyGridControl1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new Point(8, 8);
            label1.Name = "label1";
            label1.Size = new Size(92, 20);
            label1.TabIndex = 1;
            label1.Text = "Condition:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // icbCondition
            // 
            icbCondition.EditValue = "imageComboBoxEdit1";
            icbCondition.Location = new Point(104, 8);
            icbCondition.Name = "icbCondition";
            icbCondition.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            icbCondition.Properties.DropDownRows = 10;
            icbCondition.Size = new Size(168, 20);
            icbCondition.TabIndex = 2;
            // 
            // lbVal1
            // 
            lbVal1.Location = new Point(8, 32);
            lbVal1.Name = "lbVal1";
            lbVal1.Size = new Size(92, 20);
            lbVal1.TabIndex = 3;
            lbVal1.Text = "Value 1:";
            lbVal1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbVal2
            // 
            lbVal2.Location = new Point(8, 56);
            lbVal2.Name = "lbVal2";
            lbVal2.Size = new Size(92, 20);
            lbVal2.TabIndex = 4;
            lbVal2.Text = "Value 2:";
            lbVal2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ceRow
            // 
            ceRow.Location = new Point(7, 109);
            ceRow.Name = "ceRow";
            ceRow.Properties.Caption = "Apply To Row";
            ceRow.Size = new Size(264, 15);
            ceRow.TabIndex = 6;
            // 
            // label4
            // 
            label4.Location = new Point(6, 131);
            label4.Name = "label4";
            label4.Size = new Size(92, 20);
            label4.TabIndex = 7;
            label4.Text = "Appearance:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PropertyGridControl1
            // 
            PropertyGridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PropertyGridControl1.Location = new Point(0, 154);
            PropertyGridControl1.Name = "PropertyGridControl1";
            PropertyGridControl1.OptionsMenu.EnableContextMenu = true;
            PropertyGridControl1.Size = new Size(326, 321);
            PropertyGridControl1.TabIndex = 0;
            // 
            // SimpleButton1
            // 
            SimpleButton1.Image = (Image)resources.GetObject("SimpleButton1.Image");
            SimpleButton1.Location = new Point(104, 79);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new Size(133, 24);
            SimpleButton1.TabIndex = 5;
            SimpleButton1.Text = "Change exoression";
            // 
            // ConditionsItem
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(SimpleButton1);
            Controls.Add(PropertyGridControl1);
            Controls.Add(label4);
            Controls.Add(ceRow);
            Controls.Add(lbVal2);
            Controls.Add(lbVal1);
            Controls.Add(icbCondition);
            Controls.Add(label1);
            Name = "ConditionsItem";
            Padding = new Padding(4);
            Size = new Size(333, 482);
            ((ISupportInitialize)icbCondition.Properties).EndInit();
            ((ISupportInitialize)ceRow.Properties).EndInit();
            ((ISupportInitialize)PropertyGridControl1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows and edits the Appearance of the current condition, or nothing when no condition is
        /// loaded.
        /// </summary>
        internal virtual DevExpress.XtraVerticalGrid.PropertyGridControl PropertyGridControl1 { get; set; }
        /// <summary>
        /// Value editors built by CreateValues; they stay null until InitItem first receives a
        /// non-null condition.
        /// </summary>
        private BaseEdit be1;
        private BaseEdit be2;


        /// <summary>
        /// Condition being edited; while it is null the handlers do nothing and the editors are
        /// disabled.
        /// </summary>
        DevExpress.XtraGrid.StyleFormatCondition item;
        /// <summary>
        /// True while this control writes into its own editors, so the handlers skip writing those
        /// values back into the condition.
        /// </summary>
        bool init;
        event EventHandler RefreshValuesEvent;
        /// <summary>
        /// Subscription uses a lock-free loop: if another thread replaced the delegate between the
        /// read and the CompareExchange, the combine is retried on the newer delegate.
        /// </summary>
        public event EventHandler RefreshValues
        {
            add
            {
                EventHandler handler;
                do
                {
                    handler = RefreshValuesEvent;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref RefreshValuesEvent, newHandler, handler) == handler) break;
                }
                while (true);
            }
            remove
            {
                EventHandler handler;
                do
                {
                    handler = RefreshValuesEvent;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref RefreshValuesEvent, newHandler, handler) == handler) break;
                }
                while (true);
            }
        }

        /// <summary>
        /// Adds one combo item per FormatConditionEnum member, with the member's name as its text,
        /// the enum value itself as its value and image index -1 for no image.
        /// </summary>
        private void InitConditions()
        {
            Array enums = Enum.GetValues(typeof(FormatConditionEnum));
            foreach (object value in enums)
                icbCondition.Properties.Items.Add(new ImageComboBoxItem(value.ToString(), value, -1));
        }

        /// <summary>
        /// Each assignment unhooks SelectedIndexChanged from the previous combo and hooks the new
        /// one, so the assignment in InitializeComponent is what wires the handler.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbCondition
        {
            get
            {
                return _icbCondition;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = icbCondition_SelectedIndexChanged;
                if (icbCondition != null)
                {
                    icbCondition.SelectedIndexChanged -= val;
                }
                _icbCondition = value;
                if (icbCondition != null)
                {
                    icbCondition.SelectedIndexChanged += val;
                }
            }
        }

        private DevExpress.XtraEditors.CheckEdit ceRow
        {
            get
            {
                return _ceRow;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = ceRow_CheckedChanged;
                if (_ceRow != null)
                {
                    _ceRow.CheckedChanged -= val;
                }
                _ceRow = value;
                if (_ceRow != null)
                {
                    _ceRow.CheckedChanged += val;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton SimpleButton1
        {
            get
            {
                return _SimpleButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = SimpleButton1_Click;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click -= val;
                }
                _SimpleButton1 = value;
                if (_SimpleButton1 != null)
                {
                    _SimpleButton1.Click += val;
                }
            }
        }

        /// <summary>
        /// SupportsTransparentBackColor must be set before BackColor becomes Transparent, because
        /// WinForms rejects a transparent background on a control without that style.
        /// </summary>
        public ConditionsItem()
        {
            Load += ConditionsItem_Load;
            components = null;
            be1 = null;
            be2 = null;
            item = null;
            init = false;
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            BackColor = Color.Transparent;
            InitConditions();
        }

        /// <summary>
        /// AllowGrayed adds a third, indeterminate state, so a null value can be shown; the text is
        /// the box's own caption.
        /// </summary>
        private void SetCheckEditStyle(BaseEdit be, string s)
        {
            CheckEdit ce = (CheckEdit)be;
            ce.Properties.AllowGrayed = true;
            ce.Text = s;
        }

        private void SetDateEditStyle(BaseEdit be, string s)
        {
            DateEdit de = (DateEdit)be;
            de.Properties.DisplayFormat.FormatString = "G";
            de.Properties.EditFormat.FormatString = "G";
            de.Properties.EditMask = "";
            de.Text = s;
        }

        /// <summary>
        /// Matches the type name against a joined list, so System.Int32 is found and the spinner
        /// accepts only whole numbers. Double, Decimal or a Nullable such as
        /// System.Nullable`1[System.Int32] are not found and keep fractional input.
        /// </summary>
        private void SetSpinStyle(BaseEdit be, Type type)
        {
            SpinEdit se = (SpinEdit)be;
            if ("System.Int16System.Int32System.Int64System.Byte".IndexOf(type.ToString()) > -1)
                se.Properties.IsFloatValue = false;
        }

        /// <summary>
        /// If the current editors are of another kind, both are removed and disposed and a new pair
        /// is built. If they already match, the method returns early and keeps their values and
        /// handlers. For example, a bool column followed by a DateTime column replaces two
        /// CheckEdits with two DateEdits.
        /// </summary>
        private void CreateValues(Type type)
        {
            if (type.Equals(typeof(bool)))
            {
                if(be1!=null && !(be1 is CheckEdit))
                {
                    Controls.Remove(be1);
                    Controls.Remove(be2);
                    be1.Dispose();
                    be2.Dispose();
                }
                else if (be1 != null)
                    return;
                be1 = new CheckEdit();
                be2 = new CheckEdit();
                SetCheckEditStyle(be1, "Value1");
                SetCheckEditStyle(be2, "Value2");
                // Boolean check boxes carry their own captions and take the labels' places, so
                // both labels are hidden.
                lbVal2.Visible = false;
                lbVal1.Visible = lbVal2.Visible;
            }
            else if (be1 != null && type.Equals(typeof(DateTime)) || type.Equals(typeof(DateTime)))
            {
                if (be1 != null && !(be1 is DateEdit))
                {
                    Controls.Remove(be1);
                    Controls.Remove(be2);
                    be1.Dispose();
                    be2.Dispose();
                }
                else if (be1 != null)
                    return;
                be1 = new DateEdit();
                be2 = new DateEdit();
                SetDateEditStyle(be1, "Value1");
                SetDateEditStyle(be2, "Value2");
            }
            else if (type.IsValueType)
            {
                if (be1 != null && !(be1 is SpinEdit))
                {
                    Controls.Remove(be1);
                    Controls.Remove(be2);
                    be1.Dispose();
                    be2.Dispose();
                }
                else if (be1 != null)
                    return;
                be1 = new SpinEdit();
                be2 = new SpinEdit();
                SetSpinStyle(be1, type);
                SetSpinStyle(be2, type);
            }
            else
            {
                // An exact name comparison, so a DateEdit or SpinEdit left from an earlier column
                // counts as a different kind and is replaced.
                if (be1 != null && Operators.CompareString(be1.GetType().Name, "TextEdit", false) != 0)
                {
                    Controls.Remove(be1);
                    Controls.Remove(be2);
                    be1.Dispose();
                    be2.Dispose();
                }
                else if (be1 != null)
                    return;
                be1 = new TextEdit();
                be2 = new TextEdit();
            }
            // Both editors take the combo's size so they line up in the column under it.
            be2.Size = new Size(icbCondition.Width, icbCondition.Height);
            be1.Size = be2.Size;

            if (type.Equals(typeof(bool)))
            {
                be1.Location = lbVal1.Location;
                be2.Location = lbVal2.Location;
            }
            else
            {
                be1.Location = new Point(icbCondition.Location.X, lbVal1.Location.Y);
                be2.Location = new Point(icbCondition.Location.X, lbVal2.Location.Y);
                lbVal1.Visible = true;
                lbVal2.Visible = true;
            }
            // Handlers are attached only to newly built editors; the early returns above keep them
            // from being attached twice.
            be1.Validated += val1_Validate;
            be2.Validated += val2_Validate;
            be1.TabIndex = 2;
            be2.TabIndex = 3;            
            Controls.Add((Control)be1);
            Controls.Add((Control)be2);
        }

        /// <summary>
        /// A null item disables the editors and clears the property grid but keeps the value
        /// editors. Otherwise item.Column must be set, and CreateValues must run before the
        /// EditValue assignments because it may create be1 and be2. SetEnabledControls can open the
        /// expression dialog while a condition is loading if its kind is Expression and its
        /// expression is empty.
        /// </summary>
        public void InitItem(StyleFormatCondition item)
        {
            this.item = item;
            init = true;
            bool b = item == null;
            if (b==false)
            {
                CreateValues(item.Column.ColumnType);
                ceRow.Checked = item.ApplyToRow;
                PropertyGridControl1.SelectedObject = item.Appearance;
                icbCondition.EditValue = item.Condition;
                be1.EditValue = item.Value1;
                be2.EditValue = item.Value2;
            }
            icbCondition.Enabled = !b;
            SimpleButton1.Enabled = icbCondition.Enabled;
            ceRow.Enabled = icbCondition.Enabled;
            SetEnabledControls();
            if (b)
                PropertyGridControl1.SelectedObject = null;
            init = false;
        }

        private void RaiseRefreshValues()
        {
            // The local copy means that a handler removed between the null check and the call
            // cannot leave a null delegate to invoke.
            var handler = RefreshValuesEvent;
            handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only an OK result writes the new expression into the condition and returns true; any
        /// other result leaves the condition unchanged.
        /// </summary>
        private bool ShowExpressionEditor(StyleFormatCondition condition)
        {
            using (ConditionExpressionEditorForm f = new ConditionExpressionEditorForm(condition, null))
            {
                f.StartPosition = FormStartPosition.CenterParent;
                if (HelpersUI.ShowDialog(f, this) == DialogResult.OK)
                {
                    condition.Expression = f.Expression;
                    return true;
                }
                else
                    return false;
            }
        }

        private void icbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!init && item != null)
            {
                // EditValue holds the enum value stored by InitConditions, so it converts back to
                // the enum through its integer value.
                item.Condition = (FormatConditionEnum)Conversions.ToInteger(icbCondition.EditValue);
                SetEnabledControls();
                RaiseRefreshValues();
            }
        }

        private void ceRow_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other edits, this one does not raise RefreshValues.
            if (!init && item != null)
                item.ApplyToRow = ceRow.Checked;
        }

        /// <summary>
        /// Everything is disabled first and then enabled by kind: Expression enables only the
        /// button, Between and NotBetween enable both values, None enables nothing, and any other
        /// kind, such as Equal, enables only Value 1. A non-null item here means InitItem has
        /// already built be1 and be2.
        /// </summary>
        private void SetEnabledControls()
        {
            if(item!=null)
            {
                SimpleButton1.Enabled = false;
                if (be1 != null)
                    be1.Enabled = false;
                if (be2 != null)
                    be2.Enabled = false;
                if (item.Condition == FormatConditionEnum.Expression)
                {
                    SimpleButton1.Enabled = true;
                    if (Operators.CompareString(item.Expression, "", false) == 0)
                        ShowExpressionEditor(item);
                }
                else if (item.Condition != FormatConditionEnum.None)
                {
                    if (item.Condition == FormatConditionEnum.Between || item.Condition == FormatConditionEnum.NotBetween)
                    {
                        be1.Enabled = true;
                        be2.Enabled = true;
                    }
                    else
                        be1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The value is converted to the column type; for example, a SpinEdit decimal 3.7 on an
        /// Int32 column is stored as 4. Null skips conversion and clears the stored value. If
        /// conversion fails, the error is swallowed and the old value stays. The editor is then
        /// reloaded from the item under init, so it always shows what was actually stored.
        /// </summary>
        private void SetValue(bool value1, object val)
        {
            
            try
            {
                if (val!=null)
                    val = Convert.ChangeType(val, item.Column.ColumnType);
                if (value1)
                    item.Value1 = val;
                else
                    item.Value2 = val;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            init = true;
            if (value1)
                be1.EditValue =item.Value1;
            else
                be2.EditValue = item.Value2;
            init = false;
            RaiseRefreshValues();
        }

        /// <summary>
        /// Validated fires once focus leaves the editor and validation succeeds, so a value is
        /// committed once per edit, not on each keystroke.
        /// </summary>
        private void val1_Validate(object sender, EventArgs e)
        {
            if (!init && item != null)
                SetValue(true, be1.EditValue);
        }

        private void val2_Validate(object sender, EventArgs e)
        {
            if (!init && item != null)
                SetValue(false, be2.EditValue);
        }

        private void ConditionsItem_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, after the designer setup has finished.
            PropertyGridControl1.OptionsBehavior.UseDefaultEditorsCollection = true;
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // A failing expression dialog is passed to the application-wide exception handler
            // instead of escaping the click handler.
            try
            {
                ShowExpressionEditor(item);
            }
            catch(Exception ex)
            {
                GlobalProperties.ExceptionHandler.HandleAppException(ex);
            }
        }

        /// <summary>
        /// Backing fields for the wrapper properties above, which move event handlers whenever a
        /// new instance is assigned.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit _icbCondition;//dim of icbCondition for the withevents
        private DevExpress.XtraEditors.CheckEdit _ceRow;//dim of ceRow for the withevents
        private DevExpress.XtraEditors.SimpleButton _SimpleButton1;//dim of SimpleButton1 for the withevents
        private Label label1;
        private Label label4;
        private Label lbVal1;
        private Label lbVal2;
    }
}
