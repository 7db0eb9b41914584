namespace dalleTia.Client.View.WinForms.Views.Runsheets;

partial class InstrumentNotesView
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
        if ( disposing && (components != null) )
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
        components = new System.ComponentModel.Container ();
        mvvmContext = new DevExpress.Utils.MVVM.MVVMContext (components);
        gridNotes = new DevExpress.XtraGrid.GridControl ();
        bindingNotes = new System.Windows.Forms.BindingSource (components);
        viewNotes = new DevExpress.XtraGrid.Views.Grid.GridView ();
        colUserName = new DevExpress.XtraGrid.Columns.GridColumn ();
        colDate = new DevExpress.XtraGrid.Columns.GridColumn ();
        colSubject = new DevExpress.XtraGrid.Columns.GridColumn ();
        splitterControl = new DevExpress.XtraEditors.SplitterControl ();
        memoNotes = new DevExpress.XtraEditors.MemoEdit ();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit ();
        ((System.ComponentModel.ISupportInitialize)gridNotes).BeginInit ();
        ((System.ComponentModel.ISupportInitialize)bindingNotes).BeginInit ();
        ((System.ComponentModel.ISupportInitialize)viewNotes).BeginInit ();
        ((System.ComponentModel.ISupportInitialize)memoNotes.Properties).BeginInit ();
        SuspendLayout ();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Runsheets.InstrumentNotesViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // gridNotes
        // 
        gridNotes.DataSource = bindingNotes;
        gridNotes.Dock = System.Windows.Forms.DockStyle.Top;
        gridNotes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding (2, 2, 2, 2);
        gridNotes.Location = new System.Drawing.Point (0, 0);
        gridNotes.MainView = viewNotes;
        gridNotes.Margin = new System.Windows.Forms.Padding (2, 2, 2, 2);
        gridNotes.Name = "gridNotes";
        gridNotes.Size = new System.Drawing.Size (943, 194);
        gridNotes.TabIndex = 0;
        gridNotes.UseEmbeddedNavigator = true;
        gridNotes.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] { viewNotes });
        // 
        // bindingNotes
        // 
        bindingNotes.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.InstrumentNote);
        bindingNotes.AddingNew += BindingNotes_AddingNew;
        // 
        // viewNotes
        // 
        viewNotes.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] { colUserName, colDate, colSubject });
        viewNotes.DetailHeight = 239;
        viewNotes.FixedLineWidth = 1;
        viewNotes.GridControl = gridNotes;
        viewNotes.Name = "viewNotes";
        viewNotes.OptionsView.ShowGroupPanel = false;
        // 
        // colUserName
        // 
        colUserName.FieldName = "UserName";
        colUserName.MinWidth = 13;
        colUserName.Name = "colUserName";
        colUserName.OptionsColumn.ReadOnly = true;
        colUserName.Visible = true;
        colUserName.VisibleIndex = 0;
        colUserName.Width = 50;
        // 
        // colDate
        // 
        colDate.FieldName = "Date";
        colDate.MinWidth = 13;
        colDate.Name = "colDate";
        colDate.OptionsColumn.ReadOnly = true;
        colDate.Visible = true;
        colDate.VisibleIndex = 1;
        colDate.Width = 83;
        // 
        // colSubject
        // 
        colSubject.FieldName = "Subject";
        colSubject.MinWidth = 13;
        colSubject.Name = "colSubject";
        colSubject.Visible = true;
        colSubject.VisibleIndex = 2;
        colSubject.Width = 388;
        // 
        // splitterControl
        // 
        splitterControl.Dock = System.Windows.Forms.DockStyle.Top;
        splitterControl.Location = new System.Drawing.Point (0, 194);
        splitterControl.Margin = new System.Windows.Forms.Padding (2, 2, 2, 2);
        splitterControl.Name = "splitterControl";
        splitterControl.Size = new System.Drawing.Size (943, 10);
        splitterControl.TabIndex = 1;
        splitterControl.TabStop = false;
        // 
        // memoNotes
        // 
        memoNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingNotes, "Notes", true));
        memoNotes.Dock = System.Windows.Forms.DockStyle.Fill;
        memoNotes.Location = new System.Drawing.Point (0, 204);
        memoNotes.Margin = new System.Windows.Forms.Padding (2, 2, 2, 2);
        memoNotes.Name = "memoNotes";
        memoNotes.Size = new System.Drawing.Size (943, 437);
        memoNotes.TabIndex = 2;
        memoNotes.EditValueChanged += MemoNotes_EditValueChanged;
        // 
        // InstrumentNotesView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(memoNotes);
        Controls.Add(splitterControl);
        Controls.Add(gridNotes);
        Name = "InstrumentNotesView";
        Size = new System.Drawing.Size (943, 641);
        Load += InstrumentNotesView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit ();
        ((System.ComponentModel.ISupportInitialize)gridNotes).EndInit ();
        ((System.ComponentModel.ISupportInitialize)bindingNotes).EndInit ();
        ((System.ComponentModel.ISupportInitialize)viewNotes).EndInit ();
        ((System.ComponentModel.ISupportInitialize)memoNotes.Properties).EndInit ();
        ResumeLayout (false);
    }

    #endregion

    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraGrid.GridControl gridNotes;
    private DevExpress.XtraGrid.Views.Grid.GridView viewNotes;
    private DevExpress.XtraEditors.SplitterControl splitterControl;
    private DevExpress.XtraEditors.MemoEdit memoNotes;
    private System.Windows.Forms.BindingSource bindingNotes;
    private DevExpress.XtraGrid.Columns.GridColumn colUserName;
    private DevExpress.XtraGrid.Columns.GridColumn colDate;
    private DevExpress.XtraGrid.Columns.GridColumn colSubject;
}
