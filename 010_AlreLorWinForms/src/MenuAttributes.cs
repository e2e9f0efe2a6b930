/*
 * Three field-level attributes carry menu metadata: an item, a page and a group, each with a
 * caption, an image key and a tooltip. MenuItemAttribute also holds check state, shortcut, image
 * index, group separator, enabled and toolbar flags. Every constructor first resets each property
 * to its default and then overwrites the ones it takes as arguments. Properties a constructor does
 * not take can still be set by name where the attribute is applied.
 */
using System;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
	/// <summary>
	/// AllowMultiple = false lets a field carry at most one MenuItemAttribute; applying it twice is
	/// a compile error.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class MenuItemAttribute : Attribute
	{
		/// <summary>
		/// The defaults are no caption, tooltip or image key, unchecked, not a check item, no
		/// shortcut, no group start, enabled, and NoToolbar false; ImageIndex -1 marks that no
		/// index was given.
		/// </summary>
		public MenuItemAttribute()
		{
			Caption = null;
			ToolTip = null;
			ImageKey = null;
			IsCheckItem = false;
			Checked = false;
			Shortcut = Shortcut.None;
			ImageIndex = -1;
			BeginGroup = false;
			Enabled = true;
			NoToolbar = false;
		}

		/// <summary>
		/// The parameter names shadow the properties, so "this." is required; without it each
		/// assignment would write to the parameter and the property would keep its reset value.
		/// </summary>
		public MenuItemAttribute(string Caption)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.IsCheckItem = false;
			this.Checked = false;
			this.Shortcut = Shortcut.None;
			this.ImageIndex = -1;
			this.BeginGroup = false;
			this.Enabled = true;
			this.NoToolbar = false;
			this.Caption = Caption;
		}

		public MenuItemAttribute(string Caption, string ImageKey)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.IsCheckItem = false;
			this.Checked = false;
			this.Shortcut = Shortcut.None;
			this.ImageIndex = -1;
			this.BeginGroup = false;
			this.Enabled = true;
			this.NoToolbar = false;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
		}

		/// <summary>
		/// GroupSeparator is stored in BeginGroup, which has no property of that name. Checked,
		/// Shortcut, ImageIndex, Enabled and NoToolbar keep their defaults and must be given as
		/// named arguments, e.g. [MenuItem("Save", "save", "Save file", true, false, Shortcut =
		/// Shortcut.CtrlS)].
		/// </summary>
		public MenuItemAttribute(string Caption, string ImageKey, string ToolTip, bool GroupSeparator, bool IsCheckItem)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.IsCheckItem = false;
			this.Checked = false;
			this.Shortcut = Shortcut.None;
			this.ImageIndex = -1;
			this.BeginGroup = false;
			this.Enabled = true;
			this.NoToolbar = false;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
			this.ToolTip = ToolTip;
			this.BeginGroup = GroupSeparator;
			this.IsCheckItem = IsCheckItem;
		}

		private string _Caption;
		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; }
		}

		private string _ToolTip;
		public string ToolTip
		{
			get { return _ToolTip; }
			set { _ToolTip = value; }
		}

		private string _ImageKey;
		public string ImageKey
		{
			get { return _ImageKey; }
			set { _ImageKey = value; }
		}

		private bool _IsCheckItem;
		public bool IsCheckItem
		{
			get { return _IsCheckItem; }
			set { _IsCheckItem = value; }
		}

		private bool _Checked;
		public bool Checked
		{
			get { return _Checked; }
			set { _Checked = value; }
		}

		/// <summary>
		/// This is the Windows Forms Shortcut enum; Shortcut.None means no key combination.
		/// </summary>
		private Shortcut _Shortcut;
		public Shortcut Shortcut
		{
			get { return _Shortcut; }
			set { _Shortcut = value; }
		}

		private int _ImageIndex;
		public int ImageIndex
		{
			get { return _ImageIndex; }
			set { _ImageIndex = value; }
		}

		private bool _BeginGroup;
		public bool BeginGroup
		{
			get { return _BeginGroup; }
			set { _BeginGroup = value; }
		}

		private bool _Enabled;
		public bool Enabled
		{
			get { return _Enabled; }
			set { _Enabled = value; }
		}

		private bool _NoToolbar;
		public bool NoToolbar
		{
			get { return _NoToolbar; }
			set { _NoToolbar = value; }
		}
	}


	/// <summary>
	/// MenuPageAttribute holds only caption, image key and tooltip and uses the same
	/// reset-then-assign constructor pattern as MenuItemAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class MenuPageAttribute : Attribute
	{
		public MenuPageAttribute()
		{
			Caption = null;
			ToolTip = null;
			ImageKey = null;
		}

		public MenuPageAttribute(string Caption)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
		}

		public MenuPageAttribute(string Caption, string ImageKey)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
		}

		/// <summary>
		/// The arguments are taken in the order caption, image key, tooltip, matching the first
		/// three arguments of the five-argument MenuItemAttribute constructor.
		/// </summary>
		public MenuPageAttribute(string Caption, string ImageKey, string ToolTip)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
			this.ToolTip = ToolTip;
		}

		private string _Caption;
		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; }
		}

		private string _ToolTip;
		public string ToolTip
		{
			get { return _ToolTip; }
			set { _ToolTip = value; }
		}

		private string _ImageKey;
		public string ImageKey
		{
			get { return _ImageKey; }
			set { _ImageKey = value; }
		}
	}

	/// <summary>
	/// MenuGroupAttribute has the same members and constructors as MenuPageAttribute and differs
	/// from it only in its type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public class MenuGroupAttribute : Attribute
	{
		public MenuGroupAttribute()
		{
			Caption = null;
			ToolTip = null;
			ImageKey = null;
		}

		public MenuGroupAttribute(string Caption)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
		}

		public MenuGroupAttribute(string Caption, string ImageKey)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
		}

		public MenuGroupAttribute(string Caption, string ImageKey, string ToolTip)
		{
			this.Caption = null;
			this.ToolTip = null;
			this.ImageKey = null;
			this.Caption = Caption;
			this.ImageKey = ImageKey;
			this.ToolTip = ToolTip;
		}

		private string _Caption;
		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; }
		}

		private string _ToolTip;
		public string ToolTip
		{
			get { return _ToolTip; }
			set { _ToolTip = value; }
		}

		private string _ImageKey;
		public string ImageKey
		{
			get { return _ImageKey; }
			set { _ImageKey = value; }
		}
	}
}
