// Plain stand-in for the vendor look-and-feel engine (DevExpress.LookAndFeel): a look-and-feel object
// stores its style and skin name, follows a parent or the default one, and raises StyleChanged.
// Nothing is painted from it: controls paint with Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel {
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	public enum TouchUIMode { Default, False, True }
	public partial interface ISupportLookAndFeel {
		bool IgnoreChildren { get; }
		UserLookAndFeel LookAndFeel { get; }
	}
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public partial class UserLookAndFeel : Component, ISkinProvider {
		public const string DefaultSkinName = "DevExpress Style";
		static UserLookAndFeel defaultLookAndFeel;
		LookAndFeelStyle style = LookAndFeelStyle.Skin;
		string skinName = DefaultSkinName;
		bool useDefaultLookAndFeel = true;
		UserLookAndFeel parentLookAndFeel;
		public static UserLookAndFeel Default {
			get {
				if(defaultLookAndFeel == null)
					defaultLookAndFeel = new UserLookAndFeel(null) { useDefaultLookAndFeel = false };
				return defaultLookAndFeel;
			}
		}
		public UserLookAndFeel() : this(null) { }
		public UserLookAndFeel(object owner) {
			if(owner != null) SubscribeDefault();
		}
		bool IsDefault { get { return ReferenceEquals(this, defaultLookAndFeel); } }
		public event EventHandler StyleChanged;
		[DefaultValue(LookAndFeelStyle.Skin)]
		public LookAndFeelStyle Style {
			get { return style; }
			set {
				if(style == value) return;
				style = value;
				OnChanged();
			}
		}
		[DefaultValue(DefaultSkinName)]
		public string SkinName {
			get { return skinName; }
			set {
				if(skinName == value) return;
				skinName = value;
				OnChanged();
			}
		}
		[DefaultValue(true)]
		public bool UseDefaultLookAndFeel {
			get { return useDefaultLookAndFeel; }
			set {
				if(useDefaultLookAndFeel == value) return;
				useDefaultLookAndFeel = value;
				OnChanged();
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UserLookAndFeel ParentLookAndFeel {
			get { return parentLookAndFeel; }
			set {
				if(parentLookAndFeel == value || value == this) return;
				if(parentLookAndFeel != null) parentLookAndFeel.StyleChanged -= OnParentStyleChanged;
				parentLookAndFeel = value;
				if(parentLookAndFeel != null) parentLookAndFeel.StyleChanged += OnParentStyleChanged;
				OnChanged();
			}
		}
		// The object whose settings are in force: this one, or the parent / default one it follows.
		[Browsable(false)]
		public UserLookAndFeel ActiveLookAndFeel {
			get {
				if(IsDefault || !UseDefaultLookAndFeel) return this;
				if(parentLookAndFeel != null) return parentLookAndFeel.ActiveLookAndFeel;
				return Default.ActiveLookAndFeel;
			}
		}
		[Browsable(false)]
		public string ActiveSkinName { get { return ActiveLookAndFeel.SkinName; } }
		string ISkinProvider.SkinName { get { return ActiveSkinName; } }
		/// <summary>
		/// The useWindowsXPTheme argument is ignored here, unlike the vendor SetStyle, which also
		/// sets the object's UseWindowsXPTheme flag.
		/// </summary>
		public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) {
			this.style = style;
			this.useDefaultLookAndFeel = useDefaultLookAndFeel;
			OnChanged();
		}
		void OnParentStyleChanged(object sender, EventArgs e) {
			if(UseDefaultLookAndFeel) RaiseStyleChanged();
		}
		void OnDefaultChanged(object sender, EventArgs e) {
			if(UseDefaultLookAndFeel && parentLookAndFeel == null) RaiseStyleChanged();
		}
		bool subscribedToDefault;
		protected virtual void OnChanged() {
			RaiseStyleChanged();
		}
		protected void RaiseStyleChanged() {
			EventHandler handler = StyleChanged;
			if(handler != null) handler(this, EventArgs.Empty);
		}
		// Follows the default object's changes while this one uses it.
		protected void SubscribeDefault() {
			if(IsDefault || subscribedToDefault) return;
			subscribedToDefault = true;
			Default.StyleChanged += OnDefaultChanged;
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(subscribedToDefault && defaultLookAndFeel != null) defaultLookAndFeel.StyleChanged -= OnDefaultChanged;
				subscribedToDefault = false;
				ParentLookAndFeel = null;
			}
			base.Dispose(disposing);
		}
	}
	// Colours a skin gives to state fills and icons; taken from the system colours of this machine.
	public static partial class DXSkinColors {
		public static partial class FillColors {
			/// <summary>
			/// These are fixed colours whatever skin is active, unlike the vendor class, which
			/// reads them from the current skin.
			/// </summary>
			public static Color Danger { get { return Color.FromArgb(214, 57, 57); } }
			public static Color Warning { get { return Color.FromArgb(238, 165, 0); } }
			public static Color Success { get { return Color.FromArgb(57, 160, 70); } }
			public static Color Question { get { return Color.FromArgb(30, 130, 205); } }
		}
		public static partial class IconColors {
			public static Color Black { get { return Color.FromArgb(64, 64, 64); } }
			public static Color Blue { get { return Color.FromArgb(30, 130, 205); } }
			public static Color Green { get { return Color.FromArgb(57, 160, 70); } }
			public static Color Red { get { return Color.FromArgb(214, 57, 57); } }
			public static Color White { get { return Color.White; } }
			public static Color Yellow { get { return Color.FromArgb(255, 176, 0); } }
		}
	}
}
namespace DevExpress.LookAndFeel.Helpers {
	// The look-and-feel object a control owns; it follows the default one unless told otherwise.
	public partial class ControlUserLookAndFeel : UserLookAndFeel {
		public ControlUserLookAndFeel(Control owner) : base(owner) { }
	}
}
