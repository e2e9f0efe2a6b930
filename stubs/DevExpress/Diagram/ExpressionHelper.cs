// Plain stand-in for the vendor suite's expression helper (DevExpress.Internal), written from the diagram core's
// callers: the property or method a lambda names, as a name, a property descriptor or a MethodInfo.
using System;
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
			if(property == null)
				throw new ArgumentException("No property " + name + " on " + typeof(T).Name);
			return property;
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
