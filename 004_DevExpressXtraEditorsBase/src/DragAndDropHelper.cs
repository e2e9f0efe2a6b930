/*
 * Bridges WinForms drag and drop on one control to the shared DragDropManager. The constructor
 * subscribes to the control's four drag events and Dispose removes them. Each incoming event
 * becomes ShellDragEventArgs built from the target under the cursor, the allowed effects, the
 * modifier keys and the mouse buttons. That object goes to the matching manager call, and the
 * manager's answer is written back as the WinForms effect. Outgoing drags go through DoDragDrop,
 * which wraps the manager's BeginDragDrop data in a DataObject, runs the native shell drag loop
 * and then calls EndDragDrop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.DragDrop;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Localization;
using MouseButtons = DevExpress.Dialogs.Core.DragDrop.MouseButtons;

namespace DevExpress.XtraEditors.Base {
    internal class DragAndDropHelper : IDisposable {
        /// <summary>
        /// Maps a screen point to the drop target under it; it is called with Cursor.Position on
        /// every enter, over and drop.
        /// </summary>
        private readonly Func<Point, ShellDragDropTargetInfo> targetInfoCreator;
        private readonly Control ownerControl;

        static readonly Size dragSizeCore = new Size(6, 6);

        public static Size DragSize { get { return dragSizeCore; } }

        #region public
        /// <summary>
        /// Subscribes immediately, so the helper handles drag events as soon as it exists; Dispose
        /// must be called to detach it from the control.
        /// </summary>
        public DragAndDropHelper(Control ownerControl, Func<Point, ShellDragDropTargetInfo> targetInfoCreator) {
            this.targetInfoCreator = targetInfoCreator;
            this.ownerControl = ownerControl;

            SubscribeEvents();
        }

        /// <summary>
        /// Copies X and Y into the native POINT structure that DoDragDrop takes as the start
        /// location.
        /// </summary>
        public static POINT ConvertToNativePoint(Point platformPoint) {
            return new POINT(platformPoint.X, platformPoint.Y);
        }

        /// <summary>
        /// Read on each drop, so a change applies to the next drop without resubscribing.
        /// </summary>
        public bool ShowConfirmationDialog { get; set; }

        #endregion

        #region events subscription
        void UnsubscribeEvents() {
            ownerControl.DragEnter -= OwnerControl_DragEnter;
            ownerControl.DragLeave -= OwnerControl_DragLeave;
            ownerControl.DragOver -= OwnerControl_DragOver;
            ownerControl.DragDrop -= OwnerControl_DragDrop;
        }

        void SubscribeEvents() {
            ownerControl.DragEnter += OwnerControl_DragEnter;
            ownerControl.DragLeave += OwnerControl_DragLeave;
            ownerControl.DragOver += OwnerControl_DragOver;
            ownerControl.DragDrop += OwnerControl_DragDrop;
        }
        #endregion

        #region Drag/drop actions
        /// <summary>
        /// When confirmation is off, the manager receives a null function. The lambda reads
        /// e.Effect when the manager calls it, which is before DoDragDropActionInternal overwrites
        /// e.Effect with the manager's result. A No answer makes the lambda return false.
        /// </summary>
        private void OwnerControl_DragDrop(object sender, DragEventArgs e) {

            Func<string, string, bool> confirmationFunc = null;
            if (ShowConfirmationDialog)
                confirmationFunc = (what, to) => {
                    var dialogResult = XtraMessageBox.Show(GetDragDropConfirmationContentString(e.Effect, what, to), e.Effect.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    return dialogResult == DialogResult.Yes;
                };


            DoDragDropActionInternal(e, a => DragDropManager.Manager.DragDrop(a, confirmationFunc));
        }
        private void OwnerControl_DragOver(object sender, DragEventArgs e) {
            DoDragDropActionInternal(e, DragDropManager.Manager.DragOver);
        }
        /// <summary>
        /// DragLeave carries no data or position, so it goes straight to the manager.
        /// </summary>
        private void OwnerControl_DragLeave(object sender, EventArgs e) {
            DragDropManager.Manager.DragLeave();
        }
        private void OwnerControl_DragEnter(object sender, DragEventArgs e) {
            DoDragDropActionInternal(e, DragDropManager.Manager.DragEnter);
        }
        /// <summary>
        /// Data that is not a DataObject becomes null and is passed on as null. The manager's
        /// single effect becomes the WinForms effect, so a ShellDragDropEffects.Move result sets
        /// DragDropEffects.Move, and any other result sets None.
        /// </summary>
        void DoDragDropActionInternal(DragEventArgs drgevent, Func<ShellDragEventArgs, ShellDragDropEffects> shellDragDropFunc) {
            DataObject dataObj = drgevent.Data as DataObject;

            var args = CreateShellDragDropEventArgs(dataObj, drgevent.AllowedEffect);

            ShellDragDropEffects resultEffect = shellDragDropFunc(args);

            drgevent.Effect = ConvertFromShellEffects(resultEffect);
        }
        
        /// <summary>
        /// SHDoDragDrop runs the drag loop and returns when the drag ends, so EndDragDrop runs only
        /// after the drop or cancel. The effects flags are passed as their integer value.
        /// </summary>
        public void DoDragDrop(DragDropEffects effects, POINT startLocation, IShellObject[] dragItems) {
            DataObject dataObj = new DataObject(DragDropManager.Manager.BeginDragDrop(new ShellInternalDragEventArgs(ownerControl.Handle, startLocation, dragItems)));
            NativeMethods.SHDoDragDrop(ownerControl.Handle, dataObj, null, (int)effects);
            DragDropManager.Manager.EndDragDrop();
            dataObj = null;
        }
        #endregion
        #region utils
        /// <summary>
        /// Cursor.Position is read at call time in screen coordinates, so targetInfoCreator always
        /// receives screen coordinates, not client ones.
        /// </summary>
        public ShellDragEventArgs CreateShellDragDropEventArgs(DataObject dataObj, DragDropEffects allowedEffects) {
            return new ShellDragEventArgs(
                                          dataObj,
                                          targetInfoCreator(Cursor.Position),
                                          ConvertToShellEffects(allowedEffects),
                                          KeyboardAndMouseHelper.GetShellKeyboardModifiers(),
                                          KeyboardAndMouseHelper.GetShellMouseButtons());
        }

        /// <summary>
        /// Only the exact single values map across; a combined result such as Copy|Move falls to
        /// default and yields None.
        /// </summary>
        static DragDropEffects ConvertFromShellEffects(ShellDragDropEffects resultEffect) {
            switch (resultEffect) {
                case ShellDragDropEffects.Copy:
                    return DragDropEffects.Copy;
                case ShellDragDropEffects.Move:
                    return DragDropEffects.Move;
                case ShellDragDropEffects.Link:
                    return DragDropEffects.Link;
                default:
                    return DragDropEffects.None;
            }
        }
        /// <summary>
        /// Maps flag by flag: Copy|Link gives ShellDragDropEffects.Copy|Link, Scroll and other bits
        /// are dropped, and None stays None.
        /// </summary>
        static ShellDragDropEffects ConvertToShellEffects(DragDropEffects allowedEffect) {
            ShellDragDropEffects resultEff = ShellDragDropEffects.None;
            if ((allowedEffect & DragDropEffects.Copy) != 0)
                resultEff |= ShellDragDropEffects.Copy;
            if ((allowedEffect & DragDropEffects.Move) != 0)
                resultEff |= ShellDragDropEffects.Move;
            if ((allowedEffect & DragDropEffects.Link) != 0)
                resultEff |= ShellDragDropEffects.Link;
            return resultEff;
        }


        /// <summary>
        /// Picks the localized template for the effect and formats it with what and to as arguments
        /// 0 and 1. A combined or None effect returns an empty string, which then becomes the
        /// message box text.
        /// </summary>
        static string GetDragDropConfirmationContentString(DragDropEffects effect, string what, string to) {
            DialogsStringId stringId;
            switch (effect) {
                case DragDropEffects.Copy:
                stringId = DialogsStringId.DragDrop_ConfirmationCaption_Copy;
                break;
                case DragDropEffects.Move:
                stringId = DialogsStringId.DragDrop_ConfirmationCaption_Move;
                break;
                case DragDropEffects.Link:
                stringId = DialogsStringId.DragDrop_ConfirmationCaption_Link;
                break;
                default:
                return string.Empty;
            }
            return string.Format(DialogsLocalizer.Active.GetLocalizedString(stringId), what, to);
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// The disposedValue flag makes repeated calls harmless, and events are unsubscribed only
        /// when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    UnsubscribeEvents();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true) without GC.SuppressFinalize; the class declares no finalizer.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }
        private bool disposedValue = false;

        #endregion
    }
}
