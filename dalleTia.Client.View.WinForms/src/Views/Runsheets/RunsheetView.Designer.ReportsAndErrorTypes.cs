
/*
 * Sets up the runsheet ribbon's report, error-type and editing buttons, their drop-down popups and
 * tooltips; every error-type item shares the BarErrorTypes_ItemClick handler.
 */
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;

namespace dalleTia.Client.View.WinForms.Views.Runsheets {
    public partial class RunsheetView : DevExpress.XtraBars.Ribbon.RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback {
        /// <summary>
        /// Assigns properties on existing bar and popup fields, so those objects must already be
        /// created before this runs.
        /// </summary>
        private void InitializeComponentPart4() {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            // 
            // barMergeRunsheets
            // 
            this.barMergeRunsheets.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_16;
            this.barMergeRunsheets.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_32;
            this.barMergeRunsheets.Name = "barMergeRunsheets";
            // 
            // barNonOrderRunsheet
            // 
            this.barNonOrderRunsheet.ActAsDropDown = true;
            this.barNonOrderRunsheet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barNonOrderRunsheet.Caption = "Non-Order RS";
            this.barNonOrderRunsheet.DropDownControl = this.popupNonOrderRunsheet;
            this.barNonOrderRunsheet.Id = 39;
            this.barNonOrderRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_16;
            this.barNonOrderRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_32;
            this.barNonOrderRunsheet.Name = "barNonOrderRunsheet";
            // 
            // popupNonOrderRunsheet
            // 
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barHeaderOrderRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barCreateRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barRenameRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barCloneRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barDeleteRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barHeaderOrderMerge);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.barMergeRunsheets);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.popupMergeInstrumentsToRunsheet);
            this.popupNonOrderRunsheet.ItemLinks.Add(this.popupAddInstrumentsToRunsheet);
            this.popupNonOrderRunsheet.Name = "popupNonOrderRunsheet";
            this.popupNonOrderRunsheet.Ribbon = this.ribbon;
            // 
            // barInstrumentsReport
            // 
            this.barInstrumentsReport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barInstrumentsReport.Caption = "Print RS";
            this.barInstrumentsReport.DropDownControl = this.popupInstrumentReports;
            this.barInstrumentsReport.Id = 40;
            this.barInstrumentsReport.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barInstrumentsReport.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barInstrumentsReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barInstrumentsReport.Name = "barInstrumentsReport";
            toolTipTitleItem16.Text = "Instrument reports";
            toolTipItem11.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Print instruments";
            superToolTip1.Items.Add(toolTipTitleItem16);
            superToolTip1.Items.Add(toolTipItem11);
            this.barInstrumentsReport.SuperTip = superToolTip1;
            // 
            // popupInstrumentReports
            // 
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsDefault);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsDefault2);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsMail);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsPermian, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsPermianCustomNotes);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsPellavel, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsEcat, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsTALVAVIO, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsDORMETOR, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportInstrumentsUT, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportExcelRS, true);
            this.popupInstrumentReports.ItemLinks.Add(this.barReportPDFRS, true);
            this.popupInstrumentReports.Name = "popupInstrumentReports";
            this.popupInstrumentReports.Ribbon = this.ribbon;
            // 
            // barReportInstrumentsDefault
            // 
            this.barReportInstrumentsDefault.Caption = "LORRALIN RS";
            this.barReportInstrumentsDefault.Id = 42;
            this.barReportInstrumentsDefault.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsDefault.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsDefault.Name = "barReportInstrumentsDefault";
            // 
            // barReportInstrumentsDefault2
            // 
            this.barReportInstrumentsDefault2.Caption = "LORRALIN RS2";
            this.barReportInstrumentsDefault2.Id = 59;
            this.barReportInstrumentsDefault2.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsDefault2.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsDefault2.Name = "barReportInstrumentsDefault2";
            // 
            // barReportInstrumentsMail
            // 
            this.barReportInstrumentsMail.Caption = "Email report";
            this.barReportInstrumentsMail.Id = 49;
            this.barReportInstrumentsMail.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_export_16;
            this.barReportInstrumentsMail.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_export_32;
            this.barReportInstrumentsMail.Name = "barReportInstrumentsMail";
            // 
            // barReportInstrumentsPermian
            // 
            this.barReportInstrumentsPermian.Caption = "Permian";
            this.barReportInstrumentsPermian.Id = 50;
            this.barReportInstrumentsPermian.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsPermian.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsPermian.Name = "barReportInstrumentsPermian";
            this.barReportInstrumentsPermian.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsPermianCustomNotes
            // 
            this.barReportInstrumentsPermianCustomNotes.Caption = "Permian (custom notes)";
            this.barReportInstrumentsPermianCustomNotes.Id = 51;
            this.barReportInstrumentsPermianCustomNotes.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsPermianCustomNotes.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsPermianCustomNotes.Name = "barReportInstrumentsPermianCustomNotes";
            this.barReportInstrumentsPermianCustomNotes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsPellavel
            // 
            this.barReportInstrumentsPellavel.Caption = "Pellavel";
            this.barReportInstrumentsPellavel.Id = 57;
            this.barReportInstrumentsPellavel.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsPellavel.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsPellavel.Name = "barReportInstrumentsPellavel";
            this.barReportInstrumentsPellavel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsEcat
            // 
            this.barReportInstrumentsEcat.Caption = "Ecat";
            this.barReportInstrumentsEcat.Id = 58;
            this.barReportInstrumentsEcat.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsEcat.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsEcat.Name = "barReportInstrumentsEcat";
            this.barReportInstrumentsEcat.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsTALVAVIO
            // 
            this.barReportInstrumentsTALVAVIO.Caption = "TALVAVIO";
            this.barReportInstrumentsTALVAVIO.Id = 104;
            this.barReportInstrumentsTALVAVIO.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsTALVAVIO.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsTALVAVIO.Name = "barReportInstrumentsTALVAVIO";
            this.barReportInstrumentsTALVAVIO.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsDORMETOR
            // 
            this.barReportInstrumentsDORMETOR.Caption = "DORMETOR";
            this.barReportInstrumentsDORMETOR.Id = 116;
            this.barReportInstrumentsDORMETOR.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsDORMETOR.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsDORMETOR.Name = "barReportInstrumentsDORMETOR";
            this.barReportInstrumentsDORMETOR.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barReportInstrumentsUT
            // 
            this.barReportInstrumentsUT.Caption = "UT";
            this.barReportInstrumentsUT.Id = 129;
            this.barReportInstrumentsUT.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportInstrumentsUT.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportInstrumentsUT.Name = "barReportInstrumentsUT";
            // 
            // barReportExcelRS
            // 
            this.barReportExcelRS.Caption = "Excel RS";
            this.barReportExcelRS.Id = 82;
            this.barReportExcelRS.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportExcelRS.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportExcelRS.Name = "barReportExcelRS";
            // 
            // barReportPDFRS
            // 
            this.barReportPDFRS.Caption = "PDF RS";
            this.barReportPDFRS.Id = 117;
            this.barReportPDFRS.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.report_16;
            this.barReportPDFRS.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.report_32;
            this.barReportPDFRS.Name = "barReportPDFRS";
            // 
            // barImagesReport
            // 
            this.barImagesReport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barImagesReport.Caption = "Print Images";
            this.barImagesReport.DropDownControl = this.popupImageReports;
            this.barImagesReport.Id = 41;
            this.barImagesReport.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            this.barImagesReport.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_32;
            this.barImagesReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.I));
            this.barImagesReport.Name = "barImagesReport";
            toolTipTitleItem17.Text = "Images report";
            toolTipItem12.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Print images";
            superToolTip2.Items.Add(toolTipTitleItem17);
            superToolTip2.Items.Add(toolTipItem12);
            this.barImagesReport.SuperTip = superToolTip2;
            // 
            // popupImageReports
            // 
            this.popupImageReports.ItemLinks.Add(this.barReportImagesDefaultLetter);
            this.popupImageReports.ItemLinks.Add(this.barReportImagesDefaultLegal);
            this.popupImageReports.ItemLinks.Add(this.barReportImagesPDF, true);
            this.popupImageReports.ItemLinks.Add(this.barReportImagesByInstrument);
            this.popupImageReports.ItemLinks.Add(this.barReportImagesMail, true);
            this.popupImageReports.Name = "popupImageReports";
            this.popupImageReports.Ribbon = this.ribbon;
            // 
            // barReportImagesDefaultLetter
            // 
            this.barReportImagesDefaultLetter.Caption = "Default (Letter)";
            this.barReportImagesDefaultLetter.Id = 43;
            this.barReportImagesDefaultLetter.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            this.barReportImagesDefaultLetter.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_32;
            this.barReportImagesDefaultLetter.Name = "barReportImagesDefaultLetter";
            // 
            // barReportImagesDefaultLegal
            // 
            this.barReportImagesDefaultLegal.Caption = "Default (Legal)";
            this.barReportImagesDefaultLegal.Id = 60;
            this.barReportImagesDefaultLegal.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            this.barReportImagesDefaultLegal.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_32;
            this.barReportImagesDefaultLegal.Name = "barReportImagesDefaultLegal";
            // 
            // barReportImagesPDF
            // 
            this.barReportImagesPDF.Caption = "PDF";
            this.barReportImagesPDF.Id = 119;
            this.barReportImagesPDF.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_16;
            this.barReportImagesPDF.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_32;
            this.barReportImagesPDF.Name = "barReportImagesPDF";
            // 
            // barReportImagesByInstrument
            // 
            this.barReportImagesByInstrument.Caption = "PDF by instrument";
            this.barReportImagesByInstrument.Id = 48;
            this.barReportImagesByInstrument.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.pictures_16;
            this.barReportImagesByInstrument.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.pictures_32;
            this.barReportImagesByInstrument.Name = "barReportImagesByInstrument";
            // 
            // barReportImagesMail
            // 
            this.barReportImagesMail.Caption = "Email";
            this.barReportImagesMail.Id = 61;
            this.barReportImagesMail.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_export_16;
            this.barReportImagesMail.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_export_32;
            this.barReportImagesMail.Name = "barReportImagesMail";
            // 
            // barImagesLink
            // 
            this.barImagesLink.Caption = "Image URL";
            this.barImagesLink.Id = 52;
            this.barImagesLink.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.internet_info_16;
            this.barImagesLink.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.internet_info_32;
            this.barImagesLink.Name = "barImagesLink";
            toolTipTitleItem18.Text = "Link to images";
            toolTipItem13.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.picture_link_16;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Generate link to instrument images.";
            superToolTip3.Items.Add(toolTipTitleItem18);
            superToolTip3.Items.Add(toolTipItem13);
            this.barImagesLink.SuperTip = superToolTip3;
            // 
            // barSaveViewLayout
            // 
            this.barSaveViewLayout.Caption = "Save Layout";
            this.barSaveViewLayout.Id = 55;
            this.barSaveViewLayout.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.module_add_16;
            this.barSaveViewLayout.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.module_add_32;
            this.barSaveViewLayout.Name = "barSaveViewLayout";
            this.barSaveViewLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSaveViewLayout_ItemClick);
            // 
            // barCheckShowIntersectedInstruments
            // 
            this.barCheckShowIntersectedInstruments.BindableChecked = true;
            this.barCheckShowIntersectedInstruments.Caption = "Intersection";
            this.barCheckShowIntersectedInstruments.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckShowIntersectedInstruments.Checked = true;
            this.barCheckShowIntersectedInstruments.Id = 56;
            this.barCheckShowIntersectedInstruments.Name = "barCheckShowIntersectedInstruments";
            toolTipTitleItem19.Text = "Intersection";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Show intersected instruments.";
            superToolTip4.Items.Add(toolTipTitleItem19);
            superToolTip4.Items.Add(toolTipItem14);
            this.barCheckShowIntersectedInstruments.SuperTip = superToolTip4;
            // 
            // barErrorTypePropertyIncorrectMissing
            // 
            this.barErrorTypePropertyIncorrectMissing.Caption = "Property Incorrect/Missing";
            this.barErrorTypePropertyIncorrectMissing.Description = "Legal description for instrument is bad and needs to be rekeyed.";
            this.barErrorTypePropertyIncorrectMissing.Id = 62;
            this.barErrorTypePropertyIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypePropertyIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypePropertyIncorrectMissing.Name = "barErrorTypePropertyIncorrectMissing";
            this.barErrorTypePropertyIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypePartyNameIncorrectMissing
            // 
            this.barErrorTypePartyNameIncorrectMissing.Caption = "Party Name Incorrect/Missing";
            this.barErrorTypePartyNameIncorrectMissing.Description = "Party name is either missing or incorrect";
            this.barErrorTypePartyNameIncorrectMissing.Id = 63;
            this.barErrorTypePartyNameIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypePartyNameIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypePartyNameIncorrectMissing.Name = "barErrorTypePartyNameIncorrectMissing";
            this.barErrorTypePartyNameIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeVolumePageIncorrectMissing
            // 
            this.barErrorTypeVolumePageIncorrectMissing.Caption = "Volume/Page Incorrect/Missing";
            this.barErrorTypeVolumePageIncorrectMissing.Description = "Volume or Page is either missing or incorrect";
            this.barErrorTypeVolumePageIncorrectMissing.Id = 64;
            this.barErrorTypeVolumePageIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeVolumePageIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeVolumePageIncorrectMissing.Name = "barErrorTypeVolumePageIncorrectMissing";
            this.barErrorTypeVolumePageIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeFileNumCauseNumIncorrectMissing
            // 
            this.barErrorTypeFileNumCauseNumIncorrectMissing.Caption = "File#/Cause# Incorrect/Missing";
            this.barErrorTypeFileNumCauseNumIncorrectMissing.Description = "Instrument number is either missing or incorrect";
            this.barErrorTypeFileNumCauseNumIncorrectMissing.Id = 65;
            this.barErrorTypeFileNumCauseNumIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeFileNumCauseNumIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeFileNumCauseNumIncorrectMissing.Name = "barErrorTypeFileNumCauseNumIncorrectMissing";
            this.barErrorTypeFileNumCauseNumIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeReferenceIncorrectMissing
            // 
            this.barErrorTypeReferenceIncorrectMissing.Caption = "Reference Incorrect/Missing";
            this.barErrorTypeReferenceIncorrectMissing.Description = "Reference captured in notes is either missing or incorrect";
            this.barErrorTypeReferenceIncorrectMissing.Id = 66;
            this.barErrorTypeReferenceIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeReferenceIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeReferenceIncorrectMissing.Name = "barErrorTypeReferenceIncorrectMissing";
            this.barErrorTypeReferenceIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeReviewEntireInstrumentMultipleIssues
            // 
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.Caption = "Review Entire instr multiple issues";
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.Description = "Whole instrument inadequately keyed.  Need to rekey whole.";
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.Id = 67;
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.Name = "barErrorTypeReviewEntireInstrumentMultipleIssues";
            this.barErrorTypeReviewEntireInstrumentMultipleIssues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeImageIllegible
            // 
            this.barErrorTypeImageIllegible.Caption = "Image Illegible";
            this.barErrorTypeImageIllegible.Description = "Poor quality images.";
            this.barErrorTypeImageIllegible.Id = 68;
            this.barErrorTypeImageIllegible.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeImageIllegible.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeImageIllegible.Name = "barErrorTypeImageIllegible";
            this.barErrorTypeImageIllegible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeImageIncorrectMissing
            // 
            this.barErrorTypeImageIncorrectMissing.Caption = "Image Incorrect/Missing";
            this.barErrorTypeImageIncorrectMissing.Description = "One or more images missing for instrument.";
            this.barErrorTypeImageIncorrectMissing.Id = 69;
            this.barErrorTypeImageIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeImageIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeImageIncorrectMissing.Name = "barErrorTypeImageIncorrectMissing";
            this.barErrorTypeImageIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeSwitchGrantorGrantee
            // 
            this.barErrorTypeSwitchGrantorGrantee.Caption = "Switch Grantor/Grantee";
            this.barErrorTypeSwitchGrantorGrantee.Description = "Need to switch Grantor/ee values.";
            this.barErrorTypeSwitchGrantorGrantee.Id = 70;
            this.barErrorTypeSwitchGrantorGrantee.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeSwitchGrantorGrantee.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeSwitchGrantorGrantee.Name = "barErrorTypeSwitchGrantorGrantee";
            this.barErrorTypeSwitchGrantorGrantee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeInstrNameIncorrectMissing
            // 
            this.barErrorTypeInstrNameIncorrectMissing.Caption = "Instr Type Incorrect/Missing";
            this.barErrorTypeInstrNameIncorrectMissing.Description = "Instrument type is either missing or incorrect";
            this.barErrorTypeInstrNameIncorrectMissing.Id = 71;
            this.barErrorTypeInstrNameIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeInstrNameIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeInstrNameIncorrectMissing.Name = "barErrorTypeInstrNameIncorrectMissing";
            this.barErrorTypeInstrNameIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeAmountIncorrectMissing
            // 
            this.barErrorTypeAmountIncorrectMissing.Caption = "Amount Incorrect/Missing";
            this.barErrorTypeAmountIncorrectMissing.Description = "Amount  is either missing or incorrect";
            this.barErrorTypeAmountIncorrectMissing.Id = 72;
            this.barErrorTypeAmountIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeAmountIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeAmountIncorrectMissing.Name = "barErrorTypeAmountIncorrectMissing";
            this.barErrorTypeAmountIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeRecordTypeIncorrectMissing
            // 
            this.barErrorTypeRecordTypeIncorrectMissing.Caption = "Record Type Incorrect/Missing";
            this.barErrorTypeRecordTypeIncorrectMissing.Description = "Record type is either missing or incorrect";
            this.barErrorTypeRecordTypeIncorrectMissing.Id = 73;
            this.barErrorTypeRecordTypeIncorrectMissing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeRecordTypeIncorrectMissing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeRecordTypeIncorrectMissing.Name = "barErrorTypeRecordTypeIncorrectMissing";
            this.barErrorTypeRecordTypeIncorrectMissing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeDuplicateInstrument
            // 
            this.barErrorTypeDuplicateInstrument.Caption = "Duplicate Instrument";
            this.barErrorTypeDuplicateInstrument.Description = "Instrument is duplicated.";
            this.barErrorTypeDuplicateInstrument.Id = 74;
            this.barErrorTypeDuplicateInstrument.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeDuplicateInstrument.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeDuplicateInstrument.Name = "barErrorTypeDuplicateInstrument";
            this.barErrorTypeDuplicateInstrument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeDuplicateImages
            // 
            this.barErrorTypeDuplicateImages.Caption = "Duplicate Images";
            this.barErrorTypeDuplicateImages.Description = "Instrument contains duplicate images";
            this.barErrorTypeDuplicateImages.Id = 75;
            this.barErrorTypeDuplicateImages.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeDuplicateImages.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeDuplicateImages.Name = "barErrorTypeDuplicateImages";
            this.barErrorTypeDuplicateImages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrorTypeMissingMultiDocPg
            // 
            this.barErrorTypeMissingMultiDocPg.Caption = "Missing Multi Doc/Pg";
            this.barErrorTypeMissingMultiDocPg.Description = "More than one instrument on image page.";
            this.barErrorTypeMissingMultiDocPg.Id = 76;
            this.barErrorTypeMissingMultiDocPg.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrorTypeMissingMultiDocPg.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrorTypeMissingMultiDocPg.Name = "barErrorTypeMissingMultiDocPg";
            this.barErrorTypeMissingMultiDocPg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarErrorTypes_ItemClick);
            // 
            // barErrors
            // 
            this.barErrors.ActAsDropDown = true;
            this.barErrors.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barErrors.Caption = "Errors";
            this.barErrors.DropDownControl = this.popupErrorTypes;
            this.barErrors.Id = 77;
            this.barErrors.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_16;
            this.barErrors.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.warning_32;
            this.barErrors.Name = "barErrors";
            // 
            // popupErrorTypes
            // 
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypePropertyIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypePartyNameIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeVolumePageIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeFileNumCauseNumIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeReferenceIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeReviewEntireInstrumentMultipleIssues);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeImageIllegible);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeImageIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeSwitchGrantorGrantee);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeInstrNameIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeAmountIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeRecordTypeIncorrectMissing);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeDuplicateInstrument);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeDuplicateImages);
            this.popupErrorTypes.ItemLinks.Add(this.barErrorTypeMissingMultiDocPg);
            this.popupErrorTypes.Name = "popupErrorTypes";
            this.popupErrorTypes.Ribbon = this.ribbon;
            // 
            // popupHeaderViewItems
            // 
            this.popupHeaderViewItems.Caption = "View items";
            this.popupHeaderViewItems.Id = 78;
            this.popupHeaderViewItems.Name = "popupHeaderViewItems";
            // 
            // barRequestReview
            // 
            this.barRequestReview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barRequestReview.Caption = "Request review";
            this.barRequestReview.DropDownControl = this.popupReview;
            this.barRequestReview.Id = 79;
            this.barRequestReview.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_back_info_16;
            this.barRequestReview.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_back_info_32;
            this.barRequestReview.Name = "barRequestReview";
            toolTipTitleItem20.Text = "Request review";
            toolTipItem15.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.mail_back_info_16;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Send email requesting to rewview order or runsheet";
            superToolTip5.Items.Add(toolTipTitleItem20);
            superToolTip5.Items.Add(toolTipItem15);
            this.barRequestReview.SuperTip = superToolTip5;
            // 
            // popupReview
            // 
            this.popupReview.ItemLinks.Add(this.barShareRunsheet);
            this.popupReview.Name = "popupReview";
            this.popupReview.Ribbon = this.ribbon;
            // 
            // barShareRunsheet
            // 
            this.barShareRunsheet.Caption = "Share runsheet";
            this.barShareRunsheet.Id = 107;
            this.barShareRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.account_book_shipment_16;
            this.barShareRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.account_book_shipment_32;
            this.barShareRunsheet.Name = "barShareRunsheet";
            toolTipTitleItem21.Text = "Share runsheet";
            toolTipItem16.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.account_book_shipment_16;
            toolTipItem16.Text = "Share runsheet with another user.";
            superToolTip6.Items.Add(toolTipTitleItem21);
            superToolTip6.Items.Add(toolTipItem16);
            this.barShareRunsheet.SuperTip = superToolTip6;
            // 
            // barDeleteViewLayout
            // 
            this.barDeleteViewLayout.Caption = "Delete Layout";
            this.barDeleteViewLayout.Id = 80;
            this.barDeleteViewLayout.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.module_delete2_16;
            this.barDeleteViewLayout.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.module_delete2_32;
            this.barDeleteViewLayout.Name = "barDeleteViewLayout";
            this.barDeleteViewLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarDeleteViewLayout_ItemClick);
            // 
            // barImageVisible
            // 
            this.barImageVisible.Caption = "Show/Hide Images";
            this.barImageVisible.Id = 81;
            this.barImageVisible.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.slide_background_16;
            this.barImageVisible.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.slide_background_32;
            this.barImageVisible.Name = "barImageVisible";
            this.barImageVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarImageVisible_Click);
            // 
            // barSearchLandman
            // 
            this.barSearchLandman.Caption = "Search";
            this.barSearchLandman.Id = 83;
            this.barSearchLandman.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.search_16;
            this.barSearchLandman.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.search_32;
            this.barSearchLandman.Name = "barSearchLandman";
            // 
            // barDatabaseUsage
            // 
            this.barDatabaseUsage.Caption = "Usage";
            this.barDatabaseUsage.Id = 84;
            this.barDatabaseUsage.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.user_info_16;
            this.barDatabaseUsage.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.user_info_32;
            this.barDatabaseUsage.Name = "barDatabaseUsage";
            // 
            // barEditInstrumentNotes
            // 
            this.barEditInstrumentNotes.Caption = "Instrument Notes";
            this.barEditInstrumentNotes.Id = 85;
            this.barEditInstrumentNotes.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_16;
            this.barEditInstrumentNotes.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_32;
            this.barEditInstrumentNotes.Name = "barEditInstrumentNotes";
            // 
            // barSynchronizeRunsheet
            // 
            this.barSynchronizeRunsheet.Caption = "Synchronize Runsheet";
            this.barSynchronizeRunsheet.Id = 87;
            this.barSynchronizeRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_update_16;
            this.barSynchronizeRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_update_32;
            this.barSynchronizeRunsheet.Name = "barSynchronizeRunsheet";
            toolTipTitleItem26.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_update_16;
            toolTipTitleItem26.Text = "Synchronize runsheet";
            toolTipItem19.Text = "Send editing in runsheet instruments into plant database";
            superToolTip9.Items.Add(toolTipTitleItem26);
            superToolTip9.Items.Add(toolTipItem19);
            this.barSynchronizeRunsheet.SuperTip = superToolTip9;
            // 
            // barStartEditing
            // 
            this.barStartEditing.Caption = "Start Editing";
            this.barStartEditing.Id = 88;
            this.barStartEditing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_edit_16;
            this.barStartEditing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_edit_32;
            this.barStartEditing.Name = "barStartEditing";
            toolTipTitleItem32.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_edit_16;
            toolTipTitleItem32.Text = "Start Editing";
            toolTipItem20.Text = "Start editing instruments in runsheets";
            superToolTip10.Items.Add(toolTipTitleItem32);
            superToolTip10.Items.Add(toolTipItem20);
            this.barStartEditing.SuperTip = superToolTip10;
            this.barStartEditing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarStartEditing_ItemClick);
            // 
            // barStopEditing
            // 
            this.barStopEditing.Caption = "Stop Editing";
            this.barStopEditing.Id = 89;
            this.barStopEditing.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_control_stop_16;
            this.barStopEditing.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_control_stop_32;
            this.barStopEditing.Name = "barStopEditing";
            toolTipTitleItem33.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_control_stop_16;
            toolTipTitleItem33.Text = "Stop Editing";
            toolTipItem21.Text = "Stop editing runsheet and switch into view mode";
            superToolTip11.Items.Add(toolTipTitleItem33);
            superToolTip11.Items.Add(toolTipItem21);
            this.barStopEditing.SuperTip = superToolTip11;
            this.barStopEditing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarStopEditing_ItemClick);
            // 
            // barSynchronizeInstrument
            // 
            this.barSynchronizeInstrument.Caption = "Synchronize Instrument";
            this.barSynchronizeInstrument.Id = 90;
            this.barSynchronizeInstrument.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_save_16;
            this.barSynchronizeInstrument.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_save_32;
            this.barSynchronizeInstrument.Name = "barSynchronizeInstrument";
            toolTipTitleItem34.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_save_16;
            toolTipTitleItem34.Text = "Synchronize Instrument";
            toolTipItem22.Text = "Synchronize current instrument";
            superToolTip12.Items.Add(toolTipTitleItem34);
            superToolTip12.Items.Add(toolTipItem22);
            this.barSynchronizeInstrument.SuperTip = superToolTip12;
            // 
            // barRunsheetEditSummary
            // 
            this.barRunsheetEditSummary.Caption = "Edit Summary";
            this.barRunsheetEditSummary.Id = 91;
            this.barRunsheetEditSummary.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_info_16;
        }
    }
}
