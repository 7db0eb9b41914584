using System.Drawing;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(RunsheetView));
            DevExpress.Utils.SuperToolTip superToolTip3 = new();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new();
            DevExpress.Utils.SuperToolTip superToolTip13 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new();
            DevExpress.Utils.SuperToolTip superToolTip15 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new();
            DevExpress.Utils.SuperToolTip superToolTip17 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new();
            DevExpress.Utils.SuperToolTip superToolTip19 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new();
            DevExpress.Utils.SuperToolTip superToolTip27 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new();
            DevExpress.Utils.SuperToolTip superToolTip29 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new();
            DevExpress.Utils.SuperToolTip superToolTip31 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new();
            DevExpress.Utils.SuperToolTip superToolTip33 = new();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new();
            DevExpress.Utils.SuperToolTip superToolTip35 = new();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new();
            DevExpress.Utils.SuperToolTip superToolTip63 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new();
            DevExpress.Utils.SuperToolTip superToolTip57 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new();
            DevExpress.Utils.SuperToolTip superToolTip61 = new();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new();
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem3).Appearance.Image = Properties.Resources.shopping_cart_16;
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem3).Appearance.Options.UseImage = true;
            ((DevExpress.Utils.ImageOptions)toolTipItem3.ImageOptions).Image = Properties.Resources.shopping_cart_16;
            toolTipItem3.Text = "Add instrument(s) to basket runsheet";
            superToolTip3.Items.Add(toolTipItem3);
            barAddInstrumentsToBasket.SuperTip = superToolTip3;
            barAddInstrumentsToBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupAddInstruments
            // 
            popupAddInstruments.Name = "popupAddInstruments";
            popupAddInstruments.Ribbon = ribbon;
            popupAddInstruments.BeforePopup += PopupAddInstruments_BeforePopup;
            // 
            // btnKeepInstruments
            // 
            btnKeepInstruments.Caption = "Keep instruments";
            btnKeepInstruments.Description = "Keep selected runsheet instruments";
            btnKeepInstruments.Hint = "Keep selected runsheet instruments and delete instruments that are not selected";
            btnKeepInstruments.Id = 65;
            btnKeepInstruments.ImageOptions.Image = Properties.Resources.account_book_shipment_16;
            btnKeepInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_shipment_32;
            btnKeepInstruments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys)(Keys.K | Keys.Control));
            btnKeepInstruments.Name = "btnKeepInstruments";
            toolTipTitleItem20.Text = "Keep instruments";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Keep selected runsheet instruments and delete instruments that are not selected";
            superToolTip13.Items.Add(toolTipTitleItem20);
            superToolTip13.Items.Add(toolTipItem19);
            btnKeepInstruments.SuperTip = superToolTip13;
            // 
            // barMergeToBasket
            // 
            barMergeToBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barMergeToBasket.Caption = "Merge searches to RS";
            barMergeToBasket.DropDownControl = popupMergeInstruments;
            barMergeToBasket.Id = 67;
            barMergeToBasket.ImageOptions.Image = Properties.Resources.shopping_cart_export_16;
            barMergeToBasket.ImageOptions.LargeImage = Properties.Resources.shopping_cart_export_32;
            barMergeToBasket.Name = "barMergeToBasket";
            barMergeToBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupMergeInstruments
            // 
            popupMergeInstruments.Name = "popupMergeInstruments";
            popupMergeInstruments.Ribbon = ribbon;
            popupMergeInstruments.BeforePopup += PopupMergeInstruments_BeforePopup;
            // 
            // btnShowDeletedInstruments
            // 
            btnShowDeletedInstruments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnShowDeletedInstruments.Caption = "Show deleted instruments";
            btnShowDeletedInstruments.Description = "Switch to show live or deleted instruments";
            btnShowDeletedInstruments.Id = 68;
            btnShowDeletedInstruments.ImageOptions.Image = Properties.Resources.account_book_option_16;
            btnShowDeletedInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_option_32;
            btnShowDeletedInstruments.Name = "btnShowDeletedInstruments";
            toolTipTitleItem21.Text = "Show deleted instruments";
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem20).Appearance.Image = Properties.Resources.account_book_option_16;
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem20).Appearance.Options.UseImage = true;
            ((DevExpress.Utils.ImageOptions)toolTipItem20.ImageOptions).Image = Properties.Resources.account_book_option_16;
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Switch to show live instruments and deleted instruments";
            superToolTip15.Items.Add(toolTipTitleItem21);
            superToolTip15.Items.Add(toolTipItem20);
            btnShowDeletedInstruments.SuperTip = superToolTip15;
            // 
            // btnRestoreInstruments
            // 
            btnRestoreInstruments.Caption = "Restore instruments in RS";
            btnRestoreInstruments.Description = "Restore previously deleted instruments";
            btnRestoreInstruments.Id = 69;
            btnRestoreInstruments.ImageOptions.Image = Properties.Resources.account_book_ok2_16;
            btnRestoreInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_ok2_32;
            btnRestoreInstruments.Name = "btnRestoreInstruments";
            toolTipTitleItem22.Text = "Restore instruments";
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem21).Appearance.Image = Properties.Resources.account_book_ok2_16;
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem21).Appearance.Options.UseImage = true;
            ((DevExpress.Utils.ImageOptions)toolTipItem21.ImageOptions).Image = Properties.Resources.account_book_ok2_16;
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Restore previously deleted instruments in runsheet";
            superToolTip17.Items.Add(toolTipTitleItem22);
            superToolTip17.Items.Add(toolTipItem21);
            btnRestoreInstruments.SuperTip = superToolTip17;
            // 
            // btnRestoreInstrumentsInBasket
            // 
            btnRestoreInstrumentsInBasket.Caption = "Restore in Basket";
            btnRestoreInstrumentsInBasket.Id = 70;
            btnRestoreInstrumentsInBasket.ImageOptions.Image = Properties.Resources.account_book_ok_16;
            btnRestoreInstrumentsInBasket.ImageOptions.LargeImage = Properties.Resources.account_book_ok_32;
            btnRestoreInstrumentsInBasket.Name = "btnRestoreInstrumentsInBasket";
            toolTipTitleItem23.Text = "Restore instruments in Basket";
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem22).Appearance.Image = Properties.Resources.account_book_ok_16;
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem22).Appearance.Options.UseImage = true;
            ((DevExpress.Utils.ImageOptions)toolTipItem22.ImageOptions).Image = Properties.Resources.account_book_ok_16;
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Restore selected instruments in Basket runsheet";
            superToolTip19.Items.Add(toolTipTitleItem23);
            superToolTip19.Items.Add(toolTipItem22);
            btnRestoreInstrumentsInBasket.SuperTip = superToolTip19;
            // 
            // barRestoreInstruments
            // 
            barRestoreInstruments.Caption = "Restore instruments in RS";
            barRestoreInstruments.Description = "Restore instruments in current runsheet";
            barRestoreInstruments.Id = 71;
            barRestoreInstruments.ImageOptions.Image = Properties.Resources.account_book_ok2_16;
            barRestoreInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_ok2_32;
            barRestoreInstruments.Name = "barRestoreInstruments";
            // 
            // barRestoreInstrumentsInBasket
            // 
            barRestoreInstrumentsInBasket.Caption = "Restore instruments in Basket";
            barRestoreInstrumentsInBasket.Description = "Restore selected instruments in runsheet";
            barRestoreInstrumentsInBasket.Id = 72;
            barRestoreInstrumentsInBasket.ImageOptions.Image = Properties.Resources.account_book_ok_16;
            barRestoreInstrumentsInBasket.ImageOptions.LargeImage = Properties.Resources.account_book_ok2_32;
            barRestoreInstrumentsInBasket.Name = "barRestoreInstrumentsInBasket";
            barRestoreInstrumentsInBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReExecuteSearches
            // 
            barReExecuteSearches.Caption = "Update runsheet";
            barReExecuteSearches.Id = 73;
            barReExecuteSearches.ImageOptions.Image = Properties.Resources.document_execute_16;
            barReExecuteSearches.ImageOptions.LargeImage = Properties.Resources.document_execute_32;
            barReExecuteSearches.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys)(Keys.R | Keys.Control | Keys.Alt));
            barReExecuteSearches.Name = "barReExecuteSearches";
            toolTipTitleItem39.Text = "Re-execute searches";
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem38).Appearance.Image = Properties.Resources.document_execute_16;
            ((DevExpress.Utils.BaseToolTipObject)toolTipItem38).Appearance.Options.UseImage = true;
            ((DevExpress.Utils.ImageOptions)toolTipItem38.ImageOptions).Image = Properties.Resources.document_execute_16;
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Re-execute runsheet's searches";
            superToolTip27.Items.Add(toolTipTitleItem39);
            superToolTip27.Items.Add(toolTipItem38);
            barReExecuteSearches.SuperTip = superToolTip27;
            // 
            // barReplaceSearches
            // 
            barReplaceSearches.Caption = "Replace searches";
            barReplaceSearches.Id = 74;
            barReplaceSearches.ImageOptions.Image = Properties.Resources.search_ok_16;
            barReplaceSearches.ImageOptions.LargeImage = Properties.Resources.search_ok_32;
            barReplaceSearches.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys)(Keys.S | Keys.Control | Keys.Alt));
            barReplaceSearches.Name = "barReplaceSearches";
            toolTipTitleItem40.Text = "Replace searches";
            toolTipItem39.ImageOptions.Image = Properties.Resources.search_ok_16;
            toolTipItem39.LeftIndent = 6;
            superToolTip29.Items.Add(toolTipTitleItem40);
            superToolTip29.Items.Add(toolTipItem39);
            barReplaceSearches.SuperTip = superToolTip29;
            // 
            // barEditSettings
            // 
            barEditSettings.Caption = "Edit Settings";
            barEditSettings.Id = 75;
            barEditSettings.ImageOptions.Image = Properties.Resources.settings_options_16;
            barEditSettings.ImageOptions.LargeImage = Properties.Resources.settings_options_32;
            barEditSettings.Name = "barEditSettings";
            toolTipTitleItem41.Text = "Edit Settings";
            toolTipItem40.ImageOptions.Image = Properties.Resources.settings_options_16;
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Edit application settings.";
            superToolTip31.Items.Add(toolTipTitleItem41);
            superToolTip31.Items.Add(toolTipItem40);
            barEditSettings.SuperTip = superToolTip31;
            // 
            // barEditRunsheetNotes
            // 
            barEditRunsheetNotes.Caption = "Runsheet Notes";
            barEditRunsheetNotes.Id = 76;
            barEditRunsheetNotes.ImageOptions.Image = Properties.Resources.notepad_open_16;
            barEditRunsheetNotes.ImageOptions.LargeImage = Properties.Resources.notepad_open_32;
            barEditRunsheetNotes.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys)(Keys.N | Keys.Control | Keys.Alt));
            barEditRunsheetNotes.Name = "barEditRunsheetNotes";
            // 
            // barDatesAdded
            // 
            barDatesAdded.Caption = "Added:";
            barDatesAdded.Id = 78;
            barDatesAdded.Name = "barDatesAdded";
            barDatesAdded.ListItemClick += BarDatesAdded_ListItemClick;
            // 
            // popupAddInstrumentsToRunsheet
            // 
            popupAddInstrumentsToRunsheet.Caption = "Add selected to RS";
            popupAddInstrumentsToRunsheet.Id = 1;
            popupAddInstrumentsToRunsheet.ImageOptions.Image = Properties.Resources.shopping_cart_16;
            popupAddInstrumentsToRunsheet.ImageOptions.LargeImage = Properties.Resources.shopping_cart_32;
            popupAddInstrumentsToRunsheet.Name = "popupAddInstrumentsToRunsheet";
            toolTipItem41.ImageOptions.Image = Properties.Resources.shopping_cart_16;
            toolTipItem41.Text = "Add instrument(s) to another runhseet";
            superToolTip33.Items.Add(toolTipItem41);
            popupAddInstrumentsToRunsheet.SuperTip = superToolTip33;
            popupAddInstrumentsToRunsheet.GetItemData += PopupAddInstrumentsToRunsheet_GetItemData;
            // 
            // popupMergeInstrumentsToRunsheet
            // 
            popupMergeInstrumentsToRunsheet.Caption = "Merge Search to RS";
            popupMergeInstrumentsToRunsheet.Id = 2;
            popupMergeInstrumentsToRunsheet.ImageOptions.Image = Properties.Resources.shopping_cart_export_16;
            popupMergeInstrumentsToRunsheet.ImageOptions.LargeImage = Properties.Resources.shopping_cart_export_32;
            popupMergeInstrumentsToRunsheet.Name = "popupMergeInstrumentsToRunsheet";
            toolTipItem42.ImageOptions.Image = Properties.Resources.shopping_cart_export_16;
            toolTipItem42.Text = "Merge to Runsheet";
            superToolTip35.Items.Add(toolTipItem42);
            popupMergeInstrumentsToRunsheet.SuperTip = superToolTip35;
            popupMergeInstrumentsToRunsheet.GetItemData += PopupMergeInstrumentsToRunsheet_GetItemData;
            // 
            // popupHeaderInstruments
            // 
            popupHeaderInstruments.Caption = "Instruments";
            popupHeaderInstruments.Id = 3;
            popupHeaderInstruments.Name = "popupHeaderInstruments";
            // 
            // barButtonFolderActions
            // 
            barButtonFolderActions.ActAsDropDown = true;
            barButtonFolderActions.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonFolderActions.Caption = "Commitment";
            barButtonFolderActions.DropDownControl = popupFolderActions;
            barButtonFolderActions.Id = 4;
            barButtonFolderActions.ImageOptions.Image = Properties.Resources.address_book_16;
            barButtonFolderActions.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            barButtonFolderActions.Name = "barButtonFolderActions";
            // 
            // popupFolderActions
            // 
            popupFolderActions.ItemLinks.Add(barSelectFolder);
            popupFolderActions.ItemLinks.Add(btnCreateRunsheetFolder, true);
            popupFolderActions.ItemLinks.Add(btnDeleteRunsheetFolder);
            popupFolderActions.ItemLinks.Add(barSubAddInstrumentsToFolder, true);
            popupFolderActions.ItemLinks.Add(btnDeleteInstruments);
            popupFolderActions.Name = "popupFolderActions";
            popupFolderActions.Ribbon = ribbon;
            // 
            // barSelectFolder
            // 
            barSelectFolder.Caption = "Switch";
            barSelectFolder.Id = 9;
            barSelectFolder.ImageOptions.Image = Properties.Resources.address_book_import_16;
            barSelectFolder.ImageOptions.LargeImage = Properties.Resources.address_book_import_32;
            barSelectFolder.Name = "barSelectFolder";
            // 
            // barSubAddInstrumentsToFolder
            // 
            barSubAddInstrumentsToFolder.Caption = "Add instruments";
            barSubAddInstrumentsToFolder.Id = 5;
            barSubAddInstrumentsToFolder.ImageOptions.Image = Properties.Resources.address_book_import_16;
            barSubAddInstrumentsToFolder.ImageOptions.LargeImage = Properties.Resources.address_book_import_32;
            barSubAddInstrumentsToFolder.Name = "barSubAddInstrumentsToFolder";
            // 
            // ribbonGalleryBarItemImageReports
            // 
            ribbonGalleryBarItemImageReports.Caption = "Print Images";
            galleryItem1.Caption = "Images";
            galleryItem1.ImageOptions.Image = Properties.Resources.picture_32;
            galleryItem1.Tag = "Images";
            galleryItem1.Value = "1";
            galleryItemGroup1.Caption = "Images";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] { galleryItem1 });
            ribbonGalleryBarItemImageReports.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup1 });
            ribbonGalleryBarItemImageReports.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            ribbonGalleryBarItemImageReports.Gallery.ItemSize = new System.Drawing.Size(32, 32);
            ribbonGalleryBarItemImageReports.Gallery.ShowItemText = true;
            ribbonGalleryBarItemImageReports.Id = 11;
            ribbonGalleryBarItemImageReports.Name = "ribbonGalleryBarItemImageReports";
            ribbonGalleryBarItemImageReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnSortItVolumePage
            // 
            btnSortItVolumePage.Caption = "IT+Volume+Page";
            btnSortItVolumePage.Id = 12;
            btnSortItVolumePage.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortItVolumePage.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortItVolumePage.Name = "btnSortItVolumePage";
            // 
            // btnSortItYearFileNumber
            // 
            btnSortItYearFileNumber.Caption = "IT+Year+Instrument#";
            btnSortItYearFileNumber.Id = 13;
            btnSortItYearFileNumber.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortItYearFileNumber.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortItYearFileNumber.Name = "btnSortItYearFileNumber";
            // 
            // btnSortItDateFiled
            // 
            btnSortItDateFiled.Caption = "IT+Filed date";
            btnSortItDateFiled.Id = 14;
            btnSortItDateFiled.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortItDateFiled.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortItDateFiled.Name = "btnSortItDateFiled";
            // 
            // btnSortDateFiledVolumePage
            // 
            btnSortDateFiledVolumePage.Caption = "Filed date+Volume+Page";
            btnSortDateFiledVolumePage.Id = 15;
            btnSortDateFiledVolumePage.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortDateFiledVolumePage.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortDateFiledVolumePage.Name = "btnSortDateFiledVolumePage";
            // 
            // btnSortDateFiledYearFileNumber
            // 
            btnSortDateFiledYearFileNumber.Caption = "Filed date+Year+Instrument#";
            btnSortDateFiledYearFileNumber.Id = 16;
            btnSortDateFiledYearFileNumber.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortDateFiledYearFileNumber.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortDateFiledYearFileNumber.Name = "btnSortDateFiledYearFileNumber";
            // 
            // btnSortVolumePageRt
            // 
            btnSortVolumePageRt.Caption = "Volume+Page+RT";
            btnSortVolumePageRt.Id = 17;
            btnSortVolumePageRt.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortVolumePageRt.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortVolumePageRt.Name = "btnSortVolumePageRt";
            // 
            // btnSortInstrumentID
            // 
            btnSortInstrumentID.Caption = "InstrumentID";
            btnSortInstrumentID.Id = 18;
            btnSortInstrumentID.ImageOptions.Image = Properties.Resources.address_book_table_16;
            btnSortInstrumentID.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            btnSortInstrumentID.Name = "btnSortInstrumentID";
            // 
            // barSortOrders
            // 
            barSortOrders.Caption = "Sort orders";
            barSortOrders.Id = 19;
            barSortOrders.ImageOptions.Image = Properties.Resources.address_book_table_16;
            barSortOrders.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
            barSortOrders.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnSortDateFiled), new DevExpress.XtraBars.LinkPersistInfo(btnSortYearFileNumber), new DevExpress.XtraBars.LinkPersistInfo(btnSortRtVolumePage), new DevExpress.XtraBars.LinkPersistInfo(btnSortDateInstrument), new DevExpress.XtraBars.LinkPersistInfo(btnSortItVolumePage), new DevExpress.XtraBars.LinkPersistInfo(btnSortItYearFileNumber), new DevExpress.XtraBars.LinkPersistInfo(btnSortItDateFiled), new DevExpress.XtraBars.LinkPersistInfo(btnSortDateFiledVolumePage), new DevExpress.XtraBars.LinkPersistInfo(btnSortDateFiledYearFileNumber), new DevExpress.XtraBars.LinkPersistInfo(btnSortVolumePageRt), new DevExpress.XtraBars.LinkPersistInfo(btnSortInstrumentID) });
            barSortOrders.Name = "barSortOrders";
            // 
            // btnToolsInstruments
            // 
            btnToolsInstruments.ActAsDropDown = true;
            btnToolsInstruments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            btnToolsInstruments.Caption = "Instruments";
            btnToolsInstruments.DropDownControl = popupInstrumentActions;
            btnToolsInstruments.Id = 22;
            btnToolsInstruments.ImageOptions.Image = Properties.Resources.account_book_16;
            btnToolsInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_32;
            btnToolsInstruments.Name = "btnToolsInstruments";
            // 
            // popupInstrumentActions
            // 
            popupInstrumentActions.ItemLinks.Add(btnDeleteInstruments);
            popupInstrumentActions.ItemLinks.Add(btnShowAllInstruments, true);
            popupInstrumentActions.ItemLinks.Add(btnShowDeletedInstruments);
            popupInstrumentActions.ItemLinks.Add(btnRestoreInstruments, true);
            popupInstrumentActions.ItemLinks.Add(barRestoreInstrumentsInBasket);
            popupInstrumentActions.ItemLinks.Add(btnKeepInstruments, true);
            popupInstrumentActions.Name = "popupInstrumentActions";
            popupInstrumentActions.Ribbon = ribbon;
            // 
            // btnShowAllInstruments
            // 
            btnShowAllInstruments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnShowAllInstruments.Caption = "Show All Instruments";
            btnShowAllInstruments.Hint = "Show both kept and deleted instruments";
            btnShowAllInstruments.Id = 120;
            btnShowAllInstruments.ImageOptions.Image = Properties.Resources.account_book_16;
            btnShowAllInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_32;
            btnShowAllInstruments.Name = "btnShowAllInstruments";
            btnShowAllInstruments.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barRenameRunsheet
            // 
            barRenameRunsheet.Caption = "Rename runsheet";
            barRenameRunsheet.DropDownControl = popupRunsheetOrder;
            barRenameRunsheet.Id = 23;
            barRenameRunsheet.ImageOptions.Image = Properties.Resources.document_edit_16;
            barRenameRunsheet.ImageOptions.LargeImage = Properties.Resources.document_edit_32;
            barRenameRunsheet.Name = "barRenameRunsheet";
            // 
            // popupRunsheetOrder
            // 
            popupRunsheetOrder.ItemLinks.Add(barDetachFromOrder);
            popupRunsheetOrder.ItemLinks.Add(barMoveToOrder);
            popupRunsheetOrder.Name = "popupRunsheetOrder";
            popupRunsheetOrder.Ribbon = ribbon;
            // 
            // barDetachFromOrder
            // 
            barDetachFromOrder.Caption = "Detach from order";
            barDetachFromOrder.Description = "Detach runsheet from the order";
            barDetachFromOrder.Hint = "Detach runsheet from the order";
            barDetachFromOrder.Id = 121;
            barDetachFromOrder.ImageOptions.Image = (Image)resources.GetObject("barDetachFromOrder.ImageOptions.Image");
            barDetachFromOrder.ImageOptions.LargeImage = (Image)resources.GetObject("barDetachFromOrder.ImageOptions.LargeImage");
            barDetachFromOrder.Name = "barDetachFromOrder";
            // 
            // barMoveToOrder
            // 
            barMoveToOrder.Caption = "Move to order";
            barMoveToOrder.Description = "Move runsheet to (another) order";
            barMoveToOrder.Hint = "Move runsheet to (another) order";
            barMoveToOrder.Id = 122;
            barMoveToOrder.ImageOptions.Image = (Image)resources.GetObject("barMoveToOrder.ImageOptions.Image");
            barMoveToOrder.ImageOptions.LargeImage = (Image)resources.GetObject("barMoveToOrder.ImageOptions.LargeImage");
            barMoveToOrder.Name = "barMoveToOrder";
            // 
            // barDeleteRunsheet
            // 
            barDeleteRunsheet.Caption = "Delete runsheet";
            barDeleteRunsheet.Id = 24;
            barDeleteRunsheet.ImageOptions.Image = Properties.Resources.document_delete2_16;
            barDeleteRunsheet.ImageOptions.LargeImage = Properties.Resources.document_delete2_32;
            barDeleteRunsheet.Name = "barDeleteRunsheet";
            toolTipTitleItem58.Text = "Delete runsheet";
            toolTipItem60.ImageOptions.Image = Properties.Resources.document_delete2_16;
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Delete current runsheet";
            superToolTip63.Items.Add(toolTipTitleItem58);
            superToolTip63.Items.Add(toolTipItem60);
            barDeleteRunsheet.SuperTip = superToolTip63;
            // 
            // popupNewBasket
            // 
            popupNewBasket.Caption = "New Basket";
            popupNewBasket.Id = 25;
            popupNewBasket.ImageOptions.Image = Properties.Resources.shopping_cart_new_16;
            popupNewBasket.ImageOptions.LargeImage = Properties.Resources.shopping_cart_new_32;
            popupNewBasket.Name = "popupNewBasket";
            popupNewBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupShowBasket
            // 
            popupShowBasket.Caption = "Show Basket";
            popupShowBasket.Id = 26;
            popupShowBasket.ImageOptions.Image = Properties.Resources.shopping_cart_16;
            popupShowBasket.ImageOptions.LargeImage = Properties.Resources.shopping_cart_32;
            popupShowBasket.Name = "popupShowBasket";
            popupShowBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupSaveBasket
            // 
            popupSaveBasket.Caption = "Save Basket";
            popupSaveBasket.Id = 27;
            popupSaveBasket.ImageOptions.Image = Properties.Resources.shopping_cart_table_16;
            popupSaveBasket.ImageOptions.LargeImage = Properties.Resources.shopping_cart_table_32;
            popupSaveBasket.Name = "popupSaveBasket";
            popupSaveBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSearch2
            // 
            barSearch2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barSearch2.Caption = "Search";
            barSearch2.DropDownControl = popupSearch;
            barSearch2.Id = 28;
            barSearch2.ImageOptions.Image = Properties.Resources.document_text_table_search_16;
            barSearch2.ImageOptions.LargeImage = Properties.Resources.document_text_table_search_32;
            barSearch2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys)(Keys.S | Keys.Control));
            barSearch2.Name = "barSearch2";
            // 
            // popupSearch
            // 
            popupSearch.ItemLinks.Add(btnPopupSearch2);
            popupSearch.ItemLinks.Add(barSearch2IntoRunsheet);
            popupSearch.ItemLinks.Add(barSearch2LastSearch);
            popupSearch.Name = "popupSearch";
            popupSearch.Ribbon = ribbon;
            // 
            // btnPopupSearch2
            // 
            btnPopupSearch2.Caption = "Search";
            btnPopupSearch2.Id = 118;
            btnPopupSearch2.ImageOptions.Image = Properties.Resources.document_text_table_search_16;
            btnPopupSearch2.ImageOptions.LargeImage = Properties.Resources.document_text_table_search_32;
            btnPopupSearch2.Name = "btnPopupSearch2";
            // 
            // barSearch2IntoRunsheet
            // 
            barSearch2IntoRunsheet.Caption = "Add Search to Current RS";
            barSearch2IntoRunsheet.Id = 103;
            barSearch2IntoRunsheet.ImageOptions.Image = Properties.Resources.search_add_16;
            barSearch2IntoRunsheet.ImageOptions.LargeImage = Properties.Resources.search_add_32;
            barSearch2IntoRunsheet.Name = "barSearch2IntoRunsheet";
            toolTipTitleItem55.ImageOptions.Image = Properties.Resources.search_add_16;
            toolTipTitleItem55.Text = "Search to Runsheet";
            toolTipItem57.Text = "Search and add instruments to current Runsheet";
            superToolTip57.Items.Add(toolTipTitleItem55);
            superToolTip57.Items.Add(toolTipItem57);
            barSearch2IntoRunsheet.SuperTip = superToolTip57;
            // 
            // barSearch2LastSearch
            // 
            barSearch2LastSearch.Caption = "Reload last search";
            barSearch2LastSearch.Id = 108;
            barSearch2LastSearch.ImageOptions.Image = Properties.Resources.search_left_16;
            barSearch2LastSearch.ImageOptions.LargeImage = Properties.Resources.search_left_32;
            barSearch2LastSearch.Name = "barSearch2LastSearch";
            toolTipTitleItem57.ImageOptions.Image = Properties.Resources.search_left_16;
            toolTipTitleItem57.Text = "Reload last search";
            toolTipItem59.Text = "Reload last search.";
            superToolTip61.Items.Add(toolTipTitleItem57);
            superToolTip61.Items.Add(toolTipItem59);
            barSearch2LastSearch.SuperTip = superToolTip61;
            // 
            // barButtonBasket
            // 
            barButtonBasket.ActAsDropDown = true;
            barButtonBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonBasket.Caption = "Basket";
            barButtonBasket.DropDownControl = popupBasket;
            barButtonBasket.Id = 29;
            barButtonBasket.ImageOptions.Image = Properties.Resources.shopping_cart_16;
            barButtonBasket.ImageOptions.LargeImage = Properties.Resources.shopping_cart_32;
            barButtonBasket.Name = "barButtonBasket";
            barButtonBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupBasket
            // 
            popupBasket.ItemLinks.Add(popupNewBasket);
            popupBasket.ItemLinks.Add(popupShowBasket);
            popupBasket.ItemLinks.Add(popupAddInstrumentsToRunsheet);
            popupBasket.ItemLinks.Add(popupMergeInstrumentsToRunsheet);
            popupBasket.ItemLinks.Add(barMergeToBasket);
            popupBasket.ItemLinks.Add(popupSaveBasket);
            popupBasket.Name = "popupBasket";
            popupBasket.Ribbon = ribbon;
            // 
            // barRestoreViewLayout
            // 
            barRestoreViewLayout.Caption = "Restore Layout";
            barRestoreViewLayout.Id = 30;
            barRestoreViewLayout.ImageOptions.Image = Properties.Resources.module_erase_16;
            barRestoreViewLayout.ImageOptions.LargeImage = Properties.Resources.module_erase_32;
            barRestoreViewLayout.Name = "barRestoreViewLayout";
            barRestoreViewLayout.ItemClick += BarRestoreViewLayout_ItemClick;
            // 
            // barOrderRunsheet
            // 
            barOrderRunsheet.ActAsDropDown = true;
            barOrderRunsheet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barOrderRunsheet.Caption = "Order RS";
            barOrderRunsheet.DropDownControl = popupOrderRunsheet;
            barOrderRunsheet.Id = 31;
            barOrderRunsheet.ImageOptions.Image = Properties.Resources.document_16;
            barOrderRunsheet.ImageOptions.LargeImage = Properties.Resources.document_32;
            barOrderRunsheet.Name = "barOrderRunsheet";
            // 
            // popupOrderRunsheet
            // 
            popupOrderRunsheet.ItemLinks.Add(barHeaderOrder);
            popupOrderRunsheet.ItemLinks.Add(barNewOrder);
            popupOrderRunsheet.ItemLinks.Add(barOpenOrder);
            popupOrderRunsheet.ItemLinks.Add(barRenameOrder);
            popupOrderRunsheet.ItemLinks.Add(barDeleteOrder);
            popupOrderRunsheet.ItemLinks.Add(barHeaderOrderRunsheet);
            popupOrderRunsheet.ItemLinks.Add(barCreateRunsheet);
            popupOrderRunsheet.ItemLinks.Add(barRenameRunsheet);
            popupOrderRunsheet.ItemLinks.Add(barCloneRunsheet);
            popupOrderRunsheet.ItemLinks.Add(barDeleteRunsheet);
            popupOrderRunsheet.ItemLinks.Add(barHeaderOrderMerge);
            popupOrderRunsheet.ItemLinks.Add(barMergeRunsheets);
            popupOrderRunsheet.ItemLinks.Add(popupMergeInstrumentsToRunsheet);
            popupOrderRunsheet.ItemLinks.Add(popupAddInstrumentsToRunsheet);
            popupOrderRunsheet.Name = "popupOrderRunsheet";
            popupOrderRunsheet.Ribbon = ribbon;
            // 
            // barHeaderOrder
            // 
            barHeaderOrder.Caption = "Order";
            barHeaderOrder.Id = 37;
            barHeaderOrder.Name = "barHeaderOrder";
            // 
            // barNewOrder
            // 
            barNewOrder.Caption = "New Order";
            barNewOrder.Id = 53;
            barNewOrder.ImageOptions.Image = Properties.Resources.address_book_16;
            barNewOrder.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            barNewOrder.Name = "barNewOrder";
            // 
            // barOpenOrder
            // 
            barOpenOrder.Caption = "Open Order";
            barOpenOrder.Id = 54;
            barOpenOrder.ImageOptions.Image = Properties.Resources.address_book_add_16;
            barOpenOrder.ImageOptions.LargeImage = Properties.Resources.address_book_add_32;
            barOpenOrder.Name = "barOpenOrder";
            // 
            // barRenameOrder
            // 
            barRenameOrder.Caption = "Rename order";
            barRenameOrder.Id = 36;
            barRenameOrder.ImageOptions.Image = Properties.Resources.address_book2_edit_16;
            barRenameOrder.ImageOptions.LargeImage = Properties.Resources.address_book2_edit_32;
            barRenameOrder.Name = "barRenameOrder";
            // 
            // barDeleteOrder
            // 
            barDeleteOrder.Caption = "Delete order";
            barDeleteOrder.Id = 38;
            barDeleteOrder.ImageOptions.Image = Properties.Resources.address_book2_delete2_16;
            barDeleteOrder.ImageOptions.LargeImage = Properties.Resources.address_book2_delete2_32;
            barDeleteOrder.Name = "barDeleteOrder";
            // 
            // barHeaderOrderRunsheet
            // 
            barHeaderOrderRunsheet.Caption = "Runsheet";
            barHeaderOrderRunsheet.Id = 35;
            barHeaderOrderRunsheet.Name = "barHeaderOrderRunsheet";
            // 
            // barCreateRunsheet
            // 
            barCreateRunsheet.Caption = "Create runsheet";
            barCreateRunsheet.Id = 32;
            barCreateRunsheet.ImageOptions.Image = Properties.Resources.document_add_16;
            barCreateRunsheet.ImageOptions.LargeImage = Properties.Resources.document_add_32;
            barCreateRunsheet.Name = "barCreateRunsheet";
            // 
            // barCloneRunsheet
            // 
            barCloneRunsheet.Caption = "Clone runsheet";
            barCloneRunsheet.Id = 47;
            barCloneRunsheet.ImageOptions.Image = Properties.Resources.documents_edit_16;
            barCloneRunsheet.ImageOptions.LargeImage = Properties.Resources.documents_edit_32;
            barCloneRunsheet.Name = "barCloneRunsheet";
            // 
            // barHeaderOrderMerge
            // 
            barHeaderOrderMerge.Caption = "Merge";
            barHeaderOrderMerge.Id = 34;
            barHeaderOrderMerge.Name = "barHeaderOrderMerge";
            // 
            // barMergeRunsheets
            // 
            barMergeRunsheets.Caption = "Merge all searches to RS";
            barMergeRunsheets.Id = 33;
        }
    }
}
