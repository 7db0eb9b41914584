/*
 * Shows search options in a DevExpress layout: a properties filter, two check boxes, two
 * reference-level spin editors and a bold red warning label. The designer code builds the controls
 * and subscribes to the MVVM context's ViewModelSet event. When a view model is attached,
 * InitializeBindings links each editor to a matching view model property.
 */
using System;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Models.Searches;

namespace dalleTia.Client.View.WinForms.Views.Searches;

public class SearchOptionsView : BaseViewControl
{
    public SearchOptionsView()
    {
        InitializeComponent();
    }

    #region Fields

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private SpinEdit spinForwardRefLevel;
    private SpinEdit spinPriorRefLevel;
    private CheckEdit checkApplySearchRestrictions;
    private CheckEdit checkIncludePriorReferences;
    private RadioGroup groupProperties;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutIncludePriorReferences;
    private DevExpress.XtraLayout.LayoutControlItem layoutApplySearchRestrictions;
    private DevExpress.XtraLayout.LayoutControlItem layoutPriorRefLevel;
    private DevExpress.XtraLayout.LayoutControlItem layoutForwardRefLevel;
    /// <summary>
    /// Its text comes from DetailsWarning. The label auto-sizes vertically, so it takes up almost
    /// no space while the text is empty.
    /// </summary>
    private LabelControl labelWarning;
    private DevExpress.XtraLayout.LayoutControlItem layoutWarning;

    #endregion
	
    #region Methods

    /// <summary>
    /// Calls the view model's own InitializeBindings before any editor is bound. It also registers
    /// a dialog service owned by this control on the context, where the view model can resolve it.
    /// </summary>
    private void InitializeBindings()
    {
        var fluent = mvvmContext.OfType<SearchOptionsViewModel>();
        fluent.ViewModel.InitializeBindings();

        mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this, null));

        // Binds by SelectedIndex, so PropertiesMode follows item order: 0 is All, 1 is Has
        // properties, 2 is Has no properties. Reordering the items changes that meaning.
        fluent.SetBinding(groupProperties,
            gr => gr.SelectedIndex, m => m.PropertiesMode);
        fluent.SetBinding(checkIncludePriorReferences,
            ch => ch.Checked, m => m.IncludePriorReferences);
        fluent.SetBinding(checkApplySearchRestrictions,
            ch => ch.Checked, m => m.ApplySearchRestrictions);
        fluent.SetBinding(spinPriorRefLevel, sp => sp.Value, m => m.PriorRefLevel, null, null);
        fluent.SetBinding(spinForwardRefLevel, sp => sp.Value, m => m.ForwardRefLevel, null, null);
        fluent.SetBinding(labelWarning, l => l.Text, m => m.DetailsWarning);
    }

    #endregion Methods

    #region Events
    
    private void SearchOptionsView_Load(object sender, EventArgs e)
    {
	}

    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        // Bindings are made only at run time; the designer skips them.
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();
        }
    }
    
    #endregion Events

    #region Auto-generated

    /// <summary>
    /// Disposing components also disposes mvvmContext, because it was created inside that
    /// container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
        layoutControl = new DevExpress.XtraLayout.LayoutControl();
        spinForwardRefLevel = new DevExpress.XtraEditors.SpinEdit();
        spinPriorRefLevel = new DevExpress.XtraEditors.SpinEdit();
        checkApplySearchRestrictions = new DevExpress.XtraEditors.CheckEdit();
        checkIncludePriorReferences = new DevExpress.XtraEditors.CheckEdit();
        groupProperties = new DevExpress.XtraEditors.RadioGroup();
        layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutProperties = new DevExpress.XtraLayout.LayoutControlItem();
        layoutIncludePriorReferences = new DevExpress.XtraLayout.LayoutControlItem();
        layoutApplySearchRestrictions = new DevExpress.XtraLayout.LayoutControlItem();
        layoutPriorRefLevel = new DevExpress.XtraLayout.LayoutControlItem();
        layoutForwardRefLevel = new DevExpress.XtraLayout.LayoutControlItem();
        labelWarning = new DevExpress.XtraEditors.LabelControl();
        layoutWarning = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
        layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)spinForwardRefLevel.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)spinPriorRefLevel.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)checkApplySearchRestrictions.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)checkIncludePriorReferences.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupProperties.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutIncludePriorReferences).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutApplySearchRestrictions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutPriorRefLevel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutForwardRefLevel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutWarning).BeginInit();
        SuspendLayout();
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Searches.SearchOptionsViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // layoutControl
        //
        layoutControl.Controls.Add(labelWarning);
        layoutControl.Controls.Add(spinForwardRefLevel);
        layoutControl.Controls.Add(spinPriorRefLevel);
        layoutControl.Controls.Add(checkApplySearchRestrictions);
        layoutControl.Controls.Add(checkIncludePriorReferences);
        layoutControl.Controls.Add(groupProperties);
        layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl.Location = new System.Drawing.Point(0, 0);
        layoutControl.Name = "layoutControl";
        layoutControl.Root = layoutControlGroup;
        layoutControl.Size = new System.Drawing.Size(439, 181);
        layoutControl.TabIndex = 0;
        layoutControl.Text = "layoutControl1";
        // 
        // spinForwardRefLevel
        // 
        spinForwardRefLevel.EditValue = new decimal(new int[] { 1, 0, 0, int.MinValue });
        spinForwardRefLevel.Location = new System.Drawing.Point(314, 76);
        spinForwardRefLevel.Name = "spinForwardRefLevel";
        spinForwardRefLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        spinForwardRefLevel.Size = new System.Drawing.Size(113, 20);
        spinForwardRefLevel.StyleController = layoutControl;
        spinForwardRefLevel.TabIndex = 8;
        // 
        // spinPriorRefLevel
        // 
        spinPriorRefLevel.EditValue = new decimal(new int[] { 1, 0, 0, int.MinValue });
        spinPriorRefLevel.Location = new System.Drawing.Point(167, 76);
        spinPriorRefLevel.Name = "spinPriorRefLevel";
        spinPriorRefLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        spinPriorRefLevel.Size = new System.Drawing.Size(143, 20);
        spinPriorRefLevel.StyleController = layoutControl;
        spinPriorRefLevel.TabIndex = 7;
        // 
        // checkApplySearchRestrictions
        // 
        checkApplySearchRestrictions.Location = new System.Drawing.Point(167, 36);
        checkApplySearchRestrictions.Name = "checkApplySearchRestrictions";
        checkApplySearchRestrictions.Properties.Caption = "Apply search restrictions";
        checkApplySearchRestrictions.Size = new System.Drawing.Size(260, 20);
        checkApplySearchRestrictions.StyleController = layoutControl;
        checkApplySearchRestrictions.TabIndex = 6;
        // 
        // checkIncludePriorReferences
        // 
        checkIncludePriorReferences.Location = new System.Drawing.Point(167, 12);
        checkIncludePriorReferences.Name = "checkIncludePriorReferences";
        checkIncludePriorReferences.Properties.Caption = "Include prior references";
        checkIncludePriorReferences.Size = new System.Drawing.Size(260, 20);
        checkIncludePriorReferences.StyleController = layoutControl;
        checkIncludePriorReferences.TabIndex = 5;
        // 
        // groupProperties
        //
        groupProperties.EditValue = "All";
        groupProperties.Location = new System.Drawing.Point(12, 28);
        groupProperties.Name = "groupProperties";
        groupProperties.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "All", true, 2), new DevExpress.XtraEditors.Controls.RadioGroupItem("Has properties", "Has properties", true, 1), new DevExpress.XtraEditors.Controls.RadioGroupItem("Has no properties", "Has no properties", true, 2) });
        groupProperties.Size = new System.Drawing.Size(151, 136);
        groupProperties.StyleController = layoutControl;
        groupProperties.TabIndex = 4;
        // 
        // layoutControlGroup
        // 
        layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup.GroupBordersVisible = false;
        layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutProperties, layoutIncludePriorReferences, layoutApplySearchRestrictions, layoutPriorRefLevel, layoutForwardRefLevel, layoutWarning });
        layoutControlGroup.Name = "layoutControlGroup";
        layoutControlGroup.Size = new System.Drawing.Size(439, 181);
        layoutControlGroup.TextVisible = false;
        // 
        // layoutProperties
        //
        layoutProperties.Control = groupProperties;
        layoutProperties.Location = new System.Drawing.Point(0, 0);
        layoutProperties.Name = "layoutProperties";
        layoutProperties.Size = new System.Drawing.Size(155, 156);
        layoutProperties.Text = "Properties:";
        layoutProperties.TextLocation = DevExpress.Utils.Locations.Top;
        layoutProperties.TextSize = new System.Drawing.Size(90, 13);
        // 
        // layoutIncludePriorReferences
        //
        layoutIncludePriorReferences.Control = checkIncludePriorReferences;
        layoutIncludePriorReferences.Location = new System.Drawing.Point(155, 0);
        layoutIncludePriorReferences.Name = "layoutIncludePriorReferences";
        layoutIncludePriorReferences.Size = new System.Drawing.Size(264, 24);
        layoutIncludePriorReferences.TextSize = new System.Drawing.Size(0, 0);
        layoutIncludePriorReferences.TextVisible = false;
        // 
        // layoutApplySearchRestrictions
        //
        layoutApplySearchRestrictions.Control = checkApplySearchRestrictions;
        layoutApplySearchRestrictions.Location = new System.Drawing.Point(155, 24);
        layoutApplySearchRestrictions.Name = "layoutApplySearchRestrictions";
        layoutApplySearchRestrictions.Size = new System.Drawing.Size(264, 24);
        layoutApplySearchRestrictions.TextSize = new System.Drawing.Size(0, 0);
        layoutApplySearchRestrictions.TextVisible = false;
        // 
        // layoutPriorRefLevel
        //
        layoutPriorRefLevel.Control = spinPriorRefLevel;
        layoutPriorRefLevel.Location = new System.Drawing.Point(155, 48);
        layoutPriorRefLevel.Name = "layoutPriorRefLevel";
        layoutPriorRefLevel.Size = new System.Drawing.Size(147, 113);
        layoutPriorRefLevel.Text = "Prior ref. level:";
        layoutPriorRefLevel.TextLocation = DevExpress.Utils.Locations.Top;
        layoutPriorRefLevel.TextSize = new System.Drawing.Size(90, 13);
        // 
        // layoutForwardRefLevel
        //
        layoutForwardRefLevel.Control = spinForwardRefLevel;
        layoutForwardRefLevel.Location = new System.Drawing.Point(302, 48);
        layoutForwardRefLevel.Name = "layoutForwardRefLevel";
        layoutForwardRefLevel.Size = new System.Drawing.Size(117, 113);
        layoutForwardRefLevel.Text = "Forward ref. level:";
        layoutForwardRefLevel.TextLocation = DevExpress.Utils.Locations.Top;
        layoutForwardRefLevel.TextSize = new System.Drawing.Size(90, 13);
        // 
        // labelWarning
        //
        labelWarning.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        labelWarning.Appearance.ForeColor = System.Drawing.Color.Red;
        labelWarning.Appearance.Options.UseFont = true;
        labelWarning.Appearance.Options.UseForeColor = true;
        labelWarning.Appearance.Options.UseTextOptions = true;
        labelWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelWarning.AutoSizeMode = LabelAutoSizeMode.Vertical;
        labelWarning.Location = new System.Drawing.Point(12, 168);
        labelWarning.Name = "labelWarning";
        labelWarning.Size = new System.Drawing.Size(151, 1);
        labelWarning.StyleController = layoutControl;
        labelWarning.TabIndex = 9;
        // 
        // layoutWarning
        // 
        layoutWarning.Control = labelWarning;
        layoutWarning.Location = new System.Drawing.Point(0, 156);
        layoutWarning.Name = "layoutWarning";
        layoutWarning.Size = new System.Drawing.Size(155, 5);
        layoutWarning.TextSize = new System.Drawing.Size(0, 0);
        layoutWarning.TextVisible = false;
        //
        // SearchOptionsView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutControl);
        Name = "SearchOptionsView";
        Size = new System.Drawing.Size(439, 181);
        Load += SearchOptionsView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
        layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)spinForwardRefLevel.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)spinPriorRefLevel.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)checkApplySearchRestrictions.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)checkIncludePriorReferences.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupProperties.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutIncludePriorReferences).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutApplySearchRestrictions).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutPriorRefLevel).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutForwardRefLevel).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutWarning).EndInit();
        ResumeLayout(false);
    }

    #endregion Auto-generated
}
