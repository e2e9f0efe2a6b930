// Plain stand-in for the vendor suite's document manager with its Windows UI view
// (DevExpress.XtraBars.Docking2010): the view keeps documents (one per control) and shows the activated
// one, filling the manager's container control; a page group lists documents.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public partial class DocumentManager : Component
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        Views.WindowsUI.WindowsUIView view;
        public Control ContainerControl { get; set; }
        public Views.WindowsUI.WindowsUIView View
        {
            get { return view; }
            set { view = value; if (value != null) value.Manager = this; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public partial class Document
    {
        public Document(Control control) { Control = control; Caption = control.Text; }
        public Control Control { get; }
        public string Caption { get; set; }
    }

    public partial class DocumentCollection : Collection<Document>
    {
        public Document this[Control control] { get { return this.FirstOrDefault(d => d.Control == control); } }
    }

    public partial class PageGroup : Component
    {
        public PageGroup() { }
        public PageGroup(IContainer container) { container?.Add(this); }
        public string Caption { get; set; }
        public DocumentCollection Items { get; } = new DocumentCollection();
    }

    public partial class WindowsUIView : Component
    {
        public WindowsUIView() { }
        public WindowsUIView(IContainer container) { container?.Add(this); }
        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents { get; } = new DocumentCollection();
        public Collection<PageGroup> ContentContainers { get; } = new Collection<PageGroup>();
        public string Caption { get; set; }

        public Document AddDocument(Control control)
        {
            var doc = new Document(control);
            Documents.Add(doc);
            return doc;
        }

        /// <summary>Shows the document's control alone in the manager's container.</summary>
        public void ActivateDocument(Control control)
        {
            // Activation only hides the other documents' controls and docks this one, filling the
            // manager's container. The vendor view shows documents inside its own tiles and pages
            // and navigates between them.
            var doc = Documents[control];
            if (doc == null) return;
            var host = Manager?.ContainerControl;
            foreach (var d in Documents) if (d != doc) d.Control.Visible = false;
            if (host != null && doc.Control.Parent != host) { doc.Control.Dock = DockStyle.Fill; host.Controls.Add(doc.Control); }
            doc.Control.Visible = true;
            doc.Control.BringToFront();
        }
    }
}
