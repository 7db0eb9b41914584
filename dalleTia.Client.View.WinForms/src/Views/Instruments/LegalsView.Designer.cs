using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

partial class LegalsView
{
    private System.ComponentModel.IContainer components = null;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private BindingSource bindingLegals;
    private GridColumn colLegal;
    private GridView viewLegals;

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
            gridLegals = new GridControl();
            bindingLegals = new BindingSource(components);
            viewLegals = new GridView();
            colLegal = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingLegals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewLegals).BeginInit();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(LegalsViewModel);
            // 
            // gridLegals
            // 
            gridLegals.DataSource = bindingLegals;
            gridLegals.Dock = DockStyle.Fill;
            gridLegals.Location = new System.Drawing.Point(0, 0);
            gridLegals.MainView = viewLegals;
            gridLegals.Name = "gridLegals";
            gridLegals.Size = new System.Drawing.Size(793, 695);
            gridLegals.TabIndex = 1;
            gridLegals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewLegals });
            // 
            // bindingLegals
            // 
            bindingLegals.DataSource = typeof(LegalProperty);
            // 
            // viewLegals
            // 
            viewLegals.Columns.AddRange(new GridColumn[] { colLegal });
            viewLegals.FixedLineWidth = 1;
            viewLegals.GridControl = gridLegals;
            viewLegals.GroupFormat = "[#image]{1} {2}";
            viewLegals.Name = "viewLegals";
            viewLegals.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewLegals.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewLegals.OptionsView.AllowHtmlDrawGroups = false;
            viewLegals.OptionsView.ShowChildrenInGroupPanel = true;
            viewLegals.OptionsView.ShowColumnHeaders = false;
            viewLegals.OptionsView.ShowGroupPanel = false;
            viewLegals.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // 
            // colLegal
            // 
            colLegal.FieldName = "Legal";
            colLegal.Name = "colLegal";
            colLegal.Visible = true;
            colLegal.VisibleIndex = 0;
            // 
            // LegalsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridLegals);
            Name = "LegalsView";
            Size = new System.Drawing.Size(793, 695);
            Load += LegalsView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingLegals).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewLegals).EndInit();
            ResumeLayout(false);
    }

    #endregion
    private GridControl gridLegals;
}
