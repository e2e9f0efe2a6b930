/*
 * Writes an ArrowTemplates object as XML with XmlSerializationWriter. Write11_Arrows starts the
 * document and writes an "Arrows" root element. That element holds one "ArrowTemplate" element per
 * list entry. Each template's segments are sent by runtime type to Arc, Line or Start writers.
 * Each of those writers emits attributes only when a value differs from its default or a string is
 * non-empty. Separate switch methods turn enum values into attribute text. The nested writers
 * share the fixed pattern of a null check, an exact type check, the start element, attributes and
 * children, then the end element.
 */
namespace DevExpress.Diagram.Core.Native.Serialization.GeneratedSerializers.ArrowTemplates {
    
    
    /// <summary>
    /// Every writer takes n as the element name and ns as its namespace. isNullable decides whether
    /// null writes a nil tag, and needType decides whether xsi:type is written instead of the
    /// exact-type check.
    /// </summary>
    public class XmlSerializationWriterArrowTemplates : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Entry point. A null argument still produces a root "Arrows" element, written as a null
        /// tag. Any other object is cast to ArrowTemplates, so an unrelated type fails the cast. A
        /// subclass fails the exact-type check in Write10_ArrowTemplates.
        /// </summary>
        public void Write11_Arrows(object o) {
            WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral(@"Arrows", @"");
                return;
            }
            TopLevelElement();
            // Passes isNullable true and needType false, so the root gets no xsi:type and must be
            // exactly ArrowTemplates.
            this.Write10_ArrowTemplates(@"Arrows", @"", ((global::DevExpress.Diagram.Core.Shapes.ArrowTemplates)(o)), true, false);
        }
        
        void Write10_ArrowTemplates(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ArrowTemplates o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // With needType false only the exact declared type is accepted. A derived instance
            // throws, because no writer exists for it.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::DevExpress.Diagram.Core.Shapes.ArrowTemplates))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                this.WriteXsiType(@"ArrowTemplates", @"");
            }
            // The Arrows list is written as repeated ArrowTemplate elements directly inside the
            // root, with no wrapper element. A null list writes no children.
            global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.ArrowTemplate> a9 = o.Arrows;
            if ((a9 != null)) {
                int n9 = a9.Count;
                for (int i9 = 0; (i9 < n9); i9 = (i9 + 1)) {
                    // isNullable is false here, so a null entry in the list writes nothing at all
                    // instead of a nil element.
                    this.Write9_ArrowTemplate(@"ArrowTemplate", @"", a9[i9], false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        void Write9_ArrowTemplate(string n, string ns, global::DevExpress.Diagram.Core.Shapes.ArrowTemplate o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::DevExpress.Diagram.Core.Shapes.ArrowTemplate))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                this.WriteXsiType(@"ArrowTemplate", @"");
            }
            // Id is written with no default check, unlike the other attributes.
            this.WriteAttribute(@"Id", @"", o.Id);
            // Left is the default and is left out. A reader must therefore treat a missing
            // ConnectorKind as Left.
            if ((o.ConnectorKind != global::DevExpress.Diagram.Core.Shapes.ArrowConnectorKind.Left)) {
                this.WriteAttribute(@"ConnectorKind", @"", this.Write8_ArrowConnectorKind(o.ConnectorKind));
            }
            global::System.Collections.Generic.List<global::DevExpress.Diagram.Core.Shapes.Segment> a22 = o.Segments;
            if ((a22 != null)) {
                int n22 = a22.Count;
                for (int i22 = 0; (i22 < n22); i22 = (i22 + 1)) {
                    // Null segments are skipped. The type checks run in the order Arc, Line,
                    // Start, and the first match wins. Any other Segment type throws an
                    // unknown-type exception.
                    global::DevExpress.Diagram.Core.Shapes.Segment a = a22[i22];
                    if ((a == null)) {
                        continue;
                    }
                    if ((a is global::DevExpress.Diagram.Core.Shapes.Arc)) {
                        this.Write7_Arc(@"Arc", @"", ((global::DevExpress.Diagram.Core.Shapes.Arc)(a)), false, false);
                        continue;
                    }
                    if ((a is global::DevExpress.Diagram.Core.Shapes.Line)) {
                        this.Write5_Line(@"Line", @"", ((global::DevExpress.Diagram.Core.Shapes.Line)(a)), false, false);
                        continue;
                    }
                    if ((a is global::DevExpress.Diagram.Core.Shapes.Start)) {
                        this.Write4_Start(@"Start", @"", ((global::DevExpress.Diagram.Core.Shapes.Start)(a)), false, false);
                        continue;
                    }
                    if ((a != null)) {
                        throw this.CreateUnknownTypeException(a);
                    }
                }
            }
            this.WriteEndElement(o);
        }
        
        void Write4_Start(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Start o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::DevExpress.Diagram.Core.Shapes.Start))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                this.WriteXsiType(@"Start", @"");
            }
            // Each string-backed field is written only when it is non-null and non-empty. Null and
            // empty therefore both end up as a missing attribute and cannot be told apart after a
            // round trip.
            if (((o.___X != null) 
                        && (o.___X.Length != 0))) {
                this.WriteAttribute(@"X", @"", ((string)(o.___X)));
            }
            if (((o.___Y != null) 
                        && (o.___Y.Length != 0))) {
                this.WriteAttribute(@"Y", @"", ((string)(o.___Y)));
            }
            if (((o.___FillColor != null) 
                        && (o.___FillColor.Length != 0))) {
                this.WriteAttribute(@"FillColor", @"", ((string)(o.___FillColor)));
            }
            if (((o.___StrokeColor != null) 
                        && (o.___StrokeColor.Length != 0))) {
                this.WriteAttribute(@"StrokeColor", @"", ((string)(o.___StrokeColor)));
            }
            if (((o.___StrokeThickness != null) 
                        && (o.___StrokeThickness.Length != 0))) {
                this.WriteAttribute(@"StrokeThickness", @"", ((string)(o.___StrokeThickness)));
            }
            if (((o.___StrokeDashArray != null) 
                        && (o.___StrokeDashArray.Length != 0))) {
                this.WriteAttribute(@"StrokeDashArray", @"", ((string)(o.___StrokeDashArray)));
            }
            // The default values ClosedFilled, false, 0 and true are omitted. For example, an
            // IsNewShape of false writes IsNewShape="false", and true writes nothing.
            if ((o.Kind != global::DevExpress.Diagram.Core.GeometryKind.ClosedFilled)) {
                this.WriteAttribute(@"Kind", @"", this.Write3_GeometryKind(o.Kind));
            }
            if ((o.IsSmoothJoin != false)) {
                this.WriteAttribute(@"IsSmoothJoin", @"", ((string)(global::System.Xml.XmlConvert.ToString(((bool)(o.IsSmoothJoin))))));
            }
            // Compares as float against zero. Any nonzero brightness, such as 0.5, is written in
            // invariant XmlConvert format.
            if ((((float)(o.FillBrightness)) != ((float)(0)))) {
                this.WriteAttribute(@"FillBrightness", @"", ((string)(global::System.Xml.XmlConvert.ToString(((float)(o.FillBrightness))))));
            }
            if ((o.IsNewShape != true)) {
                this.WriteAttribute(@"IsNewShape", @"", ((string)(global::System.Xml.XmlConvert.ToString(((bool)(o.IsNewShape))))));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps the four named GeometryKind values to their names. Any other value goes to FromEnum
        /// with the name and value table, which builds the text from that table or throws.
        /// </summary>
        string Write3_GeometryKind(global::DevExpress.Diagram.Core.GeometryKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.GeometryKind.None:
                    s = @"None";
                    break;
                case global::DevExpress.Diagram.Core.GeometryKind.Closed:
                    s = @"Closed";
                    break;
                case global::DevExpress.Diagram.Core.GeometryKind.Filled:
                    s = @"Filled";
                    break;
                case global::DevExpress.Diagram.Core.GeometryKind.ClosedFilled:
                    s = @"ClosedFilled";
                    break;
                default:
                    s = global::System.Xml.Serialization.XmlSerializationWriter.FromEnum(((int)(v)), new string[] {
                                @"None",
                                @"Closed",
                                @"Filled",
                                @"ClosedFilled"}, new long[] {
                                0L,
                                1L,
                                2L,
                                3L}, "DevExpress.Diagram.Core.GeometryKind");
                    break;
            }
            return s;
        }
        
        void Write5_Line(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Line o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::DevExpress.Diagram.Core.Shapes.Line))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                this.WriteXsiType(@"Line", @"");
            }
            // Line uses the same non-empty rule for X and Y. When both are empty, the result is a
            // bare "Line" element.
            if (((o.___X != null) 
                        && (o.___X.Length != 0))) {
                this.WriteAttribute(@"X", @"", ((string)(o.___X)));
            }
            if (((o.___Y != null) 
                        && (o.___Y.Length != 0))) {
                this.WriteAttribute(@"Y", @"", ((string)(o.___Y)));
            }
            this.WriteEndElement(o);
        }
        
        void Write7_Arc(string n, string ns, global::DevExpress.Diagram.Core.Shapes.Arc o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(global::DevExpress.Diagram.Core.Shapes.Arc))) {
                    throw this.CreateUnknownTypeException(o);
                }
            }
            this.WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                this.WriteXsiType(@"Arc", @"");
            }
            if (((o.___X != null) 
                        && (o.___X.Length != 0))) {
                this.WriteAttribute(@"X", @"", ((string)(o.___X)));
            }
            if (((o.___Y != null) 
                        && (o.___Y.Length != 0))) {
                this.WriteAttribute(@"Y", @"", ((string)(o.___Y)));
            }
            // Size follows the same non-empty string rule as X and Y.
            if (((o.___Size != null) 
                        && (o.___Size.Length != 0))) {
                this.WriteAttribute(@"Size", @"", ((string)(o.___Size)));
            }
            // Counterclockwise is the default and is left out. A reader must treat a missing
            // Direction as Counterclockwise.
            if ((o.Direction != global::DevExpress.Diagram.Core.SweepDirectionKind.Counterclockwise)) {
                this.WriteAttribute(@"Direction", @"", this.Write6_SweepDirectionKind(o.Direction));
            }
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Only the two named directions are accepted. Any other value throws, with the number
        /// formatted in invariant culture, so 5 is reported as "5".
        /// </summary>
        string Write6_SweepDirectionKind(global::DevExpress.Diagram.Core.SweepDirectionKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.SweepDirectionKind.Counterclockwise:
                    s = @"Counterclockwise";
                    break;
                case global::DevExpress.Diagram.Core.SweepDirectionKind.Clockwise:
                    s = @"Clockwise";
                    break;
                default:
                    throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "DevExpress.Diagram.Core.SweepDirectionKind");
            }
            return s;
        }
        
        /// <summary>
        /// Accepts Left, Right and Center. Any other value throws an invalid-enum exception that
        /// names the enum type.
        /// </summary>
        string Write8_ArrowConnectorKind(global::DevExpress.Diagram.Core.Shapes.ArrowConnectorKind v) {
            string s = null;
            switch (v) {
                case global::DevExpress.Diagram.Core.Shapes.ArrowConnectorKind.Left:
                    s = @"Left";
                    break;
                case global::DevExpress.Diagram.Core.Shapes.ArrowConnectorKind.Right:
                    s = @"Right";
                    break;
                case global::DevExpress.Diagram.Core.Shapes.ArrowConnectorKind.Center:
                    s = @"Center";
                    break;
                default:
                    throw this.CreateInvalidEnumValueException(((long)(v)).ToString(global::System.Globalization.CultureInfo.InvariantCulture), "DevExpress.Diagram.Core.Shapes.ArrowConnectorKind");
            }
            return s;
        }
        
        /// <summary>
        /// Left empty, so no read callbacks are registered for this writer.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
}
