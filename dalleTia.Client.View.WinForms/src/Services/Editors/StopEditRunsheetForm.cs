/*
 * Asks the user what to do with runsheet edits when editing stops, and reports the choice through
 * Result and ReloadRunsheet for the caller to read after the dialog closes. Each of the four
 * buttons stores a Result value, sets DialogResult and closes the form. The closed handler then
 * turns a non-Cancel close with no chosen result into Exit. Enter acts as Exit and Escape as
 * Cancel through the form's accept and cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Services;

namespace dalleTia.Client.View.WinForms.Services.Editors;

public class StopEditRunsheetForm : XtraForm
{
 private IContainer? components;
 private DevExpress.XtraLayout.LayoutControl layoutControl;
 private DevExpress.XtraLayout.LayoutControlGroup Root;
 private DevExpress.XtraEditors.SimpleButton btnSyncInstrument;
 private DevExpress.XtraEditors.SimpleButton btnSyncRunsheet;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlSyncRunsheet;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlSyncInstrument;
 private DevExpress.XtraEditors.SimpleButton btnExit;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlExit;
 private DevExpress.XtraEditors.CheckEdit checkReloadRunsheet;
 private DevExpress.XtraEditors.SimpleButton btnCancel;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlCancel;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlReloadRunsheet;
 private LabelControl labelDescription;
 private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
 private DevExpress.XtraLayout.LayoutControlItem layoutControlDescription;

 /// <summary>
 /// Starts as Cancelled, so a close with no button pressed reads as cancelled unless the closed
 /// handler changes it.
 /// </summary>
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public StopEditRunsheetResult Result { get; private set; } = StopEditRunsheetResult.Cancelled;

 public StopEditRunsheetForm()
 {
 InitializeComponent();
 }

 /// <summary>
 /// Reads and writes the check box directly; the check box starts checked, so this is true unless
 /// changed.
 /// </summary>
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
 public bool ReloadRunsheet
 {
 get => checkReloadRunsheet.Checked;
 set => checkReloadRunsheet.Checked = value;
 }

 private void StopEditRunsheetForm_FormClosed(object sender, FormClosedEventArgs e)
 {
 // For example, DialogResult OK with Result still Cancelled becomes Exit. A result already set by
 // a button fails the second test and is kept.
 if (DialogResult != DialogResult.Cancel && Result is StopEditRunsheetResult.Cancelled)
 Result = StopEditRunsheetResult.Exit;
 }

 private void BtnSyncRunsheet_Click(object sender, EventArgs e)
 {
 Result = StopEditRunsheetResult.SyncRunsheet;
 DialogResult = DialogResult.OK;
 Close();
 }

 private void BtnSyncInstrument_Click(object sender, EventArgs e)
 {
 Result = StopEditRunsheetResult.SyncInstrument;
 DialogResult = DialogResult.OK;
 Close();
 }

 private void BtnExit_Click(object sender, EventArgs e)
 {
 Result = StopEditRunsheetResult.Exit;
 DialogResult = DialogResult.OK;
 Close();
 }

 private void BtnCancel_Click(object sender, EventArgs e)
 {
 // Pairs Cancelled with DialogResult.Cancel so the closed handler leaves it unchanged.
 Result = StopEditRunsheetResult.Cancelled;
 DialogResult = DialogResult.Cancel;
 Close();
 }

 protected override void Dispose(bool disposing)
 {
 // InitializeComponent never assigns components, so the null check is needed.
 if (disposing && (components != null))
 {
 components.Dispose();
 }
 base.Dispose(disposing);
 }

 private void InitializeComponent()
 {
 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopEditRunsheetForm));
 layoutControl = new DevExpress.XtraLayout.LayoutControl();
 labelDescription = new LabelControl();
 checkReloadRunsheet = new DevExpress.XtraEditors.CheckEdit();
 btnCancel = new DevExpress.XtraEditors.SimpleButton();
 btnExit = new DevExpress.XtraEditors.SimpleButton();
 btnSyncInstrument = new DevExpress.XtraEditors.SimpleButton();
 btnSyncRunsheet = new DevExpress.XtraEditors.SimpleButton();
 Root = new DevExpress.XtraLayout.LayoutControlGroup();
 layoutControlSyncRunsheet = new DevExpress.XtraLayout.LayoutControlItem();
 layoutControlSyncInstrument = new DevExpress.XtraLayout.LayoutControlItem();
 layoutControlExit = new DevExpress.XtraLayout.LayoutControlItem();
 layoutControlCancel = new DevExpress.XtraLayout.LayoutControlItem();
 emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
 layoutControlDescription = new DevExpress.XtraLayout.LayoutControlItem();
 layoutControlReloadRunsheet = new DevExpress.XtraLayout.LayoutControlItem();
 ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
 layoutControl.SuspendLayout();
 ((System.ComponentModel.ISupportInitialize)(checkReloadRunsheet.Properties)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlSyncRunsheet)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlSyncInstrument)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlExit)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlCancel)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlDescription)).BeginInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlReloadRunsheet)).BeginInit();
 this.SuspendLayout();
 // 
 // layoutControl
 // 
 layoutControl.Controls.Add(labelDescription);
 layoutControl.Controls.Add(checkReloadRunsheet);
 layoutControl.Controls.Add(btnCancel);
 layoutControl.Controls.Add(btnExit);
 layoutControl.Controls.Add(btnSyncInstrument);
 layoutControl.Controls.Add(btnSyncRunsheet);
 layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
 layoutControl.Location = new System.Drawing.Point(0, 0);
 layoutControl.Name = "layoutControl";
 layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2309, 1046, 650, 400);
 layoutControl.Root = Root;
 layoutControl.Size = new System.Drawing.Size(458, 174);
 layoutControl.TabIndex = 0;
 layoutControl.Text = "layoutControl";
 // 
 // labelDescription
 // 
 labelDescription.Appearance.BackColor = System.Drawing.SystemColors.Info;
 labelDescription.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
 labelDescription.Appearance.Options.UseBackColor = true;
 labelDescription.Appearance.Options.UseForeColor = true;
 labelDescription.Appearance.Options.UseTextOptions = true;
 labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
 labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
 labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
 labelDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
 labelDescription.Location = new System.Drawing.Point(12, 12);
 labelDescription.Name = "labelDescription";
 labelDescription.Padding = new System.Windows.Forms.Padding(10);
 labelDescription.Size = new System.Drawing.Size(434, 66);
 labelDescription.StyleController = layoutControl;
 labelDescription.TabIndex = 10;
 labelDescription.Text = "Runsheet was edited. Do you want to synchronize changes?";
 // 
 // checkReloadRunsheet
 // 
 checkReloadRunsheet.EditValue = true;
 checkReloadRunsheet.Location = new System.Drawing.Point(12, 92);
 checkReloadRunsheet.Name = "checkReloadRunsheet";
 checkReloadRunsheet.Properties.Caption = "Reload runsheet";
 checkReloadRunsheet.Size = new System.Drawing.Size(434, 18);
 checkReloadRunsheet.StyleController = layoutControl;
 checkReloadRunsheet.TabIndex = 9;
 // 
 // btnCancel
 // 
 btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
 btnCancel.Location = new System.Drawing.Point(231, 140);
 btnCancel.Name = "btnCancel";
 btnCancel.Size = new System.Drawing.Size(215, 22);
 btnCancel.StyleController = layoutControl;
 btnCancel.TabIndex = 8;
 btnCancel.Text = "&Cancel";
 btnCancel.ToolTip = "Continue edit runsheet.";
 btnCancel.Click += BtnCancel_Click;
 // 
 // btnExit
 // 
 btnExit.Location = new System.Drawing.Point(12, 140);
 btnExit.Name = "btnExit";
 btnExit.Size = new System.Drawing.Size(215, 22);
 btnExit.StyleController = layoutControl;
 btnExit.TabIndex = 7;
 btnExit.Text = "&Exit";
 btnExit.ToolTip = "Stop editing runsheet without posting changes into plant database.";
 btnExit.Click += BtnExit_Click;
 // 
 // btnSyncInstrument
 // 
 btnSyncInstrument.Location = new System.Drawing.Point(231, 114);
 btnSyncInstrument.Name = "btnSyncInstrument";
 btnSyncInstrument.Size = new System.Drawing.Size(215, 22);
 btnSyncInstrument.StyleController = layoutControl;
 btnSyncInstrument.TabIndex = 6;
 btnSyncInstrument.Text = "Synchronize &Instrument";
 btnSyncInstrument.ToolTip = "Synchronize focused instrument and post changes into plant database. Changes in other instruments will not be synchronized.";
 btnSyncInstrument.Click += BtnSyncInstrument_Click;
 // 
 // btnSyncRunsheet
 // 
 btnSyncRunsheet.Location = new System.Drawing.Point(12, 114);
 btnSyncRunsheet.Name = "btnSyncRunsheet";
 btnSyncRunsheet.Size = new System.Drawing.Size(215, 22);
 btnSyncRunsheet.StyleController = layoutControl;
 btnSyncRunsheet.TabIndex = 5;
 btnSyncRunsheet.Text = "Synchronize &Runsheet";
 btnSyncRunsheet.ToolTip = "Synchronize runsheet and post changes in instruments into plant database.";
 btnSyncRunsheet.Click += BtnSyncRunsheet_Click;
 // 
 // Root
 // 
 Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
 Root.GroupBordersVisible = false;
 Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlSyncRunsheet, layoutControlSyncInstrument, layoutControlExit, layoutControlCancel, emptySpaceItem1, layoutControlDescription, layoutControlReloadRunsheet });
 Root.Name = "Root";
 Root.Size = new System.Drawing.Size(458, 174);
 Root.TextVisible = false;
 // 
 // layoutControlSyncRunsheet
 // 
 layoutControlSyncRunsheet.Control = btnSyncRunsheet;
 layoutControlSyncRunsheet.Location = new System.Drawing.Point(0, 102);
 layoutControlSyncRunsheet.Name = "layoutControlSyncRunsheet";
 layoutControlSyncRunsheet.Size = new System.Drawing.Size(219, 26);
 layoutControlSyncRunsheet.TextSize = new System.Drawing.Size(0, 0);
 layoutControlSyncRunsheet.TextVisible = false;
 // 
 // layoutControlSyncInstrument
 // 
 layoutControlSyncInstrument.Control = btnSyncInstrument;
 layoutControlSyncInstrument.Location = new System.Drawing.Point(219, 102);
 layoutControlSyncInstrument.Name = "layoutControlSyncInstrument";
 layoutControlSyncInstrument.Size = new System.Drawing.Size(219, 26);
 layoutControlSyncInstrument.TextSize = new System.Drawing.Size(0, 0);
 layoutControlSyncInstrument.TextVisible = false;
 // 
 // layoutControlExit
 // 
 layoutControlExit.Control = btnExit;
 layoutControlExit.Location = new System.Drawing.Point(0, 128);
 layoutControlExit.Name = "layoutControlExit";
 layoutControlExit.Size = new System.Drawing.Size(219, 26);
 layoutControlExit.TextSize = new System.Drawing.Size(0, 0);
 layoutControlExit.TextVisible = false;
 // 
 // layoutControlCancel
 // 
 layoutControlCancel.Control = btnCancel;
 layoutControlCancel.Location = new System.Drawing.Point(219, 128);
 layoutControlCancel.Name = "layoutControlCancel";
 layoutControlCancel.Size = new System.Drawing.Size(219, 26);
 layoutControlCancel.TextSize = new System.Drawing.Size(0, 0);
 layoutControlCancel.TextVisible = false;
 // 
 // emptySpaceItem1
 // 
 emptySpaceItem1.AllowHotTrack = false;
 emptySpaceItem1.Location = new System.Drawing.Point(0, 70);
 emptySpaceItem1.Name = "emptySpaceItem1";
 emptySpaceItem1.Size = new System.Drawing.Size(438, 10);
 emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
 // 
 // layoutControlDescription
 // 
 layoutControlDescription.Control = labelDescription;
 layoutControlDescription.Location = new System.Drawing.Point(0, 0);
 layoutControlDescription.MinSize = new System.Drawing.Size(14, 17);
 layoutControlDescription.Name = "layoutControlDescription";
 layoutControlDescription.Size = new System.Drawing.Size(438, 70);
 layoutControlDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
 layoutControlDescription.Text = "Description";
 layoutControlDescription.TextSize = new System.Drawing.Size(0, 0);
 layoutControlDescription.TextVisible = false;
 // 
 // layoutControlReloadRunsheet
 // 
 layoutControlReloadRunsheet.Control = checkReloadRunsheet;
 layoutControlReloadRunsheet.Location = new System.Drawing.Point(0, 80);
 layoutControlReloadRunsheet.Name = "layoutControlReloadRunsheet";
 layoutControlReloadRunsheet.Size = new System.Drawing.Size(438, 22);
 layoutControlReloadRunsheet.TextSize = new System.Drawing.Size(0, 0);
 layoutControlReloadRunsheet.TextVisible = false;
 // 
 // StopEditRunsheetForm
 // 
 AcceptButton = btnExit;
 AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
 AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
 CancelButton = btnCancel;
 ClientSize = new System.Drawing.Size(458, 174);
 Controls.Add(layoutControl);
 FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
 IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("StopEditRunsheetForm.IconOptions.Icon");
 Name = "StopEditRunsheetForm";
 ShowInTaskbar = false;
 StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
 Text = "Stop Edit Runsheet";
 FormClosed += StopEditRunsheetForm_FormClosed;
 ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
 layoutControl.ResumeLayout(false);
 ((System.ComponentModel.ISupportInitialize)(checkReloadRunsheet.Properties)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlSyncRunsheet)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlSyncInstrument)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlExit)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlCancel)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlDescription)).EndInit();
 ((System.ComponentModel.ISupportInitialize)(layoutControlReloadRunsheet)).EndInit();
 this.ResumeLayout(false);
 }
}
