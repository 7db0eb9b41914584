using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.DialogUtils;

namespace dalleTia.Client.View.WinForms.Views.Searches;

partial class SearchListView {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            gridSearches = new DevExpress.XtraGrid.GridControl();
            bindingSearches = new System.Windows.Forms.BindingSource(components);
            viewSearches = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            memoSearchDescription = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGridSearches = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlSearches = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlDescription = new DevExpress.XtraLayout.LayoutControlItem();
            splitterDescription = new DevExpress.XtraLayout.SplitterItem();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            btnDeleteSearches = new DevExpress.XtraEditors.SimpleButton();
            layoutControlDeleteSearches = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridSearches).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingSearches).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewSearches).BeginInit();
        ((System.ComponentModel.ISupportInitialize)memoSearchDescription.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGridSearches).BeginInit();
        layoutControlGridSearches.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlSearches).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitterDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlDeleteSearches).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        SuspendLayout();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(SearchListViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // gridSearches
        // 
        gridSearches.DataSource = bindingSearches;
        gridSearches.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        gridSearches.Location = new System.Drawing.Point(12, 12);
        gridSearches.MainView = viewSearches;
        gridSearches.Name = "gridSearches";
        gridSearches.Size = new System.Drawing.Size(310, 393);
        gridSearches.TabIndex = 0;
        gridSearches.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSearches });
        // 
        // bindingSearches
        // 
        bindingSearches.DataSource = typeof(RunsheetSearchDescription);
        // 
        // viewSearches
        // 
        viewSearches.AutoFillColumn = colUserName;
        viewSearches.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDateCreated, colDateUpdated, colUserName });
        viewSearches.DetailHeight = 239;
        viewSearches.FixedLineWidth = 1;
        viewSearches.GridControl = gridSearches;
        viewSearches.Name = "viewSearches";
        viewSearches.OptionsBehavior.Editable = false;
        viewSearches.OptionsBehavior.ReadOnly = true;
        viewSearches.OptionsSelection.CheckBoxSelectorColumnWidth = 16;
        viewSearches.OptionsSelection.MultiSelect = true;
        viewSearches.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        viewSearches.OptionsSelection.UseIndicatorForSelection = false;
        viewSearches.OptionsView.EnableAppearanceEvenRow = true;
        viewSearches.OptionsView.ShowGroupPanel = false;
        // 
        // colUserName
        // 
        colUserName.Caption = "User";
        colUserName.FieldName = "UserName";
        colUserName.MinWidth = 13;
        colUserName.Name = "colUserName";
        colUserName.Visible = true;
        colUserName.VisibleIndex = 1;
        colUserName.Width = 100;
        // 
        // colDateCreated
        // 
        colDateCreated.Caption = "Created";
        colDateCreated.FieldName = "DateCreated";
        colDateCreated.MinWidth = 13;
        colDateCreated.Name = "colDateCreated";
        colDateCreated.Visible = true;
        colDateCreated.VisibleIndex = 2;
        colDateCreated.Width = 50;
        // 
        // colDateUpdated
        // 
        colDateUpdated.Caption = "Updated";
        colDateUpdated.FieldName = "DateUpdated";
        colDateUpdated.Name = "colDateUpdated";
        colDateUpdated.Visible = true;
        colDateUpdated.VisibleIndex = 3;
        colDateUpdated.Width = 50;
        // 
        // memoSearchDescription
        // 
        memoSearchDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSearches, "SearchDescription", true));
        memoSearchDescription.Location = new System.Drawing.Point(336, 12);
        memoSearchDescription.Name = "memoSearchDescription";
        memoSearchDescription.Properties.ReadOnly = true;
        memoSearchDescription.Properties.UseReadOnlyAppearance = false;
        memoSearchDescription.Size = new System.Drawing.Size(358, 419);
        memoSearchDescription.StyleController = layoutControlGridSearches;
        memoSearchDescription.TabIndex = 0;
        // 
        // layoutControlGridSearches
        // 
        layoutControlGridSearches.Controls.Add(btnDeleteSearches);
        layoutControlGridSearches.Controls.Add(memoSearchDescription);
        layoutControlGridSearches.Controls.Add(gridSearches);
        layoutControlGridSearches.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControlGridSearches.Location = new System.Drawing.Point(0, 0);
        layoutControlGridSearches.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
        layoutControlGridSearches.Name = "layoutControlGridSearches";
        layoutControlGridSearches.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2097, 503, 975, 600);
        layoutControlGridSearches.Root = layoutControlGroup1;
        layoutControlGridSearches.Size = new System.Drawing.Size(706, 443);
        layoutControlGridSearches.TabIndex = 1;
        layoutControlGridSearches.Text = "layoutControl1";
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlSearches, layoutControlDescription, splitterDescription, layoutControlDeleteSearches, emptySpaceItem1 });
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
        layoutControlGroup1.Size = new System.Drawing.Size(706, 443);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlSearches
        // 
        layoutControlSearches.Control = gridSearches;
        layoutControlSearches.Location = new System.Drawing.Point(0, 0);
        layoutControlSearches.Name = "layoutControlSearches";
        layoutControlSearches.Size = new System.Drawing.Size(314, 397);
        layoutControlSearches.TextSize = new System.Drawing.Size(0, 0);
        layoutControlSearches.TextVisible = false;
        // 
        // layoutControlDescription
        // 
        layoutControlDescription.Control = memoSearchDescription;
        layoutControlDescription.Location = new System.Drawing.Point(324, 0);
        layoutControlDescription.Name = "layoutControlDescription";
        layoutControlDescription.Size = new System.Drawing.Size(362, 423);
        layoutControlDescription.TextSize = new System.Drawing.Size(0, 0);
        layoutControlDescription.TextVisible = false;
        // 
        // splitterDescription
        // 
        splitterDescription.AllowHotTrack = true;
        splitterDescription.Location = new System.Drawing.Point(314, 0);
        splitterDescription.Name = "splitterDescription";
        splitterDescription.Size = new System.Drawing.Size(10, 423);
        // 
        // splashScreenManager
        // 
        splashScreenManager.ClosingDelay = 500;
        // 
        // btnDeleteSearches
        // 
        btnDeleteSearches.Location = new System.Drawing.Point(169, 409);
        btnDeleteSearches.Name = "btnDeleteSearches";
        btnDeleteSearches.Size = new System.Drawing.Size(153, 22);
        btnDeleteSearches.StyleController = layoutControlGridSearches;
        btnDeleteSearches.TabIndex = 4;
        btnDeleteSearches.Text = "Delete search(es)";
        // 
        // layoutControlDeleteSearches
        // 
        layoutControlDeleteSearches.Control = btnDeleteSearches;
        layoutControlDeleteSearches.Location = new System.Drawing.Point(157, 397);
        layoutControlDeleteSearches.Name = "layoutControlDeleteSearches";
        layoutControlDeleteSearches.Size = new System.Drawing.Size(157, 26);
        layoutControlDeleteSearches.TextSize = new System.Drawing.Size(0, 0);
        layoutControlDeleteSearches.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(0, 397);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(157, 26);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // SearchListView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutControlGridSearches);
        Name = "SearchListView";
        Size = new System.Drawing.Size(706, 443);
        Load += SearchListView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridSearches).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingSearches).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewSearches).EndInit();
        ((System.ComponentModel.ISupportInitialize)memoSearchDescription.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGridSearches).EndInit();
        layoutControlGridSearches.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlSearches).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)splitterDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlDeleteSearches).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ResumeLayout(false);
    }

    #endregion
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraGrid.GridControl gridSearches;
    private DevExpress.XtraGrid.Views.Grid.GridView viewSearches;
    private DevExpress.XtraEditors.MemoEdit memoSearchDescription;
    private System.Windows.Forms.BindingSource bindingSearches;
    private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
    private DevExpress.XtraGrid.Columns.GridColumn colUserName;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.XtraLayout.LayoutControl layoutControlGridSearches;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSearches;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlDescription;
    private DevExpress.XtraLayout.SplitterItem splitterDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colDateUpdated;
    private DevExpress.XtraEditors.SimpleButton btnDeleteSearches;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlDeleteSearches;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
}
