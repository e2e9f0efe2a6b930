/*
 * Builds DevExpress popup menus from enum types. Each enum value becomes a BarButtonItem whose
 * caption is the value's enum description, whose Id is its integer value and whose Tag holds the
 * value itself, so one shared click handler can tell the items apart. A nested attribute placed on
 * enum fields decides whether an item starts a new group, which image from an optional Images
 * collection it shows, and its Enabled state. CreatePopupMenu appends the items to a new menu,
 * while AlterPopupMenu inserts them into an existing menu at a given link position.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using Microsoft.VisualBasic;
using System;
using AlreLor.ApplicationBuildingBlocks;
 namespace AlreLor.WinForms
{
	public class MenuHelpers
	{
		/// <summary>
		/// Both menu builders read this from enum fields. An ImageIndex of -1 means no image, and
		/// Enabled is always true because both constructors set it that way.
		/// </summary>
		public class MenuItemAttributeAttribute : System.Attribute {
			private int _ImageIndex;

			public int ImageIndex {
				get { return _ImageIndex; }
			}
			private bool _GroupSeparator ;

			public bool GroupSeparator {
				get { return _GroupSeparator; }
			}
			private bool _Enabled;

			public bool Enabled {
				get { return _Enabled; }
			}
			private bool _NoToolbar;
			public bool NoToolbar {
				get { return _NoToolbar; }
			}
			public MenuItemAttributeAttribute(bool Separatror) {
				_ImageIndex = -1;
				_GroupSeparator = false;
				_Enabled = true;
				_NoToolbar = false;
				_GroupSeparator = Separatror;

			}
			/// <summary>
			/// Same defaults as the one-argument constructor, but also stores an image index; the
			/// menu builders ignore a negative or out-of-range index.
			/// </summary>
			public MenuItemAttributeAttribute(bool Separatror, int ImageIndex ) {
				_ImageIndex = -1;
				_GroupSeparator = false;
				_Enabled = true;
				_NoToolbar = false;
				_ImageIndex = ImageIndex;
				_GroupSeparator = Separatror;

			}

		}
		private MenuHelpers() {
			//Do not allow this class to be instantiated.
		}

		public static PopupMenu CreatePopupMenu( DevExpress.XtraBars.BarManager Manager ,System.Type enumType, DevExpress.XtraBars.ItemClickEventHandler handler, Images Images = null) {
			PopupMenu popupMenu = new PopupMenu(Manager);
			foreach (var en in Enum.GetValues(enumType))
			{
			    var field = enumType.GetField(System.Enum.GetName(enumType, en));
				string text = AlreLor.ApplicationBuildingBlocks.Utilities.EnumDescriptionAttribute.GetEnumDescription((Enum)en);
				BarButtonItem new_item = new BarButtonItem();
				new_item.Caption = text;
				new_item.Id =  Convert.ToInt32( en);

				new_item.Tag = en;
				new_item.Name = en.ToString();
				new_item.ItemClick +=handler;

			    bool separator = false;
				object[] att =  field.GetCustomAttributes(false);
				if (att.Length >0) {
					foreach (var a in att)
					{
						if (a is  MenuHelpers.MenuItemAttributeAttribute) {
							MenuItemAttributeAttribute attr = (MenuItemAttributeAttribute)a;
							if (attr.GroupSeparator){
								separator = true;
							}
							// An image is set only when a collection is passed and the index is in
							// range; for example, ImageIndex 3 with 3 images leaves the glyph
							// unset.
							if ((Images != null) && Images.Count > attr.ImageIndex   && attr.ImageIndex >=0) {
								new_item.Glyph = Images[attr.ImageIndex] ;
							}

							new_item.Enabled = attr.Enabled;
						}
					}
				}
				// Setting BeginGroup on the new link draws a separator above this item when the
				// attribute asked for one.
				popupMenu.AddItem(new_item).BeginGroup = separator;
			}

			return popupMenu;
		}
		public   static PopupMenu AlterPopupMenu(  PopupMenu menuBar ,int startindex , System.Type enumType, DevExpress.XtraBars.ItemClickEventHandler handler, Images Images = null) {
		    int index = startindex;
			foreach (var en in Enum.GetValues(enumType))
			{
			    var field = enumType.GetField(System.Enum.GetName(enumType, en));
				string text = AlreLor.ApplicationBuildingBlocks.Utilities.EnumDescriptionAttribute.GetEnumDescription((Enum)en);
				BarButtonItem new_item = new BarButtonItem();
				new_item.Caption = text;
				new_item.Id =  Convert.ToInt32( en);
				new_item.Tag = en;
				new_item.Name = en.ToString();
				new_item.ItemClick +=handler;
                bool separator = false;
				object[] att =  field.GetCustomAttributes( false);
				if (att.Length >0) {
					foreach (var a in att)
					{
						if (a is MenuHelpers.MenuItemAttributeAttribute) {

							MenuItemAttributeAttribute attr = (MenuItemAttributeAttribute)a;
							if (attr.GroupSeparator){
								separator = true;
							}
							if ((Images != null) && Images.Count > attr.ImageIndex   && attr.ImageIndex >=0) {
								new_item.Glyph = Images[attr.ImageIndex] ;
							}

							new_item.Enabled = attr.Enabled;
						}
					}
				}
				// Each item is inserted before the link now at index, and then index advances past
				// it, so the same original link stays after the new items. With startindex 2, all
				// enum items land in Enum.GetValues order before what was the third link.
				menuBar.InsertItem(menuBar.ItemLinks[index], new_item).BeginGroup = separator;
				index += 1;
			}

			return menuBar;
		}
	}
}
