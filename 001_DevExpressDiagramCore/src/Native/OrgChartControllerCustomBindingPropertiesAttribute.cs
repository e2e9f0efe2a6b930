/*
 * Attributes that let the designer's data-binding tools show extra binding fields for a class: the
 * org chart controller variant adds Parent Member and Key Member, while the data binding
 * controller variant adds only Key Member.
 */
using System;
using DevExpress.Utils.Design.DataAccess;

namespace DevExpress.Diagram.Core.Native {
    [CustomBindingPropertiesAttribute.CustomBindingProperty("ParentMember", "Parent Member", "Specifies the name of the data field that identifies the parent of the data item.")]
    [AttributeUsage(AttributeTargets.Class)]
    [CustomBindingPropertiesAttribute.CustomBindingProperty("KeyMember", "Key Member", "Specifies the name of the data field that identifies the data item.")]
    public sealed class DiagramOrgChartControllerCustomBindingPropertiesAttribute : CustomBindingPropertiesAttribute {
    }
    [AttributeUsage(AttributeTargets.Class)]
    [CustomBindingPropertiesAttribute.CustomBindingProperty("KeyMember", "Key Member", "Specifies the name of the data field that identifies the data item.")]
    public sealed class DiagramDataBindingControllerCustomBindingPropertiesAttribute : CustomBindingPropertiesAttribute {
    }
}
