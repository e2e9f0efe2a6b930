/*
 * Lets the designer and code serializer handle Palette values. It reports string and
 * InstanceDescriptor as supported targets. For InstanceDescriptor it describes a built-in palette
 * as its static Palette property and any other palette as a call to the Color[] constructor, and
 * every other conversion falls back to the base TypeConverter.
 */
using DevExpress.XtraTreeMap.Native;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;
namespace DevExpress.XtraTreeMap {
	public class PaletteTypeConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
			if (destinationType == null) throw new ArgumentNullException("destinationType");
			Palette palette = value as Palette;
			if (value != null && destinationType == typeof(InstanceDescriptor)) {
				MemberInfo mi = null;
				object[] args = null;
				if (palette.IsPredefined) {
					// Maps a display name to its property name: In A Fog becomes InAFogPalette,
					// and Office 2013 becomes Office2013Palette.
					string name = (Palettes.ListPalettes[palette] + "Palette").Replace(" ", "");
					mi = typeof(Palette).GetProperty(name);
				}
				else {
					// Custom palettes are described as new Palette(Color[]), with a copy of their
					// current colors as the only argument.
					mi = typeof(Palette).GetConstructor(new Type[] { typeof(Color[]) });
					Color[] colors = palette.ToArray();
					args = new Color[][] { colors };
				}
				// When reflection finds no matching member, control falls through to the base
				// conversion.
				if (mi != null) {
					return new InstanceDescriptor(mi, args);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
