/*
 * Maps diagram commands, their parameters and their hotkeys to names and string ids by reflection.
 * Command fields are read once from DiagramCommandsBase's public static fields and filtered by
 * name and type. Caption and description ids are built from a command name plus a parameter name
 * and parsed into DiagramControlStringId. Hotkey lookup finds a command field by name, then
 * searches DiagramCommandsBase.DefaultHotKeys for an entry bound to that command with a matching
 * parameter. PrimitiveTypesHelper classifies types and formats literal strings for numbers, enums,
 * booleans and nullables.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Input;
using DevExpress.Diagram.Core.Commands;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native.Ribbon;
using DevExpress.Utils;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native.Generation {
    public static class DiagramCommandsHelper {
        public static readonly string CommandSuffix = "Command";
        /// <summary>
        /// Read once in the static initializer; every command lookup below filters this array.
        /// </summary>
        static readonly FieldInfo[] Commands = typeof(DiagramCommandsBase).GetFields(BindingFlags.Public | BindingFlags.Static);
        static ModifierKeysConverter modifierKeysConverter = new ModifierKeysConverter();
        static KeyConverter keyConverter = new KeyConverter();

        public static DiagramControlStringId? GetCaptionStringId(BarItem item) {
            // An explicit CaptionId overrides the naming scheme; otherwise a command X with a
            // parameter named Y looks up DiagramCommand_X_Y.
            if(!string.IsNullOrEmpty(item.CaptionId))
                return GetStringIdValue(item.CaptionId);
            if(item.CommandParameter == null)
                return GetStringIdValue(string.Format("DiagramCommand_{0}", item.CommandName));
            return GetStringIdValue(string.Format("DiagramCommand_{0}_{1}", item.CommandName, GetParameterName(item.CommandParameter)));
        }

        public static DiagramControlStringId? GetDescriptionStringId(BarItem item) {
            // Same scheme as captions with _Description appended, including after an explicit
            // CaptionId.
            if(!string.IsNullOrEmpty(item.CaptionId))
                return GetStringIdValue(item.CaptionId + "_Description");
            if(item.CommandParameter == null)
                return GetStringIdValue(string.Format("DiagramCommand_{0}_Description", item.CommandName));
            return GetStringIdValue(string.Format("DiagramCommand_{0}_{1}_Description", item.CommandName, GetParameterName(item.CommandParameter)));
        }

        public static DiagramControlStringId? GetStringIdValue(string stringId) {
            DiagramControlStringId val;
            // Returns null when the name is not a member of DiagramControlStringId, so callers
            // must handle a missing id.
            return Enum.TryParse(stringId, out val) ? val : (DiagramControlStringId?)null;
        }

        public static DiagramCommandsBase.CommandHotkeys GetCommandHotkeys(string commandName, object commandParameter = null) {
            // Matches by prefix, so the first field in reflection order whose name begins with
            // commandName is used, even if a longer name also matches.
            var res = GetDiagramCommands(true, info => info.Name.StartsWith(commandName)).FirstOrDefault();
            return res.With(x => GetCommandHotkeys((DiagramCommandBase)((FieldInfo)x.Member).GetValue(null), commandParameter));
        }

        static DiagramCommandsBase.CommandHotkeys GetCommandHotkeys(DiagramCommandBase commandBase, object commandParameter = null) {
            return DiagramCommandsBase.DefaultHotKeys.FirstOrDefault(x => {
                var command = DiagramCommandsBase.GetKeyDownCommand(x.Key, x.ModifierKeys);
                // A hotkey with no parameter matches the command whatever parameter is asked for;
                // otherwise the parameters must compare equal.
                return command.Command == commandBase && (command.Parameter == null || AreParametersEqual(command.Parameter, commandParameter));
            });
        }

        public static CommandMemberInfo[] GetDiagramCommands(bool withCommandSuffix, Func<MemberInfo, bool> predicate = null) {
            return Commands
                .Where(x => x.Name.EndsWith(CommandSuffix) && x.FieldType.Name.StartsWith(typeof(DiagramCommand).Name) && (predicate == null || predicate(x)))
                .Select(x => new CommandMemberInfo(GetCommandName(x.Name, withCommandSuffix), x, true))
                .ToArray();
        }

        static string GetCommandName(string sourceName, bool withCommandSuffix) {
            // Only the last occurrence of the suffix is cut, so a field FooCommand yields Foo;
            // names without the suffix are returned whole.
            var suffixIndex = sourceName.LastIndexOf(CommandSuffix);
            if(withCommandSuffix || suffixIndex < 0)
                return sourceName;
            return sourceName.Substring(0, suffixIndex);
        }

        public static string GetKeyGestureString(Key key, ModifierKeys modifierKeys) {
            var builder = new StringBuilder();
            if(modifierKeys != ModifierKeys.None)
                builder.AppendFormat("{0}+", modifierKeysConverter.ConvertToString(modifierKeys));
            return builder.Append(keyConverter.ConvertToString(key)).ToString();
        }

        static bool AreParametersEqual(object param1, object param2) {
            if(param1 == null && param2 == null)
                return true;
            if(param1 == null || param2 == null)
                return false;
            var type1 = param1.GetType();
            var type2 = param2.GetType();
            // Enums are handled first because numeric type codes also cover enums; two different
            // enum types fall through and end up unequal.
            if(type1.IsEnum && type1 == type2) {
                if(((Enum)param1).CompareTo((Enum)param2) != 0)
                    return false;
                return true;
            }
            var tool1 = param1 as DiagramTool;
            var tool2 = param2 as DiagramTool;
            // Tools compare by ToolId, not by reference.
            if(tool1 != null && tool2 != null && tool1.ToolId == tool2.ToolId)
                return true;
            // Equals on boxed numbers is type-sensitive, so an int 1 and a double 1.0 are unequal
            // here.
            if(PrimitiveTypesHelper.IsNumericType(type1) && PrimitiveTypesHelper.IsNumericType(type2) && param1.Equals(param2))
                return true;
            // Any other pair, such as two equal strings, counts as unequal.
            return false;
        }
        public static string GetCommandParameterName(string commandName, object parameter) {
            if(parameter == null)
                return string.Empty;
            var type = parameter.GetType();
            // Checked before IsValueType because enums are value types too.
            if(type.IsEnum)
                return type.FullName + "." + Enum.GetName(type, parameter);
            if(type.IsValueType) {
                // Invariant culture keeps the decimal separator a dot whatever the current culture
                // is.
                return Convert.ToString(parameter, CultureInfo.InvariantCulture);
            }
            return parameter.GetType().FullName + "." + GetParameterName(parameter);
        }
        public static string GetParameterName(object parameter) {
            if(parameter == null)
                return string.Empty;
            var type = parameter.GetType();
            if(type.IsEnum)
                return Enum.GetName(type, parameter);
            if(PrimitiveTypesHelper.IsNumericType(type))
                return GetParameterNameFromParameterValue(parameter);
            var tool = parameter as DiagramTool;
            if(tool != null)
                return tool.ToolName.Replace(" ", string.Empty) + "Tool";
            var connectorType = parameter as ConnectorType;
            if(connectorType != null)
                return connectorType.Id;
            return string.Empty;
        }
        public static string GetParameterNameFromParameterValue(object parameterValue) {
            var parameterName = string.Empty;
            // Every public static property of AngleParameters is checked; if several hold the
            // value, the last one wins.
            typeof(AngleParameters).GetProperties(BindingFlags.Public | BindingFlags.Static).ForEach(x => {
                if(x.GetValue(null, null).Equals(parameterValue)) 
                    parameterName = x.Name; 
            });
            if(string.IsNullOrEmpty(parameterName))
                return Convert.ToString(parameterValue, CultureInfo.InvariantCulture).Replace(".", "_");
            return parameterName;
        }
    }

    public static class PrimitiveTypesHelper {
        internal const string NullString = "null";
        public static bool IsNumericType(Type type) {
            // Type.GetTypeCode reports an enum by its underlying integer type, so enums also count
            // as numeric; char, bool and nullable types do not.
            switch(Type.GetTypeCode(type)) {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
        internal static string GetNumericString(Type type, string value) {
            // Produces a cast literal such as (Double)(1.5) from the type's short name and the
            // value text.
            return string.Format("({0})({1})", type.Name, value);
        }
        internal static bool IsEnumType(Type type) {
            return type.IsEnum;
        }
        internal static string GetEnumStringValue(Type type, string enumValueString) {
            return type.Name + "." + enumValueString;
        }
        internal static bool IsBooleanType(Type type) {
            return typeof(bool) == type;
        }
        internal static string GetBooleanStringValue(string boolValueString) {
            // The comparison with True is case-sensitive, so any other text, including lowercase
            // true, yields false.
            return boolValueString == bool.TrueString ? "true" : "false";
        }
        internal static bool IsNullableType(Type type) {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
        internal static string GetDefaultNullableStringValue() {
            return NullString;
        }
    }
}
