/*
 * Extension methods turn reflected types and parameters into code text for the Win or WPF
 * platform: a platform-specific type name, or a ".ToPlatform…" or ".ToCore…" conversion suffix. A
 * static constructor fills two lookup tables, one per platform, before any method reads them. Each
 * lookup goes through GetPlatformTypeInfo, which unwraps by-ref types and picks the table. Types
 * with no entry fall back to the core type name built by GetName.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native.Generation {
	static class PlatformTypeExtensions {
		/// <summary>
		/// Returns T for a parameter declared as LazyArg&lt;T&gt;, and null for any other parameter
		/// type, including non-generic ones.
		/// </summary>
		internal static Type AsLazyParameterType(this System.Reflection.ParameterInfo parameter) {
			if(!parameter.ParameterType.IsGenericType || parameter.ParameterType.GetGenericTypeDefinition() != typeof(LazyArg<>)) return null;
			return parameter.ParameterType.GetGenericArguments().Single();
		}
		/// <summary>
		/// With a null platform the tables are skipped, and ?? falls back to the core name. For
		/// example, Point with Win gives "PointFloat", while Point with WPF has no entry and gives
		/// "Point".
		/// </summary>
		internal static string ParameterTypeName(this Type parameterType, Platform? platform) {
			return GetPlatformTypeInfo(parameterType, platform).With(x => x.Type) ?? parameterType.CoreParameterTypeName();
		}
		/// <summary>
		/// The suffix is built from the entry's ConvertMethod; for example, Rect on Win gives
		/// ".ToPlatformRect()".
		/// </summary>
		internal static string ToPlatformConversion(this Type memberType, Platform platform) {
			return GetPlatformTypeInfo(memberType, platform).With(x => ".ToPlatform" + x.ConvertMethod + "()");
		}
		/// <summary>
		/// The parameter's type, with ref unwrapped, selects the entry; for example, ref Size on
		/// Win gives ".ToCoreSize()".
		/// </summary>
		internal static string ToCoreConversion(this System.Reflection.ParameterInfo parameter, Platform platform) {
			return GetPlatformTypeInfo(parameter.ParameterType, platform).With(x => ".ToCore" + x.ConvertMethod + "()");
		}
		private static PlatformTypeInfo GetPlatformTypeInfo(Type type, Platform? platform) {
			if(platform == null) return null;
			// Only a single concrete platform is valid here: 0 and All throw. Any value other than
			// Win reads the WPF table.
			if(platform == 0 || platform == Platform.All) throw new InvalidOperationException();
			if(type.IsByRef) type = type.GetElementType();
			return (platform == Platform.Win ? WinTypes : WpfTypes).GetValueOrDefault(type);
		}
		private class PlatformTypeInfo {
			public readonly string Type, ConvertMethod;
			public PlatformTypeInfo(string type, string convertMethod) {
				Type = type;
				ConvertMethod = convertMethod;
			}
		}
		/// <summary>
		/// Both tables are keyed by exact Type, so Point and Point? need separate entries, and a
		/// lookup by List&lt;IDiagramItem&gt; does not find IList&lt;IDiagramItem&gt;.
		/// </summary>
		static readonly Dictionary<Type, PlatformTypeInfo> WinTypes = new Dictionary<Type, PlatformTypeInfo>();
		static readonly Dictionary<Type, PlatformTypeInfo> WpfTypes = new Dictionary<Type, PlatformTypeInfo>();
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		static PlatformTypeExtensions() {
			RegisterPlatformTypeInfo<MessageBoxImageKind>("MessageBoxIcon", "Icon", Platform.All);
			RegisterPlatformTypeInfo<IDiagramItem>("DiagramItem", "Item", Platform.All);
			RegisterPlatformTypeInfo<IDiagramConnector>("DiagramConnector", "Connector", Platform.All);
			RegisterPlatformTypeInfo<IEnumerable<IDiagramItem>>("ReadOnlyCollection<DiagramItem>", "Items", Platform.All);
			RegisterPlatformTypeInfo<IList<IDiagramItem>>("IList<DiagramItem>", "ItemsList", Platform.All);
			RegisterPlatformTypeInfo<HorizontalAlignmentKind?>("HorizontalAlignment?", "HorizontalAlignment", Platform.WPF);
			RegisterPlatformTypeInfo<VerticalAlignmentKind?>("VerticalAlignment?", "VerticalAlignment", Platform.WPF);
			// HorizontalAlignmentKind? is registered once per platform under different names, into
			// different tables, so neither overwrites the other. A second registration of the same
			// type into the same table would replace the first.
			RegisterPlatformTypeInfo<HorizontalAlignmentKind?>("HorzAlignment?", "HorizontalAlignment", Platform.Win);
			RegisterPlatformTypeInfo<VerticalAlignmentKind?>("VertAlignment?", "VerticalAlignment", Platform.Win);
			RegisterPlatformTypeInfo<Point>("PointFloat", "Point", Platform.Win);
			RegisterPlatformTypeInfo<Point?>("PointFloat?", "NullablePoint", Platform.Win);
			RegisterPlatformTypeInfo<Size>("SizeF", "Size", Platform.Win);
			RegisterPlatformTypeInfo<Rect>("RectangleF", "Rect", Platform.Win);
			RegisterPlatformTypeInfo<System.Runtime.InteropServices.ComTypes.IDataObject>("PlatformDataObject", "DataObject", Platform.All);
			RegisterPlatformTypeInfo<AllowedMoveEffects>("DragDropEffects", "Effects", Platform.All);
			RegisterPlatformTypeInfo<DragActionKind>("DragAction", "Action", Platform.All);
			RegisterPlatformTypeInfo<DragDropKeyState>("DragDropKeyStates", "KeyStates", Platform.WPF);
			RegisterPlatformTypeInfo<DragDropEffectsKind>("DragDropEffects", "Effects", Platform.All);
			RegisterPlatformTypeInfo<Func<DragDropKeyState, bool, DragActionKind>>("QueryContinueDragEventHandler", "EventHandler", Platform.All);
			RegisterPlatformTypeInfo<Func<DragDropEffectsKind, Either<bool, DiagramPlatformCursor>>>("GiveFeedbackEventHandler", "EventHandler", Platform.All);
			RegisterPlatformTypeInfo<Task<DragDropEffectsKind>>("Task<DragDropEffects>", "DragDropResult", Platform.All);
			RegisterPlatformTypeInfo<DiagramPlatformCursor>("Cursor", "Cursor", Platform.All);
			RegisterPlatformTypeInfo<Action<HitInfoCallbacks>>("DiagramHitInfo", "HitInfo", Platform.All);
		}

		/// <summary>
		/// A platform value containing both flags writes a separate entry into each table.
		/// </summary>
		private static void RegisterPlatformTypeInfo<T>(string type, string convertMethod, Platform platform) {
			if(platform.HasFlag(Platform.Win)) WinTypes[typeof(T)] = new PlatformTypeInfo(type, convertMethod);
			if(platform.HasFlag(Platform.WPF)) WpfTypes[typeof(T)] = new PlatformTypeInfo(type, convertMethod);
		}

		internal static string CoreParameterTypeName(this Type parameterType) {
			return parameterType.With(x => x.IsByRef ? x.GetElementType() : x).GetName();
		}
		
		/// <summary>
		/// Generic names drop the arity suffix after the backtick and recurse into their arguments:
		/// IList&lt;IDiagramItem&gt; gives "IList&lt;IDiagramItem&gt;", and Point? gives
		/// "Nullable&lt;Point&gt;", not "Point?".
		/// </summary>
		private static string GetName(this Type type) {
			if(type.IsGenericType) {
				var typeName = type.Name.Split('`')[0];
				return typeName + "<" + string.Join(", ", type.GetGenericArguments().Select(x => x.GetName()).ToArray()) + ">";
			}
			return type.Name;
		}
	}
}
