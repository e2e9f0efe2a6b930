/*
 * Maps chart element types to custom model types, and builds a model by constructing the
 * registered type with the element and this provider, or returns null for an unregistered type.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.XtraCharts.Designer {
    public class CustomModelProvider {
        readonly Dictionary<System.Type, System.Type> typesDictionary = new Dictionary<System.Type, System.Type>();
        internal ChartElementModel CreateModel(System.Type type, object element) {
            if(typesDictionary.ContainsKey(type))
                return (ChartElementModel)Activator.CreateInstance(typesDictionary[type], new object[] { element, this });
            return null;
        }

        public void RegisterCustomModelType(System.Type chartElementType, System.Type customModelType) {
            // The first registration for a type wins; later ones for the same type are silently
            // ignored.
            if(!typesDictionary.ContainsKey(chartElementType))
                typesDictionary.Add(chartElementType, customModelType);
        }
    }
}
