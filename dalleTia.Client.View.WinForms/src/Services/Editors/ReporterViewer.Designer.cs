using dalleTia.Client.View.WinForms.DialogUtils;

namespace dalleTia.Client.View.WinForms.Services.Editors {
    partial class ReporterViewer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridReporter;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReporter;
        private DevExpress.XtraTreeList.TreeList treeReporters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTreeReporters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGridReporter;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private System.Windows.Forms.BindingSource bindingReporterList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporterViewer));
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            gridReporter = new DevExpress.XtraGrid.GridControl();
            viewReporter = new DevExpress.XtraGrid.Views.Grid.GridView();
            treeReporters = new DevExpress.XtraTreeList.TreeList();
            colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            bindingReporterList = new System.Windows.Forms.BindingSource(components);
            svgImageCollection = new DevExpress.Utils.SvgImageCollection(components);
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlTreeReporters = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGridReporter = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true);
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridReporter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewReporter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeReporters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingReporterList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTreeReporters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGridReporter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(gridReporter);
            layoutControl.Controls.Add(treeReporters);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1682, 923, 650, 400);
            layoutControl.Root = Root;
            layoutControl.Size = new System.Drawing.Size(1038, 763);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // gridReporter
            // 
            gridReporter.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridReporter.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridReporter.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridReporter.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridReporter.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridReporter.Location = new System.Drawing.Point(343, 12);
            gridReporter.MainView = viewReporter;
            gridReporter.Name = "gridReporter";
            gridReporter.Size = new System.Drawing.Size(683, 739);
            gridReporter.TabIndex = 5;
            gridReporter.UseEmbeddedNavigator = true;
            gridReporter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewReporter });
            // 
            // viewReporter
            // 
            viewReporter.GridControl = gridReporter;
            viewReporter.Name = "viewReporter";
            viewReporter.OptionsBehavior.AutoExpandAllGroups = true;
            viewReporter.OptionsBehavior.ReadOnly = true;
            viewReporter.OptionsFind.AlwaysVisible = true;
            viewReporter.OptionsView.ColumnAutoWidth = false;
            viewReporter.OptionsView.ShowAutoFilterRow = true;
            viewReporter.CustomColumnGroup += ViewReporter_CustomColumnGroup;
            viewReporter.CustomColumnSort += ViewReporter_CustomColumnSort;
            // 
            // treeReporters
            // 
            treeReporters.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colName });
            treeReporters.DataSource = bindingReporterList;
            treeReporters.Location = new System.Drawing.Point(12, 12);
            treeReporters.Name = "treeReporters";
            treeReporters.OptionsBehavior.Editable = false;
            treeReporters.OptionsBehavior.ReadOnly = true;
            treeReporters.SelectImageList = svgImageCollection;
            treeReporters.Size = new System.Drawing.Size(326, 739);
            treeReporters.TabIndex = 4;
            treeReporters.TreeViewFieldName = "Name";
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            // 
            // bindingReporterList
            // 
            bindingReporterList.DataSource = typeof(Model.DataSets.Reporters.Reporter);
            bindingReporterList.CurrentChanged += BindingReporterList_CurrentChanged;
            // 
            // svgImageCollection
            // 
            svgImageCollection.Add("folder", "image://svgimages/actions/open.svg");
            svgImageCollection.Add("reporter", "image://svgimages/outlook inspired/customerprofilereport.svg");
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlTreeReporters, layoutControlGridReporter, simpleSeparator2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1038, 763);
            Root.TextVisible = false;
            // 
            // layoutControlTreeReporters
            // 
            layoutControlTreeReporters.Control = treeReporters;
            layoutControlTreeReporters.Location = new System.Drawing.Point(0, 0);
            layoutControlTreeReporters.Name = "layoutControlTreeReporters";
            layoutControlTreeReporters.Size = new System.Drawing.Size(330, 743);
            layoutControlTreeReporters.TextSize = new System.Drawing.Size(0, 0);
            layoutControlTreeReporters.TextVisible = false;
            // 
            // layoutControlGridReporter
            // 
            layoutControlGridReporter.Control = gridReporter;
            layoutControlGridReporter.Location = new System.Drawing.Point(331, 0);
            layoutControlGridReporter.Name = "layoutControlGridReporter";
            layoutControlGridReporter.Size = new System.Drawing.Size(687, 743);
            layoutControlGridReporter.TextSize = new System.Drawing.Size(0, 0);
            layoutControlGridReporter.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new System.Drawing.Point(330, 0);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(1, 743);
            // 
            // splashScreenManager
            // 
            splashScreenManager.ClosingDelay = 500;
            // 
            // ReporterViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1038, 763);
            Controls.Add(layoutControl);
            IconOptions.Icon = ((System.Drawing.Icon)resources.GetObject("ReporterViewer.IconOptions.Icon"));
            Name = "ReporterViewer";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += ReporterViewer_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridReporter).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewReporter).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeReporters).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingReporterList).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlTreeReporters).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGridReporter).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
