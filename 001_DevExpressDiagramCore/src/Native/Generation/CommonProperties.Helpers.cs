/*
 * Builds descriptor objects for properties that a generator emits, and turns reflected
 * DefaultValueAttribute values into C# source text. The Property, ReadOnlyProperty and
 * HiddenProperty factories wrap constructors; their generic overloads read the property name from
 * a member-access lambda and the type text from GetTypeDisplayName. GetCustomDefaultValue and
 * GetCustomDefaultValueAttribute share GetDefaultValueAttributeString, which reads the attribute,
 * converts its value to an invariant string with the type's TypeConverter, and passes that string
 * to a caller-supplied formatter that shapes the final text.
 */
namespace DevExpress.Diagram.Core.Native.Generation {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using DevExpress.Internal;
	using System.Windows;
	using DevExpress.Diagram.Core.TypeConverters;
	using System.Linq.Expressions;
	using System.Reflection;
	using DevExpress.Diagram.Core.Model;

	public static partial class CommonProperties {
		static PropertyInfo ContentProperty(string changed = null){
			// The content property is a public string with the default text "null", and it raises
			// a changed event in the DiagramPropertyChanged category; only the changed handler
			// text varies between callers.
			return Property("Content", "string", "null", changed, null, null, null, null, null, DiagramCategory.Common, null, null, PropertyModifier.Public, OptionCategory.Default, true, DiagramCategory.DiagramPropertyChanged);
		}
		/// <summary>
		/// This produces short names, not namespace-qualified ones. Each generic argument is
		/// rendered by recursion, and the arity suffix is cut at the backtick. For example,
		/// List&lt;Dictionary&lt;string,int&gt;&gt; has the Name "List`1", which becomes
		/// "List&lt;Dictionary&lt;String,Int32&gt;&gt;", with the arguments joined by ",".
		/// </summary>
		static string GetTypeDisplayName(Type type) {
			if(!type.IsGenericType)
				return type.Name;
			string typeName = type.Name.Substring(0, type.Name.IndexOf("`"));
			string argTypes = type.GetGenericArguments().Select(x => GetTypeDisplayName(x)).ConcatStringsWithDelimiter(",");
			return typeName + "<" + argTypes + ">";
		}
		/// <summary>
		/// This returns null when the property has no attribute. It returns the literal text "null"
		/// when the attribute's value is null, without calling the formatter. Otherwise it passes
		/// the invariant string form of the value to formatString.
		/// </summary>
		static string GetDefaultValueAttributeString(System.Reflection.PropertyInfo property, Type propertyType, Func<TypeConverter, string, string> formatString) {
			var defaultValueAttribute = GetDefaultValueAttribute(property);
			if(defaultValueAttribute != null) {
				var converter = System.ComponentModel.TypeDescriptor.GetConverter(propertyType);
				if(defaultValueAttribute.Value == null)
					return "null";
				string defaultValueString = converter.ConvertToInvariantString(defaultValueAttribute.Value);
				return formatString(converter, defaultValueString);
			}
			return null;
		}
		static DefaultValueAttribute GetDefaultValueAttribute(System.Reflection.PropertyInfo property) {
			return Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute)) as DefaultValueAttribute;
		}
		/// <summary>
		/// The checks run in order and the first match wins. For an enum type E whose value
		/// converts to "A", the result is "E.A". A boolean becomes the C# keyword "true" or
		/// "false". Any Nullable&lt;T&gt; becomes "default(T?)". A number becomes a cast such as
		/// "(Double)(1.5)". A point, size or thickness becomes a constructor call over the
		/// converter's string. Any other converter throws NotImplementedException.
		/// </summary>
		static string GetCustomDefaultValue(System.Reflection.PropertyInfo property, Type propertyType) {
			return GetDefaultValueAttributeString(property, propertyType, 
				(converter, defaultValueString) => {
					if(converter is System.ComponentModel.EnumConverter)
						return string.Format("{0}.{1}", propertyType.Name, defaultValueString);
					if(converter is System.ComponentModel.BooleanConverter)
						return defaultValueString == bool.TrueString ? "true" : "false";
					if(propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
						return "default(" + propertyType.GetGenericArguments().Single().Name + "?)";
					if(converter is BaseNumberConverter)
						return string.Format("({0})({1})", propertyType.Name, defaultValueString);
					if(converter is PointConverter || converter is SizeConverter || converter is ThicknessInfoConverter)
						return string.Format("new {0}({1})", propertyType.Name, defaultValueString);
					throw new NotImplementedException();
				});
		}
		/// <summary>
		/// Each PrimitiveTypesHelper branch shapes the text for its kind of type. A nullable type
		/// qualifies only when the text is exactly "null". A null return tells the caller to use
		/// its fallback form.
		/// </summary>
		static string GetDefaultValueAttributeSuitableString(Type type, string stringValue) {
			if(PrimitiveTypesHelper.IsEnumType(type))
				return PrimitiveTypesHelper.GetEnumStringValue(type, stringValue);
			if(PrimitiveTypesHelper.IsNumericType(type))
				return PrimitiveTypesHelper.GetNumericString(type, stringValue);
			if(PrimitiveTypesHelper.IsBooleanType(type))
				return PrimitiveTypesHelper.GetBooleanStringValue(stringValue);
			if(PrimitiveTypesHelper.IsNullableType(type) && stringValue == "null")
				return PrimitiveTypesHelper.GetDefaultNullableStringValue();
			return null;
		}
		static string GetCustomDefaultValueAttribute(System.Reflection.PropertyInfo property, Type propertyType) {
			// The fallback emits the arguments for DefaultValueAttribute's type-and-string
			// constructor, such as typeof(Point), "1,2".
			return GetDefaultValueAttributeString(property, propertyType,
				(converter, defaultValueString) => (GetDefaultValueAttributeSuitableString(propertyType, defaultValueString) ?? string.Format("typeof({0}), \"{1}\"", GetTypeDisplayName(propertyType), defaultValueString)));
		}
		static PropertyInfo Property(string name, string type, string @default = null, string changed = null, string coerce = null, string converter = null, string winAttributes = null,
				string defaultValueAttribute = null, string wpfAttributes = null, DiagramCategory? category = null, bool? browsable = null,
				string commonAttributes = null, PropertyModifier propertyModifier = PropertyModifier.Public, OptionCategory optionCategory = OptionCategory.Default, bool generateChangedEvent = false, DiagramCategory? changedEventCategory = null, Platform platform = Platform.All) {
			// The constructor takes platform before generateChangedEvent, so the argument order
			// here differs from the parameter order of this method.
			return new PropertyInfo(name, type, @default, changed, coerce, converter, winAttributes, defaultValueAttribute, wpfAttributes, category, browsable, commonAttributes, propertyModifier, optionCategory, platform, generateChangedEvent, changedEventCategory);
		}
		static ReadOnlyPropertyInfo ReadOnlyProperty(string name, string type, Modifier modifier = Modifier.Private, string @default = null, bool? browsable = null,
				string commonAttributes = null, string changed = null, PropertyModifier propertyModifier = PropertyModifier.Public, OptionCategory optionCategory = OptionCategory.Default, bool generateChangedEvent = false, DiagramCategory? changedEventCategory = null, Platform platform = Platform.All) {
			return new ReadOnlyPropertyInfo(name, type, @default, modifier, browsable, commonAttributes, changed, propertyModifier, optionCategory, platform, generateChangedEvent, changedEventCategory);
		}
		static ReadOnlyPropertyInfo ReadOnlyProperty<T, TProperty>(Expression<Func<T, TProperty>> property, Modifier modifier = Modifier.Private, string @default = null, bool? browsable = null,
				string commonAttributes = null, string changed = null, PropertyModifier propertyModifier = PropertyModifier.Public, OptionCategory optionCategory = OptionCategory.Default, bool generateChangedEvent = false, DiagramCategory? changedEventCategory = null, Platform platform = Platform.All) {
			// The cast needs a lambda that is a plain member access, such as x => x.Width, which
			// gives the name "Width". A body with a conversion node throws InvalidCastException.
			// The type text comes from TProperty.
			return new ReadOnlyPropertyInfo(((MemberExpression)property.Body).Member.Name, GetTypeDisplayName(typeof(TProperty)), @default, modifier, browsable, commonAttributes, changed,
				propertyModifier, optionCategory, platform, generateChangedEvent, changedEventCategory);
		}
		static HiddenPropertyInfo HiddenProperty(string name, string value, string type, OptionCategory optionCategory = OptionCategory.Default, Platform platform = Platform.All, bool isReadonly = false) {
			return new HiddenPropertyInfo(name, value, type, optionCategory, platform, isReadonly);
		}
		static HiddenPropertyInfo HiddenProperty<T, TProperty>(Expression<Func<T, TProperty>> property, string value, string type = null, OptionCategory optionCategory = OptionCategory.Default, Platform platform = Platform.All, bool isReadonly = false){
			// An explicit type argument wins over the display name derived from TProperty.
			return HiddenProperty(((MemberExpression)property.Body).Member.Name, value, type ?? GetTypeDisplayName(typeof(TProperty)), optionCategory, platform, isReadonly);
		}
		static HiddenPropertyInfo HiddenProperty(PropertyDescriptor property, string value, string type = null, OptionCategory optionCategory = OptionCategory.Default, Platform platform = Platform.All){
			// This overload does not pass isReadonly, so it stays at its default of false.
			return HiddenProperty(property.Name, value, type ?? GetTypeDisplayName(property.PropertyType), optionCategory, platform);
		}
	}
}
