namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
	partial class PartyListView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            bindingParties = new System.Windows.Forms.BindingSource(components);
            gridParties = new DevExpress.XtraGrid.GridControl();
            viewParties = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            lblMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingParties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridParties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewParties).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(Model.Models.Runsheets.PartyListViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // bindingParties
            // 
            bindingParties.DataSource = typeof(Model.DataSets.Lookups.Party);
            // 
            // gridParties
            // 
            gridParties.DataSource = bindingParties;
            gridParties.Dock = System.Windows.Forms.DockStyle.Fill;
            gridParties.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridParties.Location = new System.Drawing.Point(0, 0);
            gridParties.MainView = viewParties;
            gridParties.Margin = new System.Windows.Forms.Padding(2);
            gridParties.Name = "gridParties";
            gridParties.Size = new System.Drawing.Size(544, 410);
            gridParties.TabIndex = 0;
            gridParties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewParties });
            // 
            // viewParties
            // 
            viewParties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName });
            viewParties.DetailHeight = 239;
            viewParties.FixedLineWidth = 1;
            viewParties.GridControl = gridParties;
            viewParties.Name = "viewParties";
            viewParties.OptionsBehavior.Editable = false;
            viewParties.OptionsBehavior.ReadOnly = true;
            viewParties.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewParties.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewParties.OptionsSelection.MultiSelect = true;
            viewParties.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewParties.OptionsView.ShowAutoFilterRow = true;
            viewParties.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            viewParties.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.MinWidth = 13;
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 50;
            // 
            // lblMessage
            // 
            lblMessage.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            lblMessage.Appearance.Options.UseFont = true;
            lblMessage.Appearance.Options.UseForeColor = true;
            lblMessage.Appearance.Options.UseTextOptions = true;
            lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblMessage.Location = new System.Drawing.Point(0, 410);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(544, 26);
            lblMessage.TabIndex = 1;
            lblMessage.Text = "NOTE- IN SEARCH WINDOW SEARCH FOR OTHER VARIATIONS OF PARTY NAME. \r\nRS ONLY CONTAI" +
    "NS NAMES CAPTURED FOR THESE INSTR";
            // 
            // PartyListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridParties);
            Controls.Add(lblMessage);
            Name = "PartyListView";
            Size = new System.Drawing.Size(544, 436);
            Load += PartyListView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingParties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridParties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewParties).EndInit();
            ResumeLayout(false);
        }
		private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
		private System.Windows.Forms.BindingSource bindingParties;
		private DevExpress.XtraGrid.GridControl gridParties;
		private DevExpress.XtraGrid.Views.Grid.GridView viewParties;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraEditors.LabelControl lblMessage;
	}
}
#endregion
