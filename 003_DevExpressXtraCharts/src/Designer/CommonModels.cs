/*
 * Exposes chart images and rectangle indents as designer properties. Each getter reads the wrapped
 * element, and each setter passes the property name and the new value to SetProperty instead of
 * writing the element directly. BackgroundImageModel extends the image model, narrowing its
 * ChartImage property to BackgroundImage in order to add the stretch flag.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ChartImage)),
    TypeConverter(typeof(ChartImageModelTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartImage")]
    public class ChartImageModel : ChartElementModel {
        /// <summary>
        /// Casts ChartElement, so the model must wrap a ChartImage or an InvalidCastException
        /// follows.
        /// </summary>
        protected ChartImage ChartImage { get { return (ChartImage)ChartElement; } }
        [PropertyForOptions,
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartImage.Image"),
        Editor("System.Drawing.Design.ImageEditor,System.Drawing.Design", typeof(UITypeEditor))]
        public Image Image {
            get { return ChartImage.Image; }
            set {
                SetProperty("Image", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartImage.ImageUrl"),
        PropertyForOptions]
        public string ImageUrl {
            get { return ChartImage.ImageUrl; }
            set {
                SetProperty("ImageUrl", value);
            }
        }

        protected internal ChartImageModel(ChartImage image, CustomModelProvider customModelProvider)
            : base(image, customModelProvider) {
        }
    }

    /// <summary>
    /// Reuses the same type converter as ChartImageModel, adding only the stretch option.
    /// </summary>
    [ModelOf(typeof(BackgroundImage)),
    TypeConverter(typeof(ChartImageModelTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BackgroundImage")]
    public class BackgroundImageModel : ChartImageModel {
        /// <summary>
        /// Hides the base property by casting base.ChartImage again, so the wrapped element must be
        /// a BackgroundImage.
        /// </summary>
        protected BackgroundImage ChartImage { get { return (BackgroundImage)base.ChartImage; } }

        [PropertyForOptions,
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BackgroundImage.Stretch"),
        TypeConverter(typeof(BooleanTypeConverter))]
        public bool Stretch {
            get { return ChartImage.Stretch; }
            set {
                // Stretch follows the same read-direct, write-through-SetProperty rule as the
                // inherited image properties.
                SetProperty("Stretch", value);
            }
        }

        protected internal BackgroundImageModel(BackgroundImage image, CustomModelProvider customModelProvider)
            : base(image, customModelProvider) {
        }
    }

    [ModelOf(typeof(RectangleIndents)),
    TypeConverter(typeof(LocalizableObjectConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents")]
    public class RectangleIndentsModel : ChartElementModel {
        /// <summary>
        /// Casts ChartElement to RectangleIndents, so the model must wrap that type.
        /// </summary>
        protected RectangleIndents Indents { get { return (RectangleIndents)ChartElement; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents.Left"), 
        PropertyForOptions]
        public int Left {
            get { return Indents.Left; }
            set {
                // Each side is written independently through SetProperty with its own property
                // name.
                SetProperty("Left", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents.Top"),
        PropertyForOptions]
        public int Top {
            get { return Indents.Top; }
            set {
                SetProperty("Top", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents.Right"),
        PropertyForOptions]
        public int Right {
            get { return Indents.Right; }
            set {
                SetProperty("Right", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents.Bottom"),
        PropertyForOptions]
        public int Bottom {
            get { return Indents.Bottom; }
            set {
                SetProperty("Bottom", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleIndents.All")]
        public int All {
            get { return Indents.All; }
            set {
                SetProperty("All", value);
            }
        }

        protected internal RectangleIndentsModel(RectangleIndents indents, CustomModelProvider customModelProvider)
            : base(indents, customModelProvider) {
        }
    }
}
