/*
 * Exposes ribbon bar items and editor repository items of the dashboard editing form through
 * internal virtual properties. Each property wraps a field of the same name with a leading
 * underscore. Getters hand back the stored reference unchanged, and setters only overwrite it, so
 * nothing here creates, wires up, removes or disposes an item. Every setter is marked
 * MethodImplOptions.Synchronized, so it holds the lock on the form instance while it runs; setters
 * in this file therefore wait on each other and on any other code locking the same form. Getters
 * take no lock, so a read racing a write sees either the old or the new reference, never a torn
 * value.
 */
namespace AlreLor.DashboardStudio
{
    public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Being virtual, a derived form can replace both accessors. An override's setter does not
        /// inherit the Synchronized attribute, so the override must repeat it to keep taking the
        /// form lock.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentBottomRightBarItem ImageAlignmentBottomRightBarItem1
        {
            get
            {
                // The getter returns whatever the setter last stored, null included, because
                // nothing is created or checked here. A caller that reads before the field is
                // assigned gets null.
                return _ImageAlignmentBottomRightBarItem1;
            }

            // On an instance setter, Synchronized locks on this form object for the whole
            // assignment. That is the same lock any lock(this) elsewhere in the form would take,
            // so a long-held lock there delays this set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // This is a plain reference overwrite. The previously stored item keeps living
                // wherever it was placed, because the setter neither removes it from its container
                // nor disposes it.
                _ImageAlignmentBottomRightBarItem1 = value;
            }
        }

        /// <summary>
        /// Internal visibility lets any code in this assembly read or swap the text box edit item.
        /// Code outside the assembly cannot reach it through this property.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TextBoxEditTextBarItem TextBoxEditTextBarItem1
        {
            get
            {
                return _TextBoxEditTextBarItem1;
            }

            // The lock is the form itself, not an object per field, so two threads setting
            // different properties of this file still wait on each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // No change notification is raised on assignment. Code that cached the old
                // reference from the getter keeps using the old item after this set.
                _TextBoxEditTextBarItem1 = value;
            }
        }

        /// <summary>
        /// Reads of this property are unlocked while writes are locked. A read running at the same
        /// time as a set returns either the old reference or the new one.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TextBoxInsertFieldBarItem TextBoxInsertFieldBarItem1
        {
            get
            {
                return _TextBoxInsertFieldBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Null is accepted and stored as is, so every later read returns null until
                // another item is assigned.
                _TextBoxInsertFieldBarItem1 = value;
            }
        }

        /// <summary>
        /// The slice-and-dice, squarified and striped layout algorithm items sit in three separate
        /// fields. No setter looks at the others, so assigning one leaves the other two untouched.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapSliceAndDiceLayoutAlgorithmBarItem TreemapSliceAndDiceLayoutAlgorithmBarItem1
        {
            get
            {
                return _TreemapSliceAndDiceLayoutAlgorithmBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Only this field changes here; the squarified and striped fields keep their
                // current references.
                _TreemapSliceAndDiceLayoutAlgorithmBarItem1 = value;
            }
        }

        /// <summary>
        /// This property follows the same contract as the slice-and-dice item: locked set, free
        /// read. An override in a derived form decides its own locking.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapSquarifiedLayoutAlgorithmBarItem TreemapSquarifiedLayoutAlgorithmBarItem1
        {
            get
            {
                return _TreemapSquarifiedLayoutAlgorithmBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapSquarifiedLayoutAlgorithmBarItem1 = value;
            }
        }

        /// <summary>
        /// The striped item closes the algorithm group. Replacing any of the three does not reset
        /// the other two.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapStripedLayoutAlgorithmBarItem TreemapStripedLayoutAlgorithmBarItem1
        {
            get
            {
                return _TreemapStripedLayoutAlgorithmBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapStripedLayoutAlgorithmBarItem1 = value;
            }
        }

        /// <summary>
        /// The general layout direction item is stored apart from the four corner direction items
        /// that follow. Swapping it does not replace or clear any of them.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapLayoutDirectionBarItem TreemapLayoutDirectionBarItem1
        {
            get
            {
                return _TreemapLayoutDirectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapLayoutDirectionBarItem1 = value;
            }
        }

        /// <summary>
        /// Each of the four corner-to-corner direction items has its own field. Setting one corner
        /// item never writes to another.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapBottomLeftToTopRightLayoutDirectionBarItem TreemapBottomLeftToTopRightLayoutDirectionBarItem1
        {
            get
            {
                return _TreemapBottomLeftToTopRightLayoutDirectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapBottomLeftToTopRightLayoutDirectionBarItem1 = value;
            }
        }

        /// <summary>
        /// The setter does not check that the assigned object is of use to the form beyond its
        /// declared type. Any instance of this bar item type, or null, is stored.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapBottomRightToTopLeftLayoutDirectionBarItem TreemapBottomRightToTopLeftLayoutDirectionBarItem1
        {
            get
            {
                return _TreemapBottomRightToTopLeftLayoutDirectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapBottomRightToTopLeftLayoutDirectionBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTopLeftToBottomRightLayoutDirectionBarItem TreemapTopLeftToBottomRightLayoutDirectionBarItem1
        {
            get
            {
                return _TreemapTopLeftToBottomRightLayoutDirectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTopLeftToBottomRightLayoutDirectionBarItem1 = value;
            }
        }

        /// <summary>
        /// This is the last of the four corner items. Like the others it stores only a reference,
        /// so which direction is active is not tracked by these accessors.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTopRightToBottomLeftLayoutDirectionBarItem TreemapTopRightToBottomLeftLayoutDirectionBarItem1
        {
            get
            {
                return _TreemapTopRightToBottomLeftLayoutDirectionBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTopRightToBottomLeftLayoutDirectionBarItem1 = value;
            }
        }

        /// <summary>
        /// This item heads a group of five tile-label properties: itself plus the none, argument,
        /// value and argument-and-value items, each held separately.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsBarItem TreemapTileLabelsBarItem1
        {
            get
            {
                return _TreemapTileLabelsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileLabelsBarItem1 = value;
            }
        }

        /// <summary>
        /// The none, argument, value and argument-and-value label items are independent fields.
        /// These accessors do not enforce that exactly one of them is selected.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsNoneBarItem TreemapTileLabelsNoneBarItem1
        {
            get
            {
                return _TreemapTileLabelsNoneBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileLabelsNoneBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsArgumentBarItem TreemapTileLabelsArgumentBarItem1
        {
            get
            {
                return _TreemapTileLabelsArgumentBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileLabelsArgumentBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsValueBarItem TreemapTileLabelsValueBarItem1
        {
            get
            {
                return _TreemapTileLabelsValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileLabelsValueBarItem1 = value;
            }
        }

        /// <summary>
        /// Setting the argument-and-value item does not touch the separate argument and value
        /// fields, even though it covers both of their cases.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileLabelsArgumentAndValueBarItem TreemapTileLabelsArgumentAndValueBarItem1
        {
            get
            {
                return _TreemapTileLabelsArgumentAndValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileLabelsArgumentAndValueBarItem1 = value;
            }
        }

        /// <summary>
        /// Tile tooltips mirror the tile label group one to one: a parent item plus none, argument,
        /// value and argument-and-value items, all stored the same way.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileTooltipsBarItem TreemapTileTooltipsBarItem1
        {
            get
            {
                return _TreemapTileTooltipsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileTooltipsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTileTooltipsNoneBarItem TreemapTileTooltipsNoneBarItem1
        {
            get
            {
                return _TreemapTileTooltipsNoneBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileTooltipsNoneBarItem1 = value;
            }
        }

        /// <summary>
        /// As with every tooltip item here, reading it takes no lock. A caller that needs a
        /// consistent snapshot of several items must arrange its own locking.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapTileTooltipsArgumentBarItem TreemapTileTooltipsArgumentBarItem1
        {
            get
            {
                return _TreemapTileTooltipsArgumentBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileTooltipsArgumentBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTileTooltipsValueBarItem TreemapTileTooltipsValueBarItem1
        {
            get
            {
                return _TreemapTileTooltipsValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileTooltipsValueBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapTileTooltipsArgumentAndValueBarItem TreemapTileTooltipsArgumentAndValueBarItem1
        {
            get
            {
                return _TreemapTileTooltipsArgumentAndValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapTileTooltipsArgumentAndValueBarItem1 = value;
            }
        }

        /// <summary>
        /// Group labels repeat the same five-field layout, here for treemap groups rather than
        /// tiles. The setters are identical, so a change to the accessor pattern has to be repeated
        /// in each group.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsBarItem TreemapGroupLabelsBarItem1
        {
            get
            {
                return _TreemapGroupLabelsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsNoneBarItem TreemapGroupLabelsNoneBarItem1
        {
            get
            {
                return _TreemapGroupLabelsNoneBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsNoneBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsArgumentBarItem TreemapGroupLabelsArgumentBarItem1
        {
            get
            {
                return _TreemapGroupLabelsArgumentBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsArgumentBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsValueBarItem TreemapGroupLabelsValueBarItem1
        {
            get
            {
                return _TreemapGroupLabelsValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsValueBarItem1 = value;
            }
        }

        /// <summary>
        /// The argument-and-value group label item is stored on its own. Assigning it neither
        /// changes nor reads the argument or value group label fields.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupLabelsArgumentAndValueBarItem TreemapGroupLabelsArgumentAndValueBarItem1
        {
            get
            {
                return _TreemapGroupLabelsArgumentAndValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupLabelsArgumentAndValueBarItem1 = value;
            }
        }

        /// <summary>
        /// Group tooltips close the treemap part of the file with the same five-field shape as
        /// group labels.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupTooltipsBarItem TreemapGroupTooltipsBarItem1
        {
            get
            {
                return _TreemapGroupTooltipsBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupTooltipsBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupTooltipsNoneBarItem TreemapGroupTooltipsNoneBarItem1
        {
            get
            {
                return _TreemapGroupTooltipsNoneBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupTooltipsNoneBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupTooltipsArgumentBarItem TreemapGroupTooltipsArgumentBarItem1
        {
            get
            {
                return _TreemapGroupTooltipsArgumentBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupTooltipsArgumentBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupTooltipsValueBarItem TreemapGroupTooltipsValueBarItem1
        {
            get
            {
                return _TreemapGroupTooltipsValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupTooltipsValueBarItem1 = value;
            }
        }

        /// <summary>
        /// This is the last treemap property. Like the rest, its setter locks the form only for the
        /// duration of one field write.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.TreemapGroupTooltipsArgumentAndValueBarItem TreemapGroupTooltipsArgumentAndValueBarItem1
        {
            get
            {
                return _TreemapGroupTooltipsArgumentAndValueBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TreemapGroupTooltipsArgumentAndValueBarItem1 = value;
            }
        }

        /// <summary>
        /// The image load item and the image import item below are two separate fields. The setter
        /// of one does not affect the field of the other.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.ImageLoadBarItem ImageLoadBarItem1
        {
            get
            {
                return _ImageLoadBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageLoadBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.ImageImportBarItem ImageImportBarItem1
        {
            get
            {
                return _ImageImportBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ImageImportBarItem1 = value;
            }
        }

        /// <summary>
        /// The master filter and ignore-master-filter group items live in two fields that can both
        /// hold references at once. These accessors do not tie them together.
        /// </summary>
        internal virtual DevExpress.DashboardWin.Bars.GroupMasterFilterBarItem GroupMasterFilterBarItem1
        {
            get
            {
                return _GroupMasterFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupMasterFilterBarItem1 = value;
            }
        }

        internal virtual DevExpress.DashboardWin.Bars.GroupIgnoreMasterFilterBarItem GroupIgnoreMasterFilterBarItem1
        {
            get
            {
                return _GroupIgnoreMasterFilterBarItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupIgnoreMasterFilterBarItem1 = value;
            }
        }

        /// <summary>
        /// From here on the properties hold rich edit ribbon items rather than dashboard items, but
        /// they use the same wrapper: unlocked read, and a write locked on the form instance.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.UndoItem UndoItem1
        {
            get
            {
                return _UndoItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UndoItem1 = value;
            }
        }

        /// <summary>
        /// Undo and redo are held independently, so one can be null while the other is set.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.RedoItem RedoItem1
        {
            get
            {
                return _RedoItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RedoItem1 = value;
            }
        }

        /// <summary>
        /// Replacing the file open item changes only what this property returns. Any handler
        /// attached to the old instance stays on that instance.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.FileOpenItem FileOpenItem1
        {
            get
            {
                return _FileOpenItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FileOpenItem1 = value;
            }
        }

        /// <summary>
        /// The paste, cut, copy and paste special items each have their own field, and setting one
        /// does not update the others.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.PasteItem PasteItem1
        {
            get
            {
                return _PasteItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PasteItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.CutItem CutItem1
        {
            get
            {
                return _CutItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CutItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.CopyItem CopyItem1
        {
            get
            {
                return _CopyItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CopyItem1 = value;
            }
        }

        /// <summary>
        /// Paste special is separate from the plain paste item above. The two fields may point at
        /// different objects, or both may be null.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.PasteSpecialItem PasteSpecialItem1
        {
            get
            {
                return _PasteSpecialItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PasteSpecialItem1 = value;
            }
        }

        /// <summary>
        /// The setter stores the button group reference only. The items inside the group are
        /// neither added nor removed here.
        /// </summary>
        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup1
        {
            get
            {
                return _BarButtonGroup1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup1 = value;
            }
        }

        /// <summary>
        /// The font name item and the font edit repository item below are separate properties.
        /// Assigning a new font name item does not change the stored repository item, and the
        /// reverse holds too.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ChangeFontNameItem ChangeFontNameItem1
        {
            get
            {
                return _ChangeFontNameItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontNameItem1 = value;
            }
        }

        /// <summary>
        /// Setting this only swaps the stored reference. A bar item already bound to the previous
        /// repository item is not rebound by this setter.
        /// </summary>
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemFontEdit RepositoryItemFontEdit1
        {
            get
            {
                return _RepositoryItemFontEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemFontEdit1 = value;
            }
        }

        /// <summary>
        /// The font size item follows the same pattern as the font name item. Its repository item
        /// is kept in a separate property and is not updated here.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ChangeFontSizeItem ChangeFontSizeItem1
        {
            get
            {
                return _ChangeFontSizeItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontSizeItem1 = value;
            }
        }

        /// <summary>
        /// This repository item type comes from the rich edit design namespace, while the font edit
        /// repository item comes from XtraEditors. Both still use the identical accessor pattern.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit RepositoryItemRichEditFontSizeEdit1
        {
            get
            {
                return _RepositoryItemRichEditFontSizeEdit1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemRichEditFontSizeEdit1 = value;
            }
        }

        /// <summary>
        /// The increase and decrease size items are stored separately. Replacing one does not
        /// replace its counterpart.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem FontSizeIncreaseItem1
        {
            get
            {
                return _FontSizeIncreaseItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FontSizeIncreaseItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem FontSizeDecreaseItem1
        {
            get
            {
                return _FontSizeDecreaseItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FontSizeDecreaseItem1 = value;
            }
        }

        /// <summary>
        /// The second button group is held independently of the first. Nothing here stops both
        /// properties from pointing at the same object.
        /// </summary>
        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup2
        {
            get
            {
                return _BarButtonGroup2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup2 = value;
            }
        }

        /// <summary>
        /// Each font toggle has its own field. Assigning a toggle item does not change its pressed
        /// state or any formatting; it only replaces the reference.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontBoldItem ToggleFontBoldItem1
        {
            get
            {
                return _ToggleFontBoldItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontBoldItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontItalicItem ToggleFontItalicItem1
        {
            get
            {
                return _ToggleFontItalicItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontItalicItem1 = value;
            }
        }

        /// <summary>
        /// The underline and double underline toggles are separate fields. These setters do not
        /// make the two mutually exclusive.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem ToggleFontUnderlineItem1
        {
            get
            {
                return _ToggleFontUnderlineItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontUnderlineItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem ToggleFontDoubleUnderlineItem1
        {
            get
            {
                return _ToggleFontDoubleUnderlineItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontDoubleUnderlineItem1 = value;
            }
        }

        /// <summary>
        /// The strikeout and double strikeout toggles are likewise stored independently. Setting
        /// one leaves the other's reference as it was.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem ToggleFontStrikeoutItem1
        {
            get
            {
                return _ToggleFontStrikeoutItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontStrikeoutItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem ToggleFontDoubleStrikeoutItem1
        {
            get
            {
                return _ToggleFontDoubleStrikeoutItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontDoubleStrikeoutItem1 = value;
            }
        }

        /// <summary>
        /// The superscript and subscript toggles sit in two fields. These accessors do not keep
        /// them exclusive.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem ToggleFontSuperscriptItem1
        {
            get
            {
                return _ToggleFontSuperscriptItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontSuperscriptItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem ToggleFontSubscriptItem1
        {
            get
            {
                return _ToggleFontSubscriptItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Like every setter in the file, this one runs under the form lock and returns as
                // soon as the field is written, with no further side effects.
                _ToggleFontSubscriptItem1 = value;
            }
        }
    }
}
