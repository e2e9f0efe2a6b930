/*
 * Runs a modal designer dialog for a property value and wraps the edit in a designer-host
 * transaction. EditValue stores the incoming value and context instance, gets a form from
 * CreateForm, and shows it through the Windows Forms editor service. It then commits or cancels
 * the transaction by the dialog result and returns Value, which subclasses may replace in
 * AfterShowDialog or Changed. The hooks it calls do nothing here.
 */
using DevExpress.XtraCharts.Designer.Localization;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace DevExpress.XtraCharts.Design {
	public abstract class ChartEditorBase : UITypeEditor {
		object value;
		object instance;
		protected object Value { get { return value; } set { this.value = value; } }
		protected object Instance { get { return instance; } }
		/// <summary>
		/// Subclasses return false to edit without a host transaction, and then Changing and
		/// Changed are never called.
		/// </summary>
		protected virtual bool ShouldCreateTransaction { get { return true; } }
		protected virtual string TransactionName { get { return String.Empty; } }
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			this.value = value;
			this.instance = context.Instance;
			if(provider != null) {
				IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
				if(editorService != null) {
					Form designerForm = null;
					try {
						if(this is SummaryFunctionEditor) {
							((SummaryFunctionEditor)this).Initialize(provider);
						}
						designerForm = CreateForm(provider);
						if(designerForm != null) {
							DesignerTransaction transaction = null;
							if(ShouldCreateTransaction) {
								IDesignerHost host = (IDesignerHost)provider.GetService(typeof(IDesignerHost));
								// When the host is already in a transaction no new one is opened,
								// so Changing and Changed are skipped for that edit.
								if((host != null) && (!host.InTransaction)) {
									transaction = host.CreateTransaction(TransactionName);
									if(transaction != null)
										Changing();
								}
							}
							DialogResult result = DialogResult.OK;
							try {
								try {
									result = editorService.ShowDialog(designerForm);
									AfterShowDialog(designerForm, result);
								} catch {
									result = DialogResult.Abort;
								}
							} finally {
								if(transaction != null && result != DialogResult.OK) {
									transaction.Cancel();
									transaction = null;
								}
							}
							if(transaction != null) {
								Changed();
								transaction.Commit();
							}
						}
					} finally {
						if(designerForm != null)
							designerForm.Dispose();
						RestoreSelection();
					}
				}
			}
			return this.value;
		}
		protected virtual Form CreateForm(IServiceProvider provider) { return CreateForm(); }
		/// <summary>
		/// A subclass must override one of the two CreateForm overloads, because the chain ends
		/// here with an exception.
		/// </summary>
		protected virtual Form CreateForm() { throw new InvalidOperationException(); }
		protected virtual void Changing() { }
		protected virtual void Changed() {}
		protected virtual void AfterShowDialog(Form form, DialogResult dialogResult) { }
		protected virtual void RestoreSelection() { }
		/// <summary>
		/// Unwraps a FakeComponent to its Object and returns any other instance unchanged.
		/// </summary>
		protected virtual object GetChartElementInstance(object designerInstance) {
			object result = designerInstance;
			if(result is FakeComponent)
				result = ((FakeComponent)result).Object;
			return result;
		}
	}
}
