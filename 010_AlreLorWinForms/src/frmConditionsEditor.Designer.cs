using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
	public class frmConditionsEditor : XtraForm
	{
		private PanelControl panelControl1;

		private PanelControl panelControl2;

		private SimpleButton _sbAdd;

		private SimpleButton _sbRemove;

		private SplitterControl splitter1;

		private Container components;

		private ListBoxControl _FormatItemList;

		private ConditionsItem _conditionsItem1;

		private SimpleButton _btnSave;

		private SimpleButton _btnLoad;

		private ComboBoxEdit _ddlColumns;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConditionsEditor));
			panelControl1 = new PanelControl();
			ddlColumns = new ComboBoxEdit();
			btnLoad = new SimpleButton();
			btnSave = new SimpleButton();
			sbRemove = new SimpleButton();
			sbAdd = new SimpleButton();
			panelControl2 = new PanelControl();
			conditionsItem1 = new ConditionsItem();
			FormatItemList = new ListBoxControl();
			splitter1 = new SplitterControl();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)ddlColumns.Properties).BeginInit();
			((ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((ISupportInitialize)FormatItemList).BeginInit();
			SuspendLayout();
			panelControl1.BorderStyle = BorderStyles.NoBorder;
			panelControl1.Controls.Add(ddlColumns);
			panelControl1.Controls.Add(btnLoad);
			panelControl1.Controls.Add(btnSave);
			panelControl1.Controls.Add(sbRemove);
			panelControl1.Controls.Add(sbAdd);
			panelControl1.Dock = DockStyle.Top;
			panelControl1.Location = new Point(4, 4);
			panelControl1.Name = "panelControl1";
			panelControl1.Padding = new Padding(0, 0, 0, 4);
			panelControl1.Size = new Size(587, 33);
			panelControl1.TabIndex = 0;
			ddlColumns.Location = new Point(3, 3);
			ddlColumns.Name = "ddlColumns";
			ddlColumns.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			ddlColumns.Properties.PopupSizeable = true;
			ddlColumns.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			ddlColumns.Size = new Size(164, 20);
			ddlColumns.TabIndex = 0;
			btnLoad.CausesValidation = false;
			btnLoad.Dock = DockStyle.Right;
			btnLoad.Image = (Image)resources.GetObject("btnLoad.Image");
			btnLoad.ImageLocation = ImageLocation.MiddleCenter;
			btnLoad.Location = new Point(535, 0);
			btnLoad.Name = "btnLoad";
			btnLoad.Size = new Size(26, 29);
			btnLoad.TabIndex = 3;
			btnLoad.Text = "Load settings";
			btnLoad.ToolTip = "Load settings";
			btnLoad.Visible = false;
			btnSave.CausesValidation = false;
			btnSave.Dock = DockStyle.Right;
			btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			btnSave.ImageLocation = ImageLocation.MiddleCenter;
			btnSave.Location = new Point(561, 0);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(26, 29);
			btnSave.TabIndex = 4;
			btnSave.Text = "Save settings";
			btnSave.ToolTip = "Save settings";
			btnSave.Visible = false;
			sbRemove.Enabled = false;
			sbRemove.Image = (Image)resources.GetObject("sbRemove.Image");
			sbRemove.Location = new Point(335, 3);
			sbRemove.Name = "sbRemove";
			sbRemove.Size = new Size(85, 24);
			sbRemove.TabIndex = 2;
			sbRemove.Text = "Remove";
			sbAdd.Image = (Image)resources.GetObject("sbAdd.Image");
			sbAdd.Location = new Point(173, 3);
			sbAdd.Name = "sbAdd";
			sbAdd.Size = new Size(156, 24);
			sbAdd.TabIndex = 1;
			sbAdd.Text = "Add new format condition";
			panelControl2.BorderStyle = BorderStyles.NoBorder;
			panelControl2.Controls.Add(conditionsItem1);
			panelControl2.Dock = DockStyle.Fill;
			panelControl2.Location = new Point(244, 37);
			panelControl2.Name = "panelControl2";
			panelControl2.Padding = new Padding(4);
			panelControl2.Size = new Size(347, 483);
			panelControl2.TabIndex = 2;
			conditionsItem1.BackColor = Color.Transparent;
			conditionsItem1.Dock = DockStyle.Fill;
			conditionsItem1.Location = new Point(4, 4);
			conditionsItem1.Name = "conditionsItem1";
			conditionsItem1.Padding = new Padding(4);
			conditionsItem1.Size = new Size(339, 475);
			conditionsItem1.TabIndex = 0;
			FormatItemList.Dock = DockStyle.Left;
			FormatItemList.ItemHeight = 16;
			FormatItemList.Location = new Point(4, 37);
			FormatItemList.Name = "FormatItemList";
			FormatItemList.Size = new Size(235, 483);
			FormatItemList.TabIndex = 1;
			FormatItemList.ToolTipIconType = ToolTipIconType.Hand;
			splitter1.Location = new Point(239, 37);
			splitter1.Name = "splitter1";
			splitter1.Size = new Size(5, 483);
			splitter1.TabIndex = 2;
			splitter1.TabStop = false;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(595, 524);
			Controls.Add(panelControl2);
			Controls.Add(splitter1);
			Controls.Add(FormatItemList);
			Controls.Add(panelControl1);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmConditionsEditor";
			Padding = new Padding(4);
			ShowInTaskbar = true;
			StartPosition = FormStartPosition.Manual;
			Text = "Style Format Conditions Editor";
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((ISupportInitialize)ddlColumns.Properties).EndInit();
			((ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((ISupportInitialize)FormatItemList).EndInit();
			ResumeLayout(false);
		}

		private SimpleButton sbAdd
		{
			get
			{
				return _sbAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = sbAdd_Click;
				SimpleButton simpleButton = _sbAdd;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_sbAdd = value;
				simpleButton = _sbAdd;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		private SimpleButton sbRemove
		{
			get
			{
				return _sbRemove;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = sbRemove_Click;
				SimpleButton simpleButton = _sbRemove;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_sbRemove = value;
				simpleButton = _sbRemove;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		private ListBoxControl FormatItemList
		{
			get
			{
				return _FormatItemList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = FormatItemList_SelectedIndexChanged;
				ListBoxControl listBoxControl = _FormatItemList;
				if (listBoxControl != null)
				{
					listBoxControl.SelectedIndexChanged -= value2;
				}
				_FormatItemList = value;
				listBoxControl = _FormatItemList;
				if (listBoxControl != null)
				{
					listBoxControl.SelectedIndexChanged += value2;
				}
			}
		}

		private ConditionsItem conditionsItem1
		{
			get
			{
				return _conditionsItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = conditionsItem1_RefreshValues;
				ConditionsItem conditionsItem = _conditionsItem1;
				if (conditionsItem != null)
				{
					conditionsItem.RefreshValues -= value2;
				}
				_conditionsItem1 = value;
				conditionsItem = _conditionsItem1;
				if (conditionsItem != null)
				{
					conditionsItem.RefreshValues += value2;
				}
			}
		}

		private SimpleButton btnSave
		{
			get
			{
				return _btnSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = btnSave_Click;
				SimpleButton simpleButton = _btnSave;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_btnSave = value;
				simpleButton = _btnSave;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		private SimpleButton btnLoad
		{
			get
			{
				return _btnLoad;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = btnLoad_Click;
				SimpleButton simpleButton = _btnLoad;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_btnLoad = value;
				simpleButton = _btnLoad;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		internal virtual ComboBoxEdit ddlColumns
		{
			get
			{
				return _ddlColumns;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ddlColumns_SelectedIndexChanged;
				ComboBoxEdit comboBoxEdit = _ddlColumns;
				if (comboBoxEdit != null)
				{
					comboBoxEdit.SelectedIndexChanged -= value2;
				}
				_ddlColumns = value;
				comboBoxEdit = _ddlColumns;
				if (comboBoxEdit != null)
				{
					comboBoxEdit.SelectedIndexChanged += value2;
				}
			}
		}

		private GridView gridView;

		private GridColumn column;

		public frmConditionsEditor(GridColumn column, Form parent)
		{
			FormClosing += new FormClosingEventHandler(frmConditionsEditor_FormClosing);
			KeyDown += new KeyEventHandler(ConditionsEditor_KeyDown);
			components = null;
			if (column == null)
			{
				throw new Exception("Conditional formatting: there is no selected column or there are no columns in result grid view");
			}
			gridView = (column.View as GridView);
			this.column = column;
			InitializeComponent();
			Left = checked(parent.Left + (parent.Width - Width) / 2);
			Top = checked(parent.Top + (parent.Height - Height) / 2);
			if (this.column != null)
			{
				Text = string.Format("Conditional formatting for the column [{0}]", this.column.GetTextCaption());
			}
			else
			{
				Text = "Conditional formatting";
			}
			FillData();
		}

		private void FillData()
		{
			ddlColumns.Properties.Items.Clear();
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = gridView.Columns.GetEnumerator();
				while (enumerator.MoveNext())
				{
					GridColumn gridColumn = (GridColumn)enumerator.Current;
					ddlColumns.Properties.Items.Add(gridColumn);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (column != null)
			{
				ddlColumns.SelectedItem = column;
			}
			else if (ddlColumns.Properties.Items.Count > 0)
			{
				ddlColumns.SelectedIndex = 0;
			}
			FormatItemList.Items.Clear();
			if (gridView != null && column != null)
			{
				int num = checked(gridView.FormatConditions.Count - 1);
				for (int i = 0; i <= num; i = checked(i + 1))
				{
					FormatItemList.Items.Add(new ItemCondition(gridView.FormatConditions[i]));
				}
				if (FormatItemList.Items.Count > 0)
				{
					FormatItemList.SelectedIndex = 0;
				}
				else
				{
					conditionsItem1.InitItem(null);
				}
			}
		}

		private void SetRemoveEnabled()
		{
			sbRemove.Enabled = (FormatItemList.SelectedIndex > -1);
		}

		private void FormatItemList_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetRemoveEnabled();
			if (FormatItemList.SelectedItem != null)
			{
				conditionsItem1.InitItem(gridView.FormatConditions[((ItemCondition)FormatItemList.SelectedItem).Index]);
			}
			else
			{
				conditionsItem1.InitItem(null);
			}
		}

		private void conditionsItem1_RefreshValues(object sender, EventArgs e)
		{
			FormatItemList.Refresh();
		}

		private void sbAdd_Click(object sender, EventArgs e)
		{
			if (gridView != null)
			{
				FormatItemList.Items.BeginUpdate();
				StyleFormatCondition styleFormatCondition = new StyleFormatCondition();
				styleFormatCondition.Column = column;
				gridView.FormatConditions.Add(styleFormatCondition);
				ItemCondition itemCondition = new ItemCondition(styleFormatCondition);
				FormatItemList.Items.Add(itemCondition);
				FormatItemList.SelectedItem = itemCondition;
				FormatItemList.Items.EndUpdate();
			}
		}

		private void sbRemove_Click(object sender, EventArgs e)
		{
			if (gridView != null && FormatItemList.SelectedItem is ItemCondition itemCondition)
            {
				gridView.FormatConditions.RemoveAt(itemCondition.Index);
				FormatItemList.Items.Remove(itemCondition);
			}
		}

		private void frmConditionsEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			Validate();
		}

		private void ConditionsEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			try
			{
				string text = AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.UI.ICommonFileDialogs>().ShowOpenFile("Log Parser Lizard grid format conditions (*.lplgfmtc)|*.lplgfmtc|All files (*.*)|*.*", 0, null);
				if (text == null)
				{
					return;
				}
				gridView.OptionsLayout.StoreAppearance = true;
				gridView.OptionsLayout.Columns.StoreLayout = false;
				gridView.OptionsLayout.StoreAllOptions = false;
				gridView.OptionsLayout.StoreDataSettings = false;
				gridView.OptionsLayout.StoreVisualOptions = false;
				gridView.RestoreLayoutFromXml(text);
				int i = 0;
				while (i < gridView.FormatConditions.Count)
				{
					if (gridView.FormatConditions[i].Column == null)
					{
						gridView.FormatConditions.RemoveAt(i);
						i = 0;
					}
					else
					{
						i = checked(i + 1);
					}
				}
				FillData();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				GlobalProperties.ExceptionHandler.HandleAppException(ex2);
				ProjectData.ClearProjectError();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				string text = AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.UI.ICommonFileDialogs>().ShowSaveFile("", "Log Parser Lizard grid format conditions (*.lplgfmtc)|*.lplgfmtc|All files (*.*)|*.*", null, 0);
				if (text == null)
				{
					return;
				}
				gridView.OptionsLayout.StoreAppearance = true;
				gridView.OptionsLayout.Columns.StoreLayout = false;
				gridView.OptionsLayout.StoreAllOptions = false;
				gridView.OptionsLayout.StoreDataSettings = false;
				gridView.OptionsLayout.StoreVisualOptions = false;
				gridView.SaveLayoutToXml(text);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				GlobalProperties.ExceptionHandler.HandleAppException(ex2);
				ProjectData.ClearProjectError();
			}
		}

		private void ddlColumns_SelectedIndexChanged(object sender, EventArgs e)
		{
			column = (GridColumn)ddlColumns.SelectedItem;
			Text = string.Format("Conditional formatting for the column [{0}]", column.GetTextCaption());
		}
	}
}
