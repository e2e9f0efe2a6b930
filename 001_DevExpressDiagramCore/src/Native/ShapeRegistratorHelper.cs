using System;
using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
	static class ShapeRegistratorHelper {
		/// <summary>
		/// The class whose static properties give the shapes of a built-in stencil (its StencilId constant matches).
		/// </summary>
		public static Type GetShapeOwner(string stencilId) {
			foreach(Type type in typeof(ShapeRegistratorHelper).Assembly.GetTypes()) {
				var field = type.IsAbstract && type.IsSealed ? type.GetField("StencilId") : null;
				if(field != null && field.IsLiteral && (string)field.GetValue(null) == stencilId)
					return type;
			}
			return null;
		}
		public static DiagramControlStringId GetLineJumpStringId(string name) {
			return (DiagramControlStringId)Enum.Parse(typeof(DiagramControlStringId), "LineJump_" + name);
		}
		public static DiagramControlStringId GetDashTypeStringId(string name) {
			return (DiagramControlStringId)Enum.Parse(typeof(DiagramControlStringId), "DashType_" + name);
		}
	}
}
