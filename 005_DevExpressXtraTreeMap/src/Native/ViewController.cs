/*
 * Drives a tree map view by collecting change requests as UpdateType flags and, unless updates are
 * locked, applying them at once in a fixed order: data, appearance, layout, then a plain redraw.
 * Each step resets item bounds, marks the cache for redraw and invalidates the container. Render
 * lays out items with the current algorithm, then draws straight to the target (for a metafile, or
 * at design time without data) or goes through a BitmapCache that is redrawn only when its size
 * changed or a redraw is pending. The layout algorithm starts as a squarified default, and this
 * class subscribes to its change event so that its own edits trigger a relayout.
 */
using System;
using DevExpress.TreeMap;
using System.Collections.Generic;
using DevExpress.TreeMap.Native;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace DevExpress.XtraTreeMap.Native {
    public class ViewController : TreeMapElement {
        InnerTreeMap treeMap;
        ITreeMapLayoutAlgorithm layoutAlgorithm;
        ITreeMapLayoutAlgorithm defaultAlgorithm;
        bool updateLocked;
        UpdateType updateActions;
        BitmapCache cacheBitmap;
        IRenderer renderer;
       
        TreeMapView View { get { return treeMap.View; } }
        ITreeMapContainer Container { get { return treeMap.Container; } }
        DataController DataController { get { return treeMap.DataController; } }
        ColorizerController ColorizerController { get { return treeMap.ColorizerController; } }
        bool DesignMode { get { return Container.DesignMode; } }
        bool TreeMapHasData { get { return DataController.DataAdapter != null && DataController.DataAdapter.Items.Count() > 0; } }
        public ITreeMapLayoutAlgorithm LayoutAlgorithm {
            get { return layoutAlgorithm; }
            set {
                // The comparison is by reference, so assigning the same instance does nothing. The
                // old algorithm is unsubscribed before the swap so its later events no longer
                // reach this controller.
                if((object)layoutAlgorithm != (object)value) {
                    UnRegisterLayoutAlgorithm();
                    layoutAlgorithm = value;
                    RegisterLayoutAlgorithm();
                    ProcessChanged(UpdateType.Layout);
                }
            }
        }
        public IEnumerable<IHitTestableElement> HitTestableElements {
            get { return View.Items; }
        }
        public ViewController(InnerTreeMap treeMap, IRenderer renderer) {
            this.treeMap = treeMap;
            this.renderer = renderer;
            defaultAlgorithm = GetDefaultAlgorithm();
            layoutAlgorithm = defaultAlgorithm;
            RegisterLayoutAlgorithm();
        }
        private void RegisterLayoutAlgorithm() {
            if(layoutAlgorithm != null)
                layoutAlgorithm.LayoutAlgorithmChanged += OnLayoutAlgorithmChanged;
        }
        private void UnRegisterLayoutAlgorithm() {
            if(layoutAlgorithm != null)
                layoutAlgorithm.LayoutAlgorithmChanged -= OnLayoutAlgorithmChanged;
        }
        private void OnLayoutAlgorithmChanged(object sender, LayoutAlgorithmChangedEventArgs e) {
            // Clearing defaultAlgorithm makes ShouldSerializeLayoutAlgorithm return true for any
            // non-null algorithm, so an edited default is persisted.
            defaultAlgorithm = null;
            ProcessChanged(UpdateType.Layout);
        }
        private void ProcessData() {
            // Groups are cleared before items are rebuilt from the data controller, and colorizing
            // follows so the new items get colors.
            treeMap.ClearGroups();
            View.UpdateItems(DataController.Items);
            View.ColorizeItems(ColorizerController);
            ResetInnerBounds();
        }
        private void ApplyAppearance() {
            View.ApplyAppearance(CreateStyleProvider());
            View.ColorizeItems(ColorizerController);
            ResetInnerBounds();
        }
        private void UpdateLayout() {
            ResetInnerBounds();
        }
        private void Invalidate() {
            Container.Invalidate();
        }
        void ResetInnerBounds() {
            View.ResetInnerBounds();
            needRedraw = true;
            Invalidate();
        }
        ITreeMapLayoutAlgorithm GetDefaultAlgorithm() {
            return new TreeMapSquarifiedLayoutAlgorithm();
        }
        private void RegisterUpdate(UpdateType updateType) {
            updateActions |= updateType;
        }
        internal bool ApplyUpdates() {
            // While updates are locked, the flags stay in updateActions and the method returns
            // false. UnLockUpdate only clears the lock, so pending work waits for the next
            // ApplyUpdates call.
            if (updateLocked)
                return false;
            // Data runs before appearance so freshly built items are styled. Combined flags run
            // each branch; Data|Layout, for example, calls ProcessData and then UpdateLayout.
            if((updateActions & UpdateType.Data) != 0)
                ProcessData();
            if((updateActions & UpdateType.Appearance) != 0)
                ApplyAppearance();
            if((updateActions & UpdateType.Layout) != 0)
                UpdateLayout();
            if((updateActions & UpdateType.NonSpecific) != 0) {
                needRedraw = true;
                Invalidate();
            }
            // Flags are cleared only after every requested branch has run.
            updateActions = UpdateType.None;
            return true;
        }
        protected override void ApplyPropertyChanging() {
            Container.Changing();
        }
        protected override void ApplyPropertyChanged() {
            Container.Changed();
        }
        protected override bool ProcessChanged(UpdateType updateType) {
            RegisterUpdate(updateType);
            return ApplyUpdates();
        }
        protected override TreeMapElement CreateObjectForClone() {
            throw new NotSupportedException();
        }
        protected override void DisposeOverride() {
            base.DisposeOverride();
            UnRegisterLayoutAlgorithm();
            if(cacheBitmap != null) {
                cacheBitmap.Dispose();
                cacheBitmap = null;
            }
        }
        internal IDefaultStyleProvider CreateStyleProvider() {
            if(treeMap.IsSkinActive)
                return new SkinMapItemStyleProvider(treeMap);
            return new TreeMapItemStyleProvider();
        }
        internal bool ShouldSerializeLayoutAlgorithm() { return !object.Equals(layoutAlgorithm, defaultAlgorithm); }
        internal void ResetLayoutAlgorithm() {
            // A new default instance is a different reference, so the setter below resubscribes
            // and relays out. ShouldSerializeLayoutAlgorithm is then false, because both fields
            // hold the same object.
            defaultAlgorithm = GetDefaultAlgorithm();
            LayoutAlgorithm = defaultAlgorithm;
        }
        internal void LockUpdate() { updateLocked = true; }
        internal void UnLockUpdate() { updateLocked = false; }
        public void Render(Rectangle bounds, Graphics graphics, bool drawToMetaFile) {
            // Layout is recalculated on every Render call, before any drawing.
            View.CalculateLayout(bounds, LayoutAlgorithm);
            View.UpdateStrategy(drawToMetaFile);
            renderer.UpdateContext(graphics);
            if(DesignMode && !TreeMapHasData)
                View.RenderDesignModeNoDataPresentation(bounds);
            else if(drawToMetaFile)
                View.Render(bounds);
            else {
                bool cacheSizeChanged = CheckAndUpdateCache(bounds);
                // needRedraw is set by ResetInnerBounds and by NonSpecific updates, and cleared
                // only here once the view has been redrawn into the bitmap.
                if(cacheSizeChanged || needRedraw) {
                    renderer.UpdateContext(cacheBitmap.Graphics);
                    View.Render(bounds);
                    // The cache's Graphics is released after drawing; the Graphics property
                    // recreates it on the next redraw.
                    cacheBitmap.DisposeGraphics();
                    needRedraw = false;
                }
                renderer.UpdateContext(graphics);
                cacheBitmap.Render(renderer);
                // Highlighted items are painted over the cached image on each call, so a highlight
                // change does not need a cache redraw.
                View.RenderHighlightedItems();
            }
            // Resetting the context keeps the renderer from holding the caller's Graphics after
            // Render returns.
            renderer.UpdateContext(null);
        }
        bool CheckAndUpdateCache(Rectangle bounds) {
            // Only the size is compared; a missing or differently sized cache is replaced, and
            // true forces a full redraw into it.
            if(cacheBitmap == null || cacheBitmap.Size != bounds.Size) {
                if(cacheBitmap != null)
                    cacheBitmap.Dispose();
                cacheBitmap = new BitmapCache(bounds);
                return true;
            }
            return false;
        }
        bool needRedraw = true;
    }
    /// <summary>
    /// Off-screen bitmap sized to the given bounds, with a Graphics that is created on first use
    /// and can be released between redraws while the image is kept for copying onto the target.
    /// </summary>
    public class BitmapCache : IDisposable {
        readonly Rectangle bounds;
        Graphics graphics;
        Bitmap image;

        public Size Size { get { return bounds.Size; } }
        public Graphics Graphics {
            get {
                if(graphics == null)
                    graphics = Graphics.FromImage(image);
                return graphics;
            }
        }
        public BitmapCache(Rectangle bounds) {
            this.bounds = bounds;
            // The Bitmap constructor throws on a zero width or height, so the image is at least 1x1.
            image = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height));
        }
        public void Dispose() {
            DisposeGraphics();
            if(image != null) {
                image.Dispose();
                image = null;
            }
        }
        public void Render(IRenderer renderer) {
            renderer.DrawImage(image, bounds);
        }
        public void DisposeGraphics() {
            if(graphics != null)
                graphics.Dispose();
            // Only the drawing surface is released; the image stays, so Render and a later
            // Graphics access still work.
            graphics = null;
        }
    }
}
