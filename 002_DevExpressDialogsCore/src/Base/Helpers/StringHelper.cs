/*
 * Checks and splits path text without touching the disk. Only PathCanonicalize depends on the
 * environment, because Path.GetFullPath resolves relative input against the current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// Path strings as the dialogs type them: both '\' and '/' separate names.
	static class StringHelper {
		static readonly char[] Separators = new[] { '\\', '/' };
		/// <summary>
		/// Both lists join the framework's invalid characters with wildcard, quote, angle and pipe
		/// characters. File names also reject ':' and both separators.
		/// </summary>
		static readonly char[] InvalidPathChars = Path.GetInvalidPathChars().Concat(new[] { '*', '?', '"', '<', '>', '|' }).Distinct().ToArray();
		static readonly char[] InvalidFileNameChars = Path.GetInvalidFileNameChars().Concat(new[] { '*', '?', '"', '<', '>', '|', ':', '\\', '/' }).Distinct().ToArray();
		public static bool IsValidPath(string path) {
			if(string.IsNullOrWhiteSpace(path)) return false;
			int colon = path.IndexOf(':');
			// A colon is accepted only as a drive letter's, at index 1: C:\a passes and ab:c
			// fails.
			if(colon >= 0 && colon != 1) return false;
			return path.IndexOfAny(InvalidPathChars) < 0;
		}
		public static bool IsValidFileName(string name) {
			if(string.IsNullOrWhiteSpace(name) || name == "." || name == "..") return false;
			return name.IndexOfAny(InvalidFileNameChars) < 0;
		}
		public static string GetFileName(string path) {
			if(path == null) return null;
			// With no separator, LastIndexOfAny gives -1, so the whole string is returned; a
			// trailing separator gives an empty name.
			return path.Substring(path.LastIndexOfAny(Separators) + 1);
		}
		public static string GetDirectoryName(string path) {
			if(string.IsNullOrEmpty(path)) return path;
			string trimmed = path.TrimEnd(Separators);
			int index = trimmed.LastIndexOfAny(Separators);
			if(index < 0) return string.Empty;
			// Root separators are kept: C:\a gives C:\, \a gives \, and C:\a\b\ gives C:\a. A bare
			// name gives an empty string.
			if(index == 0 || (index == 2 && trimmed[1] == ':')) return trimmed.Substring(0, index + 1);
			return trimmed.Substring(0, index);
		}
		// Names in quotes ("a.txt" "b.txt") are taken one by one; any other text is one name.
		public static string[] SplitSubNames(string text) {
			if(string.IsNullOrEmpty(text)) return new[] { string.Empty };
			if(text.IndexOf('"') < 0) return new[] { text.Trim() };
			var result = new List<string>();
			// Splitting "a.txt" "b.txt" on quotes yields empty, a.txt, a space, b.txt, empty, and
			// the blank parts are dropped. Unquoted text between quoted names also becomes a name.
			string[] parts = text.Split('"');
			for(int i = 0; i < parts.Length; i++) {
				string part = parts[i].Trim();
				if(part.Length > 0) result.Add(part);
			}
			return result.Count == 0 ? new[] { string.Empty } : result.ToArray();
		}
		// Resolves "." and ".." and repeated separators; a trailing separator is kept.
		public static string PathCanonicalize(string path) {
			if(string.IsNullOrEmpty(path)) return path;
			char separator = Path.DirectorySeparatorChar;
			bool endSlash = path.EndsWith("\\") || path.EndsWith("/");
			string normalized = path.Replace('\\', separator).Replace('/', separator);
			string result = Path.GetFullPath(normalized);
			// The separator is re-added if GetFullPath returned the path without one; on Windows,
			// C:/a/./b/../ becomes C:\a\.
			if(endSlash && !result.EndsWith(separator.ToString())) result += separator;
			return result;
		}
		public static string GetHexString(string value) {
			var builder = new StringBuilder();
			// Writes the UTF-8 bytes as uppercase hex, two digits each: A gives 41, and null gives
			// an empty string.
			foreach(byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
				builder.Append(b.ToString("X2"));
			return builder.ToString();
		}
		public static string AddEndSlash(this string path) {
			if(string.IsNullOrEmpty(path) || path.EndsWith("\\") || path.EndsWith("/")) return path;
			return path + Path.DirectorySeparatorChar;
		}
	}
}
