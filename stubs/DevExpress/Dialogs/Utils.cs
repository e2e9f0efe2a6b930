// Plain stand-in for the vendor utility types the dialogs use (DevExpress.Utils): an image list component, the
// category attribute, a registry-backed property store, the common-dialog interface and graphics-cache drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace DevExpress.Utils {
	public partial class ImageCollection : Component {
		/// <summary>
		/// Holds no images in this stub, unlike the library's ImageCollection, which keeps a list
		/// of images for the controls that use it.
		/// </summary>
		public ImageCollection() { }
		public ImageCollection(IContainer container) {
			if(container != null) container.Add(this);
		}
	}
}
namespace DevExpress.Utils.Controls {
	[AttributeUsage(AttributeTargets.All)]
	public partial class DXCategoryAttribute : CategoryAttribute {
		public DXCategoryAttribute(string category) : base(category) { }
	}
}
namespace DevExpress.Utils.Design {
	// Named values kept under a key of HKEY_CURRENT_USER: Store writes the added values, Restore reads them back.
	public partial class PropertyStore {
		readonly string registryPath;
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();
		public PropertyStore(string registryPath) {
			this.registryPath = registryPath;
		}
		public void AddProperty(string name, object value) {
			properties[name] = value;
		}
		public void Store() {
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath)) {
				foreach(var pair in properties)
					if(pair.Value != null) key.SetValue(pair.Key, pair.Value.ToString());
			}
		}
		public void Restore() {
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath)) {
				if(key == null) return;
				foreach(string name in key.GetValueNames())
					properties[name] = key.GetValue(name);
			}
		}
		public T RestoreProperty<T>(string name, T defaultValue) {
			object value;
			if(!properties.TryGetValue(name, out value) || value == null) return defaultValue;
			if(value is T) return (T)value;
			try {
				return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value.ToString());
			}
			catch(NotSupportedException) {
				return defaultValue;
			}
			catch(FormatException) {
				return defaultValue;
			}
		}
	}
}
namespace DevExpress.Utils.CommonDialogs {
	public partial interface ICommonDialog {
		Internal.DialogResult ShowDialog();
		Internal.DialogResult ShowDialog(object owner);
		event EventHandler HelpRequest;
	}
	public enum FolderBrowserDialogStyle {
		Compact,
		Wide,
		FileSystem
	}
}
namespace DevExpress.Utils.CommonDialogs.Internal {
	public enum DialogResult {
		None,
		OK,
		Cancel,
		Abort,
		Retry,
		Ignore,
		Yes,
		No
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class GraphicsCache {
		public void DrawImage(Image image, Rectangle destRect, float srcX, float srcY, float srcWidth, float srcHeight, ColorMatrix matrix) {
			using(var attributes = new ImageAttributes()) {
				attributes.SetColorMatrix(matrix);
				Graphics.DrawImage(image, destRect, srcX, srcY, srcWidth, srcHeight, GraphicsUnit.Pixel, attributes);
			}
		}
	}
}
