/*
 * Designer model for an image annotation that exposes its size mode and a child model for its
 * image. Update rebuilds the image model from the annotation's current image, then clears and
 * refills the children so the image model comes before the base class's children. The constructor
 * runs Update once so the image model exists from the start.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Serializing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Design;
using System.ComponentModel;
namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(ImageAnnotation)), TypeConverter(typeof(ImageAnnotationTypeConverter))]
	public class ImageAnnotationModel : AnnotationModel {
		ChartImageModel imageModel;
		protected internal override string ChartTreeImageKey {
			get { return "ImageAnnotation"; }
		}
		protected ImageAnnotation Annotation {
			get { return (ImageAnnotation)base.Annotation; }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ImageAnnotation.SizeMode"),
		LocalizableCategory(DesignerCategories.Behavior)]
		public ChartImageSizeMode SizeMode {
			get { return Annotation.SizeMode; }
			set { SetProperty("SizeMode", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ImageAnnotation.Image"),
		LocalizableCategory(DesignerCategories.Behavior)]
		public ChartImageModel Image {
			get { return imageModel; }
		}
		protected internal ImageAnnotationModel(ImageAnnotation annotation, CustomModelProvider customModelProvider)
			: base(annotation, customModelProvider) {
			Update();
		}
		internal override void AddChildren() {
			// A null image model is skipped, so only the base children are added.
			if (imageModel != null) {
				Children.Add(imageModel);
			}
			base.AddChildren();
		}
		internal override void Update() {
			imageModel = CreateModelItem<ChartImageModel>(Annotation.Image);
			// Clearing before adding keeps repeated Update calls from piling up stale image models
			// among the children.
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
}
