namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    partial class PropertiesSvView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private System.Windows.Forms.BindingSource bindingPropertiesSv;
        private DevExpress.XtraGrid.GridControl gridPropertiesSv;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPropertiesSv;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurveyNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAbstractNum;
        private DevExpress.XtraGrid.Columns.GridColumn colBlock;
        private DevExpress.XtraGrid.Columns.GridColumn colTownship;
        private DevExpress.XtraGrid.Columns.GridColumn colAcreage;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarters;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemQuarterEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemEditNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemNoteButtons;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBandedPropertiesSv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandControl;
    }
}
