/*
 * Adds and removes items of a list inside an ITransaction, pairing each operation with its
 * inverse. Each action returns the state its counterpart takes: removal captures the item and its
 * index as an AddItemState, and insertion yields a RemoveItemState for the same index. The list is
 * looked up through the owner's finder each time an action runs, not held directly.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.Native
{
	public sealed class AddRemoveActions : IAddRemoveActions
	{
		class AddItemState<T>
		{
			internal readonly Func<T> Item;
			internal readonly IItemFinder<IList<T>> Owner;
			internal readonly int Index;
			public AddItemState(Func<T> item, IItemFinder<IList<T>> owner, int index)
			{
				Item = item;
				Owner = owner;
				Index = index;
			}
		}
		class RemoveItemState<T>
		{
			internal readonly IItemFinder<IList<T>> Owner;
			internal readonly int Index;
			public RemoveItemState(IItemFinder<IList<T>> owner, int index)
			{
				Owner = owner;
				Index = index;
			}
		}
		void IAddRemoveActions.RemoveItem<T>(ITransaction transaction, IItemFinder<IList<T>> owner, int index)
		{
			transaction.Execute<RemoveItemState<T>, AddItemState<T>>(new RemoveItemState<T>(owner, index), RemoveItem, AddItem);
		}
		void IAddRemoveActions.InsertItem<T>(ITransaction transaction, IItemFinder<IList<T>> owner, T item, int index)
		{
			transaction.Execute<AddItemState<T>, RemoveItemState<T>>(new AddItemState<T>(() => item, owner, index), AddItem, RemoveItem);
		}
		/// <summary>
		/// Reads the item before removing it, so that the returned state can put the same item back
		/// at the same position.
		/// </summary>
		private static AddItemState<T> RemoveItem<T>(RemoveItemState<T> x)
		{
			IList<T> list = x.Owner.FindItem();
			T item = list[x.Index];
			Func<T> item2 = StoreValueHelper.StoreValue(item);
			AddItemState<T> result = new AddItemState<T>(item2, x.Owner, x.Index);
			if(result.Index < 0)
			{
				throw new InvalidOperationException();
			}
			list.RemoveAt(x.Index);
			return result;
		}
		private static RemoveItemState<T> AddItem<T>(AddItemState<T> x)
		{
			T t = x.Item();
			IList<T> list = x.Owner.FindItem();
			list.Insert(x.Index, t);
			return new RemoveItemState<T>(x.Owner, x.Index);
		}
	}
}
