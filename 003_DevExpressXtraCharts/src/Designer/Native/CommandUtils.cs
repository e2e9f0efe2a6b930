/*
 * Reads and writes a property named by a dotted path under a chart element model, using
 * reflection. GetPropertyInfo walks every segment but the last as a child model name, picks the
 * object behind the final model, and looks up the last segment as a property on that object's
 * runtime type. Both public methods then get or set the property on that same object.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using DevExpress.XtraCharts.Native;
    public static class CommandUtils {
        private static PropertyInfo GetPropertyInfo(string propertyPath, ChartElementModel parentModel, out object targetObject)
        {
            // For "A.B.C", A and B become child model names and C is the property; a path without
            // dots reads a property of the object behind parentModel itself.
            string[] propertyNames = propertyPath.Split('.');

            string[] modelNames = new string[propertyNames.Length - 1];
            Array.Copy(propertyNames, 0, modelNames, 0, propertyNames.Length - 1);
            string propertyName = propertyNames[propertyNames.Length - 1];

            targetObject = null;
            ChartElementModel currentModel = parentModel;
            foreach (string modelName in modelNames)
            {
                currentModel = currentModel.GetChild(modelName);
                if (currentModel == null)
                    return null;
            }

            // Collection models expose their ChartCollection; other models expose their
            // ChartElement, falling back to Element when ChartElement is null.
            if (currentModel is ChartCollectionBaseModel)
                targetObject = ((ChartCollectionBaseModel)currentModel).ChartCollection;
            else if (currentModel.ChartElement != null)
                targetObject = currentModel.ChartElement;
            else
                targetObject = currentModel.Element;

            PropertyInfo propertyInfo = null;
            try {
                propertyInfo = targetObject.GetType().GetProperty(propertyName);
            } catch {
                propertyInfo = ReflectionHelper.GetProperty(propertyName, targetObject.GetType());
            }
            return propertyInfo;
        }

        public static object GetObjectProperty(ChartElementModel parentModel, string propertyPath) {
            object targetObject = null;
            PropertyInfo propertyInfo = GetPropertyInfo(propertyPath, parentModel, out targetObject);
            
            return propertyInfo.GetValue(targetObject, new object[] { });
        }

        public static void SetObjectProperty(ChartElementModel parentModel, string propertyPath, object value) {
            object targetObject = null;
            PropertyInfo propertyInfo = GetPropertyInfo(propertyPath, parentModel, out targetObject);

            propertyInfo.SetValue(targetObject, value, new object[] { });
        }
    }
}
