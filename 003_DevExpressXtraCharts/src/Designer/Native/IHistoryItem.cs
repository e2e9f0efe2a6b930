/*
 * Disposable undo and redo history entry that also names the object to select.
 */
using System;
using DevExpress.XtraCharts.Wizard.Models;

namespace DevExpress.XtraCharts.Designer.Native {
    public interface IHistoryItem : IDisposable {
        object ObjectToSelect { get; }
        void Undo();
        void Redo();
    }
}
