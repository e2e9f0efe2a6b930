/*
 * Holds the id, name getter and default-size getter shared by item descriptions; name and size are
 * delegates, so they are evaluated again each time they are read.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.Windows;
    public abstract class ItemDescriptionBase {
        internal readonly string idCore;
        internal readonly Func<string> getName;
        internal readonly Func<Size> getDefaultSize;
        internal ItemDescriptionBase(string id, Func<string> getName, Func<Size> getDefaultSize) {
            this.idCore = id;
            this.getName = getName;
            this.getDefaultSize = getDefaultSize;
        }
    }
}
