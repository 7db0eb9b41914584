using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using dalleTia.Client.Model.Attachments;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.DialogUtils;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Properties;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Client.View.WinForms.Viewers;
using dalleTia.Common;
using DialogResult = System.Windows.Forms.DialogResult;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

[ViewType(typeof(ImagesViewModel))]
public class ImagesView : XtraUserControl, Code.ISupportViewModel, ImagesViewModel.ICallback
{
    #region Constructor & Dispose
    public ImagesView()
    {
        InitializeComponent();
        pictureEdit.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.Default;
        Disposed += (s, e) =>
                    {
                        CloseCurrentViewer();
                    };
    }

    private bool _BindingsInitialized;

    private void InitializeBindings()
    {
        // Load and ViewModelSet both come here; the bindings, services and callback are made once.
        if (_BindingsInitialized) { return; }
        _BindingsInitialized = true;
        var fluent = mvvmContext.OfType<ImagesViewModel>();
        fluent.ViewModel.InitializeBindings();
        fluent.ViewModel.Callback = this;

        // The grid helper is registered as a service so the view model can reach the images grid.
        mvvmContext.RegisterService(new GridControlHelper<InstrumentImage>(gridImages));

        fluent.SetObjectDataSourceBinding(bindingImages, m => m.CurrentImages);
        fluent.SetBinding(bindingImages, b => b.Position, m => m.CurrentImagePosition);
        fluent.SetBinding(bindingImages, b => b.Current, m => m.CurrentInstrumentImage);
        fluent.SetObjectDataSourceBinding(bindingAttachments, m => m.CurrentAttachments);
        fluent.SetBinding(bindingAttachments, b => b.Position, m => m.CurrentAttachmentPosition);
        fluent.SetBinding(bindingAttachments, b => b.Current, m => m.CurrentInstrumentAttachment);
        // These bindings push view-model values into the properties of this view through the
        // ImagesViewModel.ICallback members.
        fluent.SetBinding(this, f => f.Image, m => m.CurrentImage);
        fluent.SetBinding(this, f => f.Waiting, m => m.Waiting);
        fluent.SetBinding(this, f => f.LoadingImage, m => m.LoadingImage);
        fluent.SetBinding(this, f => f.ImageNotes, m => m.CurrentInstrumentImage.Notes);
        fluent.SetObjectDataSourceBinding(bindingAttachmentsTree, m=>m.HierarchyTree);
        fluent.SetBinding(bindingAttachmentsTree, b => b.Position, m => m.CurrentAttachmentPosition);
        fluent.SetBinding(bindingAttachmentsTree, b => b.Current, m => m.CurrentAttachmentInHierarchy);
        fluent.BindCommand(checkNeighbors, m => m.IsNeighborsChanged());
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region IView

    private void ImagesView_Load(object sender, EventArgs e)
    {
        
        // Bindings are skipped in the designer. They are also set up when the view model is
        // assigned, in MvvmContext_ViewModelSet.
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();
        }
        pictureEdit.Properties.ContextMenuStrip = new ContextMenuStrip();
        pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        UpdateZoomTrack();
        SetupAttachmentsTreeList();
    }

    private void SetupAttachmentsTreeList()
    {
        // The tree gets a single "Attachments" column and reads child rows from the "Children"
        // property of the hierarchy items.
        treeList1.Columns.Clear();
        treeList1.Columns.AddVisible("Attachments");
        treeList1.ChildListFieldName = "Children";

    }


    #endregion

    #region Private variables

    private int _RotateAngle;
    private bool _isTreeRowExpanded;
    private Instrument? _currentInstrument;

    private ObservableCollection<InstrumentAttachment>? currentAttachments;

    #endregion

    #region Private Methods - Picture

    private async Task SelectImageFrame(int frameIndex, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        var image = CurrentImage;
        // GetFrameCount on the page dimension gives the number of pages in a multi-page TIFF; with
        // no image the count is 0.
        var pageCount = (image?.GetFrameCount(FrameDimension.Page) ?? 0);
        if (frameIndex < 0)
        {
            frameIndex = 0;
        }

        // Clamps only when the image has pages, so with no image the index stays at 0 and the
        // caption reads "1 of 0". Example: 5 pages and a request for 7 gives index 4 and the
        // caption "5 of 5".
        if (frameIndex >= pageCount && pageCount > 0)
        {
            frameIndex = pageCount - 1;
        }
        image?.SelectActiveFrame(FrameDimension.Page, frameIndex);
        ImageFrameIndex = frameIndex;
        if (image != null && frameIndex > 0)
        {
            // Frame 0 is shown from the source image as is; any later page is re-encoded off the
            // UI thread into a new single-frame image, which avoids holding the UI during the
            // encode on large scans.
            await Task.Run(() =>
                           {
                               image.SelectActiveFrame(FrameDimension.Page, frameIndex);
                               using (var ms = new MemoryStream())
                               {
                                   // PNG: the TIFF encoder of GDI+ under Mono (libgdiplus) crashes.
                                   image.Save(ms, ImageFormat.Png);
                                   // The saved single-frame copy replaces the local reference, so
                                   // the editor shows only the selected page while CurrentImage
                                   // keeps the full multi-page source for later page changes. The copy
                                   // gets its own stream, which it needs for as long as it lives.
                                   image = Image.FromStream(new MemoryStream(ms.ToArray()));
                               }
                           }, cancellationToken);
        }
        pictureEdit.Image = image;
        ((ContextButton)pictureEdit.Properties.ContextButtons["contextButtonPageNumber"]).Caption = $"{frameIndex+1} of {pageCount}";
    }

    private void UpdateImageFrameIndex()
    {
        if (IsDisposed) { return; }
        if (!IsHandleCreated) { return; }
        var image = CurrentImage;
        var pageCount = (image?.GetFrameCount(FrameDimension.Page) ?? 0);
        ((ContextButton)pictureEdit.Properties.ContextButtons["contextButtonPageNumber"]).Caption = $"{ImageFrameIndex + 1} of {pageCount}";
    }

    private async void PictureEdit_Properties_ContextButtonClick(object sender, ContextItemClickEventArgs e)
    {
        try
        {
            var ct = CancellationToken.None;
            switch (e.Item.Name)
            {
                case "contextButtonPrintAll":
                    await ImagesViewModel.PrintInstrumentImages(ct).ConfigureAwait(true);
                    break;
                case "contextButtonPrint":
                    await ImagesViewModel.PrintImage(_RotateAngle, ct).ConfigureAwait(true);
                    break;
                case "contextButtonPrintSelectedImages":
                    await ImagesViewModel.PrintSelectedImages(ct).ConfigureAwait(true);
                    break;
                case "contextButtonPrevPage":
                    await SelectImageFrame(ImageFrameIndex - 1, ct).ConfigureAwait(true);
                    break;
                case "contextButtonNextPage":
                    await SelectImageFrame(ImageFrameIndex + 1, ct).ConfigureAwait(true);
                    break;
                case "contextButtonRotateLeft":
                    RotateImage(true);
                    break;
                case "contextButtonRotateRight":
                    RotateImage(false);
                    break;
                case "contextButtonInfo":
                    var currentImage = ImagesViewModel.CurrentInstrumentImage;
                    // Holding Control as a user with developer rights copies the repository path
                    // of the image to the clipboard instead of opening the local path.
                    if (ApplicationModelContext.User.HasMasterRights(dalleTia.Common.Common.UserRights.UserRight_Administrator) &&
                        (Control.ModifierKeys & Keys.Control) == Keys.Control && currentImage != null)
                    {
                        Clipboard.SetText(Path.Combine(currentImage.Repository, currentImage.Folder, currentImage.FileName));
                    }
                    else
                    {
                        // Only a tooltip titled "Local Path", as set by ImageNotes, is treated as
                        // a file to open, and the user must confirm before it opens.
                        if (e.Item.ToolTipTitle == "Local Path")
                        {
                            var path = e.Item.ToolTip;
                            if (File.Exists(path))
                            {
                                if (XtraMessageBox.Show($"Do you want to open file: {path}", "Confirm open file",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    Utils.OpenWithDefaultProgram(path);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show($"File does not exist: {path}", "File does not exist",
                                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    break;
                case "contextButtonFirst":
                    // These guards keep the position inside 0..Count-1, so the first, previous,
                    // next and last buttons do nothing on an empty list.
                    if (bindingImages.Count > 0) { bindingImages.Position = 0; }
                    break;
                case "contextButtonPrev":
                    if (bindingImages.Position > 0) { bindingImages.Position--; }
                    break;
                case "contextButtonNext":
                    if (bindingImages.Position < bindingImages.Count - 1) { bindingImages.Position++; }
                    break;
                case "contextButtonLast":
                    if (bindingImages.Count > 0) { bindingImages.Position = bindingImages.Count - 1; }
                    break;
                case "contextButtonZoomToPage":
                    pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    UpdateZoomTrack();
                    break;
                case "contextButtonZoom100":
                    // The guard keeps ZoomPercentChanged from resetting SizeMode while the size
                    // mode and the track bar are set together.
                    _UpdatingZoom = true;
                    try
                    {
                        pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                        pictureEdit.Properties.ZoomPercent = 100;
                        ((TrackBarContextButton)pictureEdit.Properties.ContextButtons["contextZoomTrack"]).Value = 100;
                    }
                    finally
                    {
                        _UpdatingZoom = false;
                    }

                    break;
            }
        }
        catch (Exception ex)
        {
            Program.DoHandleException(ex);
        }
    }

    private bool _UpdatingZoom;
    private void UpdateZoomPercent(double value)
    {
        // Re-entry guard: setting ZoomPercent raises ZoomPercentChanged, which must not switch
        // SizeMode to Clip while the zoom is being set from code.
        if (_UpdatingZoom) { return; }
        _UpdatingZoom = true;
        try
        {
            pictureEdit.Properties.ZoomPercent = value;
        }
        finally
        {
            _UpdatingZoom = false;
        }
    }

    private void PictureEdit_Properties_ContextButtonValueChanged(object sender, ContextButtonValueEventArgs e)
    {
        if (e.Item.Name == "contextZoomTrack")
        {
            pictureEdit.Properties.ZoomPercent = Convert.ToDouble(e.Value);
        }
    }

    private void PictureEdit_ZoomPercentChanged(object sender, EventArgs e)
    {
        // A zoom change made by the user, through the wheel or the track bar, leaves fit-to-page
        // mode; a change made from code keeps the current SizeMode.
        if (!_UpdatingZoom)
        {
            pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
        }
        ((TrackBarContextButton)pictureEdit.Properties.ContextButtons["contextZoomTrack"]).Value =
            Convert.ToInt32(pictureEdit.Properties.ZoomPercent);
    }

    private void RotateImage(bool left)
    {
        var image = pictureEdit.Image;
        if (image == null) { return; }
        try
        {
            // Rotation works on a clone, and the previous image is disposed in the finally block
            // once the editor holds the clone, unless it is the source kept as CurrentImage.
            var rotated = image.Clone() as Image;
            rotated?.RotateFlip(left ? RotateFlipType.Rotate270FlipNone : RotateFlipType.Rotate90FlipNone);
            // The angle is kept modulo 360 and passed to PrintImage, so printing matches the
            // screen. Example: three left turns give 270+270+270 = 810, and 810 % 360 = 90.
            _RotateAngle += left ? 270 : 90;
            _RotateAngle %= 360;
            pictureEdit.Image = rotated;
        }
        finally
        {
            if (image != CurrentImage) { image.Dispose(); }
        }
    }

    private void UpdateZoomTrack()
    {
        int? value = null;
        if (pictureEdit.Image != null)
        {
            if (pictureEdit.GetViewInfo() is PictureEditViewInfo vi)
            {
                // An image smaller than the client area in both directions counts as 100%.
                // Otherwise the shown scale is the smaller of the width and height ratios.
                // Example: a 2000x1000 source drawn at 500x250 gives min(25, 25) = 25.
                if (vi.ClientRect.Width > pictureEdit.Image.Width && vi.ClientRect.Height > pictureEdit.Image.Height)
                {
                    value = 100;
                }
                else
                {
                    value = (int)Math.Min(vi.PictureScreenBounds.Width * 100.0 / vi.PictureSourceBounds.Width,
                        vi.PictureScreenBounds.Height * 100.0 / vi.PictureSourceBounds.Height);
                }
            }
        }
        if (value != null)
        {
            UpdateZoomPercent(value.Value);
        }
    }
    #endregion

    #region Interface ImagesViewModel.ICallback
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? ImageNotes
    {
        get => pictureEdit.Properties.ContextButtons["contextButtonInfo"].ToolTip;
        set
        {
            var ctx = pictureEdit.Properties.ContextButtons["contextButtonInfo"];
            // Notes that start with "Local Path:" (matched without regard to case) become a path
            // tooltip, with the prefix removed and the rest trimmed. The Info button later opens
            // that path.
            if (value?.StartsWith("Local Path:", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                ctx.ToolTipTitle = "Local Path";
                ctx.ToolTip = value.Substring("Local Path:".Length, value.Length - "Local Path:".Length).Trim();
            }
            else
            {
                ctx.ToolTipTitle = "Info";
                ctx.ToolTip = Utils.NonNullString(value);
            }
        }
    }
    #endregion

    private void PictureEdit_Properties_MouseWheel(object sender, MouseEventArgs e)
    {
        var sb = pictureEdit.Controls.OfType<DevExpress.XtraEditors.VScrollBar>().FirstOrDefault();
        if (sb != null)
        {
            // The scroll bar moves by half the wheel delta. Example: one standard notch with Delta
            // 120 scrolls 60 units.
            sb.Value -= e.Delta/2;
        }
    }

    private void TileImages_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Space)
        {
            // Space toggles the Selected flag of the focused tile, and RefreshRow then redraws its
            // check mark.
            var rh = tileImages.FocusedRowHandle;
            var ii = tileImages.GetRow(rh) as InstrumentImage;
            if (ii != null)
            {
                ii.Selected = !ii.Selected;
                tileImages.RefreshRow(rh);
            }
        }
    }


    private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
    {
        if (!mvvmContext.IsDesignMode)
        {
            InitializeBindings();
        }
    }

    public object ViewModel => mvvmContext.GetViewModel<ImagesViewModel>();
    public ImagesViewModel ImagesViewModel => (ImagesViewModel)ViewModel;


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Image? CurrentImage { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int ImageFrameIndex { get; set; } = 0;

    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Waiting
    {
        get => splashScreenManager.IsSplashFormVisible;
        set
        {
            splashScreenManager.SetIsSplashFormVisible(value);
        }
    }

    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Image? Image
    {
        get => CurrentImage;
        set
        {
            if (IsDisposed) { return; }
            // Marshalled to the main view's thread because the bound view model may set the image
            // from a worker thread. A new image resets the page, the rotation and the zoom to
            // fit-to-page.
            Program.MainView.Invoke(new MethodInvoker(() =>
                                                      {
                                                          CurrentImage = value;
                                                          ImageFrameIndex = 0;
                                                          _RotateAngle = 0;
                                                          pictureEdit.Image = value;
                                                          pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                                                          UpdateImageFrameIndex();
                                                          UpdateZoomTrack();
                                                      }));
        }
    }

    [Bindable(true, BindingDirection.OneWay)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool LoadingImage
    {
        get => !progressBar.Properties.Paused;
        set
        {
            if (IsDisposed || !IsHandleCreated) { return; }
            // Marshalled to this control's own thread, and skipped until a handle exists, because
            // Invoke needs a created handle.
            this.Invoke(new MethodInvoker(() =>
                                          {
                                              progressBar.Properties.Paused = !value;
                                              layoutProgress.Visibility =
                                                  value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                          }));
        }
    }
    /// <summary>
    /// Closes, detaches and disposes the viewer in this order, and clears the field so a second
    /// call does nothing. This runs before every new attachment is loaded and when the control is
    /// disposed.
    /// </summary>
    private void CloseCurrentViewer()
    {
        if (_CurrentViewer != null)
        {
            _CurrentViewer.Close();
            _CurrentViewer.Parent = null;
            _CurrentViewer.Dispose();
            _CurrentViewer = null;
        }
    }

    private BaseViewer? _CurrentViewer;

    public void LoadAttachment(string fileName, byte[] content)
    {
        if (IsDisposed) return;
        var ext = Path.GetExtension(fileName)?.ToLower();
        // Empty or missing content clears the extension, so no typed viewer is chosen for it.
        if (content == null || content.Length == 0)
        {
            ext = null;
        }
        Program.MainView.Invoke(new MethodInvoker(() =>
                                                  {
            BaseViewer? viewer = null;
            this.SuspendDrawing();
            try
            {
                CloseCurrentViewer();
                viewer = ext switch
                         {
                             ".tif" or ".jpg" or ".bmp" or ".png" or ".tiff" or ".jpeg" => new ImageViewer(),
                             ".pdf" => new PdfViewer(),
                             ".doc" or ".rtf" or ".htm" or ".txt" or ".docx" or ".html" => new WordViewer(),
                             ".xls" or ".csv" or ".xlsx" => new ExcelViewer(),
                             _ => null
                         };
                if (viewer == null)
                {
                    // Extensions outside the fixed list still open in the image viewer when they
                    // match the view model's digital-extension pattern; anything else gets an
                    // empty viewer.
                    if (ImagesViewModel.RegexDigitalExtension().IsMatch(ext!))
                    {
                        viewer = new ImageViewer();
                    }
                    else
                    {
                        viewer = new EmptyViewer();
                    }
                }
                _CurrentViewer = viewer;
                // The content is loaded only when bytes are present; otherwise the viewer is shown
                // without data.
                if (content is { Length: > 0 })
                {
                    var stream = new MemoryStream(content);
                    try
                    {
                        _CurrentViewer.LoadFromStream(stream);
                    }
                    finally
                    {
                        // A viewer that reports HoldStream keeps reading from the stream after
                        // loading, so the stream is left open for it; otherwise the stream is
                        // disposed here.
                        if (!viewer.HoldStream)
                        {
                            stream.Dispose();
                        }
                    }
                }
            }
            catch (Exception)
            {
                viewer?.Dispose();
                _CurrentViewer = new EmptyViewer();
            }
            finally
            {
                this.ResumeDrawing();
            }
            // Docking and parenting happen after ResumeDrawing, so the new viewer is laid out with
            // drawing enabled.
            _CurrentViewer.Dock = DockStyle.Fill;
            _CurrentViewer.Parent = panelAttachment;
                                     }));
    }

    public void CurrentInstrumentChanged(Instrument? instrument)
    {
        if (instrument == null)
        {
            if (tabbedControlGroupRoot.TabPages.Contains(layoutControlGroupImages) && !layoutControlGroupImages.IsDisposing)
            {
                tabbedControlGroupRoot.SelectedTabPage = layoutControlGroupImages;
            }

            return;
        }
        if (instrument.InstrumentAttachments.Count > 0)
        {
            if (instrument == null && tabbedControlGroupRoot.TabPages.Contains(layoutControlGroupAttachments) && layoutControlGroupAttachments != null)
            {
                tabbedControlGroupRoot.SelectedTabPage = layoutControlGroupAttachments;
            }

            // Sorting and then collapsing leaves only the first top node open, and resetting the
            // flag makes the next root click expand everything.
            treeList1.BeginSort();
            treeList1.Columns["Attachments"].SortOrder = SortOrder.Ascending;
            treeList1.EndSort();

            treeList1.CollapseAll();
            if (treeList1.Nodes.Count > 0)
            {
                treeList1.Nodes[0].Expanded = true ;
            }
            _isTreeRowExpanded = false;
        }
        else
        {
            tabbedControlGroupRoot.SelectedTabPage = layoutControlGroupImages;
        }

        treeList1.ClearSelection();


    }

    private void treeList1_RowClick(object sender, RowClickEventArgs e)
    {
        if (!e.HitInfo.InRowCell) { return; }
        if (e.Node != null)
        {
            if (e.Node.Level == 0)
            {
                // A root-row click toggles a full expand or collapse of the tree. After a collapse
                // the first root stays open, matching the state set in CurrentInstrumentChanged.
                if (!_isTreeRowExpanded)
                {
                    e.Node.ExpandAll();
                    _isTreeRowExpanded = true;
                }
                else
                {
                    e.Node.CollapseAll();
                    treeList1.Nodes[0].Expanded = true;

                    _isTreeRowExpanded = false;
                }
            }
            else if (e.Node.Level == 1)
            {
                if (!e.Node.Expanded)
                {
                    e.Node.ExpandAll();
                }
                else
                {
                    e.Node.CollapseAll();

                }
            }
        }

    }

    private void treeList1_SelectionChanged(object sender, EventArgs e)
    {
        if (sender is TreeList tree)
        {
            if (tree.Selection.Count > 0)
            {
                // The attachment is matched by the display text of the node, so the first
                // attachment with that file name becomes current when names repeat.
                var tn = tree.Selection[0];
                var attachmentFileName = tn.GetDisplayText(0);

                var col = bindingAttachments.DataSource as ObservableCollection<InstrumentAttachment>;
                bindingAttachments.SetCurrent( col.Where(x => x.FileName == attachmentFileName).FirstOrDefault());
            }
        }

    }

    private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        if (e.SelectedControl != treeList1)
            return;

        TreeListHitInfo hitInfo = treeList1.CalcHitInfo(e.ControlMousePosition);

        if (hitInfo.Node == null || hitInfo.Column == null)
            return;

        string fileName = hitInfo.Node.GetDisplayText(hitInfo.Column);

        // Only nodes whose text contains a dot get a tooltip, which keeps the tooltip to file
        // rows.
        if (!fileName.Contains('.'))
            return;

        string toolTipString = (bindingAttachments.DataSource as ObservableCollection<InstrumentAttachment>).Where(x => x.FileName == fileName).Select(x => x.FileName).FirstOrDefault();


        // The key is built from the node id and the field name, so the tooltip refreshes when the
        // pointer moves to another cell.
        object hitPoint = hitInfo.Node.Id.ToString() + "_" + hitInfo.Column.FieldName;

        e.Info = new ToolTipControlInfo(hitPoint, toolTipString);

        return;
    }

    #region Designer

    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private System.Windows.Forms.BindingSource bindingImages;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.PictureEdit pictureEdit;
    private DevExpress.XtraGrid.GridControl gridImages;
    private DevExpress.XtraGrid.Views.Grid.GridView viewImages;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
    private DevExpress.XtraGrid.Columns.GridColumn colPageInVolume;
    private DevExpress.XtraGrid.Columns.GridColumn colPageInInstrument;
    private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
    private DevExpress.XtraEditors.CheckButton checkNeighbors;
    private DevExpress.XtraGrid.Views.Tile.TileView tileImages;
    private DevExpress.XtraGrid.Columns.TileViewColumn tilePageInVolume;
    private DevExpress.XtraGrid.Columns.TileViewColumn tilePageInInstrument;
    private DevExpress.XtraGrid.Columns.TileViewColumn tileSelected;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupRoot;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAttachments;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupImages;
    private DevExpress.XtraLayout.LayoutControlItem layoutNeighbors;
    private DevExpress.XtraLayout.SplitterItem splitterItemGrid;
    private DevExpress.XtraLayout.LayoutControlItem layoutPicture;
    private DevExpress.XtraLayout.LayoutControlItem layoutGridImages;
    private DevExpress.XtraLayout.LayoutControlItem layoutProgress;
    private System.Windows.Forms.BindingSource bindingAttachments;
    private DevExpress.XtraEditors.PanelControl panelAttachment;
    private DevExpress.XtraLayout.LayoutControlItem layoutAttachment;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraTreeList.TreeList treeList1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraGrid.Columns.GridColumn colFileName;
    private System.Windows.Forms.BindingSource bindingAttachmentsTree;
    private DevExpress.Utils.ToolTipController toolTipController1;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.Utils.ContextButton buttonInfo = new DevExpress.Utils.ContextButton();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagesView));
        DevExpress.Utils.ContextButton buttonLast = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton buttonNext = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton buttonPrev = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton buttonFirst = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.TrackBarContextButton trackZoom = new DevExpress.Utils.TrackBarContextButton();
        DevExpress.Utils.ContextButton buttonZoomToPage = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipZoomToPage = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItemZoomToPage = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonZoom100 = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipZoom100 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItemZoom100 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonPrint = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipPrint = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItemPrint = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonPrintAll = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipPrintAll = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItemPrintAll = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonPrintSelected = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipPrintSelected = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitlePrintSelected = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItemPrintSelected = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonNextPage = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipNextPage = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleNextPage = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItemNextPage = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonPageNumber = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.ContextButton buttonPrevPage = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipPrevPage = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitlePrevPage = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItemPrevPage = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonRotateRight = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipRotateRight = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleRotateRight = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItemRotateRight = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.ContextButton buttonRotateLeft = new DevExpress.Utils.ContextButton();
        DevExpress.Utils.SuperToolTip superToolTipRotateLeft = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleRotateLeft = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItemRotateLeft = new DevExpress.Utils.ToolTipItem();
        DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
        DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
        DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
        DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileElementVolume = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
        DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileElementInstrument = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
        tilePageInVolume = new DevExpress.XtraGrid.Columns.TileViewColumn();
        tilePageInInstrument = new DevExpress.XtraGrid.Columns.TileViewColumn();
        mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
        bindingImages = new System.Windows.Forms.BindingSource(components);
        layoutControl = new DevExpress.XtraLayout.LayoutControl();
        treeList1 = new DevExpress.XtraTreeList.TreeList();
        bindingAttachmentsTree = new System.Windows.Forms.BindingSource(components);
        panelAttachment = new DevExpress.XtraEditors.PanelControl();
        checkNeighbors = new DevExpress.XtraEditors.CheckButton();
        progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        pictureEdit = new DevExpress.XtraEditors.PictureEdit();
        gridImages = new DevExpress.XtraGrid.GridControl();
        tileImages = new DevExpress.XtraGrid.Views.Tile.TileView();
        tileSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
        viewImages = new DevExpress.XtraGrid.Views.Grid.GridView();
        colPageInVolume = new DevExpress.XtraGrid.Columns.GridColumn();
        colPageInInstrument = new DevExpress.XtraGrid.Columns.GridColumn();
        layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
        tabbedControlGroupRoot = new DevExpress.XtraLayout.TabbedControlGroup();
        layoutControlGroupAttachments = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutAttachment = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
        layoutControlGroupImages = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutNeighbors = new DevExpress.XtraLayout.LayoutControlItem();
        splitterItemGrid = new DevExpress.XtraLayout.SplitterItem();
        layoutPicture = new DevExpress.XtraLayout.LayoutControlItem();
        layoutGridImages = new DevExpress.XtraLayout.LayoutControlItem();
        layoutProgress = new DevExpress.XtraLayout.LayoutControlItem();
        toolTipController1 = new DevExpress.Utils.ToolTipController(components);
        bindingAttachments = new System.Windows.Forms.BindingSource(components);
        splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
        behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(components);
        colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
        layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)treeList1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingAttachmentsTree).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelAttachment).BeginInit();
        ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tileImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)viewImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tabbedControlGroupRoot).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupAttachments).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutAttachment).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutNeighbors).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitterItemGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutGridImages).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutProgress).BeginInit();
        ((System.ComponentModel.ISupportInitialize)bindingAttachments).BeginInit();
        ((System.ComponentModel.ISupportInitialize)behaviorManager).BeginInit();
        SuspendLayout();
        // 
        // tilePageInVolume
        // 
        tilePageInVolume.Caption = "Vol. page";
        tilePageInVolume.FieldName = "PageInVolume";
        tilePageInVolume.Name = "tilePageInVolume";
        tilePageInVolume.Visible = true;
        tilePageInVolume.VisibleIndex = 0;
        // 
        // tilePageInInstrument
        // 
        tilePageInInstrument.Caption = "Inst. page";
        tilePageInInstrument.FieldName = "PageInInstrument";
        tilePageInInstrument.Name = "tilePageInInstrument";
        tilePageInInstrument.Visible = true;
        tilePageInInstrument.VisibleIndex = 1;
        // 
        // mvvmContext
        // 
        mvvmContext.ContainerControl = this;
        mvvmContext.ViewModelType = typeof(ImagesViewModel);
        mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
        // 
        // bindingImages
        // 
        bindingImages.DataSource = typeof(InstrumentImage);
        // 
        // layoutControl
        // 
        layoutControl.AllowCustomization = false;
        layoutControl.Controls.Add(treeList1);
        layoutControl.Controls.Add(panelAttachment);
        layoutControl.Controls.Add(checkNeighbors);
        layoutControl.Controls.Add(progressBar);
        layoutControl.Controls.Add(pictureEdit);
        layoutControl.Controls.Add(gridImages);
        layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl.Location = new System.Drawing.Point(0, 0);
        layoutControl.Name = "layoutControl";
        layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(561, 264, 975, 600);
        layoutControl.Root = layoutControlGroupMain;
        layoutControl.Size = new System.Drawing.Size(810, 781);
        layoutControl.TabIndex = 4;
        layoutControl.Text = "layoutControl1";
        // 
        // treeList1
        // 
        treeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        treeList1.Appearance.FocusedCell.Options.UseFont = true;
        treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
        treeList1.DataSource = bindingAttachmentsTree;
        treeList1.Location = new System.Drawing.Point(50, 24);
        treeList1.Name = "treeList1";
        treeList1.OptionsBehavior.Editable = false;
        treeList1.OptionsSelection.KeepSelectedOnClick = true;
        treeList1.Size = new System.Drawing.Size(353, 733);
        treeList1.TabIndex = 9;
        treeList1.RowClick += treeList1_RowClick;
        treeList1.SelectionChanged += treeList1_SelectionChanged;
        // 
        // panelAttachment
        // 
        panelAttachment.Location = new System.Drawing.Point(417, 24);
        panelAttachment.Name = "panelAttachment";
        panelAttachment.Size = new System.Drawing.Size(369, 733);
        panelAttachment.TabIndex = 8;
        // 
        // checkNeighbors
        // 
        checkNeighbors.Location = new System.Drawing.Point(50, 24);
        checkNeighbors.Name = "checkNeighbors";
        checkNeighbors.Size = new System.Drawing.Size(114, 22);
        checkNeighbors.StyleController = layoutControl;
        checkNeighbors.TabIndex = 7;
        checkNeighbors.Text = "Neighbors";
        // 
        // progressBar
        // 
        progressBar.EditValue = 0;
        progressBar.Location = new System.Drawing.Point(50, 741);
        progressBar.Name = "progressBar";
        progressBar.Properties.Paused = true;
        progressBar.Size = new System.Drawing.Size(114, 16);
        progressBar.StyleController = layoutControl;
        progressBar.TabIndex = 6;
        // 
        // pictureEdit
        // 
        pictureEdit.Location = new System.Drawing.Point(178, 24);
        pictureEdit.Name = "pictureEdit";
        pictureEdit.Properties.AllowDisposeImage = true;
        pictureEdit.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
        pictureEdit.Properties.AllowScrollViaMouseDrag = true;
        pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
        pictureEdit.Properties.ContextButtonOptions.BottomPanelColor = System.Drawing.Color.FromArgb(160, 0, 0, 0);
        pictureEdit.Properties.ContextButtonOptions.TopPanelColor = System.Drawing.Color.FromArgb(160, 0, 0, 0);
        buttonInfo.Id = new System.Guid("ef64028e-e4ce-4037-8e0a-6161afe82c43");
        buttonInfo.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
        buttonInfo.Name = "contextButtonInfo";
        buttonInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        buttonLast.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonLast.Id = new System.Guid("64a15937-3c58-4679-9f2d-8f44cd0841f8");
        buttonLast.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image1");
        buttonLast.Name = "contextButtonLast";
        buttonNext.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonNext.Id = new System.Guid("8b9627bd-595e-4ffb-b434-5b67dd69c464");
        buttonNext.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image2");
        buttonNext.Name = "contextButtonNext";
        buttonPrev.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonPrev.Id = new System.Guid("108498e0-1346-4f16-8daf-6d5126af8718");
        buttonPrev.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image3");
        buttonPrev.Name = "contextButtonPrev";
        buttonFirst.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonFirst.Id = new System.Guid("60811a49-130e-4e47-97af-42b3defcf718");
        buttonFirst.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image4");
        buttonFirst.Name = "contextButtonFirst";
        buttonFirst.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
        trackZoom.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        trackZoom.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Center;
        trackZoom.AllowUseMiddleValue = true;
        trackZoom.Id = new System.Guid("0f7a881d-4873-4828-b877-9e9206f3119d");
        trackZoom.Maximum = 200;
        trackZoom.Middle = 50;
        trackZoom.Minimum = 5;
        trackZoom.Name = "contextZoomTrack";
        trackZoom.ShowZoomButtons = false;
        trackZoom.TrackWidth = 200;
        trackZoom.Value = 50;
        buttonZoomToPage.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        buttonZoomToPage.Id = new System.Guid("620cfc95-e5b2-4509-b812-03c9f2989bc6");
        buttonZoomToPage.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image5");
        buttonZoomToPage.Name = "contextButtonZoomToPage";
        toolTipItemZoomToPage.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image6");
        toolTipItemZoomToPage.Appearance.Options.UseImage = true;
        toolTipItemZoomToPage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image7");
        toolTipItemZoomToPage.Text = "Zoom image to page";
        superToolTipZoomToPage.Items.Add(toolTipItemZoomToPage);
        buttonZoomToPage.SuperTip = superToolTipZoomToPage;
        buttonZoom100.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        buttonZoom100.Id = new System.Guid("8fb84b47-838c-4d3d-a3f0-21141e9d9a15");
        buttonZoom100.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image8");
        buttonZoom100.Name = "contextButtonZoom100";
        toolTipItemZoom100.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image9");
        toolTipItemZoom100.Appearance.Options.UseImage = true;
        toolTipItemZoom100.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image10");
        toolTipItemZoom100.Text = "Zoom image to 100%";
        superToolTipZoom100.Items.Add(toolTipItemZoom100);
        buttonZoom100.SuperTip = superToolTipZoom100;
        buttonPrint.Id = new System.Guid("54b66bcf-0793-4212-9d44-2c1b15e2dc51");
        buttonPrint.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image11");
        buttonPrint.Name = "contextButtonPrint";
        toolTipItemPrint.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image12");
        toolTipItemPrint.Appearance.Options.UseImage = true;
        toolTipItemPrint.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image13");
        toolTipItemPrint.Text = "Print current image";
        superToolTipPrint.Items.Add(toolTipItemPrint);
        buttonPrint.SuperTip = superToolTipPrint;
        buttonPrintAll.Id = new System.Guid("be2a677a-1640-4b1d-97ac-d94d9367cc30");
        buttonPrintAll.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image14");
        buttonPrintAll.Name = "contextButtonPrintAll";
        toolTipItemPrintAll.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image15");
        toolTipItemPrintAll.Appearance.Options.UseImage = true;
        toolTipItemPrintAll.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image16");
        toolTipItemPrintAll.Text = "Print all instrument images";
        superToolTipPrintAll.Items.Add(toolTipItemPrintAll);
        buttonPrintAll.SuperTip = superToolTipPrintAll;
        buttonPrintSelected.Id = new System.Guid("271cf919-df93-47c6-88c1-a09a0767c1b0");
        buttonPrintSelected.ImageOptionsCollection.ItemNormal.Image = Resources.document_print_16;
        buttonPrintSelected.Name = "contextButtonPrintSelectedImages";
        toolTipTitlePrintSelected.Text = "Print selected images";
        toolTipItemPrintSelected.ImageOptions.Image = Resources.document_print_16;
        toolTipItemPrintSelected.LeftIndent = 6;
        toolTipItemPrintSelected.Text = "Print selected instrument images";
        superToolTipPrintSelected.Items.Add(toolTipTitlePrintSelected);
        superToolTipPrintSelected.Items.Add(toolTipItemPrintSelected);
        buttonPrintSelected.SuperTip = superToolTipPrintSelected;
        buttonNextPage.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonNextPage.Id = new System.Guid("fff4ecbd-3ccd-4a9f-a99d-f4f00a400850");
        buttonNextPage.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image17");
        buttonNextPage.Name = "contextButtonNextPage";
        toolTipTitleNextPage.Text = "Next page";
        toolTipItemNextPage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image18");
        toolTipItemNextPage.LeftIndent = 6;
        toolTipItemNextPage.Text = "Move to next page in multi-page image";
        superToolTipNextPage.Items.Add(toolTipTitleNextPage);
        superToolTipNextPage.Items.Add(toolTipItemNextPage);
        buttonNextPage.SuperTip = superToolTipNextPage;
        buttonPageNumber.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonPageNumber.AppearanceNormal.ForeColor = System.Drawing.Color.White;
        buttonPageNumber.AppearanceNormal.Options.UseForeColor = true;
        buttonPageNumber.Id = new System.Guid("2c6c9362-7b36-4957-a10e-fb195ad95a0b");
        buttonPageNumber.Name = "contextButtonPageNumber";
        buttonPrevPage.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonPrevPage.Id = new System.Guid("7649b9ed-715a-4980-a529-79053e8aaf4e");
        buttonPrevPage.ImageOptionsCollection.ItemNormal.Image = (System.Drawing.Image)resources.GetObject("resource.Image19");
        buttonPrevPage.Name = "contextButtonPrevPage";
        toolTipTitlePrevPage.Text = "Previous page";
        toolTipItemPrevPage.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("resource.Image20");
        toolTipItemPrevPage.LeftIndent = 6;
        toolTipItemPrevPage.Text = "Move to previous page in multi-page image";
        superToolTipPrevPage.Items.Add(toolTipTitlePrevPage);
        superToolTipPrevPage.Items.Add(toolTipItemPrevPage);
        buttonPrevPage.SuperTip = superToolTipPrevPage;
        buttonRotateRight.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        buttonRotateRight.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonRotateRight.Id = new System.Guid("c4cc154f-6b7b-4b25-a5c0-70d18b080f86");
        buttonRotateRight.ImageOptionsCollection.ItemNormal.Image = Resources.rotate_right_16;
        buttonRotateRight.Name = "contextButtonRotateRight";
        toolTipTitleRotateRight.Text = "Rotate right";
        toolTipItemRotateRight.ImageOptions.Image = Resources.rotate_right_16;
        toolTipItemRotateRight.LeftIndent = 6;
        toolTipItemRotateRight.Text = "Rotate image 90 degrees clockwise";
        superToolTipRotateRight.Items.Add(toolTipTitleRotateRight);
        superToolTipRotateRight.Items.Add(toolTipItemRotateRight);
        buttonRotateRight.SuperTip = superToolTipRotateRight;
        buttonRotateLeft.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
        buttonRotateLeft.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
        buttonRotateLeft.Id = new System.Guid("52501627-d882-47d0-bf7c-c4f84aceeeea");
        buttonRotateLeft.ImageOptionsCollection.ItemNormal.Image = Resources.rotate_left_16;
        buttonRotateLeft.Name = "contextButtonRotateLeft";
        toolTipTitleRotateLeft.Text = "Rotate left";
        toolTipItemRotateLeft.ImageOptions.Image = Resources.rotate_left_16;
        toolTipItemRotateLeft.LeftIndent = 6;
        toolTipItemRotateLeft.Text = "Rotate image 90 degrees counter-clockwise";
        superToolTipRotateLeft.Items.Add(toolTipTitleRotateLeft);
        superToolTipRotateLeft.Items.Add(toolTipItemRotateLeft);
        buttonRotateLeft.SuperTip = superToolTipRotateLeft;
        pictureEdit.Properties.ContextButtons.Add(buttonInfo);
        pictureEdit.Properties.ContextButtons.Add(buttonLast);
        pictureEdit.Properties.ContextButtons.Add(buttonNext);
        pictureEdit.Properties.ContextButtons.Add(buttonPrev);
        pictureEdit.Properties.ContextButtons.Add(buttonFirst);
        pictureEdit.Properties.ContextButtons.Add(trackZoom);
        pictureEdit.Properties.ContextButtons.Add(buttonZoomToPage);
        pictureEdit.Properties.ContextButtons.Add(buttonZoom100);
        pictureEdit.Properties.ContextButtons.Add(buttonPrint);
        pictureEdit.Properties.ContextButtons.Add(buttonPrintAll);
        pictureEdit.Properties.ContextButtons.Add(buttonPrintSelected);
        pictureEdit.Properties.ContextButtons.Add(buttonNextPage);
        pictureEdit.Properties.ContextButtons.Add(buttonPageNumber);
        pictureEdit.Properties.ContextButtons.Add(buttonPrevPage);
        pictureEdit.Properties.ContextButtons.Add(buttonRotateRight);
        pictureEdit.Properties.ContextButtons.Add(buttonRotateLeft);
        pictureEdit.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        pictureEdit.Properties.ReadOnly = true;
        pictureEdit.Properties.ShowScrollBars = true;
        pictureEdit.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
        pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        pictureEdit.Properties.ZoomAcceleration = 0.2D;
        pictureEdit.Properties.ContextButtonClick += PictureEdit_Properties_ContextButtonClick;
        pictureEdit.Properties.ContextButtonValueChanged += PictureEdit_Properties_ContextButtonValueChanged;
        pictureEdit.Properties.MouseWheel += PictureEdit_Properties_MouseWheel;
        pictureEdit.Size = new System.Drawing.Size(608, 733);
        pictureEdit.StyleController = layoutControl;
        pictureEdit.TabIndex = 5;
        pictureEdit.ZoomPercentChanged += PictureEdit_ZoomPercentChanged;
        // 
        // gridImages
        // 
        gridImages.DataSource = bindingImages;
        gridImages.Location = new System.Drawing.Point(50, 50);
        gridImages.MainView = tileImages;
        gridImages.Name = "gridImages";
        gridImages.Size = new System.Drawing.Size(114, 687);
        gridImages.TabIndex = 4;
        gridImages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { tileImages, viewImages });
        // 
        // tileImages
        // 
        tileImages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tilePageInInstrument, tilePageInVolume, tileSelected });
        tileImages.ColumnSet.CheckedColumn = tileSelected;
        tileImages.GridControl = gridImages;
        tileImages.Name = "tileImages";
        tileImages.OptionsBehavior.ReadOnly = true;
        tileImages.OptionsSelection.AllowMarqueeSelection = true;
        tileImages.OptionsSelection.MultiSelect = true;
        tileImages.OptionsTiles.ItemSize = new System.Drawing.Size(248, 30);
        tileImages.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
        tileImages.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
        tileImages.TileColumns.Add(tableColumnDefinition1);
        tileImages.TileColumns.Add(tableColumnDefinition2);
        tileImages.TileRows.Add(tableRowDefinition1);
        tileElementVolume.Column = tilePageInVolume;
        tileElementVolume.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
        tileElementVolume.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
        tileElementVolume.StretchHorizontal = true;
        tileElementVolume.Text = "tileViewColumn1";
        tileElementVolume.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
        tileElementInstrument.Column = tilePageInInstrument;
        tileElementInstrument.ColumnIndex = 1;
        tileElementInstrument.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
        tileElementInstrument.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
        tileElementInstrument.StretchHorizontal = true;
        tileElementInstrument.Text = "tileViewColumn2";
        tileElementInstrument.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
        tileImages.TileTemplate.Add(tileElementVolume);
        tileImages.TileTemplate.Add(tileElementInstrument);
        tileImages.KeyDown += TileImages_KeyDown;
        // 
        // tileSelected
        // 
        tileSelected.FieldName = "Selected";
        tileSelected.Name = "tileSelected";
        tileSelected.Visible = true;
        tileSelected.VisibleIndex = 2;
        // 
        // viewImages
        // 
        viewImages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPageInVolume, colPageInInstrument });
        viewImages.GridControl = gridImages;
        viewImages.Name = "viewImages";
        viewImages.OptionsBehavior.Editable = false;
        viewImages.OptionsBehavior.ReadOnly = true;
        viewImages.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
        viewImages.OptionsSelection.MultiSelect = true;
        viewImages.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        viewImages.OptionsView.AllowHtmlDrawGroups = false;
        viewImages.OptionsView.ShowGroupPanel = false;
        // 
        // colPageInVolume
        // 
        colPageInVolume.Caption = "Vol. page";
        colPageInVolume.FieldName = "PageInVolume";
        colPageInVolume.Name = "colPageInVolume";
        colPageInVolume.Visible = true;
        colPageInVolume.VisibleIndex = 1;
        // 
        // colPageInInstrument
        // 
        colPageInInstrument.Caption = "Inst. page";
        colPageInInstrument.FieldName = "PageInInstrument";
        colPageInInstrument.Name = "colPageInInstrument";
        colPageInInstrument.Visible = true;
        colPageInInstrument.VisibleIndex = 2;
        // 
        // layoutControlGroupMain
        // 
        layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroupMain.GroupBordersVisible = false;
        layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroupRoot });
        layoutControlGroupMain.Name = "Root";
        layoutControlGroupMain.Size = new System.Drawing.Size(810, 781);
        layoutControlGroupMain.TextVisible = false;
        // 
        // tabbedControlGroupRoot
        // 
        tabbedControlGroupRoot.Location = new System.Drawing.Point(0, 0);
        tabbedControlGroupRoot.MultiLine = DevExpress.Utils.DefaultBoolean.True;
        tabbedControlGroupRoot.Name = "tabbedControlGroupRoot";
        tabbedControlGroupRoot.SelectedTabPage = layoutControlGroupImages;
        tabbedControlGroupRoot.Size = new System.Drawing.Size(790, 761);
        tabbedControlGroupRoot.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupImages, layoutControlGroupAttachments });
        tabbedControlGroupRoot.TextLocation = DevExpress.Utils.Locations.Left;
        // 
        // layoutControlGroupAttachments
        // 
        layoutControlGroupAttachments.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroupAttachments.CaptionImageOptions.Image");
        layoutControlGroupAttachments.CustomizationFormText = "Attachments";
        layoutControlGroupAttachments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutAttachment, layoutControlItem1, splitterItem1 });
        layoutControlGroupAttachments.Location = new System.Drawing.Point(0, 0);
        layoutControlGroupAttachments.Name = "layoutControlGroupAttachments";
        layoutControlGroupAttachments.Size = new System.Drawing.Size(740, 737);
        layoutControlGroupAttachments.Text = "Attachments";
        // 
        // layoutAttachment
        // 
        layoutAttachment.Control = panelAttachment;
        layoutAttachment.Location = new System.Drawing.Point(367, 0);
        layoutAttachment.Name = "layoutAttachment";
        layoutAttachment.Size = new System.Drawing.Size(373, 737);
        layoutAttachment.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = treeList1;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(357, 737);
        layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem1.TextVisible = false;
        // 
        // splitterItem1
        // 
        splitterItem1.Location = new System.Drawing.Point(357, 0);
        splitterItem1.Name = "splitterItem1";
        splitterItem1.Size = new System.Drawing.Size(10, 737);
        // 
        // layoutControlGroupImages
        // 
        layoutControlGroupImages.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroupImages.CaptionImageOptions.Image");
        layoutControlGroupImages.CustomizationFormText = "Images";
        layoutControlGroupImages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutNeighbors, splitterItemGrid, layoutPicture, layoutGridImages, layoutProgress });
        layoutControlGroupImages.Location = new System.Drawing.Point(0, 0);
        layoutControlGroupImages.Name = "layoutControlGroupImages";
        layoutControlGroupImages.Size = new System.Drawing.Size(740, 737);
        layoutControlGroupImages.Text = "Images";
        // 
        // layoutNeighbors
        // 
        layoutNeighbors.Control = checkNeighbors;
        layoutNeighbors.Location = new System.Drawing.Point(0, 0);
        layoutNeighbors.Name = "layoutNeighbors";
        layoutNeighbors.Size = new System.Drawing.Size(118, 26);
        layoutNeighbors.TextVisible = false;
        // 
        // splitterItemGrid
        // 
        splitterItemGrid.Location = new System.Drawing.Point(118, 0);
        splitterItemGrid.Name = "splitterItemGrid";
        splitterItemGrid.Size = new System.Drawing.Size(10, 737);
        // 
        // layoutPicture
        // 
        layoutPicture.Control = pictureEdit;
        layoutPicture.Location = new System.Drawing.Point(128, 0);
        layoutPicture.Name = "layoutPicture";
        layoutPicture.Size = new System.Drawing.Size(612, 737);
        layoutPicture.Text = "Picture";
        layoutPicture.TextVisible = false;
        // 
        // layoutGridImages
        // 
        layoutGridImages.Control = gridImages;
        layoutGridImages.Location = new System.Drawing.Point(0, 26);
        layoutGridImages.Name = "layoutGridImages";
        layoutGridImages.Size = new System.Drawing.Size(118, 691);
        layoutGridImages.TextVisible = false;
        // 
        // layoutProgress
        // 
        layoutProgress.Control = progressBar;
        layoutProgress.Location = new System.Drawing.Point(0, 717);
        layoutProgress.Name = "layoutProgress";
        layoutProgress.Size = new System.Drawing.Size(118, 20);
        layoutProgress.TextVisible = false;
        layoutProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // bindingAttachments
        // 
        bindingAttachments.DataSource = typeof(InstrumentAttachment);
        // 
        // splashScreenManager
        // 
        splashScreenManager.ClosingDelay = 500;
        // 
        // colFileName
        // 
        colFileName.FieldName = "FileName";
        colFileName.Name = "colFileName";
        colFileName.OptionsColumn.ReadOnly = true;
        colFileName.Visible = true;
        colFileName.VisibleIndex = 0;
        // 
        // ImagesView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(layoutControl);
        Name = "ImagesView";
        Size = new System.Drawing.Size(810, 781);
        Load += ImagesView_Load;
        ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
        layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)treeList1).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingAttachmentsTree).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelAttachment).EndInit();
        ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)tileImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)viewImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)tabbedControlGroupRoot).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupAttachments).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutAttachment).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroupImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutNeighbors).EndInit();
        ((System.ComponentModel.ISupportInitialize)splitterItemGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutGridImages).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutProgress).EndInit();
        ((System.ComponentModel.ISupportInitialize)bindingAttachments).EndInit();
        ((System.ComponentModel.ISupportInitialize)behaviorManager).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
