/*
 * Lists the view modes for showing items, each with an explicit numeric value instead of
 * sequential default numbering.
 */
namespace DevExpress.Dialogs.Core.View {
	public enum ViewMode {
		Details = 0x00000068,
		Tiles = 0x000000CE,
		List = 0x00000193,
		Content = 0x000001FC,
		SmallIcon = 0x00000138,
		MediumIcon = 0x00000141,
		LargeIcon = 0x0000014B,
		ExtraLargeIcon = 0x00000155,
		SkinnableDetails = 0x00000069,
	}
}
