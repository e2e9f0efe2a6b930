// Plain stand-in for the vendor licensing and about box (DevExpress.Utils.DXWinLicenseProvider, AboutHelper):
// no licence can be had here, so the provider always answers "not licensed"; the about box is a plain
// non-modal form (it never blocks the caller) and is not shown where no display can be opened.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public enum DXLicenseType { NotLicensed, Trial, Licensed }
	public partial class DXLicense : License {
		public DXLicense(Type type, DXLicenseType licType) {
			LicType = licType;
		}
		public DXLicenseType LicType { get; private set; }
		public override string LicenseKey { get { return string.Empty; } }
		public override void Dispose() { }
	}
	public partial class DXWinLicenseProvider : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			return new DXLicense(type, DXLicenseType.NotLicensed);
		}
	}
	[AttributeUsage(AttributeTargets.Class)]
	public partial class ToolboxTabNameAttribute : Attribute {
		public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
		public string TabName { get; private set; }
	}
	[AttributeUsage(AttributeTargets.Class)]
	public partial class DXToolboxItemAttribute : ToolboxItemAttribute {
		public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
	}
}
namespace DevExpress.Utils.About {
	public enum ProductKind { DXperienceWin }
	public partial class ProductStringInfoWin {
		public ProductStringInfoWin(string productName) { ProductName = productName; }
		public string ProductName { get; private set; }
	}
	public partial class ProductInfo {
		public ProductInfo(ProductKind kind, ProductStringInfoWin stringInfo) {
			Kind = kind;
			StringInfo = stringInfo;
		}
		public ProductKind Kind { get; private set; }
		public ProductStringInfoWin StringInfo { get; private set; }
	}
	public static partial class AboutHelper {
		public static void ShowStatic(ProductInfo info) {
			if(!CanShowWindow) return;
			Form form = new Form {
				Text = "About", Width = 360, Height = 140, StartPosition = FormStartPosition.CenterScreen,
				FormBorderStyle = FormBorderStyle.FixedDialog, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false
			};
			form.Controls.Add(new Label {
				Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
				Text = info.StringInfo.ProductName + "\nThis copy is not licensed."
			});
			form.Show();
		}
		public static void Show(ProductKind kind, ProductStringInfoWin stringInfo) {
			ShowStatic(new ProductInfo(kind, stringInfo));
		}
		static bool CanShowWindow {
			get {
				return Environment.OSVersion.Platform != PlatformID.Unix || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
			}
		}
	}
}
namespace DevExpress.Utils.Design {
	// Shows a collection property as "(Collection)" in a property grid.
	public partial class CollectionTypeConverter : TypeConverter {
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is System.Collections.ICollection) return "(Collection)";
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	public partial class DXCollectionEditorBase : System.ComponentModel.Design.CollectionEditor {
		public DXCollectionEditorBase(Type type) : base(type) { }
	}
}
