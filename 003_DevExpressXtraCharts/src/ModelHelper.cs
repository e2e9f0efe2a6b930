/*
 * Maps chart elements to their designer models. On first use it scans every ChartElementModel
 * descendant for a ModelOf attribute and caches element type to model type. It then builds a model
 * by reflection, lifting foreign subclasses to their nearest base in the chart assembly. GetModel
 * asks a custom provider first and falls back to the cached mapping.
 */
namespace DevExpress.XtraCharts {
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using DevExpress.XtraCharts.Designer;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Native;
	public static class ModelHelper {
		/// <summary>
		/// Lazily built cache from chart element type to model type, filled once by
		/// CreateModelTypesDictionary and read by CreateModelByInstanceAndType.
		/// </summary>
		static Dictionary<Type, Type> modelTypesDictionary;
		static void CreateModelTypesDictionary() {
			modelTypesDictionary = new Dictionary<Type, Type>();
			Type[] modelTypes = ReflectionHelper.GetTypeDescendants(typeof(ChartElementModel));
			foreach (Type modelType in modelTypes) {
				// Inherited attributes count too, and only the first ModelOf attribute is used.
				// Two models naming the same element type make Dictionary.Add throw
				// ArgumentException.
				object[] attributes = modelType.GetCustomAttributes(typeof(ModelOfAttribute), true);
				if (attributes.Length >= 0x1) {
					ModelOfAttribute modelOfAttribute = (ModelOfAttribute)attributes[0x0];
					Type chartElementType = modelOfAttribute.ChartElementType;
					modelTypesDictionary.Add(chartElementType, modelType);
				}
			}
		}
		static T GetCustomModel<T>(object chartElement, CustomModelProvider customModelProvider) where T : ChartElementModel {
			if (chartElement != null && customModelProvider != null) {
				Type type = chartElement.GetType();
				// Passes the element's runtime type to the provider; the provider's result is cast
				// to T, and a null result lets GetModel fall back.
				return (T)customModelProvider.CreateModel(type, chartElement);
			}
			return null;
		}
		/// <summary>
		/// Walks up the base-type chain to the first type defined in the chart assembly, or returns
		/// null if none is. For example, a user class deriving from a chart series view resolves to
		/// that view type.
		/// </summary>
		static Type GetDefaultType(Type type, Assembly chartAssembly) {
			if (type.Assembly == chartAssembly) return type;
			if (type.BaseType != null) {
				return GetDefaultType(type.BaseType, chartAssembly);
			}
			return null;
		}
		/// <summary>
		/// Creates a model instance using the specified model type parameters.
		/// </summary>
		/// <param name="chartElement">The chart element.</param>
		/// <param name="type">The type.</param>
		/// <param name="customModelProvider">The custom model provider.</param>
		/// <returns>A ChartElementModel class instance.</returns>
		public static ChartElementModel CreateModelByInstanceAndType(object chartElement, Type type, CustomModelProvider customModelProvider) {
			if (modelTypesDictionary == null) {
				CreateModelTypesDictionary();
			}
			// Replaces the requested type with its chart-assembly ancestor so that subclasses from
			// other assemblies reuse the registered model.
			type = GetDefaultType(type, typeof(Chart).Assembly);
			// The indexer throws KeyNotFoundException when no model is registered for the resolved
			// type.
			Type modelType = modelTypesDictionary[type];
			BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			// The model type must have an instance constructor, public or not, taking
			// (chartElement, customModelProvider) in that order.
			return (ChartElementModel)Activator.CreateInstance(modelType, bindingFlags, null, new object[] { chartElement, customModelProvider }, null);
		}
		/// <summary>
		/// Creates the model instance.
		/// </summary>
		/// <param name="chartElement">The chart element.</param>
		/// <param name="customModelProvider">The custom model provider.</param>
		public static ChartElementModel CreateModelInstance(object chartElement, CustomModelProvider customModelProvider) {
			// A null element yields a null model instead of a lookup.
			if (chartElement == null) return null;
			return CreateModelByInstanceAndType(chartElement, chartElement.GetType(), customModelProvider);
		}
		public static T GetModel<T>(object chartElement, CustomModelProvider customModelProvider) where T : ChartElementModel {
			// The custom provider wins; the registered model is created only when the provider is
			// absent or returns null.
			T model = GetCustomModel<T>(chartElement, customModelProvider);
			if (model == null) {
				model = (T)CreateModelInstance(chartElement, customModelProvider);
			}
			return model;
		}
	}
}
