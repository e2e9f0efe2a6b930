namespace DevExpress.Diagram.Core.Layout.Native {
	public interface ILayoutConnectorsSettings {
		int GetConnectionPointIndex(IDiagramConnector connector, ConnectorPointType connectorPointType);
		bool IsValidConnection(IDiagramConnector connector);
		bool CanUpdateConnectionPoints(IDiagramControl diagram);
	}
}
