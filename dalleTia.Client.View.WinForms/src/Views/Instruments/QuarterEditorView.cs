/*
 * Shows a picture beside a memo of quarters, both bound to a QuarterEditorViewModel through the
 * MVVM context. Bindings are wired once the context sets its view model at runtime. A mouse press
 * on the picture is scaled from control pixels to a 0–320 range on each axis and passed to the
 * view model's ClickPaintBox.
 */
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Models.Instruments;
using System;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    public partial class QuarterEditorView : XtraUserControl
    {
        public QuarterEditorView()
        {
            InitializeComponent();
        }

        private void InitializeBindings()
        {
            MVVMContextFluentAPI<QuarterEditorViewModel> bindingContext = mvvmContext.OfType<QuarterEditorViewModel>();
            bindingContext.ViewModel.InitializeBindings();
  
            // pictureBox picture
            bindingContext.SetBinding(
                pictureBox,
                pb => pb.Image,
                m => m.Picture);

            // memoEdit
            bindingContext.SetBinding(
                textQuarters,
                txt => txt.Text,
                m => m.DisplayedQuarters); 
        }

        public QuarterEditorViewModel ViewModel => mvvmContext.GetViewModel<QuarterEditorViewModel>();

        private void QuarterEditorView_Load(object sender, EventArgs e)
        {
        }

        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            // Skipped in the designer, so view model setup and bindings run only in a live view.
            if (!mvvmContext.IsDesignMode)
                InitializeBindings();
        }

        private void PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Get the displayed size of the picture box
            int pbWidth = pictureBox.Width;
            int pbHeight = pictureBox.Height;
            // A zero-size box would divide by zero in the scaling below.
            if (pbWidth <= 0 || pbHeight <= 0) 
                return;

            // Scale mouse coordinates to bitmap coordinates
            int scaledX = e.X * 320 / pbWidth;
            // Multiplying before dividing keeps precision under integer division, e.g. Y=100 on a
            // 200-pixel-high box gives 100*320/200 = 160.
            int scaledY = e.Y * 320 / pbHeight;

            ViewModel.ClickPaintBox(scaledX, scaledY);
        }
    }
}
