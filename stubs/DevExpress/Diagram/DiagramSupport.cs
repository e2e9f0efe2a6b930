// Plain stand-in for small vendor suite helpers the diagram core calls (DevExpress.Utils, DevExpress.Data,
// DevExpress.XtraPrinting, DevExpress.Utils.Serializing), written from its callers: embedded-resource access by
// path, a resource finder type, unit conversion between resolutions, a nullable-boolean converter, the
// deserializer's error event and the registry of objects that load as shared instances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DevExpress.Utils {
	public static partial class AssemblyHelper {
		// The embedded resource whose name ends with the path (folders as dots), or null when there is none.
		public static Stream GetResourceStream(Assembly assembly, string path, bool ignoreCase) {
			string suffix = "." + path.Replace('/', '.').Replace('\\', '.');
			StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			string name = assembly.GetManifestResourceNames().FirstOrDefault(x => x.EndsWith(suffix, comparison) || string.Equals(x, path, comparison));
			return name == null ? null : assembly.GetManifestResourceStream(name);
		}
		// The assembly's embedded resources, by name.
		public static IEnumerable GetResources(Assembly assembly) {
			return assembly.GetManifestResourceNames().Select(x => new DictionaryEntry(x, assembly.GetManifestResourceStream(x))).ToList();
		}
	}
	public partial class ResourceImageHelper {
		// The image embedded under the name (in the type's assembly), or null when there is none.
		public static Image CreateImageFromResources(string name, Type type) {
			using(Stream stream = AssemblyHelper.GetResourceStream(type.Assembly, name, true))
				return stream == null ? null : new Bitmap(Image.FromStream(stream));
		}
	}
}
namespace DevExpress.Utils.Design {
	// Edits bool? values as "True", "False" or "(none)".
	public partial class NullableBooleanConverter : NullableConverter {
		public NullableBooleanConverter() : base(typeof(bool?)) { }
	}
}
namespace DevExpress.Data {
	// Marks the assembly and namespace of the data library's resources.
	public partial class ResFinder { }
}
namespace DevExpress.XtraPrinting {
	public static partial class GraphicsUnitConverter {
		public static Size Convert(Size size, float fromDpi, float toDpi) {
			return new Size(Convert(size.Width, fromDpi, toDpi), Convert(size.Height, fromDpi, toDpi));
		}
		public static SizeF Convert(SizeF size, float fromDpi, float toDpi) {
			return new SizeF(size.Width * toDpi / fromDpi, size.Height * toDpi / fromDpi);
		}
		public static Margins Convert(Margins margins, float fromDpi, float toDpi) {
			return new Margins(Convert(margins.Left, fromDpi, toDpi), Convert(margins.Right, fromDpi, toDpi), Convert(margins.Top, fromDpi, toDpi), Convert(margins.Bottom, fromDpi, toDpi));
		}
		static int Convert(int value, float fromDpi, float toDpi) {
			return (int)Math.Round(value * toDpi / fromDpi);
		}
	}
}
namespace DevExpress.Utils.Serializing.Helpers {
	public partial class DeserializeHelper {
		// For errors while a property is read; the stand-in serializer raises none (it throws).
		public event EventHandler<ExceptionEventArgs> ExceptionOccurred;
	}
	public partial class ExceptionEventArgs : EventArgs {
		public Exception Exception { get; private set; }
	}
}
