/*
 * Maps item kinds to registered .NET types and creates diagram items from a kind string, where a
 * kind is just the type's short Name. Register and Create lock the same dictionary, so
 * registration and creation can happen from different threads. Asking for an unregistered kind
 * throws an exception that carries a platform-specific help link.
 */
using System;
using System.Collections.Generic;
using DevExpress.Diagram.Core.Native;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Maps;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	public class DiagramItemTypeRegistrator {
		 readonly Dictionary<string, Type> ItemRepository;
		 readonly PlatformKind platform; 
		internal DiagramItemTypeRegistrator(PlatformKind platform) {
			ItemRepository = new Dictionary<string, Type>();
			this.platform = platform;
		}		
		public void Register(params Type[] itemTypes) {
			lock(ItemRepository)
				itemTypes.ForEach(x => RegisterCore(x));
		}
		void RegisterCore(Type itemType) {
			var itemKind = GetItemKind(itemType);
			// Uses indexer assignment, so a later type with the same Name silently replaces an
			// earlier one instead of throwing.
			ItemRepository[itemKind] = itemType;
		}
		public IDiagramItem Create(string itemKind) {
			lock(ItemRepository) {
				if(!ItemRepository.ContainsKey(itemKind)) {
					string helpLink = (platform == PlatformKind.WinForms) ? "https://documentation.example/#WindowsForms/CustomDocument118077" : "https://documentation.example/#WPF/CustomDocument118073";
					string message = string.Format("The '{0}' ItemKind is not registered. To learn about creating and registering custom diagram items, refer to {1}", itemKind, helpLink);
					throw new UnknownItemKindException(itemKind, message, helpLink);
				}
				var type = ItemRepository[itemKind];
				// Needs a public parameterless constructor, and the 'as' cast yields null if the
				// registered type does not implement IDiagramItem.
				return Activator.CreateInstance(type) as IDiagramItem;
			}
		}
		public static string GetItemKind(Type itemType) {
			// Namespace is ignored, so two types named alike in different namespaces resolve to
			// one kind.
			return itemType.Name;
		}
		public static string GetItemKind(IDiagramItem item) {
			return GetItemKind(item.GetType());
		}
	}
	class UnknownItemKindException: Exception {
		public string UnknownItemType { get; private set; }
		public UnknownItemKindException(string unknownItemType, string message, string helpLink)
			: base(message) {
			this.UnknownItemType = unknownItemType;
			HelpLink = helpLink;
		}
	}
	static class DiagramItemTypeRegistratorExtensions {
		public static bool IsRootItemKind(this IDiagramControl diagram, string itemKind) {
			var rootItem = diagram.RootItem();
			return DiagramItemTypeRegistrator.GetItemKind(rootItem) == itemKind;
		}
	}
}
