/*
 * Moves shape templates between resource dictionaries, XML streams and shape descriptions.
 * ConvertShapesToXml takes the ordered templates from a dictionary and passes them to
 * SaveTemplatesToXml, which wraps them in a ShapeTemplates root before serializing, and
 * LoadTemplatesFromXml reads that root back. Both description loaders keep only BaseShapeTemplate
 * items and pass them to ConvertTemplatesToDescriptions, which builds one description per
 * template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DevExpress.Internal;
using System.Collections;
using DevExpress.Utils;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ShapeTemplates;

namespace DevExpress.Diagram.Core {
    public static class ShapeDescriptions {
        public static void ConvertShapesToXml(IDictionary resourceDictionary, Stream stream) {
            Guard.ArgumentNotNull(stream, "stream");
            Guard.ArgumentNotNull(resourceDictionary, "resourceDictionary");
            var items = DiagramToolboxRegistrator.GetOrderedItems<ShapeTemplateBase>(resourceDictionary);
            SaveTemplatesToXml(items, stream);
        }
        public static void SaveTemplatesToXml(IEnumerable<ShapeTemplateBase> shapes, Stream stream) {
            Guard.ArgumentNotNull(stream, "stream");
            Guard.ArgumentNotNull(shapes, "shapes");
            // The incoming sequence is enumerated once, into a new list that becomes the root's
            // Shapes.
            XmlSerializerHelper<ShapeTemplatesSerializer>.Serialize(new ShapeTemplates { Shapes = new List<ShapeTemplateBase>(shapes) }, stream);
        }
        public static IList<ShapeTemplateBase> LoadTemplatesFromXml(Stream stream) {
            Guard.ArgumentNotNull(stream, "stream");
            return XmlSerializerHelper<ShapeTemplatesSerializer>.Deserialize<ShapeTemplates>(stream).Shapes;
        }
        public static IList<ShapeDescriptionBase> LoadDescriptionsFromXml(Stream stream, Func<string, string> getNameById = null) {
            // Templates that are not BaseShapeTemplate are dropped by OfType and yield no
            // description.
            return ConvertTemplatesToDescriptions(LoadTemplatesFromXml(stream).OfType<BaseShapeTemplate>(), getNameById);
        }
        public static IList<ShapeDescriptionBase> LoadDescriptionsFromDictionary(IDictionary containersDictionary, Func<string, string> getNameById = null) {
            var items = DiagramToolboxRegistrator.GetOrderedItems<ShapeTemplateBase>(containersDictionary);
            return ConvertTemplatesToDescriptions(items.OfType<BaseShapeTemplate>(), getNameById);
        }
        static IList<ShapeDescriptionBase> ConvertTemplatesToDescriptions(IEnumerable<BaseShapeTemplate> templates, Func<string, string> getNameById) {
            // With no lookup given, the identity function is used, so each id is passed on
            // unchanged as the name.
            Func<string, string> actualGetNameById = getNameById ?? (x => x);
            return templates
                .Select(template => template.CreateDescription(actualGetNameById))
                .ToList();
        }
    }
}
