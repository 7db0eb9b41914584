/*
 * Rebuilds the runsheet's selection popup menu each time it is about to open. It adds four fixed
 * selection commands, then one item per saved runsheet search in SearchNumber order, then one item
 * per instrument type group from the application database. Each item is bound through mvvmContext
 * to a RunsheetViewModel command, and search and group items pass their ID as the command
 * parameter.
 */
using DevExpress.XtraBars;
using dalleTia.Client.Model.Models.Runsheets;
using System.ComponentModel;
using System.Linq;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView : DevExpress.XtraBars.Ribbon.RibbonForm, Code.ISupportViewModel, RunsheetViewModel.ICallback
    {
        #region [DevExpress properties / methods]

        private void PopupSelection_BeforePopup(object sender, CancelEventArgs e)
        {
            // Selection
            var bindingContext = mvvmContext.OfType<RunsheetViewModel>();
            // Clearing first keeps items added on earlier openings from piling up, so the menu
            // reflects the runsheet's current searches and groups.
            popupSelection.ClearLinks();

            var itemAll = new BarButtonItem(popupSelection.Manager, "Select All")
            {
                ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
            };
            popupSelection.AddItem(itemAll);
            // The binding makes a click on the item run SelectAllInstruments on the view model;
            // the three items after it follow the same pattern.
            bindingContext.BindCommand(itemAll, m => m.SelectAllInstruments());

            var itemNone = new BarButtonItem(popupSelection.Manager, "Select None")
            {
                ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
            };
            popupSelection.AddItem(itemNone);
            bindingContext.BindCommand(itemNone, m => m.SelectNoneInstruments());

            var itemToggle = new BarButtonItem(popupSelection.Manager, "Toggle Selection")
            {
                ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
            };
            popupSelection.AddItem(itemToggle);
            bindingContext.BindCommand(itemToggle, m => m.SelectToggleInstruments());

            var itemRelated = new BarButtonItem(popupSelection.Manager, "Select Related Instruments")
            {
                ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
            };
            // BeginGroup draws a separator above this item, splitting the related-instruments
            // command from the plain selection commands.
            popupSelection.AddItem(itemRelated).BeginGroup = true;
            bindingContext.BindCommand(itemRelated, m => m.SelectRelatedInstruments());

            // Searches
            var searchList = bindingContext.ViewModel.Runsheet.RunsheetSearches.OrderBy(s => s.SearchNumber);
            // The label number counts display position, not SearchNumber: searches numbered 3 and
            // 7 appear as "Search #1" and "Search #2".
            int counter = 1;
            foreach (var search in searchList)
            {
                // The ":d" format writes DateCreated as a short date in the current culture.
                var itemSel = new BarButtonItem(popupSelection.Manager, $"Search #{counter} ({search.DateCreated:d})")
                {
                    Tag = search,
                    ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
                };
                var barItem = popupSelection.AddItem(itemSel);
                // Only the first search gets a separator, so all the searches form one visual
                // group.
                if (counter == 1)
                    barItem.BeginGroup = true;

                // The null in the command expression only names the method. The second selector
                // supplies the real parameter, this search's SearchID. Since C# 5 each foreach
                // pass has its own search variable, so every item keeps its own ID.
                bindingContext.BindCommand(itemSel, m => m.SelectSearchInstruments(null), m => search.SearchID);
                counter++;
            }

            //IT Groups
            var itGroups = dalleTia.Client.Model.ModelContext.ApplicationModelContext.Database.InstrumentTypeGroups;
            // When the database has no group list, the popup simply ends after the searches.
            if (itGroups != null)
            {
                int counterG = 1;
                foreach (var itGroup in itGroups)
                {
                    var itemGroup = new BarButtonItem(popupSelection.Manager, $"IT Group: {itGroup.Name}")
                    {
                        Tag = itGroup,
                        ImageOptions = { Image = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_16, LargeImage = dalleTia.Client.View.WinForms.Properties.Resources.address_book_table_32 }
                    };
                    var barItem = popupSelection.AddItem(itemGroup);
                    if (counterG == 1)
                        barItem.BeginGroup = true;

                    // As with searches, the group's InstrumentTypeGroupID is passed as the
                    // SelectITGroup parameter.
                    bindingContext.BindCommand(itemGroup, m => m.SelectITGroup(null), m => itGroup.InstrumentTypeGroupID);
                    counterG++;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
