/*
 * XML root for arrow templates: it serializes as an Arrows element, and each entry in the list
 * becomes an ArrowTemplate child element.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Diagram.Core.Native.Search;
using DevExpress.Utils;
using DevExpress.Data.Utils.ServiceModel;

namespace DevExpress.Diagram.Core.Shapes {
    [XmlRoot("Arrows")]
    public class ArrowTemplates {
        [XmlElement(Type = typeof(ArrowTemplate), ElementName = "ArrowTemplate")]
        public List<ArrowTemplate> Arrows { get; set; }
    }
}
