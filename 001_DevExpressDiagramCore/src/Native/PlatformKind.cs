namespace DevExpress.Diagram.Core.Native {
	public enum PlatformKind { Win, WPF }
}
