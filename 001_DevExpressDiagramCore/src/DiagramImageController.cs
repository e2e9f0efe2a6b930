/*
 * Drives a diagram image item. It builds the placeholder shape that is shown while no image is set
 * and placeholders are allowed, works out where the image sits inside the item for each stretch
 * mode, builds the flip transform and adjusts theme colors. Changes to size, minimum size, image,
 * stretch mode and the placeholder flag all lead to UpdatePlaceholder, which writes the result
 * back to the item. A nested proxy presents the image as a kind plus a string for serialization.
 * One static Description, built from an embedded SVG, supplies the placeholder shape and
 * connection points to every instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Internal;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.Diagram.Core {
	[
	SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")
	]
	public class DiagramImageController : DiagramItemController {
		public static ImageDescription Description { get; set; }
		/// <summary>
		/// Keeps an image scale within 0.01 to 10.0 through MathHelper.ValidateValue.
		/// </summary>
		internal static double CoerceImageScale(double scale) => MathHelper.ValidateValue(scale, 0.01, 10.0);
		[
		SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")
		]
		static DiagramImageController() { Description = CreateDefaultDescription(); }
		static ImageDescription CreateDefaultDescription() {
			// The SVG is read from the assembly that defines IDiagramControl, and the stream is
			// disposed once the description has been built from it.
			Func<Assembly, Stream> getResourceStreamAsset = asset => AssemblyHelper.GetResourceStream(asset, "Images/Svg/NoPicture.svg", true);
			using(Stream stream = getResourceStreamAsset(typeof(IDiagramControl).Assembly))
				return ImageDescription.CreateFromSvgStream(stream);
		}
		new IDiagramImage Item { get { return (IDiagramImage)base.Item; } }
		/// <summary>
		/// AllowEdit can enable editing even when the base controller would not.
		/// </summary>
		internal override bool ActualCanEdit { get { return AllowEdit || base.ActualCanEdit; } }
		internal bool AllowEdit { get; set; }
		readonly DiagramImageController.ImageProxyProperties proxyProperties;
		string content;
		public string Content {
			get { return content; }
			set {
				// Assigning an equal string returns early, so the item is not redrawn for text
				// that has not changed.
				if(string.Equals(content, value))
					return;
				content = value;
				OnContentChanged();
			}
		}
		readonly FontTraits fontTraits;
		public DiagramImageController(IDiagramImage item)
			: base(item) {
			proxyProperties = new DiagramImageController.ImageProxyProperties(this);
			fontTraits = new FontTraits(Item);
			// Both fields are assigned before this call, so a new item without an image gets its
			// placeholder at once.
			UpdatePlaceholder();
		}
		internal override void OnSizeChangedCore(Size oldValue) {
			base.OnSizeChangedCore(oldValue);
			UpdatePlaceholder();
		}
		internal override void OnMinSizeChanged() {
			base.OnMinSizeChanged();
			UpdatePlaceholder();
		}
		protected internal override FontTraits GetFontTraits() { return fontTraits; }
		protected internal override IEnumerable<PropertyDescriptor> GetItemPropertiesCore() {
			// Adds descriptors for the proxy's ImageKind and Image properties, each reached
			// through the item's own controller. Each descriptor is wrapped so that serialize
			// checks and resets use that descriptor's callbacks.
			return base.GetItemPropertiesCore().Concat(ProxyPropertyDescriptor.GetProxyDescriptors(Item, x => x.Controller().proxyProperties)
				.Select(x => WithBindingCustomCallbacks(x, x.ShouldSerializeValue, x.ResetValue)));
		}
		protected internal override IEnumerable<PropertyDescriptor> GetEditablePropertiesCore() {
			// Foreground is removed from the editable list, and flip mode, stretch mode and stroke
			// thickness are added.
			return base.GetEditablePropertiesCore()
				.Where(pd => pd.Name != ForegroundPropertyName)
				.Concat(new PropertyDescriptor[] {
					ExpressionHelper.GetProperty((IDiagramImage x) => x.FlipMode),
					ExpressionHelper.GetProperty((IDiagramImage x) => x.StretchMode),
					DiagramItemProperties.StrokeThicknessProperty
				});
		}
		public override DiagramItemStyleId GetDefaultStyleId() { return DiagramShapeStyleId.Subtle1; }
		public override ReadOnlyCollection<DiagramItemStyleId> GetDiagramItemStylesId() { return DiagramShapeStyleId.Styles; }
		internal override DiagramItemStyle CorrectThemeStyle(DiagramItemStyle style, DiagramTheme theme) {
			DiagramItemStyle correctedStyle = base.CorrectThemeStyle(style, theme);
			DiagramItemBrush brush = correctedStyle.Brush;
			// A pure white background becomes transparent. For the default style with no explicit
			// stroke id, the stroke is made transparent as well.
			if(brush.Background.Equals(System.Drawing.Color.White))
				brush = brush.Update(background: System.Drawing.Color.Transparent);
			if(Item.ThemeStyleId == DiagramItemStyleId.DefaultStyleId) {
				if(!Item.StrokeId.HasValue)
					brush = brush.Update(stroke: System.Drawing.Color.Transparent);
			}
			return correctedStyle.Update(brush: brush);
		}
		public MemoryStream GetImageStream(object source) {
			if(source == null)
				return null;
			// A string is treated as a file path, and the whole file is read into memory.
			if(source is string)
				return new MemoryStream(File.ReadAllBytes((string)source));
			MemoryStream stream = null;
			DisposableInfo<Stream>? info = DiagramFileActions.TryGetDocumentStreamInfo(source);
			// If no stream info is found, the method returns null.
			if(info != null)
				info.Value.DoFinalAction(x => {
					stream = new MemoryStream();
					// CopyTo starts at the current position. The source is moved back to that
					// position when it can seek, and the copy is rewound so callers read it from
					// the start.
					long position = x.Position;
					x.CopyTo(stream);
					if(x.CanSeek)
						x.Seek(position, SeekOrigin.Begin);
					stream.Seek(0, SeekOrigin.Begin);
				});
			return stream;
		}
		public Rect GetImageBounds() {
			if(Item.Image == null)
				return Rect.Empty;
			Size actualSize = Item.ActualSize;
			Rect baseRect = new Rect(actualSize);
			// Fill stretches the image across the whole item.
			if(Item.StretchMode == StretchMode.Fill)
				return baseRect;
			Size sourceSize = Item.SourceImageSize;
			double scaleFactor = 1;
			// Example: an item of 200x100 and a source of 100x100 give zoom factors (2,1). Uniform
			// picks 1, giving a 100x100 rect centered at (100,50), so x runs from 50 to 150. Any
			// other mode picks 2, giving 200x200 with y from -50 to 150, which overflows the item
			// vertically.
			Size zoomFactor = new Size(actualSize.Width / sourceSize.Width, actualSize.Height / sourceSize.Height);
			if(Item.StretchMode == StretchMode.Uniform)
				scaleFactor = Math.Min(zoomFactor.Width, zoomFactor.Height);
			else
				scaleFactor = Math.Max(zoomFactor.Width, zoomFactor.Height);
			Size rectSize = MathHelper.ScaleSize(sourceSize, scaleFactor);
			return MathHelper.GetCenteredRect(MathHelper.GetCenter(baseRect), rectSize);
		}
		public void OnImageChanged(object oldValue) {
			Item.UpdateImage();
			UpdatePlaceholder();
		}
		public void OnStretchChanged(StretchMode oldValue) {
			UpdatePlaceholder();
			Item.InvalidateVisual();
		}
		public void UpdatePlaceholder() {
			ShapeGeometry placeholderGeometry = ShapeGeometry.Empty;
			// In every other case the placeholder is cleared to empty geometry.
			if(Item.Image == null && Item.AllowPlaceholder)
				placeholderGeometry = GetPlaceholderGeometry();
			Item.PlaceholderGeometry = placeholderGeometry;
		}
		public Matrix GetImageTransform() {
			// Without a flip or an image, the identity matrix leaves drawing unchanged.
			if(Item.FlipMode == ImageFlipMode.None || Item.Image == null)
				return Matrix.Identity;
			Matrix transform = Matrix.Identity;
			if(Item.FlipMode.HasFlag(ImageFlipMode.Horizontal)) {
				// Scale followed by Translate maps x to width - x, which mirrors within the item.
				// For example, with width 200, x = 50 becomes 150. The vertical branch does the
				// same for y, and the two combine when both flags are set.
				transform.Scale(-1, 1);
				transform.Translate(Item.ActualSize.Width, 0);
			}
			if(Item.FlipMode.HasFlag(ImageFlipMode.Vertical)) {
				transform.Scale(1, -1);
				transform.Translate(0, Item.ActualSize.Height);
			}
			return transform;
		}
		ShapeGeometry GetPlaceholderGeometry() {
			// When an image is present, an empty geometry at the origin is returned instead of the
			// description's shape.
			if(Item.Image != null)
				return ShapeGeometry.Create(new Point(), new ShapeSegment[0]);
			return Description.GetPlaceholderGeometry(Item.ActualSize);
		}
		/// <summary>
		/// Text editing is bound to Content through the item's controller, and each change redraws
		/// the item.
		/// </summary>
		protected internal override PropertyDescriptor GetTextProperty() { return ProxyPropertyDescriptor.Create<IDiagramImage>(ExpressionHelper.GetProperty((DiagramImageController x) => x.Content), x => x.Controller); }
		protected override IEnumerable<Point> GetConnectionPointsCore() { return Description.GetConnectionPoints(Item.ActualSize);  }
		void OnContentChanged() { Item.InvalidateVisual(); }
		public void OnAllowPlaceholderChanged() { UpdatePlaceholder(); }
		enum ImageKind { None, String, Uri, ByteArray, Image }
		class ImageProxyProperties {
			readonly DiagramImageController controller;
			/// <summary>
			/// Holds a kind that was set while no image exists. GetImageKind reports it only while
			/// Item.Image is null, so restoring the kind before the string decodes the string into
			/// the right type.
			/// </summary>
			ImageKind? imageKind;
			public ImageProxyProperties(DiagramImageController controller) {
				this.controller = controller;
			}
			string GetImageAsString() {
				object image = controller.Item.Image;
				if(image == null)
					return null;
				switch(ImageKind) {
					case ImageKind.None:
						return null;
					case ImageKind.String:
						return (string)image;
					case ImageKind.Uri:
						return ((Uri)image).ToString();
					case ImageKind.ByteArray:
						// A byte array is encoded directly. A stream, which is also classed as
						// ByteArray, is first read through GetImageAsByteArray.
						return Convert.ToBase64String(image as byte[] ?? controller.Item.GetImageAsByteArray());
					case ImageKind.Image:
						return Convert.ToBase64String(controller.Item.GetImageAsByteArray());
					default:
						throw new NotSupportedException();
				}
			}
			object GetImageFromString(string value) {
				// A null or empty string clears the image.
				if(string.IsNullOrEmpty(value))
					return null;
				switch(ImageKind) {
					case ImageKind.String:
						return value;
					case ImageKind.Uri:
						return new Uri(value, UriKind.RelativeOrAbsolute);
					case ImageKind.ByteArray:
						return Convert.FromBase64String(value);
					case ImageKind.Image:
						// The base64 bytes are wrapped in a stream that the item turns into an
						// image object.
						return controller.Item.CreateImage(new MemoryStream(Convert.FromBase64String(value)));
					default:
						return null;
				}
			}
			ImageKind GetImageKind() {
				object image = controller.Item.Image;
				if(image == null)
					return imageKind ?? ImageKind.None;
				if(image is string)
					return ImageKind.String;
				if(image is Uri)
					return ImageKind.Uri;
				// Streams count as ByteArray, so they are written as base64 text.
				if(image is byte[] || image is Stream)
					return ImageKind.ByteArray;
				return ImageKind.Image;
			}
			[XtraSerializableProperty(1), DefaultValue(ImageKind.None)]
			public ImageKind ImageKind {
				get { return GetImageKind(); }
				set { imageKind = value; }
			}
			[XtraSerializableProperty(2), DefaultValue(null)]
			public string Image {
				get { return GetImageAsString(); }
				// Decoding follows ImageKind, which reflects the current image's type whenever an
				// image is already set.
				set { controller.Item.Image = GetImageFromString(value); }
			}
		}
	}
	static class DiagramImageExtensions {
		/// <summary>
		/// This cast assumes the item's controller is a DiagramImageController.
		/// </summary>
		public static DiagramImageController Controller(this IDiagramImage image) { return (DiagramImageController)image.Controller; }
		[API]
		public static void FitToImage(this IDiagramImage image) {
			if(image.Image == null)
				return;
			// Resizes the item to the source image size while keeping its center. It does nothing
			// when no image is set.
			image.SetBounds(MathHelper.GetCenteredRect(MathHelper.GetCenter(image.ActualBounds()), image.SourceImageSize));
		}
	}
}
