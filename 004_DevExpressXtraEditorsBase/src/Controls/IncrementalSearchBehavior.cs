/*
 * Drives type-to-find in a tree-like control. Each key press extends a search string and moves
 * focus to a matching node, and the string is cleared after one second with no keys.
 * IncrementalSearchBehavior holds the string and a timer, and does all control work through
 * IncrementalSearchControlTraits, a set of delegates, so the same logic can serve any control
 * type. IncrementalSearchTraits supplies those delegates for FoldersViewer. The constructor
 * attaches the key handler, and Dispose detaches it and frees the timer.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Base.Controls {
    internal class IncrementalSearchBehavior<TControl,TKeyPressEventHandler> : IDisposable {
        readonly IncrementalSearchControlTraits<TControl, TKeyPressEventHandler> traits;
        readonly TControl control;
        /// <summary>
        /// The timer is stopped on every key press and restarted once the key is handled, so it
        /// ticks only after a full interval with no keys. As a Windows Forms timer, it ticks on the
        /// UI thread.
        /// </summary>
        readonly Timer resetSearchStringTimer;
        const int resetSearchStringTimerInterval = 1000;
        /// <summary>
        /// Kept so that Dispose can remove exactly the delegate instance that was added.
        /// </summary>
        TKeyPressEventHandler keyPressEventHandler;

        string searchString = string.Empty;
        bool disposedValue = false;

        public IncrementalSearchBehavior(TControl control, IncrementalSearchControlTraits<TControl, TKeyPressEventHandler> traits) {
            this.control = control;
            this.traits = traits;

            SubscribeControlEvents();

            resetSearchStringTimer = new Timer();
            resetSearchStringTimer.Interval = resetSearchStringTimerInterval;
            resetSearchStringTimer.Tick += ResetSearchStringTimer_Tick;
        }

        void SubscribeControlEvents() {
            keyPressEventHandler = traits.createKeyPressEventHandler(control, ControlKeyPress);
        }

        void UnsubscribeControlEvents() {
            traits.unsubscribeKeyPressEventHandler(control, keyPressEventHandler);
        }

        /// <summary>
        /// Repeating a lone letter does not grow the string: with "a" stored, a second "a" keeps
        /// "a", so the search runs again and steps on from the focused node. Backspace is never
        /// appended and leaves the string unchanged.
        /// </summary>
        void ControlKeyPress(char currentSymbol) {
            resetSearchStringTimer.Stop();
            if (searchString != currentSymbol.ToString() && !traits.isBackspace(currentSymbol))
                searchString += currentSymbol.ToString();

            // With two or more characters, if the focused node already matches (for example "ab"
            // typed while "Abbey" is focused), focus stays where it is and only the reset timer
            // restarts.
            if (IsFocusedNodeStartWith(searchString) && searchString.Length != 1) {
                StopIncrementalSearch();
            } else {
                traits.startIncrementalSearch(control, searchString);
                // A true argument searches forward. If this returns false for a single character,
                // focus jumps to the first node, and the search repeats only if that node does not
                // match itself.
                if (!traits.doIncrementalSearch(control, true)) {
                    if (searchString.Length == 1) traits.focusFirstNode(control);
                    if (!IsFocusedNodeStartWith(searchString)) {
                        traits.doIncrementalSearch(control, true);
                    }
                }
                StopIncrementalSearch();
            }
        }

        /// <summary>
        /// Leaves the control's search mode and starts the one-second countdown that clears the
        /// string.
        /// </summary>
        void StopIncrementalSearch() {
            traits.stopIncrementalSearch(control);
            resetSearchStringTimer.Start();
        }

        /// <summary>
        /// Upper-cases both sides so the comparison ignores case; for example, "doc" matches
        /// "Documents".
        /// </summary>
        bool IsFocusedNodeStartWith(string str) {
            return traits.getFocusedNodeText(control).ToString().ToUpper().StartsWith(str.ToUpper());
        }

        void ResetSearchStringTimer_Tick(object sender,EventArgs e) {
            searchString = string.Empty;
            resetSearchStringTimer.Stop();
        }

        /// <summary>
        /// disposedValue makes any repeat call do nothing. The Tick handler is detached before the
        /// timer is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!this.disposedValue) {
                if (disposing) {
                    UnsubscribeControlEvents();
                    resetSearchStringTimer.Stop();
                    resetSearchStringTimer.Tick -= ResetSearchStringTimer_Tick;
                    resetSearchStringTimer.Dispose();
                }
                this.disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
    }
    /// <summary>
    /// Bundles the control-specific operations the behavior needs, fixed at construction. Each
    /// delegate takes the control as its first argument.
    /// </summary>
    internal sealed class IncrementalSearchControlTraits<TControl,TKeyPressEventHandler> {
        public readonly Func<TControl, Action<char>, TKeyPressEventHandler> createKeyPressEventHandler;
        public readonly Action<TControl, TKeyPressEventHandler> unsubscribeKeyPressEventHandler;
        public readonly Action<TControl, string> startIncrementalSearch;
        public readonly Func<TControl, bool, bool> doIncrementalSearch;
        public readonly Action<TControl> stopIncrementalSearch;
        public readonly Action<TControl> focusFirstNode;
        public readonly Func<TControl, string> getFocusedNodeText;
        public readonly Func<char, bool> isBackspace;

        public IncrementalSearchControlTraits(Func<TControl, Action<char>, TKeyPressEventHandler> createKeyPressEventHandler, Action<TControl, TKeyPressEventHandler> unsubscribeKeyPressEventHandler, Action<TControl, string> startIncrementalSearch, Func<TControl, bool, bool> doIncrementalSearch, Action<TControl> stopIncrementalSearch, Action<TControl> focusFirstNode, Func<TControl, string> getFocusedNodeText, Func<char, bool> isBackspace) {
            this.createKeyPressEventHandler = createKeyPressEventHandler;
            this.unsubscribeKeyPressEventHandler = unsubscribeKeyPressEventHandler;
            this.startIncrementalSearch = startIncrementalSearch;
            this.doIncrementalSearch = doIncrementalSearch;
            this.stopIncrementalSearch = stopIncrementalSearch;
            this.focusFirstNode = focusFirstNode;
            this.getFocusedNodeText = getFocusedNodeText;
            this.isBackspace = isBackspace;
        }
    }
    internal static class IncrementalSearchTraits {
        /// <summary>
        /// Adapts FoldersViewer. Keys arrive through its KeyPress event, and the text compared is
        /// the focused node's value in the focused column. focusFirstNode reads Nodes[0], so it
        /// needs at least one node. Backspace is the char value of Keys.Back.
        /// </summary>
        public static IncrementalSearchControlTraits<FoldersViewer, KeyPressEventHandler> WinIncrementalSearchTreeViewTraits = new IncrementalSearchControlTraits<FoldersViewer, KeyPressEventHandler>(
            createKeyPressEventHandler: (control, action) => 
            {
                // The wrapper is returned so the same instance can later be handed to unsubscribe.
                KeyPressEventHandler e = (o,args) => action(args.KeyChar);
                control.KeyPress += e;
                return e; 
            },
            unsubscribeKeyPressEventHandler: (control, handler) => { control.KeyPress -= handler; },
            startIncrementalSearch: (control, str) => { control.StartIncrementalSearchCore(str); },
            doIncrementalSearch: (control, down) => { return control.DoIncrementalSearch(down); },
            stopIncrementalSearch: (control) => { control.StopIncrementalSearch(); },
            focusFirstNode: (control) => { control.FocusedNode = control.Nodes[0]; },
            getFocusedNodeText: (control) => { return control.FocusedNode[control.FocusedColumn].ToString(); },
            isBackspace: (symbol) => { return symbol == (char)Keys.Back; }
        );
    }
}
