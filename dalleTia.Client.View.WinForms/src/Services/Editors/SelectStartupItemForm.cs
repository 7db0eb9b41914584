/*
 * Offers a start-up choice in a fixed dialog. Each of the six action buttons stores one
 * ProgramStartupItem value in StartupItem and then closes the form, so StartupItem is the form's
 * only result. The quick tip button toggles a flyout that shows a Word document loaded from an
 * embedded resource. InitializeComponent builds the layout: a picture on the left, and on the
 * right a caption above three titled groups of two buttons each. Enter maps to the runsheet button
 * through AcceptButton, and Escape maps to the close button through CancelButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dalleTia.Client.Model;
using dalleTia.Client.Model.Services;
using Utils = dalleTia.Common.Utils;

namespace dalleTia.Client.View.WinForms.Services.Editors
{
  public class SelectStartupItemForm : XtraForm
  {
    #region Fields

    private IContainer components;
    private DevExpress.XtraEditors.SimpleButton btnRunsheet;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
    private DevExpress.XtraLayout.SimpleLabelItem lblCaption;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.SimpleButton btnOpenDatabase;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.Utils.FlyoutPanel flyoutHint;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRunsheetsAndSearches;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCloseAndChangeDB;
    private DevExpress.XtraEditors.PictureEdit pictureLORRALIN;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlPictureLORRALIN;
    private DevExpress.XtraEditors.SimpleButton btnNewOrder;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOrders;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.SimpleButton btnOpenOrder;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraEditors.SimpleButton btnQuickTip;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;

    #endregion Fields

    public SelectStartupItemForm()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Runs on Load, once the controls exist, so focus can be placed on a button.
    /// </summary>
    private void SelectStartupItemForm_Load(object sender, EventArgs e)
    {
      // Initial focus goes to the open-existing-order button, while AcceptButton stays the
      // runsheet button.
      this.ActiveControl = btnOpenOrder;
    }

    /// <summary>
    /// Hidden keeps the designer from writing this runtime-only value into InitializeComponent. If
    /// the form closes without a button click, it holds whatever value was set before, or the
    /// enum's default.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ProgramStartupItem StartupItem { get; set; }

    private void BtnRunsheet_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.OpenRunsheet;
      Close();
    }

    private void BtnSearch_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.OpenSearch;
      Close();
    }

    /// <summary>
    /// Also runs when Escape is pressed, because CancelButton is btnClose. Since ControlBox is
    /// false, there is no title-bar close button, and this is the visible way to dismiss the form
    /// without choosing an action.
    /// </summary>
    private void BtnClose_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.CloseProgram;
      Close();
    }

    /// <summary>
    /// The new-order button records NewOrOpenOrder rather than a value of its own.
    /// </summary>
    private void BtnNewOrder_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.NewOrOpenOrder;
      Close();
    }

    private void BtnOpenOrder_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.OpenOrder;
      Close();
    }

    private void BtnOpenDatabase_Click(object sender, EventArgs e)
    {
      StartupItem = ProgramStartupItem.OpenDatabase;
      Close();
    }

    private void BtnQuickTip_Click(object sender, EventArgs e)
    {
      // A click while the flyout is open hides it and returns, so the button acts as a toggle.
      if (flyoutHint.IsPopupOpen)
      {
        flyoutHint.Hide();
        return;
      }

      var richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
      flyoutHint.Controls.Add(richEditControl);

      richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
      richEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
      richEditControl.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
      richEditControl.Location = new System.Drawing.Point(0, 0);
      richEditControl.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
      richEditControl.ReadOnly = true;
      richEditControl.Size = new System.Drawing.Size(102, 235);
      richEditControl.TabIndex = 0;

      // Reads the document from this form's assembly by manifest resource name. The using block
      // disposes the stream once loading is done.
      using (Stream stream = Utils.GetResource(this.GetType().Assembly, @"dalleTia.Client.View.WinForms.QuickTips.Quick Tips Start Menu window.docx"))
      {
        // BeginUpdate and EndUpdate sit in try/finally, so the control resumes updating even if
        // LoadDocument throws.
        richEditControl.BeginUpdate();
        try
        {
          richEditControl.LoadDocument(stream);
          // The flyout is set to 500 by 400 before it is shown, which replaces its designer size
          // of 102 by 235.
          flyoutHint.Size  = new Size(500, 400);
          flyoutHint.ShowBeakForm();
        }
        finally
        {
          richEditControl.EndUpdate();
        }
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit Dispose (disposing is true), not
      // from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every BeginInit and SuspendLayout call is paired with an EndInit or ResumeLayout at the end,
    /// so layout is deferred until all properties are set.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectStartupItemForm));
      layoutControl = new DevExpress.XtraLayout.LayoutControl();
      btnOpenDatabase = new DevExpress.XtraEditors.SimpleButton();
      btnOpenOrder = new DevExpress.XtraEditors.SimpleButton();
      btnNewOrder = new DevExpress.XtraEditors.SimpleButton();
      btnClose = new DevExpress.XtraEditors.SimpleButton();
      btnSearch = new DevExpress.XtraEditors.SimpleButton();
      btnRunsheet = new DevExpress.XtraEditors.SimpleButton();
      btnQuickTip = new DevExpress.XtraEditors.SimpleButton();
      pictureLORRALIN = new DevExpress.XtraEditors.PictureEdit();
      layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlPictureLORRALIN = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroupCloseAndChangeDB = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      lblCaption = new DevExpress.XtraLayout.SimpleLabelItem();
      layoutControlGroupRunsheetsAndSearches = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroupOrders = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      flyoutHint = new DevExpress.Utils.FlyoutPanel();
      emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
      layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)pictureLORRALIN.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlPictureLORRALIN).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupCloseAndChangeDB).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lblCaption).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupRunsheetsAndSearches).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupOrders).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)flyoutHint).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
      SuspendLayout();
      // 
      // layoutControl
      // 
      layoutControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      layoutControl.Controls.Add(btnOpenDatabase);
      layoutControl.Controls.Add(btnOpenOrder);
      layoutControl.Controls.Add(btnNewOrder);
      layoutControl.Controls.Add(btnClose);
      layoutControl.Controls.Add(btnSearch);
      layoutControl.Controls.Add(btnRunsheet);
      layoutControl.Controls.Add(btnQuickTip);
      layoutControl.Controls.Add(pictureLORRALIN);
      layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl.Location = new System.Drawing.Point(0, 0);
      layoutControl.Margin = new System.Windows.Forms.Padding(2);
      layoutControl.Name = "layoutControl";
      layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 252, 650, 828);
      layoutControl.Root = layoutControlGroup;
      layoutControl.Size = new System.Drawing.Size(720, 375);
      layoutControl.TabIndex = 2;
      layoutControl.Text = "layoutControl1";
      // 
      // btnOpenDatabase
      // 
      btnOpenDatabase.ImageOptions.Image = Properties.Resources.database_open_32;
      btnOpenDatabase.Location = new System.Drawing.Point(521, 315);
      btnOpenDatabase.MaximumSize = new System.Drawing.Size(0, 36);
      btnOpenDatabase.Name = "btnOpenDatabase";
      btnOpenDatabase.Size = new System.Drawing.Size(175, 36);
      btnOpenDatabase.StyleController = layoutControl;
      btnOpenDatabase.TabIndex = 6;
      btnOpenDatabase.Text = "Change Database";
      btnOpenDatabase.Click +=  BtnOpenDatabase_Click;
      // 
      // btnOpenOrder
      // 
      btnOpenOrder.ImageOptions.Image = Properties.Resources.order_32;
      btnOpenOrder.Location = new System.Drawing.Point(522, 124);
      btnOpenOrder.Name = "btnOpenOrder";
      btnOpenOrder.Size = new System.Drawing.Size(174, 36);
      btnOpenOrder.StyleController = layoutControl;
      btnOpenOrder.TabIndex = 2;
      btnOpenOrder.Text = "Open Existing Order";
      btnOpenOrder.Click +=  BtnOpenOrder_Click;
      // 
      // btnNewOrder
      // 
      btnNewOrder.ImageOptions.Image = Properties.Resources.order_add_32;
      btnNewOrder.Location = new System.Drawing.Point(349, 124);
      btnNewOrder.Name = "btnNewOrder";
      btnNewOrder.Size = new System.Drawing.Size(169, 36);
      btnNewOrder.StyleController = layoutControl;
      btnNewOrder.TabIndex = 0;
      btnNewOrder.Text = "Start a New Order";
      btnNewOrder.ToolTip = "A place (basket) to keep all runsheets saved for a closing file.";
      btnNewOrder.Click +=  BtnNewOrder_Click;
      // 
      // btnClose
      // 
      btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnClose.ImageOptions.Image = Properties.Resources.close_window_32;
      btnClose.Location = new System.Drawing.Point(349, 315);
      btnClose.Margin = new System.Windows.Forms.Padding(2);
      btnClose.MaximumSize = new System.Drawing.Size(0, 36);
      btnClose.Name = "btnClose";
      btnClose.Size = new System.Drawing.Size(168, 36);
      btnClose.StyleController = layoutControl;
      btnClose.TabIndex = 5;
      btnClose.Text = "Close this Dialog";
      btnClose.Click +=  BtnClose_Click;
      // 
      // btnSearch
      // 
      btnSearch.ImageOptions.Image = Properties.Resources.search_32;
      btnSearch.Location = new System.Drawing.Point(349, 219);
      btnSearch.Margin = new System.Windows.Forms.Padding(2);
      btnSearch.Name = "btnSearch";
      btnSearch.Size = new System.Drawing.Size(167, 36);
      btnSearch.StyleController = layoutControl;
      btnSearch.TabIndex = 3;
      btnSearch.Text = "Start a New Search";
      btnSearch.ToolTip = "Opens search window for quick search or to save a runsheet as a Non-Order.";
      btnSearch.Click +=  BtnSearch_Click;
      // 
      // btnRunsheet
      // 
      btnRunsheet.ImageOptions.Image = Properties.Resources.address_book_32;
      btnRunsheet.Location = new System.Drawing.Point(520, 219);
      btnRunsheet.Margin = new System.Windows.Forms.Padding(2);
      btnRunsheet.Name = "btnRunsheet";
      btnRunsheet.Size = new System.Drawing.Size(176, 36);
      btnRunsheet.StyleController = layoutControl;
      btnRunsheet.TabIndex = 4;
      btnRunsheet.Text = "Open Existing Non-Order RS";
      btnRunsheet.Click +=  BtnRunsheet_Click;
      // 
      // btnQuickTip
      // 
      btnQuickTip.Appearance.ForeColor = Color.Transparent;
      btnQuickTip.Appearance.Options.UseForeColor = true;
      btnQuickTip.AppearancePressed.Options.UseBorderColor = true;
      btnQuickTip.BackgroundImageLayout = ImageLayout.None;
      btnQuickTip.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnQuickTip.ImageOptions.Image");
      btnQuickTip.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      btnQuickTip.Location = new System.Drawing.Point(675, 15);
      btnQuickTip.Margin = new System.Windows.Forms.Padding(0);
      btnQuickTip.MaximumSize = new System.Drawing.Size(45, 45);
      btnQuickTip.Name = "btnQuickTip";
      btnQuickTip.Padding = new System.Windows.Forms.Padding(2);
      btnQuickTip.Size = new System.Drawing.Size(32, 30);
      btnQuickTip.StyleController = layoutControl;
      btnQuickTip.TabIndex = 1;
      btnQuickTip.Click +=  BtnQuickTip_Click;
      // 
      // pictureLORRALIN
      // 
      pictureLORRALIN.EditValue = Properties.Resources.TP;
      pictureLORRALIN.Location = new System.Drawing.Point(12, 12);
      pictureLORRALIN.Margin = new System.Windows.Forms.Padding(2);
      pictureLORRALIN.Name = "pictureLORRALIN";
      pictureLORRALIN.Properties.Appearance.BackColor = Color.Transparent;
      pictureLORRALIN.Properties.Appearance.Options.UseBackColor = true;
      pictureLORRALIN.Properties.CustomHeight = 309;
      pictureLORRALIN.Properties.ReadOnly = true;
      pictureLORRALIN.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
      pictureLORRALIN.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
      pictureLORRALIN.Size = new System.Drawing.Size(321, 351);
      pictureLORRALIN.StyleController = layoutControl;
      pictureLORRALIN.TabIndex = 1;
      // 
      // layoutControlGroup
      // 
      layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup.GroupBordersVisible = false;
      layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlPictureLORRALIN, layoutControlGroupCloseAndChangeDB, lblCaption, layoutControlGroupRunsheetsAndSearches, layoutControlGroupOrders, emptySpaceItem4, emptySpaceItem6, emptySpaceItem2 });
      layoutControlGroup.Name = "Root";
      layoutControlGroup.OptionsItemText.TextToControlDistance = 5;
      layoutControlGroup.Size = new System.Drawing.Size(720, 375);
      layoutControlGroup.TextVisible = false;
      // 
      // layoutControlPictureLORRALIN
      // 
      layoutControlPictureLORRALIN.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
      layoutControlPictureLORRALIN.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
      layoutControlPictureLORRALIN.Control = pictureLORRALIN;
      layoutControlPictureLORRALIN.Location = new System.Drawing.Point(0, 0);
      layoutControlPictureLORRALIN.MinSize = new System.Drawing.Size(24, 24);
      layoutControlPictureLORRALIN.Name = "layoutControlPictureLORRALIN";
      layoutControlPictureLORRALIN.Size = new System.Drawing.Size(325, 355);
      layoutControlPictureLORRALIN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlPictureLORRALIN.TextVisible = false;
      // 
      // layoutControlGroupCloseAndChangeDB
      // 
      layoutControlGroupCloseAndChangeDB.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem6 });
      layoutControlGroupCloseAndChangeDB.Location = new System.Drawing.Point(325, 270);
      layoutControlGroupCloseAndChangeDB.Name = "layoutControlGroupCloseAndChangeDB";
      layoutControlGroupCloseAndChangeDB.Size = new System.Drawing.Size(375, 85);
      layoutControlGroupCloseAndChangeDB.Text = "Close && Change Database";
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.Control = btnClose;
      layoutControlItem3.Location = new System.Drawing.Point(0, 0);
      layoutControlItem3.MinSize = new System.Drawing.Size(124, 40);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new System.Drawing.Size(172, 40);
      layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      layoutControlItem6.Control = btnOpenDatabase;
      layoutControlItem6.Location = new System.Drawing.Point(172, 0);
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Size = new System.Drawing.Size(179, 40);
      layoutControlItem6.TextVisible = false;
      // 
      // lblCaption
      // 
      lblCaption.AppearanceItemCaption.FontSizeDelta = 10;
      lblCaption.AppearanceItemCaption.Options.UseFont = true;
      lblCaption.AutoSizeMode = DevExpress.XtraLayout.SimpleLabelAutoSizeMode.Height;
      lblCaption.Location = new System.Drawing.Point(325, 0);
      lblCaption.MaxSize = new System.Drawing.Size(0, 40);
      lblCaption.MinSize = new System.Drawing.Size(197, 40);
      lblCaption.Name = "lblCaption";
      lblCaption.Size = new System.Drawing.Size(375, 40);
      lblCaption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      lblCaption.Spacing = new DevExpress.XtraLayout.Utils.Padding(15, 0, 0, 0);
      lblCaption.Text = "Do you want to ...";
      lblCaption.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      lblCaption.TextSize = new System.Drawing.Size(193, 29);
      // 
      // layoutControlGroupRunsheetsAndSearches
      // 
      layoutControlGroupRunsheetsAndSearches.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
      layoutControlGroupRunsheetsAndSearches.Location = new System.Drawing.Point(325, 174);
      layoutControlGroupRunsheetsAndSearches.Name = "layoutControlGroupRunsheetsAndSearches";
      layoutControlGroupRunsheetsAndSearches.Size = new System.Drawing.Size(375, 85);
      layoutControlGroupRunsheetsAndSearches.Text = "Runsheets && Searches";
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = btnRunsheet;
      layoutControlItem1.Location = new System.Drawing.Point(171, 0);
      layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new System.Drawing.Size(180, 40);
      layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = btnSearch;
      layoutControlItem2.Location = new System.Drawing.Point(0, 0);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new System.Drawing.Size(171, 40);
      layoutControlItem2.TextVisible = false;
      // 
      // layoutControlGroupOrders
      // 
      layoutControlGroupOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5 });
      layoutControlGroupOrders.Location = new System.Drawing.Point(325, 79);
      layoutControlGroupOrders.Name = "layoutControlGroupOrders";
      layoutControlGroupOrders.Size = new System.Drawing.Size(375, 85);
      layoutControlGroupOrders.Text = "Orders";
      // 
      // layoutControlItem4
      // 
      layoutControlItem4.Control = btnNewOrder;
      layoutControlItem4.Location = new System.Drawing.Point(0, 0);
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Size = new System.Drawing.Size(173, 40);
      layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      layoutControlItem5.Control = btnOpenOrder;
      layoutControlItem5.Location = new System.Drawing.Point(173, 0);
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Size = new System.Drawing.Size(178, 40);
      layoutControlItem5.TextVisible = false;
      // 
      // emptySpaceItem4
      // 
      emptySpaceItem4.Location = new System.Drawing.Point(325, 164);
      emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 43);
      emptySpaceItem4.MinSize = new System.Drawing.Size(104, 10);
      emptySpaceItem4.Name = "emptySpaceItem4";
      emptySpaceItem4.Size = new System.Drawing.Size(375, 10);
      emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      // 
      // emptySpaceItem6
      // 
      emptySpaceItem6.Location = new System.Drawing.Point(325, 259);
      emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 43);
      emptySpaceItem6.MinSize = new System.Drawing.Size(104, 10);
      emptySpaceItem6.Name = "emptySpaceItem6";
      emptySpaceItem6.Size = new System.Drawing.Size(375, 11);
      emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      // 
      // emptySpaceItem2
      // 
      emptySpaceItem2.Location = new System.Drawing.Point(325, 40);
      emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 105);
      emptySpaceItem2.MinSize = new System.Drawing.Size(104, 20);
      emptySpaceItem2.Name = "emptySpaceItem2";
      emptySpaceItem2.Size = new System.Drawing.Size(375, 39);
      emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      // 
      // flyoutHint
      // 
      flyoutHint.Appearance.BackColor = Color.Transparent;
      flyoutHint.Appearance.ForeColor = Color.Transparent;
      flyoutHint.Appearance.Options.UseBackColor = true;
      flyoutHint.Appearance.Options.UseForeColor = true;
      flyoutHint.Location = new System.Drawing.Point(0, 0);
      flyoutHint.Name = "flyoutHint";
      flyoutHint.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
      flyoutHint.OptionsBeakPanel.BackColor = Color.Transparent;
      flyoutHint.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Center;
      flyoutHint.OptionsButtonPanel.ButtonPanelContentAlignment = ContentAlignment.MiddleCenter;
      flyoutHint.OwnerControl = this;
      flyoutHint.Size = new System.Drawing.Size(102, 235);
      flyoutHint.TabIndex = 10;
      // 
      // emptySpaceItem5
      // 
      emptySpaceItem5.Location = new System.Drawing.Point(0, 368);
      emptySpaceItem5.Name = "emptySpaceItem2";
      emptySpaceItem5.Size = new System.Drawing.Size(321, 10);
      // 
      // emptySpaceItem1
      // 
      emptySpaceItem1.Location = new System.Drawing.Point(330, 148);
      emptySpaceItem1.Name = "emptySpaceItem2";
      emptySpaceItem1.Size = new System.Drawing.Size(376, 44);
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.Location = new System.Drawing.Point(330, 233);
      emptySpaceItem3.Name = "emptySpaceItem2";
      emptySpaceItem3.Size = new System.Drawing.Size(376, 44);
      // 
      // emptySpaceItem7
      // 
      emptySpaceItem7.Location = new System.Drawing.Point(330, 148);
      emptySpaceItem7.Name = "emptySpaceItem2";
      emptySpaceItem7.Size = new System.Drawing.Size(376, 44);
      // 
      // emptySpaceItem10
      // 
      emptySpaceItem10.Location = new System.Drawing.Point(350, 178);
      emptySpaceItem10.MinSize = new System.Drawing.Size(1, 1);
      emptySpaceItem10.Name = "emptySpaceItem4";
      emptySpaceItem10.Size = new System.Drawing.Size(376, 41);
      emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      // 
      // SelectStartupItemForm
      // 
      AcceptButton = btnRunsheet;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = btnClose;
      ClientSize = new System.Drawing.Size(720, 375);
      ControlBox = false;
      Controls.Add(flyoutHint);
      Controls.Add(layoutControl);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      IconOptions.ShowIcon = false;
      Margin = new System.Windows.Forms.Padding(2);
      Name = "SelectStartupItemForm";
      Opacity = 0.8;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Select start item";
      Load +=  SelectStartupItemForm_Load;
      ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
      layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)pictureLORRALIN.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlPictureLORRALIN).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupCloseAndChangeDB).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
      ((System.ComponentModel.ISupportInitialize)lblCaption).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupRunsheetsAndSearches).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupOrders).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)flyoutHint).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
      ResumeLayout(false);
    }
  }
}
