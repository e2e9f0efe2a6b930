/*
 * Rewinds a memory stream and reads all of it as text, closing the stream afterwards.
 */
using System.IO;

namespace DevExpress.Diagram.Core.Native {
	static class StreamExtensions {
		public static string GetString(this MemoryStream memoryStream) {
			memoryStream.Seek(0, SeekOrigin.Begin);
			using(var sr = new StreamReader(memoryStream)) {
				return sr.ReadToEnd();
			}
		}
	}
}
