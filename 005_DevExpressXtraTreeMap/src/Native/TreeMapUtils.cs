/*
 * Color and reflection helpers tied to the tree map assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class TreeMapUtils {
		public static bool IsColorEmpty(Color color) {
			// Compares packed ARGB values, so any color whose ARGB matches Color.Empty counts as
			// empty, whether or not it is a named color.
			return Color.Empty.ToArgb() == color.ToArgb();
		}
		public static Assembly XtraTreeMapAssembly {
			get { return typeof(TreeMapControl).Assembly; }
		}
		public static Type[] GetTypeDescendants(Assembly assembly, Type ancestorType, List<Type> ignoredTypes) {
			Type[] types = assembly.GetTypes();
			List<Type> supportedTypes = new List<Type>();
			foreach(var type in types) {
				// Keeps concrete classes assignable to ancestorType, including ancestorType itself
				// if it is concrete; ignoredTypes must not be null.
				if(ancestorType.IsAssignableFrom(type) && type.IsClass && !type.IsAbstract && !ignoredTypes.Contains(type)) {
					supportedTypes.Add(type);
				}
			}
			return supportedTypes.ToArray();
		}
	}
}
