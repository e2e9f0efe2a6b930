/*
 * Saves and loads diagram items through a compact XML property store. The static constructor
 * registers a singleton for DefaultSelectionLayer and value converters before any instance exists.
 * Each instance copies those converters into a converter bound to a context that exposes the
 * diagram. When loading, DeserializeCore reads the root "version" attribute and then collects
 * property entries. Custom helpers create the contexts that decide which properties an object has.
 * Root properties and connector text go through extra routing during loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using DevExpress.Diagram.Core.Commands;
using DevExpress.Diagram.Core.Serialization;
using DevExpress.Diagram.Core.Shapes;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Internal;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native.Serialization {
    /// <summary>
    /// Adds diagram-specific creation of helpers, version reading and value-to-text conversion to
    /// the base CompactXmlSerializer.
    /// </summary>
    public sealed class DiagramSerializerCore : CompactXmlSerializer {
        /// <summary>
        /// Filled in the constructor with every converter in DiagramSerializer.Converters at that
        /// moment. Converters registered later are not copied in.
        /// </summary>
        readonly DiagramObjectConverterImplementation ObjectConverterInstance;
        /// <summary>
        /// Set only by DeserializeCore. It is null when the attribute is missing or cannot be
        /// parsed. It keeps its earlier value when the stream has no start element.
        /// </summary>
        internal Version DocumentVersion { get; private set; }
        /// <summary>
        /// A static constructor runs before the first instance constructor, so these registrations
        /// are already in DiagramSerializer.Converters when the constructor copies that list.
        /// </summary>
        static DiagramSerializerCore() {
            CustomSerializableObjectRegistrator.Instance.Register(new CustomSerializableObject<DefaultSelectionLayer>(typeof(DefaultSelectionLayer), 
                () => DefaultSelectionLayer.Instance));
            RegisterTextDecorationCollection();
        }
        static void RegisterTextDecorationCollection() {
            DiagramSerializer.RegisterConverter<ItemStyleId>(x => x.ToString(), ItemStyleId.Parse);
            DiagramSerializer.RegisterConverter<ConnectorStyleId>(x => x.ToString(), ConnectorStyleId.Parse);
            // Writes decoration flags as upper-case names joined by ", ". For example, underline
            // plus strikethrough gives "UNDERLINE, STRIKETHROUGH", and neither gives an empty
            // string. The text is read back with an EnumConverter for TextDecorationKind.
            DiagramSerializer.RegisterConverter<TextDecorationKind>(decoration => {
                var @string = String.Empty;
                if(FontHelper.TextDecorationsToIsUnderline(decoration))
                    @string += "UNDERLINE";
                if(FontHelper.TextDecorationsToIsStrikethrough(decoration)) {
                    if(!String.IsNullOrEmpty(@string))
                        @string += ", ";
                    @string += "STRIKETHROUGH";
                }
                return @string;
            }, x => (TextDecorationKind)new System.ComponentModel.EnumConverter(typeof(TextDecorationKind)).ConvertFromString(x));
        }
        /// <summary>
        /// Version.TryParse leaves result null on failure. So "1.2" yields version 1.2, while null
        /// or "abc" yields null.
        /// </summary>
        static Version GetDocumentVersion(string text) {
            Version result;
            System.Version.TryParse(text, out result);
            return result;
        }
        public DiagramSerializerCore(IDiagramControl diagram) {
            var context = new DiagramTypeDescriptorContext(diagram);
            ObjectConverterInstance = new DiagramObjectConverterImplementation(context);
            // Copies each globally registered converter into this instance's converter so that
            // ObjToString and ReadInfoCore can use them.
            DiagramSerializer.Converters.ForEach(x => ObjectConverterInstance.RegisterConverter(x));
        }
        protected override SerializeHelper CreateSerializeHelper(object rootObj, bool useRootObj) {
            // The root object must be a DiagramSerializingItemsContainer. Any other root fails
            // this cast.
            return new DiagramSerializeHelper((DiagramSerializingItemsContainer)rootObj);
        }
        protected override DeserializeHelper CreateDeserializeHelper(object rootObj, bool useRootObj) {
            var helper = new DiagramDeserializeHelper((DiagramDeserializingItemsContainer)rootObj);
            // Only UnknownItemKindException is rethrown, so an unrecognised item kind stops
            // loading. This handler does not rethrow any other reported exception.
            helper.ExceptionOccurred += (o, e) => {
                if(e.Exception is UnknownItemKindException)
                    throw e.Exception;
            };
            return helper;
        }
        protected override IXtraPropertyCollection DeserializeCore(System.IO.Stream stream, string appName, System.Collections.IList objects) {
            var reader = CreateReader(stream);
            var store = new XtraPropertyCollection();
            // IsStartElement skips to the first content node. An empty or non-element stream gives
            // an empty store without touching DocumentVersion.
            if(!reader.IsStartElement())
                return store;
            // The version must be read here, while the reader is still positioned on the root
            // element.
            DocumentVersion = GetDocumentVersion(reader.GetAttribute("version"));
            XtraPropertyInfo info = null;
            // ReadInfoCore is called repeatedly with the diagram-aware converter until it returns
            // null. Each non-null entry is appended in document order.
            do {
                info = ReadInfoCore(reader, ObjectConverterInstance);
                if(info != null)
                    store.Add(info);
            } while(info != null);
            return store;
        }
        /// <summary>
        /// Asks the base serializer to write properties whose value is null rather than leave them
        /// out.
        /// </summary>
        protected override bool WriteNullValues { get { return true; } }
        protected override string ObjToString(object val) {
            // Goes through the instance converter, so the registered converters for style ids and
            // text decorations also apply when writing.
            return ObjectConverterInstance.ObjectToString(val);
        }
    }
    public class DiagramSerializeHelper : SerializeHelper {
        DiagramSerializingItemsContainer Container { get { return (DiagramSerializingItemsContainer)rootObject; } }
        public DiagramSerializeHelper(DiagramSerializingItemsContainer rootObject) : base(rootObject) { }
        /// <summary>
        /// Returns an empty collection, so no layout-version entries are added to saved output.
        /// </summary>
        protected override XtraPropertyInfoCollection SerializeLayoutVersion(OptionsLayoutBase options, object obj) { return new XtraPropertyInfoCollection(); }
        protected override SerializationContext CreateSerializationContext() {
            return new DiagramSerializationContext(Container.Diagram, Container.SerializationKind);
        }
    }
    public class DiagramDeserializeHelper : DeserializeHelper {
        DiagramDeserializingItemsContainer Container { get { return (DiagramDeserializingItemsContainer)rootObject; } }
        public DiagramDeserializeHelper(DiagramDeserializingItemsContainer rootObject) : base(rootObject) { }
        protected override SerializationContext CreateSerializationContext() {
            return new DiagramDeserializationContext(Container.Diagram, Container.RootDeserializationContext, Container.SerializationKind);
        }
    }
    /// <summary>
    /// Shared by the saving and loading contexts. It carries the diagram and the serialization kind
    /// that decide which properties an item exposes.
    /// </summary>
    public abstract class DiagramSerializationContextBase : SerializationContext {
        protected readonly IDiagramControl diagram;
        readonly SerializationKind serializationKind;
        public DiagramSerializationContextBase(IDiagramControl diagram, SerializationKind serializationKind) {
            this.diagram = diagram;
            this.serializationKind = serializationKind;
        }
        protected sealed override PropertyDescriptorCollection GetProperties(object obj, IXtraPropertyCollection store) {
            // Diagram items take their property list from their controller, filtered by diagram
            // and serialization kind. Any other object falls back to standard reflection.
            var item = obj as IDiagramItem;
            if(item == null)
                return base.GetProperties(obj, store);
            return item.Controller.GetItemProperties(diagram, serializationKind);
        }
        protected sealed override int GetCollectionItemsCount(XtraPropertyInfo root) {
            // The number of collection items equals the number of child entries stored under the
            // collection's property entry.
            return root.ChildProperties.Count;
        }
    }
    public sealed class DiagramSerializationContext : DiagramSerializationContextBase {
        public DiagramSerializationContext(IDiagramControl diagram, SerializationKind serializationKind) : base(diagram, serializationKind) { }
        protected override bool InvokeShouldSerialize(SerializeHelper helper, object obj, PropertyDescriptor property) {
            // Defers to the descriptor's own ShouldSerializeValue check for each property.
            return property.ShouldSerializeValue(obj);
        }
    }
    public sealed class DiagramDeserializationContext : DiagramSerializationContextBase {
        readonly RootDeserializationContext rootDeserializationContext;
        /// <summary>
        /// Wraps a descriptor with its original attributes but reports a different Name, so a
        /// stored entry under that name maps onto the wrapped property.
        /// </summary>
        class RenamedPropertyDescriptor : PropertyDescriptorWrapper {
            readonly string name;
            public RenamedPropertyDescriptor(PropertyDescriptor baseProperty, string name) : base(baseProperty, baseProperty.Attributes.Cast<Attribute>().ToArray()) { this.name = name; }
            public override string Name { get { return name; } }
        }
        public DiagramDeserializationContext(IDiagramControl diagram, RootDeserializationContext rootDeserializationContext, SerializationKind serializationKind) : base(diagram, serializationKind) {
            this.rootDeserializationContext = rootDeserializationContext;
        }
        protected override void CustomGetSerializableProperties(object obj, List<SerializablePropertyDescriptorPair> pairsList, PropertyDescriptorCollection props) {
            base.CustomGetSerializableProperties(obj, pairsList, props);
            if(obj is IDiagramConnector)
                pairsList.Add(new SerializablePropertyDescriptorPair(new RenamedPropertyDescriptor(props["Content"], "Text"), new XtraSerializableProperty()));
        }
        protected override void ResetProperty(DeserializeHelper helper, object obj, PropertyDescriptor property, XtraSerializableProperty attr) {
            // Only root objects are reset here, and only when
            // RootDeserializationContext.ResetRootProperty returns false. This override resets
            // nothing on other objects.
            if(obj is IDiagramRoot && !rootDeserializationContext.ResetRootProperty(property, obj))
                property.ResetValue(obj);
        }
        protected override bool CustomDeserializeProperty(DeserializeHelper helper, object obj, PropertyDescriptor property, XtraPropertyInfo propertyInfo) {
            // The root context gets the first chance at each root property value. A true result
            // skips the base deserialization for that property.
            if(obj is IDiagramRoot && rootDeserializationContext.SetRootProperty(property, propertyInfo.Value))
                return true;
            return base.CustomDeserializeProperty(helper, obj, property, propertyInfo);
        }
    }
    /// <summary>
    /// Passed to type converters so that Instance is the diagram. Container, PropertyDescriptor and
    /// GetService all return null, and OnComponentChanging returns false.
    /// </summary>
    class DiagramTypeDescriptorContext : ITypeDescriptorContext {
        readonly IDiagramControl diagram;
        public DiagramTypeDescriptorContext(IDiagramControl diagram) {
            this.diagram = diagram;
        }
        IContainer ITypeDescriptorContext.Container {
            get { return null; }
        }
        object ITypeDescriptorContext.Instance {
            get { return diagram; }
        }
        PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor {
            get { return null; }
        }
        object IServiceProvider.GetService(Type serviceType) {
            return null;
        }
        void ITypeDescriptorContext.OnComponentChanged() { }
        bool ITypeDescriptorContext.OnComponentChanging() { return false; }
    }
    /// <summary>
    /// Supplies the diagram-bound context to the base converter so registered converters receive
    /// it.
    /// </summary>
    class DiagramObjectConverterImplementation : ObjectConverterImplementation {
        readonly ITypeDescriptorContext context;
        protected override ITypeDescriptorContext Context { get { return this.context; } }
        public DiagramObjectConverterImplementation(ITypeDescriptorContext context) {
            this.context = context;
        }
    }
}
