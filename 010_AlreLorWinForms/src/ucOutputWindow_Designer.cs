/*
 * Exposes the rich-text ribbon items, one ribbon page category and two ribbon page groups of this
 * user control as internal virtual properties, each wrapping a backing field that holds the live
 * instance. Every getter returns the field's current reference without a lock. Every setter
 * carries MethodImplOptions.Synchronized, so each assignment runs under a lock on the
 * ucOutputWindow instance itself, and all setters share that one lock. The setters only store the
 * reference, so replacing an item neither detaches nor disposes the one it replaces.
 */
using System.Runtime.CompilerServices;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the item that applies left-to-right paragraph direction. It is virtual so a
        /// derived control can override the getter or setter, and internal so only code in this
        /// assembly can read or replace the item.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphLeftToRightItem ToggleParagraphLeftToRightItem1
        {
            get
            {
                // Returns the stored reference with no lock. Reference reads and writes are atomic
                // in .NET, so a read that races a set sees either the old item or the new one.
                // Before the first assignment it returns null.
                return this._ToggleParagraphLeftToRightItem1;
            }
            // Synchronized on an instance member locks on this control object for the whole
            // setter. That is the same lock every other setter in this class takes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This is a plain overwrite. The previous item is not removed from any ribbon or
                // disposed here, so detaching the old item is left to whoever assigns the new one.
                this._ToggleParagraphLeftToRightItem1 = value;
            }
        }

        /// <summary>
        /// Right-to-left counterpart of ToggleParagraphLeftToRightItem1. The two are separate
        /// fields, so assigning one leaves the other unchanged, including when it is still null.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphRightToLeftItem ToggleParagraphRightToLeftItem1
        {
            get
            {
                return this._ToggleParagraphRightToLeftItem1;
            }
            // For example, while one thread is inside this setter, a second thread calling the
            // ToggleParagraphLeftToRightItem1 setter on the same control waits until the first
            // returns. On two different control instances the two calls do not block each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToggleParagraphRightToLeftItem1 = value;
            }
        }

        /// <summary>
        /// Item for moving from the page body into the header area. Like every member here, the
        /// property only stores and returns the item, so the command's behavior comes from its
        /// library type and not from this code.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.GoToPageHeaderItem GoToPageHeaderItem1
        {
            get
            {
                return this._GoToPageHeaderItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GoToPageHeaderItem1 = value;
            }
        }

        /// <summary>
        /// Footer counterpart of GoToPageHeaderItem1. It is kept in its own field, so the header
        /// and footer items can be replaced independently.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.GoToPageFooterItem GoToPageFooterItem1
        {
            get
            {
                return this._GoToPageFooterItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GoToPageFooterItem1 = value;
            }
        }

        /// <summary>
        /// Navigation item for the next header or footer. It pairs with
        /// GoToPreviousHeaderFooterItem1, and neither property checks whether the other has been
        /// assigned.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.GoToNextHeaderFooterItem GoToNextHeaderFooterItem1
        {
            get
            {
                return this._GoToNextHeaderFooterItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GoToNextHeaderFooterItem1 = value;
            }
        }

        /// <summary>
        /// The getter returns null until a value is set. Code that reads this property before the
        /// control's items are assigned has to allow for that.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.GoToPreviousHeaderFooterItem GoToPreviousHeaderFooterItem1
        {
            get
            {
                return this._GoToPreviousHeaderFooterItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GoToPreviousHeaderFooterItem1 = value;
            }
        }

        /// <summary>
        /// Header/footer option toggle. The property stores no state of its own beyond the item
        /// reference, so the toggle's checked state lives in the item.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleLinkToPreviousItem ToggleLinkToPreviousItem1
        {
            get
            {
                return this._ToggleLinkToPreviousItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToggleLinkToPreviousItem1 = value;
            }
        }

        /// <summary>
        /// Toggles a separate first-page header and footer. Assigning null here is accepted,
        /// because the setter does no validation.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleDifferentFirstPageItem ToggleDifferentFirstPageItem1
        {
            get
            {
                return this._ToggleDifferentFirstPageItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToggleDifferentFirstPageItem1 = value;
            }
        }

        /// <summary>
        /// Toggles distinct odd and even page headers. Like the other two header/footer toggles,
        /// its lock is the shared instance lock, not a per-property one.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleDifferentOddAndEvenPagesItem ToggleDifferentOddAndEvenPagesItem1
        {
            get
            {
                return this._ToggleDifferentOddAndEvenPagesItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToggleDifferentOddAndEvenPagesItem1 = value;
            }
        }

        /// <summary>
        /// Item that leaves header/footer editing. It is grouped by type with the other
        /// header/footer items but is stored independently.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ClosePageHeaderFooterItem ClosePageHeaderFooterItem1
        {
            get
            {
                return this._ClosePageHeaderFooterItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ClosePageHeaderFooterItem1 = value;
            }
        }

        /// <summary>
        /// Gallery item for choosing paragraph or character styles. It holds only the gallery item
        /// reference, not its list of styles.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem GalleryChangeStyleItem1
        {
            get
            {
                return this._GalleryChangeStyleItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._GalleryChangeStyleItem1 = value;
            }
        }

        /// <summary>
        /// Inserts a table of contents. The insert, update and add-paragraph items that follow are
        /// three unrelated fields, and nothing here keeps them in step.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableOfContentsItem InsertTableOfContentsItem1
        {
            get
            {
                return this._InsertTableOfContentsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTableOfContentsItem1 = value;
            }
        }

        /// <summary>
        /// Item for refreshing an existing table of contents. The getter and setter have the same
        /// unsynchronized-read and locked-write shape as the insert item.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.UpdateTableOfContentsItem UpdateTableOfContentsItem1
        {
            get
            {
                return this._UpdateTableOfContentsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UpdateTableOfContentsItem1 = value;
            }
        }

        /// <summary>
        /// Item for marking paragraphs as table-of-contents entries. The heading-level items below
        /// share this purpose but are stored separately.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.AddParagraphsToTableOfContentItem AddParagraphsToTableOfContentItem1
        {
            get
            {
                return this._AddParagraphsToTableOfContentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._AddParagraphsToTableOfContentItem1 = value;
            }
        }

        /// <summary>
        /// First of ten SetParagraphHeadingLevelItem properties, with suffixes 1 through 10, that
        /// share one type. They differ only by their backing field, so the level each one applies
        /// depends on how its instance is configured, not on this property.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem1
        {
            get
            {
                return this._SetParagraphHeadingLevelItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem1 = value;
            }
        }

        /// <summary>
        /// Setting this replaces only its own field. Assigning item A here and item B to
        /// SetParagraphHeadingLevelItem3 keeps two distinct references. Assigning A to both makes
        /// the two properties return the same object.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem2
        {
            get
            {
                return this._SetParagraphHeadingLevelItem2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem2 = value;
            }
        }

        /// <summary>
        /// Third of the heading-level series. Its getter may run concurrently with a setter of any
        /// other property here, because only the setters take the instance lock.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem3
        {
            get
            {
                return this._SetParagraphHeadingLevelItem3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem3 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem4
        {
            get
            {
                return this._SetParagraphHeadingLevelItem4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem4 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem5
        {
            get
            {
                return this._SetParagraphHeadingLevelItem5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem5 = value;
            }
        }

        /// <summary>
        /// Sixth of the series. The numeric suffix matches its backing field name, which the getter
        /// and setter have to keep consistent.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem6
        {
            get
            {
                return this._SetParagraphHeadingLevelItem6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem6 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem7
        {
            get
            {
                return this._SetParagraphHeadingLevelItem7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem7 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem8
        {
            get
            {
                return this._SetParagraphHeadingLevelItem8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem8 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem9
        {
            get
            {
                return this._SetParagraphHeadingLevelItem9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem9 = value;
            }
        }

        /// <summary>
        /// Tenth and last heading-level item. Adding another level would take a new field and a
        /// property with the same unlocked get and synchronized set.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem SetParagraphHeadingLevelItem10
        {
            get
            {
                return this._SetParagraphHeadingLevelItem10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SetParagraphHeadingLevelItem10 = value;
            }
        }

        /// <summary>
        /// Placeholder item for the caption-insertion menu. The figure, table and equation caption
        /// items below are its concrete entries, each in its own field.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertCaptionPlaceholderItem InsertCaptionPlaceholderItem1
        {
            get
            {
                return this._InsertCaptionPlaceholderItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertCaptionPlaceholderItem1 = value;
            }
        }

        /// <summary>
        /// Caption entries for figures. The property holds one item object, even though the type
        /// name is plural.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertFiguresCaptionItems InsertFiguresCaptionItems1
        {
            get
            {
                return this._InsertFiguresCaptionItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertFiguresCaptionItems1 = value;
            }
        }

        /// <summary>
        /// Caption entries for tables. It is set and read exactly like the figure and equation
        /// caption items.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertTablesCaptionItems InsertTablesCaptionItems1
        {
            get
            {
                return this._InsertTablesCaptionItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTablesCaptionItems1 = value;
            }
        }

        /// <summary>
        /// Caption entries for equations. It completes the set of three caption item properties.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertEquationsCaptionItems InsertEquationsCaptionItems1
        {
            get
            {
                return this._InsertEquationsCaptionItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertEquationsCaptionItems1 = value;
            }
        }

        /// <summary>
        /// Placeholder item for table-of-figures insertion. The figure, table and equation list
        /// items follow it, in the same order as the caption items above.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableOfFiguresPlaceholderItem InsertTableOfFiguresPlaceholderItem1
        {
            get
            {
                return this._InsertTableOfFiguresPlaceholderItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTableOfFiguresPlaceholderItem1 = value;
            }
        }

        /// <summary>
        /// Inserts a table of figures. It is independent of UpdateTableOfFiguresItem1, so either
        /// can be null while the other is set.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableOfFiguresItems InsertTableOfFiguresItems1
        {
            get
            {
                return this._InsertTableOfFiguresItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTableOfFiguresItems1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.InsertTableOfTablesItems InsertTableOfTablesItems1
        {
            get
            {
                return this._InsertTableOfTablesItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTableOfTablesItems1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.InsertTableOfEquationsItems InsertTableOfEquationsItems1
        {
            get
            {
                return this._InsertTableOfEquationsItems1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertTableOfEquationsItems1 = value;
            }
        }

        /// <summary>
        /// Item for refreshing a table of figures. This one item covers updating tables of figures,
        /// tables or equations.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.UpdateTableOfFiguresItem UpdateTableOfFiguresItem1
        {
            get
            {
                return this._UpdateTableOfFiguresItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UpdateTableOfFiguresItem1 = value;
            }
        }

        /// <summary>
        /// The name is the type name InsertPageBreakItem2 followed by the instance suffix 1, the
        /// same pattern every other property here follows. It is not a twenty-first item.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertPageBreakItem2 InsertPageBreakItem21
        {
            get
            {
                return this._InsertPageBreakItem21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertPageBreakItem21 = value;
            }
        }

        /// <summary>
        /// Bookmark insertion item. Its property does nothing beyond the shared get/set pattern.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertBookmarkItem InsertBookmarkItem1
        {
            get
            {
                return this._InsertBookmarkItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertBookmarkItem1 = value;
            }
        }

        /// <summary>
        /// Enters page header editing. It pairs with EditPageFooterItem1 and with the close item
        /// above, but nothing in these accessors enforces that pairing.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.EditPageHeaderItem EditPageHeaderItem1
        {
            get
            {
                return this._EditPageHeaderItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._EditPageHeaderItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.EditPageFooterItem EditPageFooterItem1
        {
            get
            {
                return this._EditPageFooterItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._EditPageFooterItem1 = value;
            }
        }

        /// <summary>
        /// Field insertion item for the current page number. It is stored separately from the page
        /// count item that follows.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertPageNumberItem InsertPageNumberItem1
        {
            get
            {
                return this._InsertPageNumberItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertPageNumberItem1 = value;
            }
        }

        /// <summary>
        /// Field insertion item for the total page count. Reads return the latest assigned
        /// reference, or null if none has been assigned.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertPageCountItem InsertPageCountItem1
        {
            get
            {
                return this._InsertPageCountItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertPageCountItem1 = value;
            }
        }

        /// <summary>
        /// Inserts a mail-merge field. The field-code, field-result and merged-data view items
        /// below complete the mail-merge group of properties.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.InsertMergeFieldItem InsertMergeFieldItem1
        {
            get
            {
                return this._InsertMergeFieldItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._InsertMergeFieldItem1 = value;
            }
        }

        /// <summary>
        /// Shows field codes. Its opposite is ShowAllFieldResultsItem1, and the two are held as
        /// separate objects.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ShowAllFieldCodesItem ShowAllFieldCodesItem1
        {
            get
            {
                return this._ShowAllFieldCodesItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ShowAllFieldCodesItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ShowAllFieldResultsItem ShowAllFieldResultsItem1
        {
            get
            {
                return this._ShowAllFieldResultsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ShowAllFieldResultsItem1 = value;
            }
        }

        /// <summary>
        /// Toggles between merged data and field placeholders. It is a toggle item like the
        /// paragraph-direction ones, stored the same way.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ToggleViewMergedDataItem ToggleViewMergedDataItem1
        {
            get
            {
                return this._ToggleViewMergedDataItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ToggleViewMergedDataItem1 = value;
            }
        }

        /// <summary>
        /// Spell-check item. Having it in this field does not load or configure a checker.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.CheckSpellingItem CheckSpellingItem1
        {
            get
            {
                return this._CheckSpellingItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CheckSpellingItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ChangeLanguageItem ChangeLanguageItem1
        {
            get
            {
                return this._ChangeLanguageItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ChangeLanguageItem1 = value;
            }
        }

        /// <summary>
        /// The protect, editing-permissions and unprotect items are three separate fields.
        /// Replacing one does not affect the others' references.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ProtectDocumentItem ProtectDocumentItem1
        {
            get
            {
                return this._ProtectDocumentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ProtectDocumentItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ChangeRangeEditingPermissionsItem ChangeRangeEditingPermissionsItem1
        {
            get
            {
                return this._ChangeRangeEditingPermissionsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ChangeRangeEditingPermissionsItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.UnprotectDocumentItem UnprotectDocumentItem1
        {
            get
            {
                return this._UnprotectDocumentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UnprotectDocumentItem1 = value;
            }
        }

        /// <summary>
        /// First of the document-comment items, which include new, delete, navigate and change.
        /// Each has its own field and is replaced through the shared instance lock.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.NewCommentItem NewCommentItem1
        {
            get
            {
                return this._NewCommentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._NewCommentItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.DeleteCommentsItem DeleteCommentsItem1
        {
            get
            {
                return this._DeleteCommentsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DeleteCommentsItem1 = value;
            }
        }

        /// <summary>
        /// Deletes a single document comment. It sits beside the delete-all variants, which are
        /// distinct types stored in distinct fields.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.DeleteOneCommentItem DeleteOneCommentItem1
        {
            get
            {
                return this._DeleteOneCommentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DeleteOneCommentItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.DeleteAllCommentsShownItem DeleteAllCommentsShownItem1
        {
            get
            {
                return this._DeleteAllCommentsShownItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DeleteAllCommentsShownItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.DeleteAllCommentsItem DeleteAllCommentsItem1
        {
            get
            {
                return this._DeleteAllCommentsItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DeleteAllCommentsItem1 = value;
            }
        }

        /// <summary>
        /// Previous and next comment navigation are stored separately, so one can be replaced
        /// without touching the other.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.PreviousCommentItem PreviousCommentItem1
        {
            get
            {
                return this._PreviousCommentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PreviousCommentItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.NextCommentItem NextCommentItem1
        {
            get
            {
                return this._NextCommentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._NextCommentItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ChangeCommentItem ChangeCommentItem1
        {
            get
            {
                return this._ChangeCommentItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ChangeCommentItem1 = value;
            }
        }

        /// <summary>
        /// Reviewer selection item. It is stored in a field the same way as ReviewingPaneItem1,
        /// which follows.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.ReviewersItem ReviewersItem1
        {
            get
            {
                return this._ReviewersItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ReviewersItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.UI.ReviewingPaneItem ReviewingPaneItem1
        {
            get
            {
                return this._ReviewingPaneItem1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ReviewingPaneItem1 = value;
            }
        }

        /// <summary>
        /// Contextual ribbon page category for header/footer tools, not a command item. The setter
        /// stores the category reference, and which pages the category holds is not set here.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.HeaderFooterToolsRibbonPageCategory HeaderFooterToolsRibbonPageCategory1
        {
            get
            {
                return this._HeaderFooterToolsRibbonPageCategory1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._HeaderFooterToolsRibbonPageCategory1 = value;
            }
        }

        /// <summary>
        /// Ribbon page group for styles. Assigning a new group here does not move any items into
        /// it.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup StylesRibbonPageGroup1
        {
            get
            {
                return this._StylesRibbonPageGroup1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._StylesRibbonPageGroup1 = value;
            }
        }

        /// <summary>
        /// Ribbon page group for page commands. It is the last property in this part of the class
        /// and uses the same locked setter.
        /// </summary>
        internal virtual DevExpress.XtraRichEdit.UI.PagesRibbonPageGroup PagesRibbonPageGroup1
        {
            get
            {
                return this._PagesRibbonPageGroup1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PagesRibbonPageGroup1 = value;
            }
        }
    }
}
