/*
 * ShellItemLink is a reference-counted handle over a PidlObjectWrapper: each link increments the
 * wrapper's LinkCounter, and disposing a link decrements it, disposing the wrapper once the count
 * reaches zero. Most members forward to the wrapper, but the link keeps its own image cache. That
 * cache holds an icon fetched synchronously whenever the requested size changes, later swapped for
 * an entry computed through ImageEntryAsyncCalculationManager. PidlObjectWrapper owns the absolute
 * pidl and frees it with CoTaskMemFree on dispose or finalization. It also lazily caches text
 * properties and clears them when a rename replaces the pidl.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Collections;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.View;

namespace DevExpress.Dialogs.Core.Items {
	class ShellItemLink<T> : IShellItemLink<T>, ISupportAsyncImageEntryCalculation where T : PidlObjectWrapper {
		/// <summary>
		/// Holds the size, state and entry of the last image served; size -1 forces a recalculation
		/// on the next request.
		/// </summary>
		CachedBitmapImageEntryInfo lastImageEntryInfo;
		bool disposedValue = false;
		CachedBitmapImageEntry asyncCalculatedImageEntry = null;
		/// <summary>
		/// Set once the async entry has been swapped in so it is not swapped again; reset on every
		/// size change.
		/// </summary>
		bool asyncValueReaded = false;
		/// <summary>
		/// Set to 1 by the callback with Interlocked, and back to 0 when the result is consumed or
		/// discarded.
		/// </summary>
		int asyncCalculatedImageEntryCalculated = 0;
		public ShellItemLink(T item) {
			this.lastImageEntryInfo = new CachedBitmapImageEntryInfo(-1, ImageState.Undefined, null);
			Item = item;
			// Each link holds one count on the shared wrapper, and Dispose gives it back.
			Item.LinkCounter++;
		}
		public T Item { get; private set; }
		public bool Hidden { get { return Item.Hidden; } }
		public bool CanRename { get { return Item.CanRename; } }
		public IntPtr AbsolutePidl { get { return Item.AbsolutePidl; } }
		public string DisplayText { get { return Item.DisplayText; } }
		public string EditingText { get { return Item.EditingText; } }
		public string FullPath { get { return Item.FullPath; } }
		public string FullText { get { return Item.FullText; } }
		public string TypeName { get { return Item.TypeName; } }
		public bool Disposed { get { return Item.Disposed; } }
		public DateTime? DateModified { get { return Item.DateModified; } }
		public string Size { get { return Item.Size; } }
		public IntPtr MessagesProvider { get { return Item.MessagesProvider; } }        
		public event EventHandler Updated { add { Item.Updated += value; } remove { Item.Updated -= value; } }
		/// <summary>
		/// Runs once. It frees this link's images, drops its count and disposes the shared wrapper
		/// only when no count remains (0 or below).
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				this.lastImageEntryInfo.Dispose();
				DisposeAsyncCalculatedImageEntry();
				Item.LinkCounter--;
				if(Item.LinkCounter <= 0) {
					Item.Dispose();
				}
				this.disposedValue = true;
			}
		}
		public void Dispose() {
			Dispose(true);
		}                     
		public long GetAttributes(long mask) {
			return Item.GetAttributes(mask);
		}
		public ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor) {
			return Item.GetImageEntry(viewMode, scaleFactor);
		}
		public ImageEntry GetImageEntry(int imageSize, SizeF scaleFactor) {
			return Item.GetImageEntry(imageSize, scaleFactor);
		}
		public ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager) {
			return GetImageEntry(ViewHelper.GetIconSizeByMode(viewMode), scaleFactor, manager);
		}
		/// <summary>
		/// Example: a first call with size 32 finds cached size -1. It fetches a bitmap
		/// synchronously, caches it under 32 and queues an async calculation from its bytes. Later
		/// calls with 32 reuse the cache and pick up the async entry once the callback has run.
		/// Asking for 48 discards both and starts over.
		/// </summary>
		public ImageEntry GetImageEntry(int imageSize, SizeF scaleFactor, ImageEntryAsyncCalculationManager manager) {
			var needRecalculateImageEntry = lastImageEntryInfo.ImageSize != imageSize;
			NativeBitmapImageEntry nativeImageEntry = null;
			if(needRecalculateImageEntry) {
				lastImageEntryInfo.Dispose();
				DisposeAsyncCalculatedImageEntry();
				asyncValueReaded = false;
				ImageState state = ImageState.Undefined;
				nativeImageEntry = ShellItemExtensions.GetImageEntry(Item.AbsolutePidl, imageSize, scaleFactor, ref state);
				CachedBitmapImageEntry lastEntry = null;
				lastEntry = new CachedBitmapImageEntry(nativeImageEntry);
				lastImageEntryInfo = new CachedBitmapImageEntryInfo(imageSize, state, lastEntry);
				manager.Calculate(this, imageSize, scaleFactor, state, ImageHelper.BitmapToBytesArray(lastImageEntryInfo.ImageEntry.Bitmap), ImageEntryAsyncCalculationCallback);
			}
			UpdateCachedValueIfNeeded();
			// Callers get a CachedBitmapImageEntryLightClone around the cached entry, not the
			// cached entry itself.
			if(lastImageEntryInfo.ImageEntry != null) return new CachedBitmapImageEntryLightClone(lastImageEntryInfo.ImageEntry);
			// This fallback runs when nothing is cached. Passing imageState by ref writes the
			// fetched state into the stored info, which requires a field rather than a property.
			return ShellItemExtensions.GetImageEntry(Item.AbsolutePidl, imageSize, scaleFactor, ref lastImageEntryInfo.imageState);
		}
		void UpdateCachedValueIfNeeded() {
			// Consumes the async result at most once per size. The cache is replaced only when the
			// callback delivered a non-null entry, keeping the size and state, and the flag
			// returns to 0 either way.
			if(asyncCalculatedImageEntryCalculated == 1 && !asyncValueReaded) {
				var lastImageSize = this.lastImageEntryInfo.ImageSize;
				var lastState = this.lastImageEntryInfo.imageState;
				if(asyncCalculatedImageEntry != null) {
					this.lastImageEntryInfo.Dispose();
					this.lastImageEntryInfo = new CachedBitmapImageEntryInfo(lastImageSize, lastState, asyncCalculatedImageEntry);
				}
				Interlocked.Decrement(ref asyncCalculatedImageEntryCalculated);
				asyncValueReaded = true;
			}
		}
		/// <summary>
		/// The entry is stored before the flag becomes 1, the order UpdateCachedValueIfNeeded
		/// depends on when it sees the flag.
		/// </summary>
		void ImageEntryAsyncCalculationCallback(CachedBitmapImageEntry entry) {
			asyncCalculatedImageEntry = entry;
			Interlocked.Exchange(ref asyncCalculatedImageEntryCalculated, 1);
		}
		void DisposeAsyncCalculatedImageEntry() {
			if(asyncCalculatedImageEntry != null) {
				asyncCalculatedImageEntry.Dispose();
				asyncCalculatedImageEntry = null;
			}
			// The flag is cleared even when no entry was stored, so a leftover 1 cannot trigger a
			// swap after the size changes.
			Interlocked.Exchange(ref asyncCalculatedImageEntryCalculated, 0);
		}
		public void Rename(UpdateItemInfo info) {            
			Item.Rename(info);
		}
		public void Update() {
			Item.Update();
		}
		public override int GetHashCode() {
			return Item.GetHashCode();
		}
		/// <summary>
		/// A wrapper argument is compared through PidlObjectWrapper.Equals, that is, by pidl
		/// contents.
		/// </summary>
		public override bool Equals(object obj) {
			var anotherLink = obj as ShellItemLink<T>;
			if(anotherLink != null) return Item.Equals(anotherLink);
			var anotherItem = obj as PidlObjectWrapper;
			return anotherItem != null ? Item.Equals(anotherItem) : base.Equals(obj);
		}
		public object Clone() { return CloneCore(); }
		/// <summary>
		/// Clones share the same wrapper and increase its link count.
		/// </summary>
		protected virtual IShellItemLink<T> CloneCore() { return new ShellItemLink<T>(Item); }
	}
	/// <summary>
	/// Because this is a struct held in a field, it is mutated in place; calling Dispose on a copy
	/// would reset only the copy and leave the stored cache untouched.
	/// </summary>
	struct CachedBitmapImageEntryInfo : IDisposable {
		CachedBitmapImageEntry imageEntryCore;
		int imageSizeCore;
		public ImageState imageState;
		public CachedBitmapImageEntryInfo(int imageSize, ImageState imageState, CachedBitmapImageEntry imageEntry) {
			this.imageEntryCore = imageEntry;
			this.imageSizeCore = imageSize;
			this.imageState = imageState;
		}
		public int ImageSize { get { return imageSizeCore; } }
		public CachedBitmapImageEntry ImageEntry { get { return imageEntryCore; } }
		public void Dispose() {
			this.imageState = ImageState.Undefined;
			// Size -1 matches no real request, so the next GetImageEntry recalculates.
			this.imageSizeCore = -1;
			DisposeImageEntryCore(ref this.imageEntryCore);
		}
		public static void DisposeImageEntryCore(ref CachedBitmapImageEntry imageEntry) {
			if(imageEntry == null) return;
			imageEntry.Dispose();
			imageEntry = null;
		}
	}
	class PidlObjectWrapper : IShellObject {
		/// <summary>
		/// Lazily filled text caches: null means not yet read, and RenameCore nulls them so they
		/// are re-read for the new pidl.
		/// </summary>
		string displayTextCore;
		string editingTextCore;
		string fullPathCore;
		string fullTextCore;
		string typeNameCore;
		bool disposedValue = false;
		public PidlObjectWrapper(IntPtr absolutePidl, IntPtr messagesProvider) {
			AbsolutePidl = absolutePidl;
			MessagesProvider = messagesProvider;
		}
		public IntPtr MessagesProvider { get; private set; }
		public IntPtr AbsolutePidl { get; private set; }
		public ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor) {
			return GetImageEntry(ViewHelper.GetIconSizeByMode(viewMode), scaleFactor);
		}
		public ImageEntry GetImageEntry(int imageSize, SizeF scaleFactor) {
			var state = ImageState.Undefined;
			return ShellItemExtensions.GetImageEntry(AbsolutePidl, imageSize, scaleFactor, ref state);
		}
		public string DisplayText {
			get {
				if(displayTextCore == null)
					displayTextCore = ShellItemExtensions.GetDisplayText(AbsolutePidl);
				return displayTextCore;
			}
		}
		public string EditingText {
			get {
				if(editingTextCore == null)
					editingTextCore = ShellItemExtensions.GetEditingText(AbsolutePidl);
				return editingTextCore;
			}
		}
		public string FullPath {
			get {
				if(fullPathCore == null)
					fullPathCore = ShellItemExtensions.GetFullPath(AbsolutePidl);
				return fullPathCore;
			}
		}
		public string FullText {
			get {
				if(fullTextCore == null)
					fullTextCore = ShellItemExtensions.GetFullName(AbsolutePidl);
				return fullTextCore;
			}
		}
		public string TypeName {
			get {
				if(typeNameCore == null) {
					const FileAttributes attributes = FileAttributes.Hidden | FileAttributes.System | FileAttributes.Normal;
					// The PIDL flag makes the call treat AbsolutePidl as an item ID list; only
					// szTypeName is kept from the result.
					typeNameCore = DevExpress.Dialogs.Core.Base.NativeMethods.Shell.GetInfoFromPidl(AbsolutePidl, attributes, SHGFI.PIDL | SHGFI.TYPENAME).szTypeName;
				}
				return typeNameCore;
			}
		}
		/// <summary>
		/// Date and size are read from the shell on every access and are not cached.
		/// </summary>
		public DateTime? DateModified { get { return ShellItemExtensions.GetDateModified(AbsolutePidl); } }
		public string Size {
			get { return ShellItemExtensions.GetSize(AbsolutePidl); }
		}
		public bool Disposed { get { return disposedValue; } }
		/// <summary>
		/// The pidl is unmanaged memory, so it is freed on both the Dispose and finalizer paths;
		/// the flag limits this to one free.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				DisposeNativeResources();
				disposedValue = true;
			}
		}
		protected virtual void DisposeNativeResources() {
			DevExpress.Dialogs.Core.Base.NativeMethods.CoTaskMemFree(AbsolutePidl);
		}
		~PidlObjectWrapper() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		public virtual bool Hidden {
			get { return IsAttributeSet(SFGAO.HIDDEN); }
		}
		protected bool IsAttributeSet(SFGAO value) {
			return ShellItemExtensions.IsAttributeSet(AbsolutePidl, value);
		}
		public long GetAttributes(long mask) { return ShellItemExtensions.GetAttributes(AbsolutePidl, mask); }
		public event EventHandler Updated;
		/// <summary>
		/// Equality compares pidl contents with ILIsEqual, so two wrappers for the same shell item
		/// are equal even with different pointers.
		/// </summary>
		public override bool Equals(object obj) {
			var another = obj as IShellObject;
			if(another == null) return false;
			return DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(this.AbsolutePidl, another.AbsolutePidl);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public virtual bool CanRename { get { return IsAttributeSet(SFGAO.CANRENAME); } }
		public virtual void Rename(UpdateItemInfo info) {
			RenameCore(info);
			RaiseUpdated();
		}
		protected void RenameCore(UpdateItemInfo info) {
			// The old pidl is freed only when a different pointer replaces it; freeing the same
			// pointer would leave AbsolutePidl dangling.
			if(AbsolutePidl != info.itemPidl)
				DevExpress.Dialogs.Core.Base.NativeMethods.CoTaskMemFree(AbsolutePidl);
			AbsolutePidl = info.itemPidl;
			displayTextCore = null;
			editingTextCore = null;
			fullTextCore = null;
			typeNameCore = null;
			fullPathCore = null;
		}
		protected void RaiseUpdated() {
			if(Updated != null) {
				Updated(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// The base Update only notifies listeners; folder wrappers override it to refresh their
		/// children.
		/// </summary>
		public virtual void Update() {
			RaiseUpdated();
		}
		/// <summary>
		/// Counts the live ShellItemLink instances over this wrapper; only the links change it.
		/// </summary>
		public int LinkCounter { get; set; }
	}
}
