namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    partial class RunsheetView
    {

        #region Code du Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode dans l'éditeur de code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem15 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem16 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem17 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem18 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem19 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem20 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem21 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem22 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem23 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem24 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem25 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem26 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem27 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem28 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem29 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSnaps.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSnaps.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemSnaps.Id = 2;
            this.ribbonGalleryBarItemSnaps.Name = "ribbonGalleryBarItemSnaps";
            this.ribbonGalleryBarItemSpreadsheets.Caption = "Spreadsheets";
            galleryItemGroup1.Caption = "Spreadsheets";
            galleryItem4.Caption = "Instruments";
            galleryItem4.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem4.Tag = "Instruments";
            galleryItem4.Value = 0;
            galleryItem5.Caption = "Instruments 2";
            galleryItem5.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem5.Tag = "Instruments2";
            galleryItem6.Caption = "Raw data";
            galleryItem6.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem6.Tag = "RawData";
            galleryItem7.Caption = "Parties";
            galleryItem7.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem7.Tag = "Parties";
            galleryItem8.Caption = "Properties";
            galleryItem8.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem8.Tag = "Properties";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem4,
            galleryItem5,
            galleryItem6,
            galleryItem7,
            galleryItem8});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSpreadsheets.Gallery)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSpreadsheets.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSpreadsheets.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemSpreadsheets.Id = 3;
            this.ribbonGalleryBarItemSpreadsheets.Name = "ribbonGalleryBarItemSpreadsheets";
            this.ribbonGalleryBarItemWidgets.Caption = "Widgets";
            galleryItemGroup2.Caption = "Widgets";
            galleryItem9.Caption = "Instruments";
            galleryItem9.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            galleryItem9.Tag = "Instruments";
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem9});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemWidgets.Gallery)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemWidgets.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemWidgets.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemWidgets.Id = 4;
            this.ribbonGalleryBarItemWidgets.Name = "ribbonGalleryBarItemWidgets";
            this.ribbonGalleryBarItemFolders.Caption = "Commitments";
            galleryItemGroup3.Caption = "Folders";
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemFolders.Gallery)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup3});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemFolders.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemFolders.Gallery)).ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemFolders.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemFolders.Id = 5;
            this.ribbonGalleryBarItemFolders.Name = "ribbonGalleryBarItemFolders";
            this.ribbonGalleryBarItemFolders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCreateRunsheetFolder.Caption = "Create commitment";
            this.btnCreateRunsheetFolder.Id = 6;
            this.btnCreateRunsheetFolder.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_add_16;
            this.btnCreateRunsheetFolder.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_add_32;
            this.btnCreateRunsheetFolder.Name = "btnCreateRunsheetFolder";
            this.btnDeleteRunsheetFolder.Caption = "Delete commitment";
            this.btnDeleteRunsheetFolder.Id = 7;
            this.btnDeleteRunsheetFolder.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_delete_16;
            this.btnDeleteRunsheetFolder.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_delete_32;
            this.btnDeleteRunsheetFolder.Name = "btnDeleteRunsheetFolder";
            this.btnDeleteRunsheetFolder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDeleteRunsheetFolderInstruments.Caption = "Remove instruments";
            this.btnDeleteRunsheetFolderInstruments.Id = 8;
            this.btnDeleteRunsheetFolderInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_remove2_16;
            this.btnDeleteRunsheetFolderInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_remove2_32;
            this.btnDeleteRunsheetFolderInstruments.Name = "btnDeleteRunsheetFolderInstruments";
            this.btnDeleteInstruments.Caption = "Delete selected instruments";
            this.btnDeleteInstruments.Id = 9;
            this.btnDeleteInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.account_book_remove_16;
            this.btnDeleteInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.account_book_remove_32;
            this.btnDeleteInstruments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btnDeleteInstruments.Name = "btnDeleteInstruments";
            this.ribbonGalleryBarItemViews.Caption = "Views";
            galleryItemGroup4.Caption = "Views";
            galleryItem10.Caption = "Expanded";
            galleryItem10.Checked = true;
            galleryItem10.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.module_32;
            galleryItem10.Tag = "Widgets";
            galleryItem10.Value = "Expanded";
            galleryItem11.Caption = "Tabs";
            galleryItem11.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.control_tab_32;
            galleryItem11.Tag = "Tabs";
            galleryItem11.Value = "Tabs";
            galleryItem11.Visible = false;
            galleryItem12.Caption = "Single monitor";
            galleryItem12.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.notepad_32;
            galleryItem12.Tag = "SingleMonitor";
            galleryItem12.Value = "SingleMonitor";
            galleryItem13.Caption = "Edit instrument";
            galleryItem13.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.notepad_open_edit_32;
            galleryItem13.Tag = "EditInstrument";
            galleryItem13.Value = "EditInstrument";
            galleryItem13.Visible = false;
            galleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem10,
            galleryItem11,
            galleryItem12,
            galleryItem13});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemViews.Gallery)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup4});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemViews.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemViews.Gallery)).ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadioInGroup;
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemViews.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemViews.Id = 12;
            this.ribbonGalleryBarItemViews.Name = "ribbonGalleryBarItemViews";
            this.ribbonGalleryReports.Edit = this.repositoryItemPopupGalleryPopup;
            this.ribbonGalleryReports.Id = 19;
            this.ribbonGalleryReports.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.ribbonGalleryReports.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.ribbonGalleryReports.Name = "ribbonGalleryReports";
            this.repositoryItemPopupGalleryPopup.AutoHeight = false;
            this.repositoryItemPopupGalleryPopup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupGalleryPopup.Name = "repositoryItemPopupGalleryPopup";
            this.popupHeaderViews.Caption = "Views";
            this.popupHeaderViews.Id = 26;
            this.popupHeaderViews.Name = "popupHeaderViews";
            this.popupHeaderReports.Caption = "Print";
            this.popupHeaderReports.Id = 27;
            this.popupHeaderReports.Name = "popupHeaderReports";
            this.popupRunsheetViews.Caption = "Runsheet";
            this.popupRunsheetViews.Id = 29;
            this.popupRunsheetViews.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.module_16;
            this.popupRunsheetViews.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.module_32;
            this.popupRunsheetViews.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupRunsheetWidgets),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupRunsheetTabs)});
            this.popupRunsheetViews.Name = "popupRunsheetViews";
            this.popupRunsheetViews.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.popupRunsheetWidgets.Caption = "Widgets";
            this.popupRunsheetWidgets.Id = 36;
            this.popupRunsheetWidgets.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.module_16;
            this.popupRunsheetWidgets.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.module_32;
            this.popupRunsheetWidgets.Name = "popupRunsheetWidgets";
            this.popupRunsheetWidgets.Tag = "Widgets";
            this.popupRunsheetTabs.Caption = "Tabs";
            this.popupRunsheetTabs.Id = 37;
            this.popupRunsheetTabs.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.control_tab_16;
            this.popupRunsheetTabs.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.control_tab_32;
            this.popupRunsheetTabs.Name = "popupRunsheetTabs";
            this.popupRunsheetTabs.Tag = "Tabs";
            this.popupInstrumentViews.Caption = "Instruments";
            this.popupInstrumentViews.Id = 30;
            this.popupInstrumentViews.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupInstrumentViews.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupInstrumentViews.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupInstrumentsList),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupInstrumentsTiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupInstrumentsBands),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupInstrumentsSmallTiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupInstrumentsSmallBands)});
            this.popupInstrumentViews.Name = "popupInstrumentViews";
            this.popupInstrumentViews.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.popupInstrumentsList.Caption = "List";
            this.popupInstrumentsList.Id = 38;
            this.popupInstrumentsList.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupInstrumentsList.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupInstrumentsList.Name = "popupInstrumentsList";
            this.popupInstrumentsList.Tag = "List";
            this.popupInstrumentsTiles.Caption = "Tiles";
            this.popupInstrumentsTiles.Id = 39;
            this.popupInstrumentsTiles.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.form_items_16;
            this.popupInstrumentsTiles.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.form_items_32;
            this.popupInstrumentsTiles.Name = "popupInstrumentsTiles";
            this.popupInstrumentsTiles.Tag = "Tiles";
            this.popupInstrumentsBands.Caption = "Bands";
            this.popupInstrumentsBands.Id = 40;
            this.popupInstrumentsBands.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.query_medium_16;
            this.popupInstrumentsBands.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.query_medium_32;
            this.popupInstrumentsBands.Name = "popupInstrumentsBands";
            this.popupInstrumentsBands.Tag = "Bands";
            this.popupInstrumentsSmallTiles.Caption = "Small tiles";
            this.popupInstrumentsSmallTiles.Id = 41;
            this.popupInstrumentsSmallTiles.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.results_16;
            this.popupInstrumentsSmallTiles.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.results_32;
            this.popupInstrumentsSmallTiles.Name = "popupInstrumentsSmallTiles";
            this.popupInstrumentsSmallTiles.Tag = "SmallTiles";
            this.popupInstrumentsSmallBands.Caption = "Small bands";
            this.popupInstrumentsSmallBands.Id = 42;
            this.popupInstrumentsSmallBands.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.query_small_16;
            this.popupInstrumentsSmallBands.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.query_small_32;
            this.popupInstrumentsSmallBands.Name = "popupInstrumentsSmallBands";
            this.popupInstrumentsSmallBands.Tag = "SmallBands";
            this.popupHeaderFolders.Caption = "Commitments";
            this.popupHeaderFolders.Id = 31;
            this.popupHeaderFolders.Name = "popupHeaderFolders";
            this.popupFolders.Caption = "Switch";
            this.popupFolders.Id = 32;
            this.popupFolders.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_16;
            this.popupFolders.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_32;
            this.popupFolders.Name = "popupFolders";
            this.popupReports.Caption = "Reports";
            this.popupReports.Id = 33;
            this.popupReports.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.popupReports.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.popupReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupReportsInstruments),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupReportsImages)});
            this.popupReports.Name = "popupReports";
            this.popupReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.popupReportsInstruments.Caption = "Instruments";
            this.popupReportsInstruments.Id = 43;
            this.popupReportsInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.popupReportsInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.popupReportsInstruments.Name = "popupReportsInstruments";
            this.popupReportsInstruments.Tag = "Instruments";
            this.popupReportsImages.Caption = "Images";
            this.popupReportsImages.Id = 44;
            this.popupReportsImages.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            this.popupReportsImages.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_32;
            this.popupReportsImages.Name = "popupReportsImages";
            this.popupReportsImages.Tag = "Images";
            this.popupSpreadsheets.Caption = "Spreadsheets";
            this.popupSpreadsheets.Id = 34;
            this.popupSpreadsheets.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupSpreadsheets.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupSpreadsheets.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupSpreadsheetsInstruments),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupSpreadsheetsRawData),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupSpreadsheetsParties),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupSpreadsheetsProperties)});
            this.popupSpreadsheets.Name = "popupSpreadsheets";
            this.popupSpreadsheets.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.popupSpreadsheetsInstruments.Caption = "Instruments";
            this.popupSpreadsheetsInstruments.Id = 45;
            this.popupSpreadsheetsInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupSpreadsheetsInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupSpreadsheetsInstruments.Name = "popupSpreadsheetsInstruments";
            this.popupSpreadsheetsInstruments.Tag = "Instruments";
            this.popupSpreadsheetsRawData.Caption = "Raw data";
            this.popupSpreadsheetsRawData.Id = 46;
            this.popupSpreadsheetsRawData.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupSpreadsheetsRawData.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupSpreadsheetsRawData.Name = "popupSpreadsheetsRawData";
            this.popupSpreadsheetsRawData.Tag = "RawData";
            this.popupSpreadsheetsParties.Caption = "Parties";
            this.popupSpreadsheetsParties.Id = 47;
            this.popupSpreadsheetsParties.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupSpreadsheetsParties.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupSpreadsheetsParties.Name = "popupSpreadsheetsParties";
            this.popupSpreadsheetsParties.Tag = "Parties";
            this.popupSpreadsheetsProperties.Caption = "Properties";
            this.popupSpreadsheetsProperties.Id = 48;
            this.popupSpreadsheetsProperties.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
            this.popupSpreadsheetsProperties.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.table_32;
            this.popupSpreadsheetsProperties.Name = "popupSpreadsheetsProperties";
            this.popupSpreadsheetsProperties.Tag = "Properties";
            this.popupSnaps.Caption = "Snaps";
            this.popupSnaps.Id = 35;
            this.popupSnaps.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_open_16;
            this.popupSnaps.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_open_32;
            this.popupSnaps.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupSnapInstruments)});
            this.popupSnaps.Name = "popupSnaps";
            this.popupSnaps.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.popupSnapInstruments.Caption = "Instruments";
            this.popupSnapInstruments.Id = 49;
            this.popupSnapInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_open_16;
            this.popupSnapInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_open_32;
            this.popupSnapInstruments.Name = "popupSnapInstruments";
            this.popupSnapInstruments.Tag = "Instruments";
            this.btnAddRunsheetFolderInstruments.ActAsDropDown = true;
            this.btnAddRunsheetFolderInstruments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAddRunsheetFolderInstruments.Caption = "Add instruments";
            this.btnAddRunsheetFolderInstruments.DropDownControl = this.popupAddInstrumentsToFolder;
            this.btnAddRunsheetFolderInstruments.Id = 50;
            this.btnAddRunsheetFolderInstruments.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_16;
            this.btnAddRunsheetFolderInstruments.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_32;
            this.btnAddRunsheetFolderInstruments.Name = "btnAddRunsheetFolderInstruments";
            toolTipItem3.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_16;
            toolTipItem3.Text = "Add instruments to runsheet folder";
            superToolTip6.Items.Add(toolTipItem3);
            this.btnAddRunsheetFolderInstruments.SuperTip = superToolTip6;
            this.popupAddInstrumentsToFolder.Name = "popupAddInstrumentsToFolder";
            this.popupAddInstrumentsToFolder.Ribbon = this.ribbon;
            this.popupSubAddInstrumentsToFolder.Caption = "Add instruments";
            this.popupSubAddInstrumentsToFolder.Id = 51;
            this.popupSubAddInstrumentsToFolder.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_16;
            this.popupSubAddInstrumentsToFolder.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_import_32;
            this.popupSubAddInstrumentsToFolder.Name = "popupSubAddInstrumentsToFolder";
            this.popupHeaderSort.Caption = "Sort";
            this.popupHeaderSort.Id = 52;
            this.popupHeaderSort.Name = "popupHeaderSort";
            this.btnSortYearFileNumber.Caption = "Year+Instrument#";
            this.btnSortYearFileNumber.Id = 53;
            this.btnSortYearFileNumber.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16;
            this.btnSortYearFileNumber.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            this.btnSortYearFileNumber.Name = "btnSortYearFileNumber";
            this.btnSortRtVolumePage.Caption = "RT+Volume+Page";
            this.btnSortRtVolumePage.Id = 54;
            this.btnSortRtVolumePage.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16;
            this.btnSortRtVolumePage.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            this.btnSortRtVolumePage.Name = "btnSortRtVolumePage";
            this.btnSortDateFiled.Caption = "Filed date";
            this.btnSortDateFiled.Id = 55;
            this.btnSortDateFiled.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16;
            this.btnSortDateFiled.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            this.btnSortDateFiled.Name = "btnSortDateFiled";
            this.btnSortDateInstrument.Caption = "Instrument date";
            this.btnSortDateInstrument.Id = 56;
            this.btnSortDateInstrument.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16;
            this.btnSortDateInstrument.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            this.btnSortDateInstrument.Name = "btnSortDateInstrument";
            this.ribbonGalleryBarItemSortOrder.Caption = "Sort order";
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSortOrder.Gallery)).ColumnCount = 3;
            galleryItemGroup5.Caption = "Sorts";
            galleryItem14.Caption = "Year+Instrument#";
            galleryItem14.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip7.Items.Add(toolTipItem4);
            galleryItem14.SuperTip = superToolTip7;
            galleryItem14.Tag = "Year,FileNumber";
            galleryItem15.Caption = "RT+Volume+Page";
            galleryItem15.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip8.Items.Add(toolTipItem5);
            galleryItem15.SuperTip = superToolTip8;
            galleryItem15.Tag = "RecordType,Volume,StartPage";
            galleryItem16.Caption = "Filed date";
            galleryItem16.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip9.Items.Add(toolTipItem6);
            galleryItem16.SuperTip = superToolTip9;
            galleryItem16.Tag = "DateFiled";
            galleryItem17.Caption = "Instrument date";
            galleryItem17.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem7.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip10.Items.Add(toolTipItem7);
            galleryItem17.SuperTip = superToolTip10;
            galleryItem17.Tag = "DateInstrument";
            galleryItem18.Caption = "IT+Volume+Page";
            galleryItem18.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip11.Items.Add(toolTipItem8);
            galleryItem18.SuperTip = superToolTip11;
            galleryItem18.Tag = "InstrumentType,Volume,StartPage";
            galleryItem19.Caption = "IT+Year+Instrument#";
            galleryItem19.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip12.Items.Add(toolTipItem9);
            galleryItem19.SuperTip = superToolTip12;
            galleryItem19.Tag = "InstrumentType,Year,FileNumber";
            galleryItem20.Caption = "IT+Filed date";
            galleryItem20.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip13.Items.Add(toolTipItem10);
            galleryItem20.SuperTip = superToolTip13;
            galleryItem20.Tag = "InstrumentType,DateFiled";
            galleryItem21.Caption = "Filed+Volume+Page";
            galleryItem21.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem11.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip14.Items.Add(toolTipItem11);
            galleryItem21.SuperTip = superToolTip14;
            galleryItem21.Tag = "DateFiled,Volume,StartPage";
            galleryItem22.Caption = "Filed+Year+Instrument#";
            galleryItem22.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem12.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip15.Items.Add(toolTipItem12);
            galleryItem22.SuperTip = superToolTip15;
            galleryItem22.Tag = "DateFiled,Year,FileNumber";
            galleryItem23.Caption = "Volume+Page+RT";
            galleryItem23.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem13.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip16.Items.Add(toolTipItem13);
            galleryItem23.SuperTip = superToolTip16;
            galleryItem23.Tag = "Volume,StartPage,RecordType";
            galleryItem24.Caption = "InstrumentID";
            galleryItem24.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem14.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip17.Items.Add(toolTipItem14);
            galleryItem24.SuperTip = superToolTip17;
            galleryItem24.Tag = "InstrumentID";
            galleryItem25.Caption = "Inst date+Year+Instrument#";
            galleryItem25.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem15.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem15.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip18.Items.Add(toolTipItem15);
            galleryItem25.SuperTip = superToolTip18;
            galleryItem25.Tag = "DateInstrument,Year,FileNumber";
            galleryItem26.Caption = "Inst date+Volume+Instrument#";
            galleryItem26.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32;
            toolTipItem16.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem16.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip19.Items.Add(toolTipItem16);
            galleryItem26.SuperTip = superToolTip19;
            galleryItem26.Tag = "DateInstrument,Volume,FileNumber";
            galleryItem27.Caption = "Added+Year+Instrument#";
            galleryItem27.Tag = "DateAdded,Year,FileNumber";
            galleryItem28.Caption = "Added+RT+Volume+Page";
            galleryItem28.Tag = "DateAdded,RecordType,Volume,StartPage";
            galleryItem29.Caption = "Added+Filed date";
            galleryItem29.Tag = "DateAdded,DateFiled";
            galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem14,
            galleryItem15,
            galleryItem16,
            galleryItem17,
            galleryItem18,
            galleryItem19,
            galleryItem20,
            galleryItem21,
            galleryItem22,
            galleryItem23,
            galleryItem24,
            galleryItem25,
            galleryItem26,
            galleryItem27,
            galleryItem28,
            galleryItem29});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSortOrder.Gallery)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup5});
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSortOrder.Gallery)).ImageSize = new System.Drawing.Size(32, 32);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(this.ribbonGalleryBarItemSortOrder.Gallery)).ShowItemText = true;
            this.ribbonGalleryBarItemSortOrder.Id = 57;
            this.ribbonGalleryBarItemSortOrder.Name = "ribbonGalleryBarItemSortOrder";
            toolTipItem17.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem17.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl<" +
    "/b> and click corresponding sort item.";
            superToolTip20.Items.Add(toolTipItem17);
            this.ribbonGalleryBarItemSortOrder.SuperTip = superToolTip20;
            this.barSearchesItem.Edit = this.barSearchesItemEdit;
            this.barSearchesItem.EditWidth = 150;
            this.barSearchesItem.Id = 58;
            this.barSearchesItem.Name = "barSearchesItem";
            this.barSearchesItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSearchesItemEdit.AutoHeight = false;
            toolTipItem18.Text = "Select searches";
            superToolTip21.Items.Add(toolTipItem18);
            toolTipItem19.Text = "Select all searches";
            superToolTip22.Items.Add(toolTipItem19);
            this.barSearchesItemEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Select", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", "Select", superToolTip21, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "Select All", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, "", "SelectAll", superToolTip22, DevExpress.Utils.ToolTipAnchor.Default)});
            this.barSearchesItemEdit.Name = "barSearchesItemEdit";
            this.barSearchesItemEdit.ReadOnly = true;
            this.barSearchesItemEdit.UseReadOnlyAppearance = false;
            this.barCheckFilterParties.BindableChecked = true;
            this.barCheckFilterParties.Caption = "Parties";
            this.barCheckFilterParties.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckFilterParties.Checked = true;
            this.barCheckFilterParties.Id = 59;
            this.barCheckFilterParties.Name = "barCheckFilterParties";
            this.barCheckFilterProperties.BindableChecked = true;
            this.barCheckFilterProperties.Caption = "Properties";
            this.barCheckFilterProperties.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckFilterProperties.Checked = true;
            this.barCheckFilterProperties.Id = 60;
            this.barCheckFilterProperties.Name = "barCheckFilterProperties";
            this.popupHeaderBasket.Caption = "Control";
            this.popupHeaderBasket.Id = 62;
            this.popupHeaderBasket.Name = "popupHeaderBasket";
            this.popupAddInstrumentsToBasket.Caption = "Add instrument(s)";
            this.popupAddInstrumentsToBasket.Description = "Add instruments to basket";
            this.popupAddInstrumentsToBasket.Id = 63;
            this.popupAddInstrumentsToBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.popupAddInstrumentsToBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.popupAddInstrumentsToBasket.Name = "popupAddInstrumentsToBasket";
            toolTipItem20.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem20.Text = "Add instrument(s) to basket";
            superToolTip23.Items.Add(toolTipItem20);
            this.popupAddInstrumentsToBasket.SuperTip = superToolTip23;
            this.popupAddInstrumentsToBasket.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barAddInstrumentsToBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barAddInstrumentsToBasket.Caption = "Add selected to RS";
            this.barAddInstrumentsToBasket.Description = "Add instrument(s) to basket";
            this.barAddInstrumentsToBasket.DropDownControl = this.popupAddInstruments;
            this.barAddInstrumentsToBasket.Id = 64;
            this.barAddInstrumentsToBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.barAddInstrumentsToBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.barAddInstrumentsToBasket.Name = "barAddInstrumentsToBasket";
        }

        #endregion
    }
}
