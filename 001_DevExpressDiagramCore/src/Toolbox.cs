/*
 * View models for a diagram toolbox: stencil entries pass check and selection changes to
 * callbacks, and shape groups report when a tool first becomes selected. Both rely on the
 * DevExpress POCO view model convention, where a generated proxy raises notifications for the
 * virtual properties and calls the matching On...Changed methods.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DevExpress.Mvvm.DataAnnotations;

    [POCOViewModel]
    public class StencilInfo {
        readonly Action<StencilInfo, bool> checkedAction;
        readonly Action<StencilInfo, bool> selectedAction;
        
        /// <summary>
        /// Either callback may be null; the matching change handler then does nothing.
        /// </summary>
        public StencilInfo(string id, string name, Action<StencilInfo, bool> checkedAction, Action<StencilInfo, bool> selectedAction, bool menuIsVisible) {
            Name = name;
            Id = id;
            this.checkedAction = checkedAction;
            this.selectedAction = selectedAction;
            MenuIsVisible = menuIsVisible;
        }
        public virtual bool IsChecked { get; set; }
        public virtual bool IsSelected { get; set; }
        public bool MenuIsVisible { get; private set; }
        public string Id { get; private set; }
        public string Name { get; private set; }
        
        public void OnIsCheckedChanged() {
            if(checkedAction != null) checkedAction(this, IsChecked);
        }
        public void OnIsSelectedChanged() {
            if(selectedAction != null) selectedAction(this, IsSelected);
        }
    }

    [POCOViewModel]
    public class ShapesItem {
        readonly Action<ShapesItem> selectedAction;
        public ShapesItem(string itemName, IEnumerable<ItemTool> tools, Action<ShapesItem> action, bool nameIsVisible) {
            Name = itemName;
            // Copies the tools into a fixed array, so later changes to the source sequence do not
            // show; null gives an empty list.
            Tools = new ReadOnlyCollection<ItemTool>((tools ?? Enumerable.Empty<ItemTool>()).ToArray());
            // A group with no tools never shows its name, even when nameIsVisible is true.
            NameIsVisible = nameIsVisible && Tools.Any();
            selectedAction = action;
        }

        public string Name { get; private set; }
        public bool NameIsVisible { get; private set; }
        public ReadOnlyCollection<ItemTool> Tools { get; private set; }

        public virtual ItemTool SelectedTool { get; set; }
        /// <summary>
        /// Fires the callback only on a change from no tool to some tool: null to a tool fires, but
        /// one tool to another or a tool to null does not.
        /// </summary>
        public void OnSelectedToolChanged(ItemTool oldTool) {
            if(oldTool == null && SelectedTool != null)
                if(selectedAction != null)
                    selectedAction(this);
        }
    }
}
