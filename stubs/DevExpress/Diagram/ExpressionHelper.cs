// Plain stand-in for the vendor suite's expression helper (DevExpress.Internal), written from the diagram core's
// callers: the property or method a lambda names, as a name, a property descriptor or a MethodInfo.
using System;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace DevExpress.Internal {
	public static partial class ExpressionHelper {
		public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression) {
			return GetMember(expression.Body).Name;
		}
		public static string GetPropertyName<TProperty>(Expression<Func<TProperty>> expression) {
			return GetMember(expression.Body).Name;
		}
		// The descriptor of the property the lambda reads, found on T (interfaces included).
		public static PropertyDescriptor GetProperty<T, TProperty>(this Expression<Func<T, TProperty>> expression) {
			string name = GetPropertyName(expression);
			PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T))[name];
			if(property == null)
				foreach(Type type in typeof(T).GetInterfaces()) {
					property = TypeDescriptor.GetProperties(type)[name];
					if(property != null)
						break;
				}
			if(property == null) {
				PropertyInfo info = GetMember(expression.Body) as PropertyInfo;
				if(info == null)
					throw new ArgumentException("No property " + name + " on " + typeof(T).Name);
				property = new ReflectedPropertyDescriptor(info);
			}
			return property;
		}
		// A property the type descriptor does not list (a non-public one), read and written by reflection.
		sealed class ReflectedPropertyDescriptor : PropertyDescriptor {
			readonly PropertyInfo info;
			public ReflectedPropertyDescriptor(PropertyInfo info) : base(info.Name, info.GetCustomAttributes(true).OfType<Attribute>().ToArray()) {
				this.info = info;
			}
			public override Type ComponentType { get { return info.DeclaringType; } }
			public override bool IsReadOnly { get { return !info.CanWrite; } }
			public override Type PropertyType { get { return info.PropertyType; } }
			public override bool CanResetValue(object component) { return false; }
			public override object GetValue(object component) { return info.GetValue(component, null); }
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) {
				info.SetValue(component, value, null);
				OnValueChanged(component, EventArgs.Empty);
			}
			public override bool ShouldSerializeValue(object component) { return false; }
		}
		// The method the lambda calls; it must be a plain method call.
		public static MethodInfo GetArgumentMethodStrict<T>(Expression<Action<T>> expression) {
			MethodCallExpression call = expression.Body as MethodCallExpression;
			if(call == null)
				throw new ArgumentException("The expression must be a method call");
			return call.Method;
		}
		public static MethodInfo GetArgumentMethodStrict<T, TResult>(Expression<Func<T, TResult>> expression) {
			MethodCallExpression call = expression.Body as MethodCallExpression;
			if(call == null)
				throw new ArgumentException("The expression must be a method call");
			return call.Method;
		}
		static MemberInfo GetMember(Expression body) {
			if(body is UnaryExpression)
				body = ((UnaryExpression)body).Operand;
			MemberExpression member = body as MemberExpression;
			if(member == null)
				throw new ArgumentException("The expression must read a property");
			return member.Member;
		}
	}
}
