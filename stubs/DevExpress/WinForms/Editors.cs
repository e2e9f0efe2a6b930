// Plain stand-in for the members of the vendor editors (DevExpress.XtraEditors) that the WinForms helpers
// use beyond the shared editor hierarchy: value, null input and read-only settings of the text editor, the
// date editor's formats, and the image combo box (a text editor whose items drop down as a menu).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public partial class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
        public ImageComboBoxItem GetItem(object value) { return this.FirstOrDefault(i => Equals(i.Value, value)); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Designer code brackets the settings of an editor between BeginInit and EndInit.</summary>
    public partial class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemTextEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ReadOnly { get; set; }
    }

    public partial class RepositoryItemComboBox
    {
        public bool PopupSizeable { get; set; }
    }

    public partial class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public partial class FormatInfo { public string FormatString { get; set; } }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string EditMask { get; set; }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public new System.Collections.Generic.List<EditorButton> Buttons { get; } = new System.Collections.Generic.List<EditorButton>();
    }
}

namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>The editor's value: its text.</summary>
        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public partial class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        /// <summary>The date typed, in the display format; null when the text is no date.</summary>
        public override object EditValue
        {
            get { DateTime d; return DateTime.TryParse(Text, out d) ? (object)d : null; }
            set { Text = value is DateTime d ? d.ToString(Properties.DisplayFormat.FormatString ?? "G") : Convert.ToString(value); }
        }
    }

    /// <summary>Shows the selected item's description; clicking drops the items down as a menu.</summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        int selectedIndex = -1;
        public ImageComboBoxEdit() { ReadOnly = true; }
        public new RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();
        public new event EventHandler SelectedIndexChanged;
        public new int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == selectedIndex) return;
                selectedIndex = value;
                Text = value < 0 ? "" : Properties.Items[value].Description;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>The selected item's value; setting it selects the item with that value.</summary>
        public new object EditValue
        {
            get { return selectedIndex < 0 ? null : Properties.Items[selectedIndex].Value; }
            set
            {
                var item = Properties.Items.GetItem(value) ?? Properties.Items.FirstOrDefault(i => value != null && Equals(Convert.ToString(i.Value), Convert.ToString(value)));
                SelectedIndex = item == null ? -1 : Properties.Items.IndexOf(item);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Enabled || Properties.Items.Count == 0) return;
            var menu = new ContextMenuStrip();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                menu.Items.Add(new ToolStripMenuItem(Properties.Items[i].Description, null, (s, a) => SelectedIndex = index) { Checked = i == selectedIndex });
            }
            menu.Show(this, new System.Drawing.Point(0, Height));
        }
    }
}
