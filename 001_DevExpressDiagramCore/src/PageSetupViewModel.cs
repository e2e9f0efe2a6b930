/*
 * Backs a page setup editor that copies the diagram's page size, margins and line jump settings
 * into editable properties and writes each edit straight back into the diagram through a single
 * Transaction. Init captures the starting values and fills the properties. The On...Changed
 * handlers then push individual edits, and ApplyChanges or CancelChanges finally commits or rolls
 * back the transaction. Two lockers prevent feedback: one blocks every diagram write while Init
 * loads values, the other stops width, height and margin handlers from re-entering while
 * SetPageSize assigns both dimensions.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Utils;
using DevExpress.Diagram.Core.Native;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
namespace DevExpress.Diagram.Core
{
    public class PageSetupViewModel
    {
        /// <summary>
        /// Held only inside SetPageSize. OnPageSizeChangedCore and UpdatePageMargin do nothing
        /// while it is held, so assigning PageWidth, then PageHeight, then reloaded margins does
        /// not trigger separate writes.
        /// </summary>
        readonly DiagramLocker sizeSetterLocker = new DiagramLocker();
        /// <summary>
        /// Held for the whole of Init. SetDiagramProperty, SetRootItemProperty and
        /// OnIsPredefinedSizeChanged are no-ops while it is held, so loading values into the editor
        /// writes nothing back to the diagram.
        /// </summary>
        readonly DiagramLocker propertiesLocker = new DiagramLocker();
        private IDiagramControl diagram;
        private Transaction transaction;
        private ThicknessInfo defaultPageMargin;
        /// <summary>
        /// Taken from FitToDrawingMargin. It is written to FitToDrawingMargin on apply and on rollback
        /// alike.
        /// </summary>
        private ThicknessInfo defaultFitToDrawingMargin;
        private Size defaultPageSize;
        private Size defaultLineJumpSize;
        private LineJumpDescription defaultLineJumpStyle;
        private LineJumpPlacement defaultLineJumpPlacement;
        /// <summary>
        /// When true, ApplyChanges leaves committing to the transaction's owner; rollback still
        /// happens through this class.
        /// </summary>
        private bool isExternalTransaction;
        public PageSetupViewModel() { }
        public virtual PaperKind SelectedPaperKind { get; set; }
        public virtual double PageWidth { get; set; }
        public virtual double PageHeight { get; set; }
        public virtual double MinPageWidth { get; set; }
        public virtual double MinPageHeight { get; set; }
        public virtual OrientationKind PageOrientation { get; set; }
        public virtual bool IsPredefinedSize { get; set; }
        public virtual PageSetupTabs DefaultTab { get; set; }
        public virtual LineJumpDescription LineJumpStyle { get; set; }
        public virtual LineJumpPlacement LineJumpPlacement { get; set; }
        public virtual double LineJumpWidth { get; set; }
        public virtual double LineJumpHeight { get; set; }
        public virtual double LeftMargin { get; set; }
        public virtual double RightMargin { get; set; }
        public virtual double TopMargin { get; set; }
        public virtual double BottomMargin { get; set; }
        public virtual double MaxLeftMargin { get; set; }
        public virtual double MaxTopMargin { get; set; }
        public virtual double MaxRightMargin { get; set; }
        public virtual double MaxBottomMargin { get; set; }
        public virtual bool HasValidationError { get; set; }
        public void Init(IDiagramControl diagram, PageSetupTabs tab = PageSetupTabs.PageSize, Transaction transaction = null)
        {
            // The transaction is set even when diagram is null, because MayBe.Do then skips the
            // body.
            isExternalTransaction = transaction != null;
            this.transaction = transaction ?? new Transaction();
            MayBe.Do(diagram, x =>
            {
                propertiesLocker.Lock();
                this.diagram = x;
                Size size = x.PageSize;
                defaultPageSize = size;
                defaultPageMargin = x.PageMargin;
                defaultFitToDrawingMargin = x.FitToDrawingMargin;
                defaultLineJumpSize = x.LineJumpSize;
                defaultLineJumpStyle = x.LineJumpStyle;
                defaultLineJumpPlacement = x.LineJumpPlacement;
                ReloadPageMargin();
                // Letter is only a fallback. SetParameters replaces it whenever the page size
                // matches a known paper kind.
                SelectedPaperKind = PaperKind.Letter;
                DefaultTab = tab;
                // Runs under propertiesLocker, so SetPageSize's write to the root item is skipped
                // here and only the editor properties change.
                SetParameters(PaperSizeCalculator.GetPaperKindVerticalFirst(size), size.Width, size.Height);
                LineJumpWidth = x.LineJumpSize.Width;
                LineJumpHeight = x.LineJumpSize.Height;
                this.LineJumpPlacement = x.LineJumpPlacement;
                LineJumpStyle = x.LineJumpStyle;
                UpdateLimitValues();
                propertiesLocker.Unlock();
            });
        }
        public void OnPageWidthChanged()
        {
            OnPageSizeChangedCore();
        }
        public void OnPageHeightChanged()
        {
            OnPageSizeChangedCore();
        }
        /// <summary>
        /// Skipped while SetPageSize holds the size lock. Otherwise it recomputes orientation and
        /// limits from the edited dimensions and writes the new size to the root item.
        /// </summary>
        void OnPageSizeChangedCore()
        {
            sizeSetterLocker.DoIfNotLocked(() =>
            {
                SetPageOrientation(PageWidth, PageHeight);
                UpdateLimitValues();
                SetRootItemProperty(new Size(PageWidth, PageHeight), DiagramProperties.PageSizeProperty);
            });
        }
        public void OnSelectedPaperKindChanged()
        {
            SetPredefinedPageSize(SelectedPaperKind);
        }
        /// <summary>
        /// Swaps width and height only when they disagree with the chosen orientation. For example,
        /// 850 by 1100 with Horizontal becomes SetPageSize(1100, 850). A square page is never
        /// swapped.
        /// </summary>
        public void OnPageOrientationChanged()
        {
            if ((PageWidth < PageHeight && PageOrientation == OrientationKind.Horizontal) || (PageWidth > PageHeight && PageOrientation == OrientationKind.Vertical))
                SetPageSize(PageHeight, PageWidth);
        }
        public void OnIsPredefinedSizeChanged()
        {
            // Turning the flag on re-applies the selected paper size; turning it off keeps the
            // current size.
            propertiesLocker.DoIfNotLocked(() =>
            {
                if (IsPredefinedSize)
                    SetPredefinedPageSize(SelectedPaperKind);
            });
        }
        public void OnLineJumpPlacementChanged()
        {
            SetDiagramProperty(LineJumpPlacement, DiagramProperties.LineJumpPlacementProperty);
        }
        public void OnLineJumpStyleChanged()
        {
            SetDiagramProperty(LineJumpStyle, DiagramProperties.LineJumpProperty);
        }
        public void OnLineJumpWidthChanged()
        {
            SetLineJumpSizeProperty();
        }
        public void OnLineJumpHeightChanged()
        {
            SetLineJumpSizeProperty();
        }
        public void OnLeftMarginChanged()
        {
            UpdatePageMargin();
        }
        public void OnTopMarginChanged()
        {
            UpdatePageMargin();
        }
        public void OnRightMarginChanged()
        {
            UpdatePageMargin();
        }
        public void OnBottomMarginChanged()
        {
            UpdatePageMargin();
        }
        public void ApplyChanges()
        {
            MayBe.Do(diagram, x =>
            {
                // If every value has returned to its starting value, the transaction is rolled
                // back instead, which also undoes intermediate edits that ended where they began.
                if (HasModifiedProperties())
                {
                    if (!isExternalTransaction)
                        x.UndoManagerCore().Commit(transaction, true);
                    // FitToDrawingMargin goes back to the value captured at Init on both
                    // paths.
                    x.FitToDrawingMargin = defaultFitToDrawingMargin;
                }
                else
                    RollbackChanges();
            });
        }
        public void CancelChanges()
        {
            RollbackChanges();
        }
        void RollbackChanges()
        {
            // Undoes every property write made through this transaction, including those made
            // before this editor opened when the transaction is external.
            transaction.Rollback();
            MayBe.Do(diagram, x =>
            {
                x.FitToDrawingMargin = defaultFitToDrawingMargin;
            });
        }
        /// <summary>
        /// With a null kind, SelectedPaperKind and IsPredefinedSize keep their current values and
        /// only size and orientation are set.
        /// </summary>
        void SetParameters(PaperKind? kind, double width, double height)
        {
            if (kind != null)
            {
                SelectedPaperKind = kind.Value;
                IsPredefinedSize = true;
            }
            SetPageSize(width, height);
            SetPageOrientation(width, height);
        }
        /// <summary>
        /// Orientation is not updated here; callers that need it set it separately, as
        /// SetParameters does. Margins are re-read from the diagram after the size write and the
        /// limits are then recomputed.
        /// </summary>
        void SetPageSize(double width, double height)
        {
            sizeSetterLocker.Lock();
            PageWidth = width;
            PageHeight = height;
            SetRootItemProperty(new Size(width, height), DiagramProperties.PageSizeProperty);
            ReloadPageMargin();
            UpdateLimitValues();
            sizeSetterLocker.Unlock();
        }
        void SetPageOrientation(double width, double height)
        {
            // Equal width and height count as Horizontal. For example, 850 by 1100 gives Vertical.
            PageOrientation = width < height ? OrientationKind.Vertical : OrientationKind.Horizontal;
        }
        void SetLineJumpSizeProperty()
        {
            SetDiagramProperty(new Size(LineJumpWidth, LineJumpHeight), DiagramProperties.LineJumpSizeProperty);
        }
        void UpdatePageMargin()
        {
            sizeSetterLocker.DoIfNotLocked(() =>
            {
                SetDiagramProperty(new ThicknessInfo(LeftMargin, TopMargin, RightMargin, BottomMargin), DiagramProperties.PageMarginProperty);
                UpdateLimitValues();
            });
        }
        /// <summary>
        /// Keeps at least 5 units of content between opposite margins. For example, left and right
        /// margins of 50 give MinPageWidth 105, and PageWidth 850 with LeftMargin 50 gives
        /// MaxRightMargin 795.
        /// </summary>
        void UpdateLimitValues()
        {
            MinPageWidth = RightMargin + LeftMargin + 5d;
            MinPageHeight = TopMargin + BottomMargin + 5d;
            MaxRightMargin = PageWidth - LeftMargin - 5d;
            MaxTopMargin = PageHeight - BottomMargin - 5d;
            MaxLeftMargin = PageWidth - RightMargin - 5d;
            MaxBottomMargin = PageHeight - TopMargin - 5d;
        }
        public void ReloadPageMargin()
        {
            MayBe.Do(diagram, x =>
            {
                LeftMargin = x.PageMargin.Left;
                TopMargin = x.PageMargin.Top;
                RightMargin = x.PageMargin.Right;
                BottomMargin = x.PageMargin.Bottom;
            });
        }
        /// <summary>
        /// Records the change in the transaction so that rollback can undo it. It does nothing
        /// while Init holds propertiesLocker or when there is no diagram.
        /// </summary>
        void SetDiagramProperty(object value, PropertyDescriptor property)
        {
            propertiesLocker.DoIfNotLocked(() => MayBe.Do(diagram, x =>
            {
                PropertyActions.SetProperty<IDiagramControl>(transaction, value, x, property, z => new FakeFinder<IDiagramControl>(z), null);
            }));
        }
        /// <summary>
        /// Page size is written to the diagram's root item rather than set on the control directly.
        /// </summary>
        void SetRootItemProperty(object value, PropertyDescriptor property)
        {
            propertiesLocker.DoIfNotLocked(() => MayBe.Do(diagram, x => {
                DiagramPropertyActions.SetItemProperty(transaction, x.RootItem(), value, property);
            }));
        }
        /// <summary>
        /// Sizes are compared with a 1e-10 tolerance and margins with !=. Line jump style is
        /// compared by reference, so an equal but distinct instance counts as modified.
        /// </summary>
        public bool HasModifiedProperties()
        {
            if (!MathHelper.AreEqual(defaultPageSize, new Size(PageWidth, PageHeight), 1e-10)) return true;
            if (LineJumpPlacement != defaultLineJumpPlacement) return true;
            if (!ReferenceEquals(defaultLineJumpStyle, LineJumpStyle)) return true;
            if (!MathHelper.AreEqual(defaultLineJumpSize, new Size(LineJumpWidth, LineJumpHeight), 1e-10)) return true;
            if (defaultPageMargin != new ThicknessInfo(LeftMargin, TopMargin, RightMargin, BottomMargin)) return true;
            return false;
        }
        void SetPredefinedPageSize(PaperKind paperKind)
        {
            // Current orientation decides which dimension is longer. For example, an 850 by 1100
            // paper size in Horizontal orientation is set as 1100 by 850.
            Size size = PaperSizeCalculator.GetPixelSize(paperKind);
            if (PageOrientation == OrientationKind.Vertical)
                SetPageSize(Math.Min(size.Width, size.Height), Math.Max(size.Width, size.Height));
            else
                SetPageSize(Math.Max(size.Width, size.Height), Math.Min(size.Width, size.Height));
        }
    }
}
