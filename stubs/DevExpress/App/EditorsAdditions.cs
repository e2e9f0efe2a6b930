// Plain stand-in for the editors the program's own windows use: the About box's group (GroupControl) and the
// properties window's search box (SearchControl), which filters its client grid by what is typed.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SearchControl : TextEdit
    {
        object client;

        public new RepositoryItemSearchControl Properties { get; } = new RepositoryItemSearchControl();

        /// <summary>The control whose rows the typed text filters.</summary>
        public object Client
        {
            get { return client ?? Properties.Client; }
            set { client = value; }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            (Client as DevExpress.XtraVerticalGrid.PropertyGridControl)?.ApplyFindFilter(Text);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSearchControl : RepositoryItemButtonEdit, ISupportInitialize
    {
        public new EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public object Client { get; set; }
        public bool ShowMRUButton { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class ClearButton : EditorButton { }
    public partial class SearchButton : EditorButton { }
    public partial class MRUButton : EditorButton { }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
                Add(button);
        }
    }
}
