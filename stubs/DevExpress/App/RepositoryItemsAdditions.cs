// Plain stand-in for the editor settings the dashboard designer's ribbon (frmDashboardEdit) gives its in-ribbon
// editors: name, auto height, spin range, and the rich-text control the text-box editors act on.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Design
{
    public partial class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
    public partial class RepositoryItemBorderLineStyle : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }

    public partial class RepositoryItemBorderLineWeight : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }

    public partial class RepositoryItemFloatingObjectOutlineWeight : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public DevExpress.XtraRichEdit.RichEditControl Control { get; set; }
    }
}
