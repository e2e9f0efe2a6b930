/*
 * Carries a set of shell items through an event, with settable Handled and ResultItems for a
 * handler's answer, and provides a string filter whose matching is done by
 * ItemsHelper.FilterFullText against stored filter info.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Behaviors;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.XtraEditors.Base.Controls
{
  internal class QuerySelectedItemsEventArgs : EventArgs
  {
    public QuerySelectedItemsEventArgs(IEnumerable<IShellObject> items)
    {
      this.Items = items;
    }

    /// <summary>
    /// Handled and ResultItems start as false and null; Items is fixed once the constructor sets
    /// it.
    /// </summary>
    public bool Handled { get; set; }
    public IEnumerable<IShellObject> Items { get; private set; }
    public IEnumerable<IShellObject> ResultItems { get; set; }
  }

  internal class HistoryFilter : IFilter<string>
  {
    /// <summary>
    /// Readonly, so every Match call uses the filter info given at construction.
    /// </summary>
    private readonly ItemsFilterInfo filterInfo;

    public HistoryFilter(ItemsFilterInfo filterInfo)
    {
      this.filterInfo = filterInfo;
    }

    public bool Match(string item)
    {
      return ItemsHelper.FilterFullText(item, this.filterInfo);
    }
  }
}
