/*
 * Binds a diagram to an items list and a separate connectors list. It builds a
 * PlainListDataProvider from both lists and from the behavior's from, to and key member names.
 * When the connectors source is replaced, the handler moves from the old list to the new one and
 * the diagram is repopulated. An edit to a single connector row only refreshes the connectors
 * whose DataContext is that row.
 */
using System.ComponentModel;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native
{
    public class DataBindingController : DataBindingControllerBase
    {
        IDataBindingBehavior behavior { get { return (IDataBindingBehavior)ownerBehavior; } }

        public DataBindingController(IDataBindingBehavior behavior) : base(behavior) { }
        protected override DiagramLayoutKind LayoutKind { get { return this.behavior.LayoutKind; } }

        protected override IDataProvider CreateProvider()
        {
            return new PlainListDataProvider(ListItemsSource, ListConnectorsSource, behavior.ConnectorFromMember, behavior.ConnectorToMember, behavior.KeyMember);
        }

        IBindingList ListConnectorsSource { get; set; }

        internal void OnConnectorsSourceChanged()
        {
            // Removing the handler before swapping lists keeps the old list from driving this
            // controller after it is replaced.
            ListConnectorsSource.Do(x => x.ListChanged -= OnConnectorsSourceChanged);
            ListConnectorsSource = GetListSource(this.behavior.ConnectorsSource);
            PopulateDiagram(true);
            ListConnectorsSource.Do(x => x.ListChanged += OnConnectorsSourceChanged);
        }

        protected override void OnControllerAttached()
        {
            base.OnControllerAttached();
            ListConnectorsSource.Do(x => x.ListChanged -= OnConnectorsSourceChanged);
            ListConnectorsSource.Do(x => x.ListChanged += OnConnectorsSourceChanged);
        }

        protected override void OnControllerDetaching()
        {
            base.OnControllerDetaching();
            ListConnectorsSource.Do(x => x.ListChanged -= OnConnectorsSourceChanged);
        }

        private void OnConnectorsSourceChanged(object sender, ListChangedEventArgs e)
        {
            // The null item filter skips shape updates, because a connector row is bound to
            // connectors only.
            OnItemsSourceChangedCore(sender, e, null, (connector, data) => connector.DataContext == data);
        }
    }
}
