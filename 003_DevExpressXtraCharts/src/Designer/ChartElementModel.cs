/*
 * Base of the designer model tree: each model wraps one chart element, knows its parent and child
 * models, and shares a command manager with its subtree. Subclasses override Update to rebuild
 * their child models through CreateModelItem, then call ClearChildren and AddChildren to refresh
 * Children. Property edits go through SetProperty, which runs a command when a manager is set and
 * then calls Update to resync the model.
 */
namespace DevExpress.XtraCharts.Designer {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Reflection;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Native;
	public abstract partial class ChartElementModel {
		readonly object element;
		readonly CustomModelProvider customModelProvider;
		readonly List<ChartElementModel> children = new List<ChartElementModel>();
		ChartElementModel parent;
		CommandManager commandManager;
		[Browsable(false)]
		public object Element { get { return element; } }
		[Browsable(false)]
		public object ChartElement { get { return element; } }
		[Browsable(false)]
		public ChartElementModel Parent { get { return parent; } internal set { parent = value; } }
		/// <summary>
		/// Walks up the parent chain to the first model that wraps a Chart; failing that, a
		/// collection element falls back to its container's chart, otherwise the result is null.
		/// </summary>
		protected internal Chart Chart {
			get {
				for (ChartElementModel model = this; model != null; model = model.parent)
					if (model.element is Chart)
						return (Chart)model.element;
				ChartCollectionBase collection = element as ChartCollectionBase;
				return collection != null && collection.ChartContainer != null ? collection.ChartContainer.Chart : null;
			}
		}
		[Browsable(false)]
		public List<ChartElementModel> Children { get { return children; } }
		[Browsable(false)]
		public CommandManager CommandManager { get { return commandManager; } }
		protected CustomModelProvider CustomModelProvider { get { return customModelProvider; } }
		protected internal virtual string ChartTreeText { get { return ToString(); } }
		protected internal virtual string ChartTreeImageKey { get { return null; } }
		internal virtual bool HasOptionsControl { get { return false; } }
		protected internal ChartElementModel(object element, CustomModelProvider customModelProvider) {
			this.element = element;
			this.customModelProvider = customModelProvider;
		}
		public override string ToString() {
			return element == null ? base.ToString() : element.ToString();
		}
		internal virtual void AddChildren() {
		}
		internal virtual void Update() {
		}
		internal void ClearChildren() {
			children.Clear();
		}
		/// <summary>
		/// Assigns the manager to this model and, recursively, to the current children; models
		/// created later receive it in CreateModelItem.
		/// </summary>
		internal virtual void InitializeCommandManager(CommandManager commandManager) {
			this.commandManager = commandManager;
			foreach (ChartElementModel child in children)
				child.InitializeCommandManager(commandManager);
		}
		internal virtual ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeElement(this, parentCollection);
		}
		internal virtual List<DataMemberInfo> GetDataMembersInfo() {
			return new List<DataMemberInfo>();
		}
		/// <summary>
		/// Returns null for a null element; a new model gets this model as parent and the current
		/// command manager, if one is set.
		/// </summary>
		protected T CreateModelItem<T>(object chartElement) where T : ChartElementModel {
			if (chartElement == null)
				return null;
			T model = ModelHelper.GetModel<T>(chartElement, customModelProvider);
			model.parent = this;
			if (commandManager != null)
				model.InitializeCommandManager(commandManager);
			return model;
		}
		protected internal T FindParent<T>() where T : ChartElementModel {
			for (ChartElementModel model = parent; model != null; model = model.parent)
				if (model is T)
					return (T)model;
			return null;
		}
		/// <summary>
		/// Looks first for a public property of model type with the given name, then for a child
		/// whose class name is that name followed by Model; for example, "Options" finds the
		/// Options property of a fill style model.
		/// </summary>
		internal ChartElementModel GetChild(string name) {
			PropertyInfo property = GetType().GetProperty(name);
			if (property != null && typeof(ChartElementModel).IsAssignableFrom(property.PropertyType))
				return (ChartElementModel)property.GetValue(this, null);
			foreach (ChartElementModel child in children)
				if (child.GetType().Name == name + "Model")
					return child;
			return null;
		}
		protected internal void SetProperty(string propertyName, object value) {
			// A model passed as value is replaced by its chart element, so the underlying object,
			// not the model, is stored.
			ChartElementModel valueModel = value as ChartElementModel;
			if (valueModel != null)
				value = valueModel.ChartElement;
			SetPropertyCommandParameter parameter = new SetPropertyCommandParameter(this, propertyName, value);
			if (commandManager != null)
				new SetObjectPropertyCommand(commandManager).Execute(parameter);
			else
				CommandUtils.SetObjectProperty(this, propertyName, value);
			Update();
		}
	}
}
