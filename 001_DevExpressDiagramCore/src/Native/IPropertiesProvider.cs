/*
 * Property-editing model chain: a multi-model exposes a provider, which lists property descriptors
 * and the values being edited and runs actions inside a transaction.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Diagram.Core.Native {
	public interface IMultiModel {
		IPropertiesProvider PropertiesProvider { get; }
	}
	public interface IRaisePropertyChangedMultiModel : IMultiModel {
		void RaisePropertyChanged(string propertyName);
	}
	public interface IPropertiesProvider {
		PropertyDescriptorCollection Properties { get; }
		IEnumerable<object> Values { get; }
		/// <summary>
		/// The action receives an ITransaction to work in; UpdateProperties refreshes the
		/// descriptor set.
		/// </summary>
		void ExecuteTransactionAction(System.Action<DevExpress.Utils.ITransaction> action);
		void UpdateProperties();
	}
}
