/*
 * Writes a shape library to XML. The shape objects are walked from the root `ShapeTemplates` down
 * to segments, connection points and parameters, using the `XmlSerializationWriter` base class.
 * `Write17_Shapes` is the entry point: it opens the document and the `Shapes` root, then each
 * `Write…` method writes one element and calls the method for each child. Attributes are written
 * in a fixed order, and most are skipped when they hold a default. Enum values go through small
 * mapping methods. An object whose type is not listed in the dispatch throws instead of being
 * written.
 */
#pragma warning disable 1591

namespace DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ShapeTemplates {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Xml;
    
    
    /// <summary>
    /// <para>Supports the DevExpress infrastructure and is not intended to be used directly from your code.</para>
    /// </summary>
    public class XmlSerializationWriterShapeTemplates : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Public entry point: `o` must be a `ShapeTemplates` or null, otherwise the cast below
        /// throws. The whole library is written under one root element named `Shapes`, with no
        /// namespace.
        /// </summary>
        public void Write17_Shapes(object o) {
            // `WriteStartDocument` is called before the null check, so a null root still yields a
            // document, whose only element is a `Shapes` element marked nil.
            WriteStartDocument();
            if (o == null) {
                WriteNullTagLiteral(@"Shapes", @"");
                return;
            }
            // `TopLevelElement` from the base writer is called just before the root object is
            // written. The nested writes below all come after it.
            TopLevelElement();
            // `isNullable` is passed as true, but a null root never gets here because it was
            // handled above. `needType` false turns on the exact-type check in the callee.
            Write16_ShapeTemplates(@"Shapes", @"", ((global::DevExpress.Diagram.Core.Shapes.ShapeTemplates)o), true, false);
        }
        
        /// <summary>
        /// Writes the root element with one child element per non-null shape. There is no wrapper
        /// element, so shape elements sit directly inside `Shapes`. When `needType` is false, which
        /// is what every call shown passes, `o` must be exactly `ShapeTemplates`; a subclass
        /// throws.
        /// </summary>
        void Write16_ShapeTemplates(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ShapeTemplates o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                // Compares the exact runtime type rather than using `is`, so a derived type is
                // rejected instead of being written with missing members.
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.ShapeTemplates))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ShapeTemplates", @"");
            {
                // `Shapes` must hold a `List<ShapeTemplateBase>` or null at runtime; any other
                // collection makes this cast throw.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapeTemplateBase> shapes = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapeTemplateBase>)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplates)o).Shapes;
                // A null list writes no children, and so does an empty one. Either way `Shapes`
                // closes with no child elements.
                if (shapes != null) {
                    // `Count` is read on every pass, so the list must not change while it is being
                    // written.
                    for (int i = 0; i < ((global::System.Collections.ICollection)(shapes)).Count; i++) {
                        global::DevExpress.Diagram.Core.Shapes.ShapeTemplateBase shape = (global::DevExpress.Diagram.Core.Shapes.ShapeTemplateBase)shapes[i];
                        // Null entries are skipped without a trace, so a list like [a, null, b]
                        // writes two elements and reads back with two items.
                        if (shape != null) {
                            // The type tests run in this order, and the first match wins. Each
                            // callee then demands its exact type, so an object of any other
                            // subclass throws there, not here.
                            if ((object)shape is global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate) {
                                Write14_ContainerShapeTemplate(@"ContainerShapeTemplate", @"", ((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)(object)shape), false, false);
                            }
                            else if ((object)shape is global::DevExpress.Diagram.Core.Shapes.ShapeTemplate) {
                                Write13_ShapeTemplate(@"ShapeTemplate", @"", ((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)(object)shape), false, false);
                            }
                            else if ((object)shape is global::DevExpress.Diagram.Core.Shapes.ShapeReference) {
                                Write15_ShapeReference(@"ShapeReference", @"", ((global::DevExpress.Diagram.Core.Shapes.ShapeReference)(object)shape), false, false);
                            }
                            else if (shape != null) throw CreateUnknownTypeException(shape);
                        }
                    }
                }
            }
            // Closes the element opened for `o`; it is the same object that was passed to
            // `WriteStartElement`.
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a shape reference as a single element that has only attributes and no child
        /// elements.
        /// </summary>
        void Write15_ShapeReference(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ShapeReference o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.ShapeReference))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ShapeReference", @"");
            {
                // `DefaultSize` is left out only when it equals "0,0". The `!=` here compares
                // string values, so a null size passes this check and reaches `WriteAttribute`.
                string defaultSize = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).___DefaultSize;
                if (defaultSize != @"0,0") {
                    WriteAttribute(@"DefaultSize", @"", ((string)defaultSize));
                }
            }
            {
                // `Id` has no default check and is written for every reference.
                string id = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).Id;
                WriteAttribute(@"Id", @"", ((string)id));
            }
            {
                // A false value is the default and is left out, so only
                // `UseBackgroundAsForeground="true"` ever appears.
                bool useBackgroundAsForeground = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).UseBackgroundAsForeground;
                if (useBackgroundAsForeground != default(bool)) {
                    WriteAttribute(@"UseBackgroundAsForeground", @"", System.Xml.XmlConvert.ToString((bool)useBackgroundAsForeground));
                }
            }
            {
                // The default here is true: the attribute is written only when `HasParameters` is
                // false, as "false".
                bool hasParameters = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).HasParameters;
                if (hasParameters != true) {
                    WriteAttribute(@"HasParameters", @"", System.Xml.XmlConvert.ToString((bool)hasParameters));
                }
            }
            {
                // Written only when true, like the other false-default flags.
                bool hasCustomEditorBounds = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).HasCustomEditorBounds;
                if (hasCustomEditorBounds != default(bool)) {
                    WriteAttribute(@"HasCustomEditorBounds", @"", System.Xml.XmlConvert.ToString((bool)hasCustomEditorBounds));
                }
            }
            {
                // `IsQuick` follows the same rule: it is left out when false.
                bool isQuick = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeReference)o).IsQuick;
                if (isQuick != default(bool)) {
                    WriteAttribute(@"IsQuick", @"", System.Xml.XmlConvert.ToString((bool)isQuick));
                }
            }
            // Closes the reference element; no children were written.
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a shape template. Attributes come first, in this order: `DefaultSize`, `Id`,
        /// `UseBackgroundAsForeground`, `EditorBounds`, `Style`, `Rows`, `Columns`, `IsQuick`. Then
        /// come child elements: segments inline, followed by the wrapped `ConnectionPoints` and
        /// `Parameters` lists.
        /// </summary>
        void Write13_ShapeTemplate(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ShapeTemplate o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.ShapeTemplate))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ShapeTemplate", @"");
            {
                // Same "0,0" default rule as for `ShapeReference`; the comparison is by string
                // value.
                string defaultSize = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).___DefaultSize;
                if (defaultSize != @"0,0") {
                    WriteAttribute(@"DefaultSize", @"", ((string)defaultSize));
                }
            }
            {
                // `Id` is always written, with no default check.
                string id = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).Id;
                WriteAttribute(@"Id", @"", ((string)id));
            }
            {
                bool useBackgroundAsForeground = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).UseBackgroundAsForeground;
                if (useBackgroundAsForeground != default(bool)) {
                    WriteAttribute(@"UseBackgroundAsForeground", @"", System.Xml.XmlConvert.ToString((bool)useBackgroundAsForeground));
                }
            }
            {
                // Null and empty strings are both treated as unset and left out, so
                // `EditorBounds=""` never appears in the output.
                string editorBounds = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).___EditorBounds;
                if (((string)editorBounds) != null) {
                    if ((((string)editorBounds).Length != 0)) {
                        WriteAttribute(@"EditorBounds", @"", ((string)editorBounds));
                    }
                }
            }
            {
                // `Style` uses the same null-or-empty rule.
                string style = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).___Style;
                if (((string)style) != null) {
                    if ((((string)style).Length != 0)) {
                        WriteAttribute(@"Style", @"", ((string)style));
                    }
                }
            }
            {
                // `Rows` is left out only when it is exactly "*". An empty string is still
                // written, as `Rows=""`, unlike the null-or-empty attributes above.
                string rows = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).___Rows;
                if (rows != @"*") {
                    WriteAttribute(@"Rows", @"", ((string)rows));
                }
            }
            {
                // `Columns` follows the same "*" default as `Rows`.
                string columns = (string)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).___Columns;
                if (columns != @"*") {
                    WriteAttribute(@"Columns", @"", ((string)columns));
                }
            }
            {
                // `IsQuick` is written only when true.
                bool isQuick = (bool)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).IsQuick;
                if (isQuick != default(bool)) {
                    WriteAttribute(@"IsQuick", @"", System.Xml.XmlConvert.ToString((bool)isQuick));
                }
            }
            {
                // Segments are written as sibling elements directly inside the shape element, with
                // no wrapper. Their order in the output is their order in the list, which a path
                // made of `Start`, `Line` and `Arc` pieces depends on.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Segment> segments = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Segment>)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).Segments;
                if (segments != null) {
                    for (int i = 0; i < ((global::System.Collections.ICollection)(segments)).Count; i++) {
                        global::DevExpress.Diagram.Core.Shapes.Segment segment = (global::DevExpress.Diagram.Core.Shapes.Segment)segments[i];
                        // Null segments are skipped silently, just as null shapes are in the root
                        // list.
                        if (segment != null) {
                            // Segment dispatch: the first matching type test wins, and any other
                            // `Segment` type throws.
                            if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Arc) {
                                Write8_Arc(@"Arc", @"", ((global::DevExpress.Diagram.Core.Shapes.Arc)(object)segment), false, false);
                            }
                            else if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Line) {
                                Write6_Line(@"Line", @"", ((global::DevExpress.Diagram.Core.Shapes.Line)(object)segment), false, false);
                            }
                            else if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Start) {
                                Write5_Start(@"Start", @"", ((global::DevExpress.Diagram.Core.Shapes.Start)(object)segment), false, false);
                            }
                            else if (segment != null) throw CreateUnknownTypeException(segment);
                        }
                    }
                }
            }
            {
                // `ConnectionPoints` is wrapped in its own element. A null list writes nothing,
                // while an empty list writes an empty `ConnectionPoints` element, so null and
                // empty stay distinct in the output.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapePoint> connectionPoints = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapePoint>)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).ConnectionPoints;
                if (connectionPoints != null) {
                    WriteStartElement(@"ConnectionPoints", @"", null, false);
                    for (int i = 0; i < ((global::System.Collections.ICollection)(connectionPoints)).Count; i++) {
                        // `isNullable` is true here, so a null point becomes a nil `ShapePoint`
                        // element instead of being dropped. That keeps the positions of the later
                        // points unchanged.
                        Write10_ShapePoint(@"ShapePoint", @"", ((global::DevExpress.Diagram.Core.Shapes.ShapePoint)connectionPoints[i]), true, false);
                    }
                    WriteEndElement();
                }
            }
            {
                // `Parameters` uses the same wrapper pattern as `ConnectionPoints`: nothing for a
                // null list, an empty element for an empty list.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Parameter> parameters = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Parameter>)((global::DevExpress.Diagram.Core.Shapes.ShapeTemplate)o).Parameters;
                if (parameters != null) {
                    WriteStartElement(@"Parameters", @"", null, false);
                    for (int i = 0; i < ((global::System.Collections.ICollection)(parameters)).Count; i++) {
                        // A null parameter is written as a nil `Parameter` element, keeping its
                        // place in the list.
                        Write12_Parameter(@"Parameter", @"", ((global::DevExpress.Diagram.Core.Shapes.Parameter)parameters[i]), true, false);
                    }
                    WriteEndElement();
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one parameter as an element with attributes only. Its string attributes are left
        /// out when null or empty.
        /// </summary>
        void Write12_Parameter(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Parameter o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.Parameter))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"Parameter", @"");
            {
                // `Point`, `Min` and `Max` are kept as strings and written verbatim, with no
                // parsing or formatting here.
                string point = (string)((global::DevExpress.Diagram.Core.Shapes.Parameter)o).___Point;
                if (((string)point) != null) {
                    if ((((string)point).Length != 0)) {
                        WriteAttribute(@"Point", @"", ((string)point));
                    }
                }
            }
            {
                string min = (string)((global::DevExpress.Diagram.Core.Shapes.Parameter)o).___Min;
                if (((string)min) != null) {
                    if ((((string)min).Length != 0)) {
                        WriteAttribute(@"Min", @"", ((string)min));
                    }
                }
            }
            {
                string max = (string)((global::DevExpress.Diagram.Core.Shapes.Parameter)o).___Max;
                if (((string)max) != null) {
                    if ((((string)max).Length != 0)) {
                        WriteAttribute(@"Max", @"", ((string)max));
                    }
                }
            }
            {
                // A `DefaultValue` of 0 is left out; -0.0 also equals 0, so it is left out too.
                // Any other value is formatted by `XmlConvert` independent of culture, so 1.5
                // becomes "1.5" and NaN becomes "NaN".
                double defaultValue = (double)((global::DevExpress.Diagram.Core.Shapes.Parameter)o).DefaultValue;
                if (defaultValue != default(double)) {
                    WriteAttribute(@"DefaultValue", @"", System.Xml.XmlConvert.ToString((double)defaultValue));
                }
            }
            {
                // The text comes from the `__Value` member and is written under the attribute name
                // `Value` when it is not null or empty.
                string value = (string)((global::DevExpress.Diagram.Core.Shapes.Parameter)o).__Value;
                if (((string)value) != null) {
                    if ((((string)value).Length != 0)) {
                        WriteAttribute(@"Value", @"", ((string)value));
                    }
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one connection point as `X` and `Y` strings plus an optional `Kind`.
        /// </summary>
        void Write10_ShapePoint(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ShapePoint o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.ShapePoint))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ShapePoint", @"");
            {
                // `X` and `Y` are each left out when null or empty, so a point may be written with
                // neither coordinate.
                string x = (string)((global::DevExpress.Diagram.Core.Shapes.ShapePoint)o).___X;
                if (((string)x) != null) {
                    if ((((string)x).Length != 0)) {
                        WriteAttribute(@"X", @"", ((string)x));
                    }
                }
            }
            {
                string y = (string)((global::DevExpress.Diagram.Core.Shapes.ShapePoint)o).___Y;
                if (((string)y) != null) {
                    if ((((string)y).Length != 0)) {
                        WriteAttribute(@"Y", @"", ((string)y));
                    }
                }
            }
            {
                global::DevExpress.Diagram.Core.Shapes.PointKind kind = (global::DevExpress.Diagram.Core.Shapes.PointKind)((global::DevExpress.Diagram.Core.Shapes.ShapePoint)o).Kind;
                // `Relative` is the default and is left out, so in practice only `Kind="Absolute"`
                // appears.
                if (kind != global::DevExpress.Diagram.Core.Shapes.PointKind.Relative) {
                    WriteAttribute(@"Kind", @"", Write9_PointKind(((global::DevExpress.Diagram.Core.Shapes.PointKind)kind)));
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps each `PointKind` member to its own name. Any other numeric value throws, and the
        /// value is reported in invariant culture; for example, 5 is reported as "5".
        /// </summary>
        string Write9_PointKind(global::DevExpress.Diagram.Core.Shapes.PointKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.Shapes.PointKind.Absolute: s = @"Absolute"; break;
                case global::DevExpress.Diagram.Core.Shapes.PointKind.Relative: s = @"Relative"; break;
                default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"DevExpress.Diagram.Core.Shapes.PointKind");
            }
            return s;
        }
        
        /// <summary>
        /// Writes the `Start` segment. It carries the coordinates and also the drawing settings:
        /// fill, stroke, geometry kind, smooth join, brightness and the new-shape flag.
        /// </summary>
        void Write5_Start(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Start o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.Start))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"Start", @"");
            {
                string x = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___X;
                if (((string)x) != null) {
                    if ((((string)x).Length != 0)) {
                        WriteAttribute(@"X", @"", ((string)x));
                    }
                }
            }
            {
                string y = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___Y;
                if (((string)y) != null) {
                    if ((((string)y).Length != 0)) {
                        WriteAttribute(@"Y", @"", ((string)y));
                    }
                }
            }
            {
                // `FillColor`, `StrokeColor`, `StrokeThickness` and `StrokeDashArray` are kept as
                // strings and are each left out when null or empty.
                string fillColor = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___FillColor;
                if (((string)fillColor) != null) {
                    if ((((string)fillColor).Length != 0)) {
                        WriteAttribute(@"FillColor", @"", ((string)fillColor));
                    }
                }
            }
            {
                string strokeColor = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___StrokeColor;
                if (((string)strokeColor) != null) {
                    if ((((string)strokeColor).Length != 0)) {
                        WriteAttribute(@"StrokeColor", @"", ((string)strokeColor));
                    }
                }
            }
            {
                string strokeThickness = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___StrokeThickness;
                if (((string)strokeThickness) != null) {
                    if ((((string)strokeThickness).Length != 0)) {
                        WriteAttribute(@"StrokeThickness", @"", ((string)strokeThickness));
                    }
                }
            }
            {
                string strokeDashArray = (string)((global::DevExpress.Diagram.Core.Shapes.Start)o).___StrokeDashArray;
                if (((string)strokeDashArray) != null) {
                    if ((((string)strokeDashArray).Length != 0)) {
                        WriteAttribute(@"StrokeDashArray", @"", ((string)strokeDashArray));
                    }
                }
            }
            {
                global::DevExpress.Diagram.Core.GeometryKind kind = (global::DevExpress.Diagram.Core.GeometryKind)((global::DevExpress.Diagram.Core.Shapes.Start)o).Kind;
                // `ClosedFilled` is the default and is left out. Other kinds go through
                // `Write4_GeometryKind`.
                if (kind != global::DevExpress.Diagram.Core.GeometryKind.ClosedFilled) {
                    WriteAttribute(@"Kind", @"", Write4_GeometryKind(((global::DevExpress.Diagram.Core.GeometryKind)kind)));
                }
            }
            {
                // `IsSmoothJoin` is written only when true.
                bool isSmoothJoin = (bool)((global::DevExpress.Diagram.Core.Shapes.Start)o).IsSmoothJoin;
                if (isSmoothJoin != default(bool)) {
                    WriteAttribute(@"IsSmoothJoin", @"", System.Xml.XmlConvert.ToString((bool)isSmoothJoin));
                }
            }
            {
                // A `FillBrightness` of 0 is left out. Other values are formatted by `XmlConvert`
                // independent of culture; for example, -0.25f becomes "-0.25".
                float fillBrightness = (float)((global::DevExpress.Diagram.Core.Shapes.Start)o).FillBrightness;
                if (fillBrightness != default(float)) {
                    WriteAttribute(@"FillBrightness", @"", System.Xml.XmlConvert.ToString((float)fillBrightness));
                }
            }
            {
                bool isNewShape = (bool)((global::DevExpress.Diagram.Core.Shapes.Start)o).IsNewShape;
                // Inverted default, as with `HasParameters`: `IsNewShape` is written only when
                // false.
                if (isNewShape != true) {
                    WriteAttribute(@"IsNewShape", @"", System.Xml.XmlConvert.ToString((bool)isNewShape));
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps the four named `GeometryKind` values to their names. Unlike the two other enum
        /// mappers, it does not throw directly on an unlisted value.
        /// </summary>
        string Write4_GeometryKind(global::DevExpress.Diagram.Core.GeometryKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.GeometryKind.None: s = @"None"; break;
                case global::DevExpress.Diagram.Core.GeometryKind.Closed: s = @"Closed"; break;
                case global::DevExpress.Diagram.Core.GeometryKind.Filled: s = @"Filled"; break;
                case global::DevExpress.Diagram.Core.GeometryKind.ClosedFilled: s = @"ClosedFilled"; break;
                // An unlisted value is passed to the base `FromEnum` along with the four names and
                // their values 0 to 3, which builds the text from those pairs or throws if it
                // cannot.
                default: s = FromEnum(((System.Int64)v), new string[] {@"None", @"Closed", @"Filled", @"ClosedFilled"}, new System.Int64[] {0, 1, 2, 3}, @"DevExpress.Diagram.Core.GeometryKind"); break;
            }
            return s;
        }
        
        /// <summary>
        /// A `Line` segment is written with its `X` and `Y` strings only, each left out when null
        /// or empty.
        /// </summary>
        void Write6_Line(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Line o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.Line))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"Line", @"");
            {
                string x = (string)((global::DevExpress.Diagram.Core.Shapes.Line)o).___X;
                if (((string)x) != null) {
                    if ((((string)x).Length != 0)) {
                        WriteAttribute(@"X", @"", ((string)x));
                    }
                }
            }
            {
                string y = (string)((global::DevExpress.Diagram.Core.Shapes.Line)o).___Y;
                if (((string)y) != null) {
                    if ((((string)y).Length != 0)) {
                        WriteAttribute(@"Y", @"", ((string)y));
                    }
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// An `Arc` segment is written with its end point, its `Size` string and an optional sweep
        /// direction.
        /// </summary>
        void Write8_Arc(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Arc o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.Arc))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"Arc", @"");
            {
                string x = (string)((global::DevExpress.Diagram.Core.Shapes.Arc)o).___X;
                if (((string)x) != null) {
                    if ((((string)x).Length != 0)) {
                        WriteAttribute(@"X", @"", ((string)x));
                    }
                }
            }
            {
                string y = (string)((global::DevExpress.Diagram.Core.Shapes.Arc)o).___Y;
                if (((string)y) != null) {
                    if ((((string)y).Length != 0)) {
                        WriteAttribute(@"Y", @"", ((string)y));
                    }
                }
            }
            {
                // `Size` is left out when null or empty, like the coordinates.
                string size = (string)((global::DevExpress.Diagram.Core.Shapes.Arc)o).___Size;
                if (((string)size) != null) {
                    if ((((string)size).Length != 0)) {
                        WriteAttribute(@"Size", @"", ((string)size));
                    }
                }
            }
            {
                global::DevExpress.Diagram.Core.SweepDirectionKind direction = (global::DevExpress.Diagram.Core.SweepDirectionKind)((global::DevExpress.Diagram.Core.Shapes.Arc)o).Direction;
                // `Counterclockwise` is the default and is left out, so only
                // `Direction="Clockwise"` appears.
                if (direction != global::DevExpress.Diagram.Core.SweepDirectionKind.Counterclockwise) {
                    WriteAttribute(@"Direction", @"", Write7_SweepDirectionKind(((global::DevExpress.Diagram.Core.SweepDirectionKind)direction)));
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps the two `SweepDirectionKind` values to their names. Any other numeric value throws
        /// and is reported in invariant culture.
        /// </summary>
        string Write7_SweepDirectionKind(global::DevExpress.Diagram.Core.SweepDirectionKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.SweepDirectionKind.Counterclockwise: s = @"Counterclockwise"; break;
                case global::DevExpress.Diagram.Core.SweepDirectionKind.Clockwise: s = @"Clockwise"; break;
                default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"DevExpress.Diagram.Core.SweepDirectionKind");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a container template. Its attributes match `ShapeTemplate`'s up to `Columns`,
        /// except that there is no `IsQuick`, and `ActualPadding` comes next. Segments and
        /// `ConnectionPoints` follow, but no `Parameters` element is written.
        /// </summary>
        void Write14_ContainerShapeTemplate(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate o, bool isNullable, bool needType) {
            if ((object)o == null) {
                if (isNullable) WriteNullTagLiteral(n, ns);
                return;
            }
            if (!needType) {
                System.Type t = o.GetType();
                if (!(t == typeof(global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate))) throw CreateUnknownTypeException(o);
            }
            WriteStartElement(n, ns, o, false, null);
            if (needType) WriteXsiType(@"ContainerShapeTemplate", @"");
            {
                // Same "0,0" default rule as for the other templates.
                string defaultSize = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___DefaultSize;
                if (defaultSize != @"0,0") {
                    WriteAttribute(@"DefaultSize", @"", ((string)defaultSize));
                }
            }
            {
                // `Id` is always written.
                string id = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).Id;
                WriteAttribute(@"Id", @"", ((string)id));
            }
            {
                bool useBackgroundAsForeground = (bool)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).UseBackgroundAsForeground;
                if (useBackgroundAsForeground != default(bool)) {
                    WriteAttribute(@"UseBackgroundAsForeground", @"", System.Xml.XmlConvert.ToString((bool)useBackgroundAsForeground));
                }
            }
            {
                string editorBounds = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___EditorBounds;
                if (((string)editorBounds) != null) {
                    if ((((string)editorBounds).Length != 0)) {
                        WriteAttribute(@"EditorBounds", @"", ((string)editorBounds));
                    }
                }
            }
            {
                string style = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___Style;
                if (((string)style) != null) {
                    if ((((string)style).Length != 0)) {
                        WriteAttribute(@"Style", @"", ((string)style));
                    }
                }
            }
            {
                // `Rows` and `Columns` keep the "*" default, so an empty string is still written.
                string rows = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___Rows;
                if (rows != @"*") {
                    WriteAttribute(@"Rows", @"", ((string)rows));
                }
            }
            {
                string columns = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___Columns;
                if (columns != @"*") {
                    WriteAttribute(@"Columns", @"", ((string)columns));
                }
            }
            {
                // `ActualPadding` exists only on containers and is left out when null or empty.
                string actualPadding = (string)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).___ActualPadding;
                if (((string)actualPadding) != null) {
                    if ((((string)actualPadding).Length != 0)) {
                        WriteAttribute(@"ActualPadding", @"", ((string)actualPadding));
                    }
                }
            }
            {
                // Segments are written inline with the same dispatch and null skipping as in
                // `Write13_ShapeTemplate`.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Segment> segments = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Segment>)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).Segments;
                if (segments != null) {
                    for (int i = 0; i < ((global::System.Collections.ICollection)(segments)).Count; i++) {
                        global::DevExpress.Diagram.Core.Shapes.Segment segment = (global::DevExpress.Diagram.Core.Shapes.Segment)segments[i];
                        if (segment != null) {
                            if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Arc) {
                                Write8_Arc(@"Arc", @"", ((global::DevExpress.Diagram.Core.Shapes.Arc)(object)segment), false, false);
                            }
                            else if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Line) {
                                Write6_Line(@"Line", @"", ((global::DevExpress.Diagram.Core.Shapes.Line)(object)segment), false, false);
                            }
                            else if ((object)segment is global::DevExpress.Diagram.Core.Shapes.Start) {
                                Write5_Start(@"Start", @"", ((global::DevExpress.Diagram.Core.Shapes.Start)(object)segment), false, false);
                            }
                            else if (segment != null) throw CreateUnknownTypeException(segment);
                        }
                    }
                }
            }
            {
                // `ConnectionPoints` is wrapped the same way as for `ShapeTemplate`; null points
                // become nil elements.
                global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapePoint> connectionPoints = (global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ShapePoint>)((global::DevExpress.Diagram.Core.Shapes.ContainerShapeTemplate)o).ConnectionPoints;
                if (connectionPoints != null) {
                    WriteStartElement(@"ConnectionPoints", @"", null, false);
                    for (int i = 0; i < ((global::System.Collections.ICollection)(connectionPoints)).Count; i++) {
                        Write10_ShapePoint(@"ShapePoint", @"", ((global::DevExpress.Diagram.Core.Shapes.ShapePoint)connectionPoints[i]), true, false);
                    }
                    WriteEndElement();
                }
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Required override of the base writer; no callbacks are registered, so this does nothing.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
}

#pragma warning restore 1591
