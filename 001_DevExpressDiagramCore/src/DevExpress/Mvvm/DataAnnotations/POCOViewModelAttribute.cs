/*
 * Declares an empty attribute that can be applied only to classes.
 */
using System;
namespace DevExpress.Mvvm.DataAnnotations {
    [AttributeUsage(AttributeTargets.Class)]
    sealed class POCOViewModelAttribute : Attribute {
    }
}
