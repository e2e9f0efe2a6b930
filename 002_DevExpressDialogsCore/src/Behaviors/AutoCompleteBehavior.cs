/*
 * Wires a file-system autocomplete calculator to an editor through two event subscriptions, each
 * held by its own behavior. Attach subscribes this behavior to the editor's text-changing event
 * first, then the nested region behavior to its current-folder-changed event, and Detach undoes
 * them in reverse order. Each folder change sets the calculator's current directory. Each text
 * change asks that same calculator for suggestions and passes them back to the editor through the
 * traits object. Both behaviors share the one calculator, and only this outer class disposes it.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Autocomplete;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Traits;

namespace DevExpress.Dialogs.Core.Behaviors {
    internal class AutoCompleteBehavior<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> : BehaviorBase<TEditor, TTextChangingHandler>, IDisposable {
        readonly FileSystemAutoCompleteEditorTraits<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> editorTraits;
        /// <summary>
        /// Created here and handed to regionBehavior, so the directory set on folder changes is the
        /// one used when suggestions are computed for text changes.
        /// </summary>
        private readonly FileSystemAutoCompleteCalculator autoCompleteCalculator;
        readonly AutoCompleteRegionBehavior regionBehavior;
        bool disposedValue = false;

        public AutoCompleteBehavior(FileSystemAutoCompleteEditorTraits<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> editorTraits) {
            this.editorTraits = editorTraits;
            autoCompleteCalculator = new FileSystemAutoCompleteCalculator();
            regionBehavior = new AutoCompleteRegionBehavior(editorTraits, autoCompleteCalculator);
            // Filtering starts switched on; the property only forwards to the calculator and keeps
            // no value of its own.
            AutoFilter = true;
        }
        public bool AutoFilter {
            get { return autoCompleteCalculator.AutoFilter; }
            set { autoCompleteCalculator.AutoFilter = value; }
        }
        public override void Attach(TEditor key) {
            base.Attach(key);
            regionBehavior.Attach(key);
        }
        public override void Detach(TEditor key) {
            regionBehavior.Detach(key);
            base.Detach(key);
        }
        /// <summary>
        /// This is the handler given to the traits on Attach. It runs on every text change with the
        /// text before and after the change, and replaces the editor's suggestion list with the
        /// calculator's result.
        /// </summary>
        void TextChanging(TEditor editor, string oldText, string newText) {
            IEnumerable<string> autoCompleteList = autoCompleteCalculator.GetAutoCompleteResult(oldText, newText);
            editorTraits.SetAutoCompleteResult(editor, autoCompleteList);
        }

        protected override TTextChangingHandler GetValue(TEditor key) {
            return editorTraits.SubscribeTextChangingEvent(key, TextChanging);
        }

        protected override void RemoveValue(TEditor key, TTextChangingHandler value) {
            editorTraits.UnsubscribeTextChangingEvent(key, value);
        }
        /// <summary>
        /// disposedValue makes repeated calls do nothing, and the calculator is released only when
        /// disposing is true, which is the public Dispose path.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {                
                if(disposing) {
                    autoCompleteCalculator.Dispose();
                }
                disposedValue = true;
            }
        }
        public void Dispose() {
            Dispose(true);
        }
        /// <summary>
        /// Tracks the current-folder-changed subscription for each editor, using the outer
        /// instance's traits and calculator instead of its own.
        /// </summary>
        class AutoCompleteRegionBehavior : BehaviorBase<TEditor, TCurrentFolderChangedHandler>{
readonly FileSystemAutoCompleteEditorTraits<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> editorTraits;
            readonly FileSystemAutoCompleteCalculator autoCompleteCalculator;
            public AutoCompleteRegionBehavior(FileSystemAutoCompleteEditorTraits<TEditor, TTextChangingHandler, TCurrentFolderChangedHandler> editorTraits, FileSystemAutoCompleteCalculator autoCompleteCalculator) {
                this.editorTraits = editorTraits;
                this.autoCompleteCalculator = autoCompleteCalculator;
            }
            void SetCurrentDirectory(IShellObjectFolder currentFolder) {
                // A null folder is passed on as IntPtr.Zero instead of a shell item identifier
                // list.
                autoCompleteCalculator.SetCurrentDirectory(currentFolder == null ? IntPtr.Zero : currentFolder.AbsolutePidl);
            }
            protected override TCurrentFolderChangedHandler GetValue(TEditor key) {
                return editorTraits.SubscribeCurrentFolderChanged(key, SetCurrentDirectory);
            }

            protected override void RemoveValue(TEditor key, TCurrentFolderChangedHandler value) {
                editorTraits.UnsubscribeCurrentFolderChanged(key, value);
            }
        }
    }
}
