/*
 * Immutable record that pairs a path with whether it is valid and whether it exists, plus a
 * caller-supplied tag of any type.
 */
namespace DevExpress.Dialogs.Core.Base.Helpers {
	class FilePathInfo<T> {
		public FilePathInfo(string path, bool isValid, bool isExist, T tag) {
			Path = path;
			IsValid = isValid;
			IsExist = isExist;
			Tag = tag;
		}
		public string Path { get; private set; }
		public bool IsValid { get; private set; }
		public bool IsExist { get; private set; }
		public T Tag { get; private set; }
	}
}
