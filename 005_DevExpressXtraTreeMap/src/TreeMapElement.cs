/*
 * Serves as the base for tree map elements, each of which may have an owner. Change notifications,
 * the serializing flag and skin lookups climb the owner chain until an element without an owner
 * answers. The class also provides a dispose pattern, cloning through CreateObjectForClone
 * followed by Assign, and serialization of Tag only when it is a non-empty string.
 */
namespace DevExpress.XtraTreeMap {
	using System;
	using DevExpress.Utils;
	using DevExpress.Skins;
	using DevExpress.XtraTreeMap.Native;
	using DevExpress.Utils.Serializing.Helpers;

	public abstract class TreeMapElement : IDisposable, ICloneable, IOwnedElement, IXtraSupportShouldSerialize, ISupportDesignerUpdate {
		bool isDisposed;
		TreeMapElement owner;
		object tag;
		protected abstract TreeMapElement CreateObjectForClone();
		protected internal TreeMapElement Owner {
			get { return owner; }
			// OnOwnerChanged runs on every assignment, even when the owner is unchanged. The
			// constructor sets the field directly, so no OnOwnerChanged call happens there.
			set {
				TreeMapElement oldOwner = owner;
				owner = value;
				OnOwnerChanged(oldOwner, owner);
			}
		}
		internal bool IsDisposed { get { return isDisposed; } }
		protected TreeMapElement() : this(null) {
		}
		protected TreeMapElement(TreeMapElement owner) {
			this.owner = owner;
		}
		/// <summary>
		/// Dispose(false) returns at once, so DisposeOverride runs only through an explicit Dispose
		/// call.
		/// </summary>
		~TreeMapElement() {
			Dispose(false);
		}
		private void Dispose(bool disposing) {
			// The flag is set before DisposeOverride runs, so a second Dispose call is a no-op.
			if(!disposing || IsDisposed) return;
			isDisposed = true;
			DisposeOverride();
		}
		protected virtual void DisposeOverride() { }
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The subclass creates an empty instance and Assign copies the state into it; the owner is
		/// not copied.
		/// </summary>
		public virtual object Clone() {
			TreeMapElement result = CreateObjectForClone();
			result.Assign(this);
			return result;
		}
		#region Interfaces
		object IOwnedElement.Owner {
			get { return Owner; }
			// A value that is not a TreeMapElement sets the owner to null.
			set { Owner = value as TreeMapElement; }
		}
		#region ISupportDesignerUpdate Members
		void ISupportDesignerUpdate.RaiseDesignerControlChanged() {
			ApplyPropertyChanged();
		}
		void ISupportDesignerUpdate.RaiseDesignerControlChanging() {
			ApplyPropertyChanging();
		}
		#endregion
		#region IXtraShouldSerialize interface
		bool IXtraSupportShouldSerialize.ShouldSerialize(string propertyName) {
			return XtraShouldSerialize(propertyName);
		}
		#endregion
		#endregion
		#region IXtraSerializable implementation
		protected internal virtual bool XtraSerializing {
			// Only the root of the owner chain consults the global serializing helper.
			get {
				if(owner != null)
					return owner.XtraSerializing;
				return XtraSerializingHelper.XtraSerializing;
			}
		}
		/// <summary>
		/// Only "Tag" is filtered; every other property name is reported as serializable.
		/// </summary>
		protected virtual bool XtraShouldSerialize(string propertyName) {
			switch(propertyName) {
				case "Tag":
					return ShouldSerializeTag();
			}
			return true;
		}
		bool ShouldSerializeTag() {
			// Tags that are not strings are never serialized.
			string s = tag as string;
			return !string.IsNullOrEmpty(s);
		}
		protected internal virtual bool ShouldSerialize() {
			return ShouldSerializeTag();
		}
		#endregion
		#region PropertyChanged
		protected virtual void OnOwnerChanged(TreeMapElement oldOwner, TreeMapElement newOwner) {}
		protected virtual void ApplyPropertyChanging() {
			if(owner != null)
				owner.ApplyPropertyChanging();
		}
		protected virtual void ApplyPropertyChanged() {
			if(owner != null)
				owner.ApplyPropertyChanged();
		}
		protected virtual bool ProcessChanged(UpdateType updateType) {
			// An element without an owner reports true, so a chain ending without a handler counts
			// as processed.
			return owner == null ? true : owner.ProcessChanged(updateType);
		}
		protected void RaiseControlChanged() {
			ProcessChanged(UpdateType.NonSpecific);
		}
		#endregion
		protected virtual ISkinProvider GetSkinProvider() {
			return owner == null ? null : owner.GetSkinProvider();
		}
		#region ICloneable
		/// <summary>
		/// A null source throws ArgumentNullException. The tag is copied as a reference.
		/// </summary>
		public virtual void Assign(TreeMapElement obj) {
			if(obj == null)
				throw new ArgumentNullException("obj");
			tag = obj.tag;
		}
		public override string ToString() {
			return string.Format("({0})", GetType().Name);
		}
		#endregion
	}
}
