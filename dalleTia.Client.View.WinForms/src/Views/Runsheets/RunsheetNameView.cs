/*
 * Edits a runsheet's name and description in two text boxes bound to RunsheetNameViewModel.
 * Bindings are wired from the MVVM context's ViewModelSet event rather than the constructor, since
 * the view model only exists once the context has set it. That wiring is skipped in the designer.
 * When the control loads, focus goes to the name box.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public class RunsheetNameView : BaseViewControl
{
    public RunsheetNameView()
    {
        InitializeComponent();
    }

    #region Bindings

    private void InitializeBindings()
    {
        // The view model sets up its own bindings first, then each editor's Text is two-way bound
        // to RunsheetName and RunsheetDescription.
        var fluent = mvvmContext.OfType<RunsheetNameViewModel>();

        fluent.ViewModel.InitializeBindings();

        fluent.SetBinding(textRunsheetName, edit => edit.Text, m => m.RunsheetName);
        fluent.SetBinding(textRunsheetDescription, edit => edit.Text, m => m.RunsheetDescription);
    }

    #endregion

    #region Events

    private void RunsheetNameView_Load(object sender, EventArgs e)
    {
        // Puts the cursor in the name box when the control is first shown.
        textRunsheetName.FocusWithDelay();
    }

    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        // The designer has no real view model to bind to, so bindings are wired only at run time.
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();
        }
    }

    #endregion Event

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Disposing components also disposes mvvmContext, which was created with components as its
        // container.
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
        layoutControlRoot = new DevExpress.XtraLayout.LayoutControl();
        textRunsheetDescription = new DevExpress.XtraEditors.TextEdit();
        textRunsheetName = new DevExpress.XtraEditors.TextEdit();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlRunsheetName = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlRunsheetDescription = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRoot).BeginInit();
        layoutControlRoot.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)textRunsheetDescription.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)textRunsheetName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRunsheetName).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRunsheetDescription).BeginInit();
        SuspendLayout();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(RunsheetNameViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // layoutControlRoot
        // 
        layoutControlRoot.Controls.Add(textRunsheetDescription);
        layoutControlRoot.Controls.Add(textRunsheetName);
        layoutControlRoot.Dock = DockStyle.Fill;
        layoutControlRoot.Location = new System.Drawing.Point(0, 0);
        layoutControlRoot.Name = "layoutControlRoot";
        layoutControlRoot.Root = layoutControlGroup1;
        layoutControlRoot.Size = new System.Drawing.Size(487, 80);
        layoutControlRoot.TabIndex = 0;
        layoutControlRoot.Text = "layoutControl1";
        // 
        // textRunsheetDescription
        // 
        textRunsheetDescription.Location = new System.Drawing.Point(72, 36);
        textRunsheetDescription.Name = "textRunsheetDescription";
        textRunsheetDescription.Size = new System.Drawing.Size(403, 20);
        textRunsheetDescription.StyleController = layoutControlRoot;
        textRunsheetDescription.TabIndex = 5;
        // 
        // textRunsheetName
        // 
        textRunsheetName.Location = new System.Drawing.Point(72, 12);
        textRunsheetName.Name = "textRunsheetName";
        textRunsheetName.Size = new System.Drawing.Size(403, 20);
        textRunsheetName.StyleController = layoutControlRoot;
        textRunsheetName.TabIndex = 4;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlRunsheetName, emptySpaceItem1, layoutControlRunsheetDescription });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Size = new System.Drawing.Size(487, 80);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlRunsheetName
        // 
        layoutControlRunsheetName.Control = textRunsheetName;
        layoutControlRunsheetName.Location = new System.Drawing.Point(0, 0);
        layoutControlRunsheetName.Name = "layoutControlRunsheetName";
        layoutControlRunsheetName.Size = new System.Drawing.Size(467, 24);
        layoutControlRunsheetName.Text = "Name/GF#:";
        layoutControlRunsheetName.TextSize = new System.Drawing.Size(57, 13);
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(467, 12);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlRunsheetDescription
        // 
        layoutControlRunsheetDescription.Control = textRunsheetDescription;
        layoutControlRunsheetDescription.Location = new System.Drawing.Point(0, 24);
        layoutControlRunsheetDescription.Name = "layoutControlRunsheetDescription";
        layoutControlRunsheetDescription.Size = new System.Drawing.Size(467, 24);
        layoutControlRunsheetDescription.Text = "Description:";
        layoutControlRunsheetDescription.TextSize = new System.Drawing.Size(57, 13);
        // 
        // RunsheetNameView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutControlRoot);
        Name = "RunsheetNameView";
        Size = new System.Drawing.Size(487, 80);
        Load += RunsheetNameView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRoot).EndInit();
        layoutControlRoot.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)textRunsheetDescription.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)textRunsheetName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRunsheetName).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlRunsheetDescription).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraLayout.LayoutControl layoutControlRoot;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit textRunsheetDescription;
    private DevExpress.XtraEditors.TextEdit textRunsheetName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlRunsheetName;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlRunsheetDescription;
}
