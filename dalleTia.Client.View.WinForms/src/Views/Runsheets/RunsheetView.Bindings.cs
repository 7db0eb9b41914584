/*
 * Connects the runsheet ribbon form to RunsheetViewModel through the DevExpress MVVM fluent API on
 * mvvmContext. InitializeBindings first prepares the view model and hands it this form as its
 * callback, then registers the services the view model can resolve, and then attaches commands and
 * property bindings to the controls. Many controls share a few parameterized commands (report,
 * spreadsheet, view and sort commands), and a string taken from a tag or a fixed lambda picks the
 * variant. Every statement reads a control field, so the method can only run once those controls
 * exist.
 */
using System.Linq;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Services;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
    {
        /// <summary>
        /// Holds no state of its own. Each binding is stored by mvvmContext, so the method's work
        /// is registration only. A control whose field is null when this runs would make the
        /// binding call throw.
        /// </summary>
        void InitializeBindings()
        {
            // The fluent wrapper is kept here only for the two setup calls below. The rest of the
            // method asks mvvmContext.OfType again for every binding, and each of those calls
            // targets the same view model type.
            var fluent = mvvmContext.OfType<RunsheetViewModel>();
            // The view model's own setup runs first, before the callback is set and before any
            // service is registered or any control is bound.
            fluent.ViewModel.InitializeBindings();
            // Gives the view model a way back into the form through RunsheetViewModel.ICallback,
            // which this class implements. Without this assignment the view model has no reference
            // to the form to call through that interface.
            fluent.ViewModel.Callback = this;

            // These two services are registered without a key, so a lookup resolves them by their
            // type alone. Both receive this form as their constructor argument.
            mvvmContext.RegisterService(new InputBoxService(this));
            mvvmContext.RegisterService(new ObjectEditService(this));

            // Three document-manager services are registered under the keys "Widgets", "Tabs" and
            // "Float". This lets the view model choose where a document opens: in viewWidgets, in
            // viewTabs, or in a separate XtraForm window created for this form. Any lookup by key
            // must use these exact strings.
            mvvmContext.RegisterService("Widgets", DocumentManagerService.Create(viewWidgets));
            mvvmContext.RegisterService("Tabs", DocumentManagerService.Create(viewTabs));
            mvvmContext.RegisterService("Float", WindowedDocumentManagerService.Create(DefaultWindowedDocumentManagerServiceType.XtraForm, this));

            // Registered without a key like the input-box and object-edit services, and it also
            // receives this form.
            mvvmContext.RegisterService(new StopEditRunsheetService(this));

            // Gallery clicks pass the clicked item's Tag as the command argument. The null inside
            // the expression only names the target method and is never the value sent. For
            // example, clicking a gallery item whose Tag is a view name calls ShowRunsheetView
            // with that name.
            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemViews, "GalleryItemClick")
                .EventToCommand(m => m.ShowRunsheetView(null), args => args.Item.Tag);

            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemInstrumentViews, "GalleryItemClick")
                .EventToCommand(m => m.ShowInstrumentsView(null), args => args.Item.Tag);

            // The instrument-reports gallery and the image-reports gallery (next binding) both
            // drive ShowInstrumentsReport. Only the clicked item's Tag tells the two kinds of
            // report apart.
            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemInstrumentReports, "GalleryItemClick")
                .EventToCommand(m => m.ShowInstrumentsReport(null), args => args.Item.Tag);

            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemImageReports, "GalleryItemClick")
                .EventToCommand(m => m.ShowInstrumentsReport(null), args => args.Item.Tag);

            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemSpreadsheets, "GalleryItemClick")
                .EventToCommand(m => m.ShowInstrumentsSpreadsheet(null), args => args.Item.Tag);

            // The sort-order gallery hands the item's Tag to SetSortOrder. The fixed sort buttons
            // further down hand it field lists such as "DateFiled" directly.
            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemSortOrder, "GalleryItemClick")
                .EventToCommand(m => m.SetSortOrder(null), args => args.Item.Tag);

            // The target here is a property of the form itself rather than a control, so changes
            // to the view model's Folders reach the form through that property. CurrentFolder
            // below works the same way.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.Folders, m => m.Folders);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.CurrentFolder, m => m.CurrentFolder);

            // Clicking a folder in the gallery sends that item's Tag to OpenRunsheetFolder.
            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<GalleryItemClickEventArgs>(ribbonGalleryBarItemFolders, "GalleryItemClick")
                .EventToCommand(m => m.OpenRunsheetFolder(null), args => args.Item.Tag);

            // Each BindCommand below ties one control to one parameterless view-model command. The
            // control's Click calls the method, and the control's enabled state follows the
            // command where the view model exposes a CanExecute.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barBigImage, m => m.ShowBigImages());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnCreateRunsheetFolder, m => m.CreateRunsheetFolder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnDeleteRunsheetFolder, m => m.DeleteRunsheetFolder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnDeleteRunsheetFolderInstruments, m => m.DeleteRunsheetFolderInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnDeleteInstruments, m => m.DeleteRunsheetInstruments());

            // Three separate delete commands act on different targets: the selected instruments in
            // general (previous binding), only the focused instrument (this one), and the
            // instruments already marked deleted (next).
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnDeleteFocusedInstrument, m => m.DeleteFocusedRunsheetInstrument());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnDeleteDeletedInstruments, m => m.DeleteDeletedRunsheetInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnKeepInstruments, m => m.KeepRunsheetInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnRestoreInstruments, m => m.RestoreRunsheetInstruments());

            // The toggle buttons' Down state is bound to boolean view-model properties. The
            // buttons' pressed state and the filter flags are kept together through these bindings
            // rather than through click commands.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(btnShowAllInstruments, btn => btn.Down, m => m.ShowAllInstruments);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(btnShowDeletedInstruments, btn => btn.Down, m => m.ShowDeletedInstruments);

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRequestReview, m => m.SendReviewRequest());

            // The caption for the show-deleted state comes from the view model, so the form shows
            // whatever text ShowDeletedInstrumentsCaption currently holds.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, frm => frm.ShowDeletedInstrumentsCaption, m => m.ShowDeletedInstrumentsCaption);

            // Both wait flags are pushed into form properties. This lets the view model start and
            // stop the form's busy display, with or without a cancel option.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.Waiting, m => m.Waiting);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.WaitingWithCancel, m => m.WaitingWithCancel);

            // Both view names flow from the view model into the form, which keeps the form's
            // display of the current runsheet view and instruments view in step with the model.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.RunsheetViewName, m => m.RunsheetViewName);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, f => f.InstrumentsViewName, m => m.InstrumentsViewName);

            // popup menu bindings
            foreach (BarButtonItemLink btn in popupRunsheetViews.ItemLinks.OfType<BarButtonItemLink>())
            {
                // Only links of type BarButtonItemLink are bound, and other link kinds in the
                // popup are skipped. The loop runs once, so items added to the popup afterwards
                // get no binding. Each iteration has its own btn, so every closure casts its own
                // item's Tag to string. A null Tag passes through as null, and a non-string Tag
                // throws InvalidCastException.
                mvvmContext.OfType<RunsheetViewModel>()
                    .BindCommand(btn.Item, m => m.ShowRunsheetView(null), m => (string)btn.Item.Tag);
            }

            // Same pattern as the runsheet-views popup, but each item's Tag goes to
            // ShowInstrumentsView.
            foreach (BarButtonItemLink btn in popupInstrumentViews.ItemLinks.OfType<BarButtonItemLink>())
            {
                mvvmContext.OfType<RunsheetViewModel>()
                    .BindCommand(btn.Item, m => m.ShowInstrumentsView(null), m => (string)btn.Item.Tag);
            }

            // The reports popup feeds ShowInstrumentsReport, the same command as the report
            // galleries and the fixed report buttons below.
            foreach (BarButtonItemLink btn in popupReports.ItemLinks.OfType<BarButtonItemLink>())
            {
                mvvmContext.OfType<RunsheetViewModel>()
                    .BindCommand(btn.Item, m => m.ShowInstrumentsReport(null), m => (string)btn.Item.Tag);                
            }

            // The spreadsheets popup feeds ShowInstrumentsSpreadsheet with each item's Tag.
            foreach (BarButtonItemLink btn in popupSpreadsheets.ItemLinks.OfType<BarButtonItemLink>())
            {
                mvvmContext.OfType<RunsheetViewModel>()
                    .BindCommand(btn.Item, m => m.ShowInstrumentsSpreadsheet(null), m => (string)btn.Item.Tag);
            }

            // Each sort button passes a fixed comma-separated list of field names, in priority
            // order, to SetSortOrder. For example, btnSortRtVolumePage sends
            // "RecordType,Volume,StartPage", which lists three fields: RecordType first, then
            // Volume, then StartPage.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortYearFileNumber, m => m.SetSortOrder(null), m => "Year,FileNumber");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortRtVolumePage, m => m.SetSortOrder(null), m => "RecordType,Volume,StartPage");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortDateFiled, m => m.SetSortOrder(null), m => "DateFiled");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortDateInstrument, m => m.SetSortOrder(null), m => "DateInstrument");

            // The variants starting with InstrumentType put that field ahead of the otherwise same
            // volume/page, year/file-number and date-filed orders used above.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortItVolumePage, m => m.SetSortOrder(null), m => "InstrumentType,Volume,StartPage");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortItYearFileNumber, m => m.SetSortOrder(null), m => "InstrumentType,Year,FileNumber");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortItDateFiled, m => m.SetSortOrder(null), m => "InstrumentType,DateFiled");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortDateFiledVolumePage, m => m.SetSortOrder(null), m => "DateFiled,Volume,StartPage");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortDateFiledYearFileNumber, m => m.SetSortOrder(null), m => "DateFiled,Year,FileNumber");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortVolumePageRt, m => m.SetSortOrder(null), m => "Volume,StartPage,RecordType");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortInstrumentID, m => m.SetSortOrder(null), m => "InstrumentID");

            // The variants starting with DateAdded and FirstSearchNum add one leading field to the
            // base orders. For example, "DateAdded,RecordType,Volume,StartPage" has four fields.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortOrderAddedYearFileNumber, m => m.SetSortOrder(null), m => "DateAdded,Year,FileNumber");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortOrderRtVolumePage, m => m.SetSortOrder(null), m => "DateAdded,RecordType,Volume,StartPage");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortOrderAddedDateFiled, m => m.SetSortOrder(null), m => "DateAdded,DateFiled");

            mvvmContext.OfType<RunsheetViewModel>()
               .BindCommand(btnSortOrderSearchNumYearFileNumber, m => m.SetSortOrder(null), m => "FirstSearchNum,Year,FileNumber");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortOrderSearchNumRtVolumePage, m => m.SetSortOrder(null), m => "FirstSearchNum,RecordType,Volume,StartPage");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnSortOrderSearchNumDateFiled, m => m.SetSortOrder(null), m => "FirstSearchNum,DateFiled");

            // The two null arguments supply no convert or convert-back functions, so the editor's
            // EditValue and FilterText are exchanged without any conversion step.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(barSearchesItem, ed => ed.EditValue, m => m.FilterText, null, null);

            // The check items' Checked state is bound to view-model booleans. The party, property,
            // intersected-instrument and search-credential options each map to their own property.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(barCheckFilterParties, ed => ed.Checked, m => m.FilterParties);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(barCheckFilterProperties, ed => ed.Checked, m => m.FilterProperties);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(barCheckShowIntersectedInstruments, ed => ed.Checked, m => m.ShowIntersectedInstruments);

            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(barCheckShowSearchCredentialsInReports, ed => ed.Checked, m => m.ShowSearchCredentialsInReports);

            // This is wired to the editor's ButtonClick event rather than to Click, so each
            // embedded button is told apart by its own Tag, which is passed to FilterSearches.
            mvvmContext.OfType<RunsheetViewModel>()
                .WithEvent<ButtonPressedEventArgs>(barSearchesItemEdit, "ButtonClick")
                .EventToCommand(m => m.FilterSearches(null), args => args.Button.Tag);

            // DatesAdded is a form property, so the view model's list of dates reaches the form
            // through its setter.
            mvvmContext.OfType<RunsheetViewModel>()
                .SetBinding(this, frm => frm.DatesAdded, m => m.DatesAdded);

            // The ribbon item and the popup item below run the same AddInstrumentsToBasket
            // command. The same sharing happens for RestoreRunsheetInstruments and for
            // ShowSearch2.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barAddInstrumentsToBasket, m => m.AddInstrumentsToBasket());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(popupAddInstrumentsToBasket, m => m.AddInstrumentsToBasket());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barMergeToBasket, m => m.MergeInstrumentsToBasket());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReplaceSearches, m => m.ReplaceSearches());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReExecuteSearches, m => m.ReExecuteSearches());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReExecuteSearchesInOpenRunsheets, m => m.ReExecuteSearchesInOpenRunsheets());

            // This item repeats the command bound to btnRestoreInstruments earlier, so both
            // controls restore through one command.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRestoreInstruments, m => m.RestoreRunsheetInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRestoreInstrumentsInBasket, m => m.RestoreRunsheetInstrumentsInBasket());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barCreateRunsheet, m => m.CreateRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRenameRunsheet, m => m.RenameRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barDetachFromOrder, m => m.DetachFromOrder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barMoveToOrder, m => m.MoveToOrder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barCloneRunsheet, m => m.CloneRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRenameOrder, m => m.RenameOrder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barDeleteRunsheet, m => m.DeleteRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barDeleteOrder, m => m.DeleteOrder());

            // The three basket popup items start a new basket, show the basket runsheet, and save
            // it, each through its own command.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(popupNewBasket, m => m.NewBasket());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(popupShowBasket, m => m.ShowBasketRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(popupSaveBasket, m => m.SaveBasketRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barMergeRunsheets, m => m.MergeRunsheets());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barListRunsheets, m => m.ListRunsheets());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barEditSettings, m => m.EditApplicationSettings());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barEditRunsheetNotes, m => m.EditRunsheetNotes());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barEditInstrumentNotes, m => m.EditInstrumentNotes());

            // The ribbon item here and btnPopupSearch2 below both open ShowSearch2. The two
            // variants after them open it into the runsheet or with the last search.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSearch2, m => m.ShowSearch2());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(btnPopupSearch2, m => m.ShowSearch2());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSearch2IntoRunsheet, m => m.ShowSearch2IntoRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSearch2LastSearch, m => m.ShowSearch2LastSearch());

            // The Landman item calls ShowSearch, which is a different command from ShowSearch2.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSearchLandman, m => m.ShowSearch());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSelectIntersectedInstruments, m => m.SelectIntersectedInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSelectAllInstruments, m => m.SelectAllInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSelectNoneInstruments, m => m.SelectNoneInstruments());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSelectToggleInstruments, m => m.SelectToggleInstruments());

            // The x => "..." lambdas ignore their argument and always send the same report name.
            // For example, barImagesReport always calls ShowInstrumentsReport with "Images".
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barInstrumentsReport, m => m.ShowInstrumentsReport(null), x => "Default");

            // ShowAllInstrumentsReport is a different command from ShowInstrumentsReport. The
            // bar…AllRunsheets… items further down pass the same kinds of names to it.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barAllInstrumentsReport, m => m.ShowAllInstrumentsReport(null), x => "Default");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barImagesReport, m => m.ShowInstrumentsReport(null), x => "Images");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsDefault, m => m.ShowInstrumentsReport(null), x => "Instruments");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsDefault2, m => m.ShowInstrumentsReport(null), x => "Instruments2");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportImagesDefaultLetter, m => m.ShowInstrumentsReport(null), x => "ImagesLetter");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportImagesDefaultLegal, m => m.ShowInstrumentsReport(null), x => "ImagesLegal");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportImagesPDF, m => m.ShowInstrumentsReport(null), x => "ImagesPDF");

            // The by-instrument images item and the two e-mail items call commands that take no
            // report name.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportImagesByInstrument, m => m.PrintImagesByInstrument());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsMail, m => m.SendInstrumentsReportByEmail());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportImagesMail, m => m.SendImagesReportByEmail());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsPermian, m => m.ShowInstrumentsReport(null), x => "Permian");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsPermianCustomNotes, m => m.ShowInstrumentsReport(null), x => "Permian (custom notes)");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsPellavel, m => m.ShowInstrumentsReport(null), x => "Pellavel");

            // The value sent is the literal "Valvovan", whatever the control is called. The
            // all-runsheets counterpart below sends the same string.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsEcat, m => m.ShowInstrumentsReport(null), x => "Valvovan");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsTALVAVIO, m => m.ShowInstrumentsReport(null), x => "TALVAVIO");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsDORMETOR, m => m.ShowInstrumentsReport(null), x => "DORMETOR");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportInstrumentsUT, m => m.ShowInstrumentsReport(null), x => "UT");

            // Here the name "Instruments2" goes to the spreadsheet command, while
            // barReportInstrumentsDefault2 sends the same string to the report command. Each
            // command therefore receives that name on its own.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportExcelRS, m => m.ShowInstrumentsSpreadsheet(null), x => "Instruments2");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportPDFRS, m => m.ShowInstrumentsReport(null), x => "PDF");

            // Together with barAllInstrumentsReport, this item sends "Default" to
            // ShowAllInstrumentsReport, so both controls produce the same request.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsDefault, m => m.ShowAllInstrumentsReport(null), x => "Default");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsDefault2, m => m.ShowAllInstrumentsReport(null), x => "Instruments2");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsPermian, m => m.ShowAllInstrumentsReport(null), x => "Permian");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsPermianCustomNotes, m => m.ShowAllInstrumentsReport(null), x => "Permian (custom notes)");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsPellavel, m => m.ShowAllInstrumentsReport(null), x => "Pellavel");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsEcat, m => m.ShowAllInstrumentsReport(null), x => "Valvovan");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsTALVAVIO, m => m.ShowAllInstrumentsReport(null), x => "TALVAVIO");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsDORMETOR, m => m.ShowAllInstrumentsReport(null), x => "DORMETOR");

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barReportAllRunsheetsUT, m => m.ShowAllInstrumentsReport(null), x => "UT");

            // The remaining items each call one parameterless command. Note that the open-order
            // item calls SelectOrder.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barImagesLink, m => m.GenerateImagesLink());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barNewOrder, m => m.NewOrder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barOpenOrder, m => m.SelectOrder());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barDatabaseUsage, m => m.ShowDatabaseUsage());

            // The runsheet and the instrument each have their own synchronize command.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSynchronizeRunsheet, m => m.SynchronizeRunsheet());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barSynchronizeInstrument, m => m.SynchronizeInstrument());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barRunsheetEditSummary, m => m.EditSummary());

            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barEditCopyParts, m => m.CopyParts());

            // This is the last binding. Nothing after it depends on the order of the calls in this
            // method.
            mvvmContext.OfType<RunsheetViewModel>()
                .BindCommand(barShareRunsheet, m => m.ShareRunsheet());
        }        
    }
}
