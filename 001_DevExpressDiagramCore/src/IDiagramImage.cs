/*
 * Defines an image-bearing diagram item with categorized stretch, flip and placeholder settings,
 * and members to redraw it, update the image and convert it between bytes and streams.
 */
using System.ComponentModel;
using System.IO;
using System.Windows;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Utils.Serializing;
namespace DevExpress.Diagram.Core {
	public interface IDiagramImage : IDiagramItem {
		[DiagramCategory(DiagramCategory.Common)]
		object Image { get; set; }
		[DiagramCategory(DiagramCategory.Behavior)]
		[TypeConverter(typeof(StretchModeTypeConverter)), DefaultValue(StretchMode.Uniform)]
		[XtraSerializableProperty]
		StretchMode StretchMode { get; set; }
		/// <summary>
		/// StretchMode defaults to Uniform and FlipMode to None, each with its own type converter.
		/// </summary>
		[DefaultValue(ImageFlipMode.None)]
		[DiagramCategory(DiagramCategory.Behavior)]
		[TypeConverter(typeof(FlipModeTypeConverter))]
		[XtraSerializableProperty]
		ImageFlipMode FlipMode { get; set; }
		/// <summary>
		/// Image, SourceImageSize and PlaceholderGeometry carry no serialization attribute.
		/// </summary>
		Size SourceImageSize { get; }
		ShapeGeometry PlaceholderGeometry { get; set; }
		[DiagramCategory(DiagramCategory.Behavior)]
		[DefaultValue(true)]
		[XtraSerializableProperty]
		bool AllowPlaceholder { get; set; }
		void InvalidateVisual();
		void UpdateImage();
		byte[] GetImageAsByteArray();
		object CreateImage(Stream stream);
	}
}
