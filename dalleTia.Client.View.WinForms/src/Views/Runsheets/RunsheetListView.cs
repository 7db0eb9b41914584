/*
 * Shows runsheets in a grid bound to RunsheetListViewModel through the MVVM context: once the view
 * model is set, InitializeBindings links the controls, commands and services to it, and the Load
 * handler then fetches runsheets for the stored period. The grid, navigator, combo and key
 * handlers forward their actions to the view model's methods. The view model drives the Waiting
 * property, which only shows the splash screen after _IsLoaded is set. Any Waiting request that
 * arrives before then is stored in _Waiting and replayed at the end of Load.
 */
using System.ComponentModel;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Common;

// ReSharper disable once CheckNamespace
namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetListView : BaseViewControl, RunsheetListViewModel.ICallback
    {
        public RunsheetListView()
        {
            InitializeComponent();

            // The designer makes the tile view the main view; switching here means the grouped
            // grid view with check-box row selection is what the user sees.
            gridRunsheets.MainView = viewRunsheets;
            // The hidden label holds the Space-key hint, which only applies to the tile view.
            layoutNotification.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        // ####################################################################
        // ####################################################################
        #region Bindings

        private void InitializeBindings()
        {
            mvvmContext.OfType<RunsheetListViewModel>().ViewModel.InitializeBindings();

            //Control Callback (this) <> ViewModel Callback
            mvvmContext.OfType<RunsheetListViewModel>().ViewModel.Callback = this;

            // These services are registered so the view model can resolve message boxes, dialogs
            // and grid access through the context.
            mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.MessageBoxService.CreateMessageBoxService());
            mvvmContext.RegisterService(DevExpress.Utils.MVVM.Services.DialogService.CreateXtraDialogService(this));
            mvvmContext.RegisterService(new GridControlHelper<Runsheet>(gridRunsheets));

            // Waiting has a one-way binding, so the view model sets it but never reads it back.
            mvvmContext.OfType<RunsheetListViewModel>().SetBinding(this, x => x.Waiting, m => m.Waiting);
            mvvmContext.OfType<RunsheetListViewModel>()
                .SetObjectDataSourceBinding(bindingRunsheets, m => m.Runsheets);
            mvvmContext.OfType<RunsheetListViewModel>()
                .SetBinding(
                    bindingRunsheets,
                    b => b.Current,
                    m => m.CurrentRunsheet);

            mvvmContext.OfType<RunsheetListViewModel>()
                .SetBinding(
                    textUserName,
                    txt => txt.Text,
                    m => m.UserName);

            mvvmContext.OfType<RunsheetListViewModel>()
                .SetBinding(
                    textSearch,
                    txt => txt.Text,
                    m => m.RunsheetName);

            // Buttons[0] is the search button and Buttons[1] is the plus button, in the order they
            // are added in InitializeComponent; reordering them there would swap the commands.
            mvvmContext.OfType<RunsheetListViewModel>()
                .WithCommand(
                    m => m.SearchRunsheets())
                .Bind(
                    textSearch.Properties.Buttons[0]);
            mvvmContext.OfType<RunsheetListViewModel>()
                .WithCommand(
                    m => m.CreateNewRunsheet())
                .Bind(
                    textSearch.Properties.Buttons[1]);

            // The navigator's custom button and Remove button call these same two view-model
            // methods in GridRunsheets_EmbeddedNavigator_ButtonClick.
            mvvmContext.OfType<RunsheetListViewModel>()
                .BindCommand(
                    btnRestoreRS,
                    m => m.RestoreRunsheets());

            mvvmContext.OfType<RunsheetListViewModel>()
                .BindCommand(
                    btnDeleteRS,
                    m => m.ForceDeleteRunsheet());
        }

        #endregion
        // ####################################################################
        // ####################################################################
        #region Properties

        private bool _IsLoaded = false;

        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting
        {
            // The getter reports the splash screen's real state, so it can differ from _Waiting
            // before load completes.
            get => splashScreenManager.IsSplashFormVisible;
            set
            {
                // Before load finishes, the value is only recorded; RunsheetListView_Load applies
                // it once _IsLoaded becomes true.
                if (_IsLoaded)
                {
                    splashScreenManager.SetIsSplashFormVisible(value);
                }

                _Waiting = value;
            }
        }
        private bool _Waiting = false;

        /// <summary>
        /// This is null when the main view is not a ColumnView, so callers use null-conditional
        /// access.
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView? CurrentView => gridRunsheets.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MultiSelect
        {
            // With no view available, true is reported and the setter does nothing.
            get => CurrentView?.OptionsSelection?.MultiSelect ?? true;
            set
            {
                if (CurrentView?.OptionsSelection != null)
                {
                    CurrentView.OptionsSelection.MultiSelect = value;
                }
            }
        }

        #endregion
        // ####################################################################
        // ####################################################################
        #region Event Handlers

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs a search only while the list is empty; once rows exist, it falls through
            // to normal handling.
            if (keyData == Keys.Enter && bindingRunsheets.Count <= 0)
            {
                textSearch.Properties.Buttons[0].PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void UpdateRunsheetsGrid()
        {
            // Only the grid view has groups (GroupCount is 1), so this does nothing while the tile
            // view is main.
            if (CurrentView is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                gridView.ExpandAllGroups();
            }
        }

        private async void RunsheetListView_Load(object? sender, EventArgs e)
        {
            CreateControl();
            textSearch.FocusWithDelay();

            if (!mvvmContext.IsDesignMode &&
                Parent is DevExpress.XtraEditors.XtraDialogForm xtraDialogForm)
            {
                xtraDialogForm.MakeXtraDialogFormResizeableWithDelay();
            }
            var model = mvvmContext.OfType<RunsheetListViewModel>()?.ViewModel;
            if (model == null)
                return;

            // Converts the saved period into a combo index over the items "1","3","6","12","All".
            // For example, Last6Months gives 2, which is "6", and LastMonths gives 3, which is
            // "12". A value not listed keeps 0.
            var periodNum = 0;
            switch (ModelContext.ApplicationSettings.Default.ListRunsheetsPeriod)
            {
                case ModelContext.ListPeriod.LastMonth:
                    periodNum = 0;
                    break;
                case ModelContext.ListPeriod.Last3Months:
                    periodNum = 1;
                    break;
                case ModelContext.ListPeriod.Last6Months:
                    periodNum = 2;
                    break;
                case ModelContext.ListPeriod.LastMonths:
                    periodNum = 3;
                    break;
                case ModelContext.ListPeriod.AllRunsheets:
                    periodNum = 4;
                    break;
            }
            await model.ShowRecentRunsheets(periodNum);

            // The index is clamped to 0..4. If it differs from the current selection,
            // ComboLastMonths_SelectedIndexChanged fires and asks the view model for that period
            // again.
            comboLastMonths.SelectedIndex = Utils.ValueInRange(periodNum, 0, comboLastMonths.Properties.Items.Count - 1);

            MultiSelect = model.MultiSelect;

            // After a 200 ms delay on a worker thread, _IsLoaded is set. The UI work then runs
            // through Invoke, and the disposal and handle checks are repeated inside because the
            // control can close between the two points.
            await Task.Run(() =>
              {
                  Thread.Sleep(200);
                  _IsLoaded = true;
                  if (IsDisposed || !IsHandleCreated || Parent == null)
                      return;
                  Invoke(new MethodInvoker(() =>
                  {
                      if (IsDisposed || !IsHandleCreated || Parent == null)
                          return;
                      // A Waiting request that arrived during load is replayed now so the splash
                      // screen actually appears; otherwise the groups are expanded if rows are
                      // present.
                      if (_Waiting)
                      {
                          Waiting = true;
                      }
                      else if (bindingRunsheets.Count > 0)
                      {
                          UpdateRunsheetsGrid();
                      }

                      gridRunsheets.Focus();
                  }));
              });
        }

        private void MvvmContext_ViewModelSet(object sender, DevExpress.Utils.MVVM.ViewModelSetEventArgs e)
        {
            // Bindings are skipped in the designer, where no view model runs.
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();
            }
        }

        private async void ComboLastMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is passed directly as the period number, using the same 0..4
            // mapping as RunsheetListView_Load.
            await mvvmContext.OfType<RunsheetListViewModel>().ViewModel.ShowRecentRunsheets(comboLastMonths.SelectedIndex);
        }

        private void ViewRunsheets_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts the choice by clicking every button on the parent form whose
            // DialogResult is OK.
            foreach (var simpleButton in ParentForm.Controls.OfType<DevExpress.XtraEditors.SimpleButton>())
            {
                if (simpleButton.DialogResult == DialogResult.OK)
                {
                    simpleButton.PerformClick();
                }
            }
        }

        private void ViewRunsheets_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // RS Type sorting puts non-system runsheets before system ones, because Comparer<bool>
            // orders false before true. Ties are then broken by comparing the FileNumber text with
            // StringLogicalComparer, with null values turned into strings first.
            if (e.Column == colFileNumber &&
                e.RowObject1 is Runsheet runsheet1 &&
                e.RowObject2 is Runsheet runsheet2)
            {
                e.Result = Comparer<bool>.Default.Compare(runsheet1.IsSystemRunsheet, runsheet2.IsSystemRunsheet);
                if (e.Result == 0)
                {
                    e.Result = StringLogicalComparer.Compare(Utils.NonNullString(Convert.ToString(e.Value1)), Utils.NonNullString(Convert.ToString(e.Value2)));
                }
                e.Handled = true;
            }
            else if (e.Value1 is string s1 && e.Value2 is string s2)
            {
                e.Result = StringLogicalComparer.Compare(Utils.NonNullString(Convert.ToString(s1)), Utils.NonNullString(Convert.ToString(s2)));
                e.Handled = true;
            }
        }

        private async void ViewRunsheets_EditFormHidden(object sender, DevExpress.XtraGrid.Views.Grid.EditFormHiddenEventArgs e)
        {
            // Only an edit form closed with Update saves the row; a cancelled edit leaves the view
            // model untouched.
            if (e.Result != DevExpress.XtraGrid.Views.Grid.EditFormResult.Update)
                return;

            var runsheet = CurrentView.GetRow(e.RowHandle) as Runsheet;
            if (runsheet != null)
            {
                await mvvmContext.OfType<RunsheetListViewModel>().ViewModel.UpdateRunsheet(runsheet);
            }
        }

        private async void GridRunsheets_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // CustomButtons[0] is the "Restore runsheet" button added in the designer. The Remove
            // branch below is reached only if that button is shown, since the designer hides it.
            if (e.Button == gridRunsheets.EmbeddedNavigator.Buttons.CustomButtons[0])
            {
                e.Handled = true;
                await mvvmContext.OfType<RunsheetListViewModel>().ViewModel.RestoreRunsheets();

            }
            else if (e.Button == gridRunsheets.EmbeddedNavigator.Buttons.Remove)
            {
                e.Handled = true;
                await mvvmContext.OfType<RunsheetListViewModel>().ViewModel.ForceDeleteRunsheet();
            }
        }

        private void BindingRunsheets_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void ViewRunsheetTiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var rowHandle = viewRunsheetTiles.FocusedRowHandle;
                if (viewRunsheetTiles.GetRow(rowHandle) is Runsheet runsheet)
                {
                    // Selected is the tile view's checked column, so toggling it and refreshing
                    // the row redraws the tile's check state.
                    runsheet.Selected = !runsheet.Selected;
                    viewRunsheetTiles.RefreshRow(rowHandle);
                }
            }
        }

        private void ViewRunsheetTiles_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // HTML is turned off per tile so that markup inside runsheet text is shown as plain
            // characters.
            e.Item.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
        }

        #endregion
    }
}
