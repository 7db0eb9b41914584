/*
 * Shows a runsheet's notes as a grid of user, date and subject above a memo that edits the Notes
 * text of the grid's current row. The grid and the memo share one BindingSource, filled from
 * RunsheetNotesViewModel.RunsheetNotes. When the view model is set, the view registers itself as
 * the view model's callback and registers a GridControlHelper service for the grid. Typing into
 * the memo while the list is empty creates a first note, whose defaults come from the AddingNew
 * handler. The view model can call PostEditors so that edits still pending in the grid and memo
 * reach the data.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

[ViewType(typeof(RunsheetNotesViewModel))]
public class RunsheetNotesView : BaseViewControl, RunsheetNotesViewModel.ICallback
{
    public RunsheetNotesView()
    {
        InitializeComponent();
    }

    #region Bindings

    private void InitializeBindings()
    {
        var fluent = mvvmContext.OfType<RunsheetNotesViewModel>();

        var viewModel = fluent.ViewModel;
        viewModel.InitializeBindings();
        // Registering as the callback lets the view model reach PostEditors.
        viewModel.Callback = this;

        // GridControl Helpers
        mvvmContext.RegisterService(new GridControlHelper<RunsheetNote>(gridNotes));

        // Data Sources
        fluent.SetObjectDataSourceBinding(bindingNotes, m => m.RunsheetNotes);
    }
    #endregion

    /// <summary>
    /// First commits the grid's open cell editor, then ends the BindingSource's pending edit on the
    /// current note. Clearing ActiveControl then takes focus off any editor, such as the memo, so
    /// it validates and writes its value through its binding.
    /// </summary>
    public void PostEditors()
    {
        // Force any changes made on the grid to stay
        viewNotes.PostEditor();
        bindingNotes.EndEdit();
        ActiveControl = null;
    }

    #region Events

    private void RunsheetNotesView_Load(object sender, EventArgs e)
    {
    }

    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();
        }
    }

    private void MemoNotes_EditValueChanged(object sender, EventArgs e)
    {
        // With no notes, the memo is bound to no row, so the first edit adds one through AddNew.
        // Once the count is above zero, later edits add nothing.
        if (bindingNotes.Count <= 0)
        {
            bindingNotes.AddNew();
        }
    }

    private void BindingNotes_AddingNew(object sender, AddingNewEventArgs e)
    {
        // Supplies the new note in place of a default one: a fresh Guid, the local time, the
        // current user's name (null when no user is set) and a fixed subject.
        e.NewObject = new RunsheetNote
        {
            RunsheetNoteUniqueID = Guid.NewGuid(),
            Date = DateTime.Now,
            UserName = Model.ModelContext.ApplicationModelContext.User?.UserName,
            Subject = "Examiner Notes"
        };
    }

    #endregion Event

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components also owns mvvmContext and bindingNotes, which were both created with it.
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
        gridNotes = new DevExpress.XtraGrid.GridControl();
        bindingNotes = new System.Windows.Forms.BindingSource(components);
        viewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
        colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
        colDate = new DevExpress.XtraGrid.Columns.GridColumn();
        colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
        splitterControl = new DevExpress.XtraEditors.SplitterControl();
        memoNotes = new DevExpress.XtraEditors.MemoEdit();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridNotes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingNotes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewNotes).BeginInit();
        ((System.ComponentModel.ISupportInitialize)memoNotes.Properties).BeginInit();
        SuspendLayout();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(RunsheetNotesViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // gridNotes
        // 
        gridNotes.DataSource = bindingNotes;
        gridNotes.Dock = DockStyle.Top;
        gridNotes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
        gridNotes.Location = new System.Drawing.Point(0, 0);
        gridNotes.MainView = viewNotes;
        gridNotes.Name = "gridNotes";
        gridNotes.Size = new System.Drawing.Size(943, 194);
        gridNotes.TabIndex = 0;
        gridNotes.UseEmbeddedNavigator = true;
        gridNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewNotes });
        // 
        // bindingNotes
        // 
        bindingNotes.DataSource = typeof(RunsheetNote);
        bindingNotes.AddingNew += BindingNotes_AddingNew;
        // 
        // viewNotes
        // 
        viewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUserName, colDate, colSubject });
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
        colUserName.OptionsColumn.AllowEdit = false;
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
        colDate.OptionsColumn.AllowEdit = false;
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
        splitterControl.Dock = DockStyle.Top;
        splitterControl.Location = new System.Drawing.Point(0, 194);
        splitterControl.Margin = new System.Windows.Forms.Padding(2);
        splitterControl.Name = "splitterControl";
        splitterControl.Size = new System.Drawing.Size(943, 10);
        splitterControl.TabIndex = 1;
        splitterControl.TabStop = false;
        // 
        // memoNotes
        // 
        memoNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingNotes, "Notes", true));
        memoNotes.Dock = DockStyle.Fill;
        memoNotes.Location = new System.Drawing.Point(0, 204);
        memoNotes.Name = "memoNotes";
        memoNotes.Size = new System.Drawing.Size(943, 437);
        memoNotes.TabIndex = 2;
        memoNotes.EditValueChanged += MemoNotes_EditValueChanged;
        // 
        // RunsheetNotesView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(memoNotes);
        Controls.Add(splitterControl);
        Controls.Add(gridNotes);
        Name = "RunsheetNotesView";
        Size = new System.Drawing.Size(943, 641);
        Load += RunsheetNotesView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridNotes).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingNotes).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewNotes).EndInit();
        ((System.ComponentModel.ISupportInitialize)memoNotes.Properties).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraGrid.GridControl gridNotes;
    private DevExpress.XtraGrid.Views.Grid.GridView viewNotes;
    private DevExpress.XtraEditors.SplitterControl splitterControl;
    private DevExpress.XtraEditors.MemoEdit memoNotes;
    private BindingSource bindingNotes;
    private DevExpress.XtraGrid.Columns.GridColumn colUserName;
    private DevExpress.XtraGrid.Columns.GridColumn colDate;
    private DevExpress.XtraGrid.Columns.GridColumn colSubject;
}
