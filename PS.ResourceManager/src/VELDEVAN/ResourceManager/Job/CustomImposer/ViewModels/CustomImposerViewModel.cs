using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views.Resource;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    /// <summary>
    /// The custom imposer window: the page list of the template job on one side, and on the other
    /// the canvases the pages are placed on. With BookBind 8 (no binding) every sheet is its own
    /// canvas (NormalCanvasInfoCollection, the shown one at PageIndex); any other binding shows
    /// book spreads (Pages, the shown spread at BookPageIndex, the left canvas of Pages[i - 1] and
    /// the right canvas of Pages[i]). A placement is a ContentControl whose DataContext is a
    /// ThumbItemData; positions and sizes are in UI units scaled by MagnificationCheck percent (0
    /// shows the sheet at its own size). The settings pane is CustomImposerEditorViewModel, whose
    /// change events (sender = the old value) this view model answers: it confirms when
    /// placements would be lost, rebuilds or clamps the canvases, and passes the change on to the
    /// view through its own events.
    /// </summary>
    public class CustomImposerViewModel : PropsDialogViewModel<CustomImposerModel>
    {
        /// <summary>The binding kind without book spreads: one canvas per sheet.</summary>
        public const uint NormalBookBind = (uint)Imposition.BookletAndCalendar.Services.BookBind.CalenderTempleteBookBind.CalenderTempleteBookBind_None;

        /// <summary>Undo and redo of canvas edits keep this many steps.</summary>
        public const int CanvasThumbHistoryLimit = 5;

        /// <summary>Thumbnail resolution (dpi) by page-list zoom (percent), as the imposition preview.</summary>
        private static readonly List<ResolutionInfoItem> ResolutionInfoList = new List<ResolutionInfoItem>()
        {
            new ResolutionInfoItem(280, 300, 100),
            new ResolutionInfoItem(260, 279, 90),
            new ResolutionInfoItem(240, 259, 80),
            new ResolutionInfoItem(220, 239, 70),
            new ResolutionInfoItem(200, 219, 60),
            new ResolutionInfoItem(180, 199, 50),
            new ResolutionInfoItem(160, 179, 40),
            new ResolutionInfoItem(140, 159, 30),
            new ResolutionInfoItem(50, 139, 20),
        };

        private readonly CustomImposerFactory _factory;
        private ObservableCollection<CustomImposerBookPreviewModel> _pages = new ObservableCollection<CustomImposerBookPreviewModel>();
        private int _pageIndex;
        private int _bookPageIndex;
        private int _canvasPageSelectedIndex;
        private int _tabSelectedIndex;
        private double _magnificationCheck;
        private int _rotate;
        private bool _isPageChanged;
        private IList _selectedPageItems;

        /// <summary>The open imposer window's view model, for the canvas thumbs that have no DataContext path to it.</summary>
        public static CustomImposerViewModel CustomImposerViewModelReference { get; private set; }

        public CustomImposerViewModel(CustomImposerModel model, CustomImposerEditorModel editModel, CustomImposerFactory factory) : base(model)
        {
            _factory = factory;
            CustomImposerViewModelReference = this;
            ViewModelLocator.CustomImposerViewModelReference = this;

            CustomImposerEditorViewModel = new CustomImposerEditorViewModel(editModel)
            {
                CustomImposerName = model.CustomImposerName,
                CustomImposerComment = model.CustomImposerComment,
            };
            CustomImposerEditorViewModel.BookBindChangedEventHandler += OnEditorBookBindChanged;
            CustomImposerEditorViewModel.PageSizeChangedEventHandler += OnEditorPageSizeChanged;
            CustomImposerEditorViewModel.SheetDirectionChangedEventHandler += OnEditorPageSizeChanged;
            CustomImposerEditorViewModel.BindOrientationChangedEventHandler += OnEditorBindOrientationChanged;
            CustomImposerEditorViewModel.PageNumberChangedEventHandler += OnEditorPageNumberChanged;
            CustomImposerEditorViewModel.TemplateRepeatChangedEventHandler += OnEditorRepeatChanged;
            CustomImposerEditorViewModel.RepeatPageRangeChangedEventHandler += OnEditorRepeatChanged;

            ChooseCanvasThumbItem = new ObservableCollection<ContentControl>();
            NormalCanvasInfoCollection = new ObservableCollection<ObservableCollection<ContentControl>>();
            CanvasThumbUndoCollection = new ObservableCollection<CanvasThumbUndo>();
            CanvasThumbRedoCollection = new ObservableCollection<CanvasThumbRedo>();

            // The template is drawn once the canvas or the book first shows (see the view), and
            // the book pages are built on its first display.
            InitSettingCanvasThumb = true;
            BookDataCreate = true;
            UpdateOriginCanvasSize();
            ResizeNormalCanvasCollection();
        }

        #region Settings pane and events

        public CustomImposerEditorViewModel CustomImposerEditorViewModel { get; private set; }

        /// <summary>Raised after the binding kind changed and the canvases were rebuilt.</summary>
        public event EventHandler<EventArgs> BookBindChangedEventHandler;

        /// <summary>Raised after the sheet size or direction changed and the canvas size was updated.</summary>
        public event EventHandler<EventArgs> PageSizeChangedEventHandler;

        /// <summary>Raised after another template was taken over; the view draws its placements anew.</summary>
        public event EventHandler<EventArgs> TemplateChangedEventHandler;

        private bool IsNormalBookBind
        {
            get { return CustomImposerEditorViewModel.BookBind == NormalBookBind; }
        }

        private bool HasPlacements
        {
            get { return AllCanvases().Any(c => c.Count > 0); }
        }

        private void OnEditorBookBindChanged(object sender, EventArgs e)
        {
            uint oldBookBind = sender is uint ? (uint)sender : CustomImposerEditorViewModel.BookBind;
            uint newBookBind = CustomImposerEditorViewModel.BookBind;
            ConfirmLosingPlacements("CustomImposerBookBind_Change", ok =>
            {
                if (!ok)
                {
                    CustomImposerEditorViewModel.updateBookBind(oldBookBind);
                    return;
                }
                CustomImposerEditorViewModel.updateBookBind(newBookBind);
                ClearAllPlacements();
                UpdateOriginCanvasSize();
                ResizeNormalCanvasCollection();
                BookDataCreate = true;
                PageIndex = 0;
                BookPageIndex = 0;
                Model.IsModified = true;
                BookBindChangedEventHandler?.Invoke(this, EventArgs.Empty);
            });
        }

        private void OnEditorPageSizeChanged(object sender, EventArgs e)
        {
            UpdateOriginCanvasSize();
            // The placements stay; those that no longer fit are shrunk and moved inside.
            ResizeThumbnail(CanvasPreviewWidth, CanvasPreviewHeight);
            Model.IsModified = true;
            PageSizeChangedEventHandler?.Invoke(this, EventArgs.Empty);
        }

        private void OnEditorBindOrientationChanged(object sender, EventArgs e)
        {
            // The book pages are numbered the other way round: they are built anew on the next
            // display of the book, the placements of each page going with it.
            BookDataCreate = true;
            Model.IsModified = true;
        }

        private void OnEditorPageNumberChanged(object sender, EventArgs e)
        {
            uint oldPageNumber = sender is uint ? (uint)sender : CustomImposerEditorViewModel.PageNumber;
            uint newPageNumber = CustomImposerEditorViewModel.PageNumber;
            bool losesPlacements = IsNormalBookBind
                ? NormalCanvasInfoCollection.Skip((int)newPageNumber).Any(c => c.Count > 0)
                : Pages.Skip((int)newPageNumber).Any(p => p.BookLeftCanvasInfo.Count > 0 || p.BookRightCanvasInfo.Count > 0);
            Action apply = () =>
            {
                CustomImposerEditorViewModel.updatePageNumber(newPageNumber);
                ResizeNormalCanvasCollection();
                BookDataCreate = true;
                if (PageIndex >= NormalCanvasInfoCollection.Count)
                {
                    PageIndex = Math.Max(0, NormalCanvasInfoCollection.Count - 1);
                }
                Model.IsModified = true;
            };
            if (!losesPlacements)
            {
                apply();
                return;
            }
            AsyncMessage.ShowWarningMessageYN((s, args) =>
            {
                if (args.result == AsyncMessageResult.Yes)
                {
                    apply();
                }
                else
                {
                    CustomImposerEditorViewModel.updatePageNumber(oldPageNumber);
                }
            }, "CustomImposerPageNumber_Change");
        }

        private void OnEditorRepeatChanged(object sender, EventArgs e)
        {
            Model.IsModified = true;
        }

        /// <summary>Asks msgTag (Yes/No) when some canvas holds placements; without any, answers true at once.</summary>
        private void ConfirmLosingPlacements(string msgTag, Action<bool> completed)
        {
            if (!HasPlacements)
            {
                completed(true);
                return;
            }
            AsyncMessage.ShowWarningMessageYN((s, e) => completed(e.result == AsyncMessageResult.Yes), msgTag);
        }

        /// <summary>
        /// Takes over another saved template: its settings, then its placements, which the view
        /// draws on TemplateChangedEventHandler.
        /// </summary>
        public void ApplyTemplate(PropDict customImposerData)
        {
            Model.SetCustomImposerData(customImposerData);
            Model.IsUseTemplate = true;
            CustomImposerEditorViewModel.Model.UpdateBookBindDataByTemplate(Model.CustomImposerSettingData);
            CustomImposerEditorViewModel.UpdateLayoutPreviewByUseTemplate();
            ClearAllPlacements();
            UpdateOriginCanvasSize();
            ResizeNormalCanvasCollection();
            BookDataCreate = true;
            TemplateChangedEventHandler?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Canvases

        /// <summary>One canvas of placements per sheet, used with BookBind 8.</summary>
        public ObservableCollection<ObservableCollection<ContentControl>> NormalCanvasInfoCollection { get; private set; }

        /// <summary>The sheet canvas shown (NormalCanvasInfoCollection[PageIndex]).</summary>
        public ObservableCollection<ContentControl> NormalCanvasInfo
        {
            get
            {
                if (PageIndex >= 0 && PageIndex < NormalCanvasInfoCollection.Count)
                {
                    return NormalCanvasInfoCollection[PageIndex];
                }
                return new ObservableCollection<ContentControl>();
            }
        }

        /// <summary>The book pages, used with every binding but BookBind 8.</summary>
        public ObservableCollection<CustomImposerBookPreviewModel> Pages
        {
            get { return _pages; }
            set
            {
                _pages = value ?? new ObservableCollection<CustomImposerBookPreviewModel>();
                OnPropertyChanged("Pages");
            }
        }

        /// <summary>The placements selected on the canvas shown.</summary>
        public ObservableCollection<ContentControl> ChooseCanvasThumbItem { get; private set; }

        /// <summary>Index of the sheet canvas shown (BookBind 8).</summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            set
            {
                if (_pageIndex == value) return;
                _pageIndex = value;
                ChooseCanvasThumbItem.Clear();
                OnPropertyChanged("PageIndex");
                OnPropertyChanged("NormalCanvasInfo");
            }
        }

        /// <summary>The book's right page index: the spread of Pages[i - 1] (left) and Pages[i] (right).</summary>
        public int BookPageIndex
        {
            get { return _bookPageIndex; }
            set
            {
                if (_bookPageIndex == value) return;
                _bookPageIndex = value;
                ChooseCanvasThumbItem.Clear();
                OnPropertyChanged("BookPageIndex");
            }
        }

        /// <summary>
        /// Selection of the canvas page list: the sheet with BookBind 8, else the spread (two book
        /// pages each, counted from the back when bound the other way).
        /// </summary>
        public int CanvasPageSelectedIndex
        {
            get { return _canvasPageSelectedIndex; }
            set
            {
                if (_canvasPageSelectedIndex == value) return;
                _canvasPageSelectedIndex = value;
                OnPropertyChanged("CanvasPageSelectedIndex");
                if (value < 0) return;
                if (IsNormalBookBind)
                {
                    PageIndex = value;
                }
                else
                {
                    int bookPageIndex = CustomImposerEditorViewModel.BindOrientation == 0 ? value * 2 : Pages.Count - value * 2;
                    if (bookPageIndex / 2 != BookPageIndex / 2)
                    {
                        MoveToPage(bookPageIndex);
                    }
                }
            }
        }

        /// <summary>Turns the book to the spread whose right page is index (clamped to the pages).</summary>
        public void MoveToPage(int index)
        {
            BookPageIndex = Math.Max(0, Math.Min(index, Pages.Count));
        }

        /// <summary>0: the page list; 1: the book.</summary>
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set
            {
                _tabSelectedIndex = value;
                OnPropertyChanged("TabSelectedIndex");
            }
        }

        /// <summary>True until the book pages are built on the book's first display (and again after a binding change).</summary>
        public bool BookDataCreate { get; set; }

        /// <summary>True until the template's placements are drawn on the first display.</summary>
        public bool InitSettingCanvasThumb { get; set; }

        /// <summary>
        /// Canvas zoom in percent; 0 shows the sheet at its own size in UI units.
        /// </summary>
        public double MagnificationCheck
        {
            get { return _magnificationCheck; }
            set
            {
                _magnificationCheck = value < 0 ? 0 : value;
                OnPropertyChanged("MagnificationCheck");
                OnPropertyChanged("CanvasPreviewWidth");
                OnPropertyChanged("CanvasPreviewHeight");
            }
        }

        private double Scale
        {
            get { return MagnificationCheck == 0.0 ? 1.0 : MagnificationCheck / 100; }
        }

        /// <summary>Width of the canvas (a whole spread in book mode) at the zoom.</summary>
        public double CanvasPreviewWidth
        {
            get { return OriginCanvasSizeWidth * Scale; }
        }

        public double CanvasPreviewHeight
        {
            get { return OriginCanvasSizeHeight * Scale; }
        }

        /// <summary>The sheet in UI units; in book mode the width of a whole spread.</summary>
        public double OriginCanvasSizeWidth
        {
            get { return Model.OriginCanvasSizeWidth; }
        }

        public double OriginCanvasSizeHeight
        {
            get { return Model.OriginCanvasSizeHeight; }
        }

        /// <summary>
        /// The sheet size of the settings in UI units (the stored size is portrait; landscape turns
        /// it), twice as wide for a book spread.
        /// </summary>
        public void UpdateOriginCanvasSize()
        {
            var editor = CustomImposerEditorViewModel.Model;
            double width = ConvertUnitUtility.CepToUiDouble((int)editor.SheetSizeWidth, 2);
            double height = ConvertUnitUtility.CepToUiDouble((int)editor.SheetSizeHeight, 2);
            if (editor.SheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE)
            {
                double swap = width;
                width = height;
                height = swap;
            }
            if (!IsNormalBookBind)
            {
                width *= 2;
            }
            Model.OriginCanvasSizeWidth = width;
            Model.OriginCanvasSizeHeight = height;
            OnPropertyChanged("OriginCanvasSizeWidth");
            OnPropertyChanged("OriginCanvasSizeHeight");
            OnPropertyChanged("CanvasPreviewWidth");
            OnPropertyChanged("CanvasPreviewHeight");
        }

        /// <summary>One sheet canvas per page of the settings (BookBind 8); none otherwise.</summary>
        private void ResizeNormalCanvasCollection()
        {
            int count = IsNormalBookBind ? (int)CustomImposerEditorViewModel.PageNumber : 0;
            while (NormalCanvasInfoCollection.Count > count)
            {
                NormalCanvasInfoCollection.RemoveAt(NormalCanvasInfoCollection.Count - 1);
            }
            while (NormalCanvasInfoCollection.Count < count)
            {
                NormalCanvasInfoCollection.Add(new ObservableCollection<ContentControl>());
            }
            OnPropertyChanged("NormalCanvasInfo");
        }

        /// <summary>Every canvas in save order: the sheets, or the book pages (even: right canvas, odd: left canvas).</summary>
        private IEnumerable<ObservableCollection<ContentControl>> AllCanvases()
        {
            if (IsNormalBookBind)
            {
                return NormalCanvasInfoCollection;
            }
            return Pages.Select((p, i) => (i & 1) == 0 ? p.BookRightCanvasInfo : p.BookLeftCanvasInfo);
        }

        private void ClearAllPlacements()
        {
            foreach (var canvas in NormalCanvasInfoCollection)
            {
                canvas.Clear();
            }
            foreach (var page in Pages)
            {
                page.BookLeftCanvasInfo.Clear();
                page.BookRightCanvasInfo.Clear();
            }
            ChooseCanvasThumbItem.Clear();
            CanvasThumbUndoCollection.Clear();
            CanvasThumbRedoCollection.Clear();
            CanvasThumbUndoCollectionChanged();
            CanvasThumbRedoCollectionChanged();
        }

        /// <summary>
        /// Fits every placement of the sheet canvases into canvasWidth by canvasHeight: one too
        /// large is shrunk keeping its aspect ratio, then each is moved inside.
        /// </summary>
        public void ResizeThumbnail(double canvasWidth, double canvasHeight)
        {
            foreach (var control in NormalCanvasInfoCollection.SelectMany(c => c))
            {
                var data = control.DataContext as ThumbItemData;
                if (data == null) continue;
                double width = control.Width;
                double height = control.Height;
                if (width > canvasWidth || height > canvasHeight)
                {
                    double ratio = Math.Min(canvasWidth / width, canvasHeight / height);
                    width *= ratio;
                    height *= ratio;
                    control.Width = width;
                    control.Height = height;
                    var image = control.Content as System.Windows.Controls.Image ?? data.ChangeModeImage;
                    if (image != null)
                    {
                        image.Width = width;
                        image.Height = height;
                    }
                }
                double x = Math.Max(0, Math.Min(data.ThumbCanvasX, canvasWidth - width));
                double y = Math.Max(0, Math.Min(data.ThumbCanvasY, canvasHeight - height));
                Canvas.SetLeft(control, x);
                Canvas.SetTop(control, y);
                data.ThumbCanvasX = x;
                data.ThumbCanvasY = y;
                data.CanvasWidth = canvasWidth;
                data.CanvasHeight = canvasHeight;
                data.ImageAspectRatio = width / height;
            }
        }

        /// <summary>The rotation chosen for the selected placement, in degrees.</summary>
        public int Rotate
        {
            get { return _rotate; }
            set
            {
                _rotate = value;
                OnPropertyChanged("Rotate");
            }
        }

        /// <summary>The head edge of a template placement (CustomLayoutEnum.HEAD_EDGE) as a rotation in degrees.</summary>
        public int GetAngle(uint headEdge)
        {
            return (int)((CustomLayoutEnum.HEAD_EDGE)headEdge).GetAngle();
        }

        /// <summary>The head edge stored for a rotation in degrees.</summary>
        public static uint GetHeadEdge(int angle)
        {
            switch (((angle % 360) + 360) % 360)
            {
                case 90: return (uint)CustomLayoutEnum.HEAD_EDGE.RIGHT;
                case 180: return (uint)CustomLayoutEnum.HEAD_EDGE.BOTTOM;
                case 270: return (uint)CustomLayoutEnum.HEAD_EDGE.LEFT;
                default: return (uint)CustomLayoutEnum.HEAD_EDGE.TOP;
            }
        }

        /// <summary>
        /// The image of a pasted (transparent) placement: white and near-white pixels become
        /// transparent, so what lies below shows through.
        /// </summary>
        public ImageSource CreateConvertImage(BitmapSource source)
        {
            if (source == null)
            {
                return null;
            }
            var bgra = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
            int stride = bgra.PixelWidth * 4;
            var pixels = new byte[stride * bgra.PixelHeight];
            bgra.CopyPixels(pixels, stride, 0);
            for (int i = 0; i < pixels.Length; i += 4)
            {
                if (pixels[i] >= 250 && pixels[i + 1] >= 250 && pixels[i + 2] >= 250)
                {
                    pixels[i + 3] = 0;
                }
            }
            var result = BitmapSource.Create(bgra.PixelWidth, bgra.PixelHeight, source.DpiX, source.DpiY, PixelFormats.Bgra32, null, pixels, stride);
            result.Freeze();
            return result;
        }

        /// <summary>
        /// The sheet differs from the template's: tells that the placements were fitted to it.
        /// </summary>
        public void ErrorMessageShow(Action<bool> completed)
        {
            AsyncMessage.ShowWarningMessageOK((s, e) => completed(true), "CustomImposerTemplate_CanvasThumbSize_AutoChange");
        }

        #endregion

        #region Canvas undo and redo

        public ObservableCollection<CanvasThumbUndo> CanvasThumbUndoCollection { get; private set; }

        public ObservableCollection<CanvasThumbRedo> CanvasThumbRedoCollection { get; private set; }

        public bool CanCanvasThumbUndo
        {
            get { return CanvasThumbUndoCollection.Count > 0; }
        }

        public bool CanCanvasThumbRedo
        {
            get { return CanvasThumbRedoCollection.Count > 0; }
        }

        /// <summary>To be called after CanvasThumbUndoCollection changed.</summary>
        public void CanvasThumbUndoCollectionChanged()
        {
            OnPropertyChanged("CanvasThumbUndoCollection");
            OnPropertyChanged("CanCanvasThumbUndo");
        }

        /// <summary>To be called after CanvasThumbRedoCollection changed.</summary>
        public void CanvasThumbRedoCollectionChanged()
        {
            OnPropertyChanged("CanvasThumbRedoCollection");
            OnPropertyChanged("CanCanvasThumbRedo");
        }

        public ICommand CanvasThumbUndoCommand
        {
            get { return new DelegateCommand(CanvasThumbUndoExecute, () => CanCanvasThumbUndo); }
        }

        public ICommand CanvasThumbRedoCommand
        {
            get { return new DelegateCommand(CanvasThumbRedoExecute, () => CanCanvasThumbRedo); }
        }

        /// <summary>Puts back the latest recorded canvas edit; the state it replaces goes to redo.</summary>
        public void CanvasThumbUndoExecute()
        {
            if (CanvasThumbUndoCollection.Count == 0) return;
            var undo = CanvasThumbUndoCollection[CanvasThumbUndoCollection.Count - 1];
            CanvasThumbUndoCollection.RemoveAt(CanvasThumbUndoCollection.Count - 1);
            var redo = new CanvasThumbRedo()
            {
                saveRedoActivityType = undo.saveUndoActivityType,
                saveContentControlCollection = new ObservableCollection<ContentControl>(),
                savePageIndex = new ObservableCollection<int>(),
            };
            RestoreSnapshot(undo.saveUndoActivityType, true, undo.saveContentControlCollection, undo.savePageIndex,
                redo.saveContentControlCollection, redo.savePageIndex);
            CanvasThumbRedoCollection.Add(redo);
            while (CanvasThumbRedoCollection.Count > CanvasThumbHistoryLimit)
            {
                CanvasThumbRedoCollection.RemoveAt(0);
            }
            Model.IsModified = true;
            CanvasThumbUndoCollectionChanged();
            CanvasThumbRedoCollectionChanged();
        }

        /// <summary>Does again the latest undone canvas edit; the state it replaces goes back to undo.</summary>
        public void CanvasThumbRedoExecute()
        {
            if (CanvasThumbRedoCollection.Count == 0) return;
            var redo = CanvasThumbRedoCollection[CanvasThumbRedoCollection.Count - 1];
            CanvasThumbRedoCollection.RemoveAt(CanvasThumbRedoCollection.Count - 1);
            var undo = new CanvasThumbUndo()
            {
                saveUndoActivityType = redo.saveRedoActivityType,
                saveContentControlCollection = new ObservableCollection<ContentControl>(),
                savePageIndex = new ObservableCollection<int>(),
            };
            RestoreSnapshot(redo.saveRedoActivityType, false, redo.saveContentControlCollection, redo.savePageIndex,
                undo.saveContentControlCollection, undo.savePageIndex);
            CanvasThumbUndoCollection.Add(undo);
            while (CanvasThumbUndoCollection.Count > CanvasThumbHistoryLimit)
            {
                CanvasThumbUndoCollection.RemoveAt(0);
            }
            Model.IsModified = true;
            CanvasThumbUndoCollectionChanged();
            CanvasThumbRedoCollectionChanged();
        }

        /// <summary>
        /// Puts the saved placements back on their canvases and records in current what they
        /// replace. A drop is undone by taking the placement away and a delete by putting it back
        /// (the other way round when redoing); every other edit swaps the placement for its
        /// snapshot.
        /// </summary>
        private void RestoreSnapshot(CanvasThumbActivityType type, bool undoing, IList<ContentControl> saved, IList<int> savedPageIndex,
            IList<ContentControl> current, IList<int> currentPageIndex)
        {
            ChooseCanvasThumbItem.Clear();
            for (int i = 0; i < saved.Count; i++)
            {
                var snapshot = saved[i];
                int pageIndex = i < savedPageIndex.Count ? savedPageIndex[i] : (IsNormalBookBind ? PageIndex : BookPageIndex);
                var canvas = FindCanvas(snapshot, pageIndex);
                if (canvas == null) continue;
                var live = canvas.FirstOrDefault(c => c.Name == snapshot.Name);
                if (live != null)
                {
                    current.Add(CopyThumbContent(live));
                    currentPageIndex.Add(pageIndex);
                }
                else
                {
                    current.Add(CopyThumbContent(snapshot));
                    currentPageIndex.Add(pageIndex);
                }

                bool remove = (type == CanvasThumbActivityType.Dragdrop && undoing) || (type == CanvasThumbActivityType.Delete && !undoing);
                bool add = (type == CanvasThumbActivityType.Delete && undoing) || (type == CanvasThumbActivityType.Dragdrop && !undoing);
                if (live != null)
                {
                    canvas.Remove(live);
                }
                if (remove)
                {
                    continue;
                }
                if (add || live != null)
                {
                    var restored = CopyThumbContent(snapshot);
                    var data = restored.DataContext as ThumbItemData;
                    if (data != null)
                    {
                        Canvas.SetLeft(restored, data.ThumbCanvasX);
                        Canvas.SetTop(restored, data.ThumbCanvasY);
                        Canvas.SetZIndex(restored, data.ZIndex);
                    }
                    foreach (var handler in _contentControlHandlers)
                    {
                        handler(restored);
                    }
                    canvas.Add(restored);
                }
            }
        }

        private readonly List<Action<ContentControl>> _contentControlHandlers = new List<Action<ContentControl>>();

        /// <summary>The view hooks its mouse handlers on placements that undo and redo put back.</summary>
        public void AddContentControlHandler(Action<ContentControl> handler)
        {
            _contentControlHandlers.Add(handler);
        }

        /// <summary>The canvas a placement of the given page index lies on (see the class summary).</summary>
        private ObservableCollection<ContentControl> FindCanvas(ContentControl control, int pageIndex)
        {
            if (IsNormalBookBind)
            {
                return pageIndex >= 0 && pageIndex < NormalCanvasInfoCollection.Count ? NormalCanvasInfoCollection[pageIndex] : null;
            }
            if (pageIndex < 0 || pageIndex >= Pages.Count)
            {
                return null;
            }
            var data = control.DataContext as ThumbItemData;
            return data != null && data.PreviewType == "BookL" ? Pages[pageIndex].BookLeftCanvasInfo : Pages[pageIndex].BookRightCanvasInfo;
        }

        /// <summary>A detached copy of a placement with its own data, image and text box.</summary>
        public static ContentControl CopyThumbContent(ContentControl control)
        {
            return new MoveThumb().copyContentControlData(control);
        }

        #endregion

        #region Page list

        public ObservableCollection<ThumbnailPageItemModel> ThumbnailPageItemData
        {
            get { return Model.ThumbnailPageItemData; }
        }

        public ObservableCollection<ObservableCollection<PropDict>> TemplateCanvasThumbDataCollection
        {
            get { return Model.TemplateCanvasThumbDataCollection; }
        }

        /// <summary>The template job whose pages are placed.</summary>
        public uint JobId
        {
            get { return Model.SelectedId; }
        }

        /// <summary>Zoom of the page list in percent.</summary>
        public double PageMagnification
        {
            get { return Model.PageMagnification; }
            set { Model.PageMagnification = value; }
        }

        public DISPLAY_MODE PageDisplayMode
        {
            get { return Model.PageDisplayMode; }
            set { Model.ChangeDisplayMode(value); }
        }

        /// <summary>The pages selected in the page list (the list's own collection).</summary>
        public IList SelectedPageItems
        {
            get { return _selectedPageItems; }
            set
            {
                _selectedPageItems = value;
                OnPropertyChanged("SelectedPageItems");
            }
        }

        /// <summary>Set when the page order changed, so the view keeps its scroll position.</summary>
        public bool IsPageChanged
        {
            get { return _isPageChanged; }
            set { _isPageChanged = value; }
        }

        /// <summary>Whether the page list shows thumbnails at a zoom that has a finer resolution to fetch.</summary>
        public bool NeedUpdateHighResolution
        {
            get { return PageDisplayMode == DISPLAY_MODE.THUMBNAIL && FindResolution((int)PageMagnification) != null; }
        }

        private static ResolutionInfoItem FindResolution(int magnification)
        {
            return ResolutionInfoList.FirstOrDefault(r => r.Contain(magnification));
        }

        /// <summary>Fetches the page images from first to last at the resolution of the zoom, beginning at startDisplayIndex.</summary>
        public void UpdateToHighResolutionThumbnail(int first, int last, int startDisplayIndex)
        {
            var resolution = FindResolution((int)PageMagnification);
            if (resolution == null)
            {
                return;
            }
            var targets = new List<ThumbnailPageItemModel>();
            for (int index = first; index <= last; index++)
            {
                if (index >= 0 && index < ThumbnailPageItemData.Count)
                {
                    targets.Add(ThumbnailPageItemData[index]);
                }
            }
            if (targets.Count == 0)
            {
                return;
            }
            startDisplayIndex = Math.Max(0, Math.Min(startDisplayIndex, targets.Count - 1));
            Model.RequestToHighResolutionThumbnail(targets, startDisplayIndex, resolution.Value);
        }

        /// <summary>The image of one page of the template job, at full resolution.</summary>
        public void GetJobThumbnailImage(uint jobId, uint memberId, int page, Action<ServiceResult, BitmapSource> completed)
        {
            Model.GetJobThumbnailImage(jobId, memberId, page, page, 100, (result, count, image) =>
            {
                completed(result, image != null ? image.DecodeSource : null);
            });
        }

        /// <summary>
        /// Pages dragged in the page list: moved (copied with Ctrl) before the page at dropIndex;
        /// a drop on a page itself (not between pages) changes nothing.
        /// </summary>
        public void OnPageDraggedAndDropped(int dropIndex, List<int> dragIndexList, bool copy, bool insert)
        {
            if (!insert || dragIndexList == null)
            {
                return;
            }
            var items = dragIndexList.Where(i => i >= 0 && i < ThumbnailPageItemData.Count).Distinct().OrderBy(i => i)
                .Select(i => ThumbnailPageItemData[i]).ToList();
            if (items.Count == 0)
            {
                return;
            }
            Model.SaveState();
            if (copy)
            {
                Model.CopyPage(dropIndex, items);
            }
            else
            {
                Model.MovePage(dropIndex, items);
            }
            IsPageChanged = true;
            Model.IsModified = true;
            OnPropertyChanged("ThumbnailPageItemData");
        }

        /// <summary>After pages were added: sizes them at the zoom and display mode of the list.</summary>
        public void DesiredItemSizeChange()
        {
            Model.PageMagnification = Model.PageMagnification;
            Model.ChangeDisplayMode(Model.PageDisplayMode);
            Model.IsModified = true;
        }

        /// <summary>
        /// Adds pages to place: the model's only page source is the new-page dialog (blank pages of
        /// a chosen size).
        /// </summary>
        public ICommand ShowExternalJobListCommand
        {
            get { return new DelegateCommand<CustomImposerViewModel>(vm => Model.NewCreatePage()); }
        }

        /// <summary>Stops the thumbnail creation the window started; called as it closes.</summary>
        public void StopCreateThumbnailImageOnClosed()
        {
            Model.StopCreateThumbnailImageIfNecessary();
            if (CustomImposerViewModelReference == this)
            {
                CustomImposerViewModelReference = null;
            }
        }

        #endregion

        #region Save

        public ICommand SaveCommand
        {
            get { return new DelegateCommand(() => Save(result => { })); }
        }

        public override void Apply(Action<bool> completed)
        {
            Save(completed);
        }

        /// <summary>Asks to save pending changes (Yes saves, No drops them, Cancel stays).</summary>
        public override void Cancel(Action<bool> completed)
        {
            Model.Cancel(completed);
        }

        /// <summary>
        /// Checks the name and that some page is placed, then saves the settings and the
        /// placements as the custom imposition template.
        /// </summary>
        public void Save(Action<bool> completed)
        {
            string name = Model.CustomImposerName ?? string.Empty;
            var editor = CustomImposerEditorViewModel;
            Model.ValidateJobResource(name, editor.BookBind, NormalCanvasInfoCollection, Pages, valid =>
            {
                if (!valid)
                {
                    completed(false);
                    return;
                }
                PropDict saveData = CreateSaveData();
                Model.CustomImpositionSaveDataCreate(saveData);
                IsBusyState = true;
                Model.SaveCustomImposerTemplate(_factory.customImpositionManagerVM, Model.OriginalCustomImposerName, name,
                    Model.CustomImposerComment, saveData, result =>
                    {
                        IsBusyState = false;
                        if (result)
                        {
                            Model.IsModified = false;
                            Model.OriginalCustomImposerName = name;
                        }
                        completed(result);
                    }, Model.IsSaveAsNewTemplate);
            });
        }

        /// <summary>
        /// The settings (keys as loaded: SizeWidth, SizeHeight...) and, under
        /// CustomImposerCanvasThumbDataArray, one array of placements per canvas in save order.
        /// Offsets and sizes go back to sheet units at 100 %.
        /// </summary>
        public PropDict CreateSaveData()
        {
            var editor = CustomImposerEditorViewModel.Model;
            var data = new PropDict();
            data.Add<uint>("BookBind", editor.BookBind);
            data.Add<uint>("FixedForm", editor.FixedForm);
            data.Add<uint>("SizeWidth", editor.SheetSizeWidth);
            data.Add<uint>("SizeHeight", editor.SheetSizeHeight);
            data.Add<uint>("BindOrientation", editor.BindOrientation);
            data.Add<uint>("SheetDirection", (uint)editor.SheetDirection);
            data.Add<uint>("PageNumber", editor.PageNumber);
            data.Add<bool>("IsTemplateRepeat", editor.IsTemplateRepeat);
            data.Add<uint>("RepeatPageRange", editor.RepeatPageRange);

            var canvases = new PropArray();
            foreach (var canvas in AllCanvases())
            {
                var thumbs = new PropArray();
                foreach (var control in canvas)
                {
                    var item = control.DataContext as ThumbItemData;
                    if (item == null) continue;
                    thumbs.Add<PropDict>(CreateThumbSaveData(control, item));
                }
                canvases.Add<PropArray>(thumbs);
            }
            data.Add<PropArray>("CustomImposerCanvasThumbDataArray", canvases);
            return data;
        }

        private static PropDict CreateThumbSaveData(ContentControl control, ThumbItemData item)
        {
            double scale = item.CanvasMagnification > 0 ? item.CanvasMagnification / 100 : 1.0;
            var thumb = new PropDict();
            thumb.Add<uint>("LayoutPageNo", (uint)item.PageNumber);
            thumb.Add<uint>("OffsetX", ToCep(item.ThumbCanvasX / scale));
            thumb.Add<uint>("OffsetY", ToCep(item.ThumbCanvasY / scale));
            thumb.Add<uint>("Width", ToCep(control.Width / scale));
            thumb.Add<uint>("Height", ToCep(control.Height / scale));
            thumb.Add<bool>("Fitting", false);
            thumb.Add<uint>("HeadEdge", GetHeadEdge(item.Angle));
            thumb.Add<bool>("Alpha", item.IsTransparent);
            thumb.Add<bool>("AspectratioKeep", item.AspectratioKeep);
            thumb.Add<uint>("IndexZ", (uint)Math.Max(0, item.ZIndex));
            thumb.Add<uint>("FixedForm", (uint)Math.Max(0, item.FixedForm));
            return thumb;
        }

        private static uint ToCep(double ui)
        {
            return (uint)Math.Max(0, ConvertUnitUtility.UiToCep(Math.Round(ui, 2)));
        }

        #endregion
    }
}
