/*
 * Undefined is listed first, so a default ImageState is Undefined.
 */
namespace DevExpress.Dialogs.Core.Base {
	public enum ImageState {
		Undefined,
		None,
		SmallIcon,
		IconInMemory,
		IconInCache,
		ThumbnailInMemory,
		ThumbnailInCache,
		AlwaysCalculateThumbnail,
	}
}
