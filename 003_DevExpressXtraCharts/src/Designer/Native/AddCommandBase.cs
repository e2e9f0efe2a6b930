/*
 * Template for undoable add commands. ExecuteInternal creates an element from the parameter, names
 * it when both the element and the collection support naming, adds it, and records a HistoryItem
 * whose NewValue is that element. Undo removes the same instance and redo adds it back, so
 * creation and naming run only once.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public abstract partial class AddCommandBase<T> : ChartCommandBase where T : class {
		protected abstract ChartCollectionBase ChartCollection { get; }
		protected AddCommandBase(CommandManager commandManager) : base(commandManager) {
		}
		/// <summary>
		/// The parameter may be an instance of T or a Type to instantiate. Anything else falls back
		/// to T's parameterless constructor, which yields null for an abstract T, and then
		/// execution stops.
		/// </summary>
		protected virtual T CreateChartElement(object parameter) {
			if (parameter is T)
				return (T)parameter;
			if (parameter is System.Type)
				return (T)System.Activator.CreateInstance((System.Type)parameter);
			return typeof(T).IsAbstract ? null : (T)System.Activator.CreateInstance(typeof(T));
		}
		protected virtual void GenerateName(T chartElement) {
			ChartElementNamed named = chartElement as ChartElementNamed;
			ChartElementNamedCollection collection = ChartCollection as ChartElementNamedCollection;
			// Only an empty or null name is replaced, so a name the caller has already set is
			// kept.
			if (named != null && collection != null && string.IsNullOrEmpty(named.Name))
				named.Name = collection.GenerateName();
		}
		protected virtual void AddToCollection(T chartElement) {
			ChartCollection.Add(chartElement);
		}
		public override bool CanExecute(object parameter) {
			return ChartCollection != null;
		}
		public override HistoryItem ExecuteInternal(object parameter) {
			T chartElement = CreateChartElement(parameter);
			// With no element, null is returned and no history entry is built.
			if (chartElement == null)
				return null;
			GenerateName(chartElement);
			AddToCollection(chartElement);
			return new HistoryItem(this, null, chartElement, parameter) { TargetObject = chartElement };
		}
		public override void UndoInternal(HistoryItem historyItem) {
			ChartCollection.Remove(historyItem.NewValue);
		}
		public override void RedoInternal(HistoryItem historyItem) {
			AddToCollection((T)historyItem.NewValue);
		}
	}
}
