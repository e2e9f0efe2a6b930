/*
 * Marker attribute with no members; it matters only to code that checks for it.
 */
using System;
namespace DevExpress.XtraTreeMap{
    public class NonTestablePropertyAttribute: Attribute {
    }
}
