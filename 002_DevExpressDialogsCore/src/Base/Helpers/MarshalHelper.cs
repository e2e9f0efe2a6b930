/*
 * Thin wrappers over Marshal for interop code, with guards for the zero pointer: PtrToStringAuto
 * and GetTypedObjectForIUnknown map IntPtr.Zero to null, and Release returns 0 for it without
 * calling into COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	static class MarshalHelper {
		public static int SizeOf(Type type) { return Marshal.SizeOf(type); }
		public static T PtrToStructure<T>(IntPtr ptr) { return (T)Marshal.PtrToStructure(ptr, typeof(T)); }
		/// <summary>
		/// With deleteOld true, the old contents at ptr are released before being overwritten, so
		/// ptr must point at a structure that was already initialized.
		/// </summary>
		public static void StructureToPtr(object structure, IntPtr ptr, bool deleteOld) { Marshal.StructureToPtr(structure, ptr, deleteOld); }
		public static string PtrToStringAuto(IntPtr ptr) { return ptr == IntPtr.Zero ? null : Marshal.PtrToStringAuto(ptr); }
		public static short ReadInt16(IntPtr ptr) { return Marshal.ReadInt16(ptr); }
		public static short ReadInt16(IntPtr ptr, int offset) { return Marshal.ReadInt16(ptr, offset); }
		public static IntPtr ReadIntPtr(IntPtr ptr, int offset) { return Marshal.ReadIntPtr(ptr, offset); }
		public static IntPtr AllocHGlobal(int size) { return Marshal.AllocHGlobal(size); }
		public static void FreeHGlobal(IntPtr ptr) { Marshal.FreeHGlobal(ptr); }
		public static IntPtr AllocCoTaskMem(int size) { return Marshal.AllocCoTaskMem(size); }
		public static void FreeCoTaskMem(IntPtr ptr) { Marshal.FreeCoTaskMem(ptr); }
		public static void Copy(byte[] source, int startIndex, IntPtr destination, int length) { Marshal.Copy(source, startIndex, destination, length); }
		public static void Copy(IntPtr source, byte[] destination, int startIndex, int length) { Marshal.Copy(source, destination, startIndex, length); }
		/// <summary>
		/// The returned IUnknown pointer carries an added reference, which must be balanced with
		/// Release.
		/// </summary>
		public static IntPtr GetIUnknownForObject(object o) { return Marshal.GetIUnknownForObject(o); }
		public static int QueryInterface(IntPtr pUnk, ref Guid iid, out IntPtr ppv) { return Marshal.QueryInterface(pUnk, ref iid, out ppv); }
		public static int Release(IntPtr pUnk) { return pUnk == IntPtr.Zero ? 0 : Marshal.Release(pUnk); }
		public static T GetTypedObjectForIUnknown<T>(this IntPtr pUnk) where T : class {
			return pUnk == IntPtr.Zero ? null : (T)Marshal.GetTypedObjectForIUnknown(pUnk, typeof(T));
		}
		/// <summary>
		/// Drops one reference from the runtime callable wrapper. Null and ordinary managed objects
		/// are ignored, so callers can pass any result of a cast or creation.
		/// </summary>
		public static void ReleaseComObject<T>(this T o) where T : class {
			if(o != null && Marshal.IsComObject(o))
				Marshal.ReleaseComObject(o);
		}
		/// <summary>
		/// Allocates a Unicode copy in COM task memory; the caller owns it and frees it with
		/// FreeCoTaskMem.
		/// </summary>
		public static IntPtr StringToPointer(this string value) { return Marshal.StringToCoTaskMemUni(value); }
	}
}
