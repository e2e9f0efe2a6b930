/*
 * Generates C# source text by reflecting over the core library. GenerateDiagramVirtualMethods
 * emits a DiagramControl partial class with type getters and overridable factory methods for each
 * item name. GenerateAPI takes a fixed list of static extension classes and keeps their methods
 * marked with APIAttribute. For each class it writes a partial class named after the extended
 * type, whose instance methods forward to the static extensions with this as the first argument.
 * Helpers turn reflected types, default values and return types into source text and append
 * platform-specific conversions to arguments and return values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using DevExpress.Diagram.Core;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native.Generation {
    /// <summary>
    /// Marks a public static extension method for generation; Browsable false adds
    /// EditorBrowsable(Never) to the generated member, and SkipDefaultParameters drops optional
    /// parameters from its signature.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class APIAttribute : Attribute {
        public bool SkipDefaultParameters { get; set; }
        public bool Browsable { get; set; }
        public APIAttribute() {
            Browsable = true;
            SkipDefaultParameters = false;
        }
    }

    public static class APIGeneratorCore {
        public static string GenerateDiagramVirtualMethods() {
            var builder = new StringBuilder();
            builder.AppendLine("partial class DiagramControl {");
            foreach(var itemName in APIGeneratorData.ItemNames) {
                // Doubled braces are literal braces in format strings; for an item name Shape this
                // writes a GetShapeType that returns typeof(DiagramShape).
                builder.AppendFormat("    Type IDiagramControl.Get{0}Type() {{\r\n", itemName);
                builder.AppendFormat("        return typeof(Diagram{0});\r\n", itemName);
                builder.AppendLine("    }");
                builder.AppendFormat("    IDiagram{0} IDiagramControl.Create{0}() {{\r\n", itemName);
                builder.AppendFormat("        return Create{0}();\r\n", itemName);
                // Uses AppendFormat even without arguments, so the closing brace must still be
                // doubled.
                builder.AppendFormat("    }}\r\n");
                builder.AppendFormat("    protected virtual Diagram{0} Create{0}() {{\r\n", itemName);
                builder.AppendFormat("        return new Diagram{0}();\r\n", itemName);
                builder.AppendFormat("    }}\r\n");
            }
            builder.AppendLine("}");
            return builder.ToString();
        }
        /// <summary>
        /// The generated name of each of these interfaces is its type name without the leading I,
        /// so IDiagramShape becomes DiagramShape.
        /// </summary>
        readonly static Type[] KnownInterfaceTypes = new[] {
            typeof(IDiagramControl), typeof(IDiagramItem), typeof(IDiagramShape), typeof(IDiagramConnector), typeof(IDiagramContainer), typeof(IDiagramList), typeof(IDiagramImage)
        };
        /// <summary>
        /// The Select is deferred, so each class is reflected, and any validation exception thrown,
        /// only when the result is enumerated.
        /// </summary>
        public static IEnumerable<string> GenerateAPI(Platform platform) {
            return new [] { typeof(DiagramExtensionsCore), 
                typeof(DiagramFileActions), 
                typeof(DiagramControlPageSetupActions), 
                typeof(DiagramControlActions), 
                typeof(DiagramLayoutExtensionsCore), 
                typeof(DiagramControlExportActions),
                typeof(ScrollingActions),
                typeof(ZoomActions),
                typeof(ArrangeActions),
                typeof(DiagramImageExtensions),
            }.Select(x => GenerateAPI(x, platform));
        }
        static string GenerateAPI(Type type, Platform platform) {
            // Methods without APIAttribute are ignored, so each method must opt in.
            var methods = type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(x => !(GetAPIAttribute(x) == null)).ToArray();
            if(!methods.Any())
                throw new InvalidOperationException("Class contains no API extension methods: " + type.Name);
            // The whole class becomes one partial class of a single type, so every method must
            // extend the same first-parameter type.
            if(!methods.AllEqual((x, y) => GetFirstParameterType(x) == GetFirstParameterType(y)))
                throw new InvalidOperationException("Extensions for different types are not supported");

            // The first parameter is the extension's this target; its upcast name becomes the
            // partial class name.
            var extensionFor = GetUpcastTypeName(GetFirstParameterType(methods[0]));
            var code = methods.Select(x => MakeAPIMethod(x, platform)).ConcatStringsWithDelimiter(Environment.NewLine);
            return string.Format("partial class {0} {{\r\n{1}\r\n}}", extensionFor, code);
        }
        static string GetParameterTypeName(this Type type) {
            var isArray = type.IsArray;
            if(isArray)
                type = type.GetElementType();
            var result = GetUpcastTypeName(type);
            if(type.IsGenericType) {
                // Type.Name of a generic carries an arity suffix such as Func`2, which is replaced
                // by the recursively named arguments, so Func<IDiagramItem, bool> becomes
                // Func<DiagramItem, Boolean>.
                result = result.Replace("`" + type.GetGenericArguments().Length, "<" + type.GetGenericArguments().Select(x => GetParameterTypeName(x)).ConcatStringsWithDelimiter(", ") + ">");
            }
            return result + (isArray ? "[]" : string.Empty);
        }
        static string GetUpcastTypeName(this Type type) {
            return KnownInterfaceTypes.Contains(type) ? type.Name.Substring(1) : type.Name;
        }
        static APIAttribute GetAPIAttribute(MethodInfo method) {
            return method.GetCustomAttributes(typeof(APIAttribute), false).SingleOrDefault() as APIAttribute;
        }
        static string MakeAPIMethod(MethodInfo method, Platform platform) {
            var apiAttribute = GetAPIAttribute(method);
            // Skip(1) removes the extended parameter, which the generated instance method supplies
            // as this.
            var parameters = method.GetParameters().Skip(1).Where(x => apiAttribute.SkipDefaultParameters == false || !x.HasDefaultValue());
            var parameterDeclarations = parameters.Select(x => {
                var paramsAttribute = x.GetCustomAttributes(typeof(ParamArrayAttribute), false).Any()  ? "params " : string.Empty;
                return paramsAttribute + GetParameterTypeName(x.ParameterType) + " " + x.Name + x.GetDefaultValueString();
            }).ConcatStringsWithDelimiter(", ");
            // Arguments are passed by name, so dropped optional parameters fall back to the core
            // method's own defaults; each argument gets the platform's conversion suffix.
            var delegateArguments = new[] { "this" }.Concat(parameters.Select(x => x.Name + ": " + x.Name + x.ToCoreConversion(platform))).ConcatStringsWithDelimiter(", ");
            var methodBody = method.ReturnType == typeof(void) ? string.Empty : "return ";
            var returnType = method.ReturnType == typeof(void) ? "void" : method.ReturnType.Name;
            var returnValueConversion = method.ReturnType.ToPlatformConversion(platform);
            var editorBrowsableState = apiAttribute.Browsable ? string.Empty : string.Format("[EditorBrowsable(EditorBrowsableState.Never)]");
            // Placeholders: 7 is the optional attribute line, 5 the return type, 0 the method
            // name, 1 the parameter list, 4 the optional return keyword, 2 the declaring class, 3
            // the arguments and 6 the return conversion.
            return string.Format("\r\n{7}\r\npublic {5} {0}({1}) {{\r\n    {4}{2}.{0}({3}){6};\r\n}}", method.Name, parameterDeclarations, method.ReflectedType.Name, delegateArguments, methodBody, returnType, returnValueConversion, editorBrowsableState);
        }
        internal static bool HasDefaultValue(this ParameterInfo parameterInfo) {
            // ParameterInfo.DefaultValue is DBNull.Value for a parameter with no default.
            return parameterInfo.DefaultValue != DBNull.Value;
        }
        static string GetDefaultValueString(this ParameterInfo parameterInfo) {
            if(!parameterInfo.HasDefaultValue())
                return string.Empty;
            // A default equal to the type's zero or null value is written as default(T), which
            // covers null references and zero-valued enums alike.
            if(object.Equals(parameterInfo.ParameterType.GetDefault(), parameterInfo.DefaultValue)) {
                return " = default(" + parameterInfo.ParameterType.GetParameterTypeName() + ")";
            } else if(parameterInfo.ParameterType.IsEnum || (parameterInfo.ParameterType.GetParameterTypeName().Contains("Nullable") && parameterInfo.ParameterType.GetGenericArguments().Single().IsEnum)) {
                var enumType = parameterInfo.ParameterType.IsEnum ? parameterInfo.ParameterType : parameterInfo.ParameterType.GetGenericArguments().Single();
                // Treats the default, cast to int, as a position in the enum's declared values and
                // writes that member's name.
                var value = Enum.GetValues(enumType).GetValue((int)parameterInfo.DefaultValue);
                return " = " + enumType.Name + "." + value;
            }
            else throw new InvalidOperationException("Only default values and Enums are supported, but was: " + parameterInfo.DefaultValue);
        }
        static object GetDefault(this Type type) {
            // A boxed zero value for value types, so Equals can compare it with a reflected
            // default.
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
        static Type GetFirstParameterType(MethodInfo x) {
            // Requires at least one parameter, the extended type.
            return x.GetParameters()[0].ParameterType;
        }
    }
}
