/*
 * Shows a tree of reporters and, for the one selected, a read-only grid of its data. On load a
 * list command's "Reporter" table is turned into a list and bound to the tree through
 * bindingReporterList, and only then is the form marked loaded. Each change of the current
 * reporter clears the grid, fetches that reporter's data set and shows its first table, unless the
 * selection moved on during the fetch. The wait dialog stays up during both fetches, and every
 * grid column uses the custom string sort below.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.Commands.Reporters;
using dalleTia.Client.Model.DataSets.Reporters;
using dalleTia.Common;
using dalleTia.Common.DataMapper;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using static dalleTia.Client.View.WinForms.Extensions.SplashScreenManagerExtensions;

namespace dalleTia.Client.View.WinForms.Services.Editors {
    public partial class ReporterViewer : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Stays false until the tree is filled, so CurrentChanged events raised while the list is
        /// being bound start no reporter fetch.
        /// </summary>
        private bool _IsLoaded = false;

        public ReporterViewer() {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from designer serialization because it mirrors the live state of the wait dialog.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting {
            get => splashScreenManager.IsSplashFormVisible;
            set => splashScreenManager.SetIsSplashFormVisible(value);
        }

        #region Load

        private async void ReporterViewer_Load(object sender, EventArgs e) {
            // WaitProcessing shows the wait dialog at once and hides it when disposed, so it also
            // closes if a command throws.
            using (var _ = new WaitProcessing(() => Waiting = true, () => Waiting = false)) {
                var command = new ListReportersCommand();
                var (response, result) = await command.ExecuteCommandWaitDataSetAsync(new(), default).ConfigureAwait(true);
                var reporters = await result.Tables["Reporter"].ToListAsync<Reporter>(default).ConfigureAwait(true);
                bindingReporterList.DataSource = reporters;
                treeReporters.ExpandAll();
                _IsLoaded = true;
            }
        }

        #endregion

        private async void BindingReporterList_CurrentChanged(object sender, EventArgs e) {
            if (!_IsLoaded) return;
            // The old source is detached before it is disposed, so the grid never reads a disposed
            // table; columns and format rules are cleared because each reporter's table brings its
            // own columns.
            var dataSource = gridReporter.DataSource;
            gridReporter.DataSource = null;
            (dataSource as IDisposable)?.Dispose();
            viewReporter.Columns.Clear();
            viewReporter.FormatConditions.Clear();
            viewReporter.FormatRules.Clear();

            if (bindingReporterList.Current is not Reporter reporter) return;
            using (var wait = new WaitProcessing(() => Waiting = true, () => Waiting = false)) {
                var command = new GetReporterCommand();
                var request = new GetReporterCommand.Request() { ReporterID = reporter.ID };
                var result = (await command.ExecuteCommandWaitDataSetAsync(request, default).ConfigureAwait(true)).Item2;
                // If the user picked another reporter during the await, this result is dropped and
                // the newer handler call fills the grid.
                if (!ReferenceEquals(bindingReporterList.Current, reporter)) {
                    (result as IDisposable)?.Dispose();
                    return;
                }
                if (result != null && result.Tables.Count > 0) {
                    gridReporter.DataSource = result.Tables[0];
                    gridReporter.RefreshDataSource();
                    viewReporter.PopulateColumns();
                    viewReporter.BestFitColumns();
                    ViewReportLayout(viewReporter);
                }
            }
        }

        private void ViewReporter_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
            // Only pairs of strings are compared here; for any other pair Handled stays false and
            // the grid keeps its default order.
            if (e.Value1 is string && e.Value2 is string) {
                e.Result = StringLogicalComparer.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
                e.Handled = true;
            }
        }

        private void ViewReporter_CustomColumnGroup(object sender, CustomColumnSortEventArgs e) {
            // Grouping reuses the sort comparison, so groups come out in the same order as sorted
            // rows.
            ViewReporter_CustomColumnSort(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called after BestFitColumns, so the 300-pixel cap trims only over-wide columns; Custom
        /// sort mode is what makes the grid raise CustomColumnSort.
        /// </summary>
        internal static void ViewReportLayout(ColumnView columnView) {
            foreach (GridColumn column in columnView.Columns) {
                column.Caption = column.FieldName;
                column.SortMode = ColumnSortMode.Custom;
                if (column.Width > 300) column.Width = 300;
            }
        }
    }
}
