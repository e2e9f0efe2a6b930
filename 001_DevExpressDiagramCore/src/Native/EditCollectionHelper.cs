using System;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	public static class EditCollectionHelper {
		public sealed class StandaloneCollectionModel<TOwner, TList, TItem> where TList : IList<TItem> {
		}
		public static StandaloneCollectionModel<TOwner, TList, TItem> BeginEditCollection<TOwner, TList, TItem>(TOwner owner, ITransaction transaction, object context, Func<TOwner, object> getFinder, IAddRemoveActions addRemoveActions) where TList : IList<TItem> {
			return null;
		}
	}
}
