// Plain stand-in for the property grid members the program's properties window uses (ucPropertyGrid,
// PropertyGridHelpers): rows by category and property that can be hidden, a find filter, the description pane
// and the search box. The grid shows only the rows left visible.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public partial class PropertyGridControlOptionsBehavior
    {
        /// <summary>
        /// Ignored here: rows are always built up front, at most two sub-property levels deep,
        /// while the DevExpress grid creates rows as their parents are expanded when this is true.
        /// </summary>
        public bool AllowDynamicRowLoading { get; set; }
    }

    public partial class PropertyGridControlOptionsFind
    {
        /// <summary>
        /// Never read in this stub, where the find filter matches row captions only, whereas the
        /// DevExpress grid searches the columns this names.
        /// </summary>
        public string FindFilterColumns { get; set; }
    }

    public partial class PropertyGridControl
    {
        object selectedObject;
        List<BaseRow> rows;
        string findText = "";

        public event EventHandler DataSourceChanged;
        /// <summary>
        /// Never raised by this stub; the DevExpress grid raises it before showing a row's context
        /// menu.
        /// </summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>The edited object; the grid itself shows it without the hidden rows.</summary>
        public new object SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                rows = null;
                findText = "";
                ShowVisibleRows();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The top-level rows: one per category, holding one row per property (and its sub-properties).</summary>
        public List<BaseRow> Rows
        {
            get
            {
                if (rows == null)
                    rows = selectedObject == null ? new List<BaseRow>() : BaseRow.CreateRows(selectedObject);
                return rows;
            }
        }

        public RowsIterator RowsIterator { get { return new RowsIterator(this); } }

        /// <summary>Shows only the property rows whose caption holds the text (empty shows all).</summary>
        public void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            ShowVisibleRows();
        }

        internal void ShowVisibleRows()
        {
            base.SelectedObject = selectedObject == null ? null : new VisibleRowsView(selectedObject, Rows, findText);
        }

        /// <summary>The edited object as the grid sees it: its properties less the hidden ones.</summary>
        sealed class VisibleRowsView : CustomTypeDescriptor
        {
            readonly object owner;
            readonly HashSet<string> shown;

            public VisibleRowsView(object owner, List<BaseRow> rows, string findText)
                : base(TypeDescriptor.GetProvider(owner).GetTypeDescriptor(owner))
            {
                this.owner = owner;
                shown = new HashSet<string>(rows.Where(c => c.Visible).SelectMany(c => c.ChildRows)
                    .Where(r => r.Visible && r.Properties.Caption.IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(r => r.Properties.FieldName));
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var all = TypeDescriptor.GetProperties(owner, attributes).Cast<PropertyDescriptor>();
                return new PropertyDescriptorCollection(all.Where(p => shown.Contains(p.Name)).ToArray());
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return owner;
            }
        }
    }

    /// <summary>Walks every row of a grid, sub-rows included.</summary>
    public partial class RowsIterator
    {
        readonly PropertyGridControl grid;

        internal RowsIterator(PropertyGridControl grid)
        {
            this.grid = grid;
        }

        public void DoOperation(RowOperation operation)
        {
            foreach (var row in grid.Rows)
                Visit(row, operation);
            grid.ShowVisibleRows();
        }

        static void Visit(BaseRow row, RowOperation operation)
        {
            operation.Execute(row);
            foreach (var child in row.ChildRows)
                Visit(child, operation);
        }
    }

    /// <summary>Shows the description of the grid's selected property.</summary>
    public partial class PropertyDescriptionControl : Label
    {
        PropertyGridControl propertyGrid;

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null)
                    propertyGrid.SelectedGridItemChanged -= OnSelectedGridItemChanged;
                propertyGrid = value;
                if (propertyGrid != null)
                    propertyGrid.SelectedGridItemChanged += OnSelectedGridItemChanged;
            }
        }

        void OnSelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            var descriptor = e.NewSelection?.PropertyDescriptor;
            Text = descriptor == null ? "" : descriptor.DisplayName + ": " + descriptor.Description;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
    }

    /// <summary>A row of the grid: a category, a property or a sub-property.</summary>
    public partial class BaseRow
    {
        public RowProperties Properties { get; } = new RowProperties();
        public BaseRow ParentRow { get; private set; }
        public List<BaseRow> ChildRows { get; } = new List<BaseRow>();
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Not applied when drawing in this stub; in the DevExpress grid it sets how the row looks.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        internal static List<BaseRow> CreateRows(object owner)
        {
            var categories = new List<BaseRow>();
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(owner).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable))
            {
                var category = categories.FirstOrDefault(c => c.Properties.Caption == p.Category);
                if (category == null)
                {
                    category = new BaseRow();
                    category.Properties.Caption = p.Category;
                    categories.Add(category);
                }
                category.Add(p, owner, 0);
            }
            return categories;
        }

        void Add(PropertyDescriptor descriptor, object owner, int depth)
        {
            var row = new BaseRow { ParentRow = this };
            row.Properties.Caption = descriptor.DisplayName;
            row.Properties.FieldName = descriptor.Name;
            ChildRows.Add(row);
            // Sub-rows stop two levels below a category's property here, and a property whose
            // getter throws gets none.
            if (depth >= 2 || !descriptor.Converter.GetPropertiesSupported())
                return;
            object value;
            try
            {
                value = descriptor.GetValue(owner);
            }
            catch (Exception)
            {
                return;
            }
            if (value == null)
                return;
            foreach (PropertyDescriptor sub in descriptor.Converter.GetProperties(new RowContext(owner, descriptor), value, null) ?? new PropertyDescriptorCollection(null))
                row.Add(sub, value, depth + 1);
        }

        // The context a converter gets for a row: the row's owner and its property, as converters read them.
        sealed class RowContext : ITypeDescriptorContext
        {
            public RowContext(object instance, PropertyDescriptor descriptor)
            {
                Instance = instance;
                PropertyDescriptor = descriptor;
            }
            public object Instance { get; }
            public PropertyDescriptor PropertyDescriptor { get; }
            public IContainer Container => null;
            public object GetService(Type serviceType) => null;
            public bool OnComponentChanging() => true;
            public void OnComponentChanged() { }
        }
    }

    public abstract partial class RowOperation
    {
        public abstract void Execute(BaseRow row);
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public BaseRow Row { get; set; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; } = new DevExpress.Utils.Menu.DXPopupMenu();
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
