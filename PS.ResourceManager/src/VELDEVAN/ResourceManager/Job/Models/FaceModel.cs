using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Model for one sheet face. It follows the shared imposition settings through observer events
    /// and opens the dialogs for adding, editing and deleting pages and marks.
    /// </summary>
    public class FaceModel : PropsDialogModel
    {
        /// <summary>
        /// Holds its values from construction on; there is nothing more to load or to apply.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            completed(true);
        }

        #region static

        /// <summary>
        /// The on number of relative page changed
        /// </summary>
        public event EventHandler OnNumberOfRelativePageChanged = (a, b) => { };

        /// <summary>
        /// Initializes a new instance of the <see cref="FaceModel" /> class.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="type">The type.</param>
        /// <param name="invoker"></param>
        public FaceModel(PropDict dict, CustomLayoutEnum.FACE_TYPE type, SheetMethodInvoker invoker)
            : base(dict)
        {
            // Must run first, because InitializeLayoutItemList reads BindingObserver and
            // PrintableArea.
            SetMemberInstance();
            InitializeLayoutItemList();

            FaceType = type;
            Invoker = invoker;
            // The int subject is cast through uint so it can be converted to the enum.
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)(uint)SettingObserver.Duplex.Subject;
            RotationAngle = SettingObserver.RotationAngle.Subject;
            SheetHeight = SettingObserver.OutputPaperSize.Subject.Height;
            SheetWidth = SettingObserver.OutputPaperSize.Subject.Width;
            SetEventHandler();
        }

        /// <summary>
        /// Removes the handlers added in SetEventHandler.
        /// </summary>
        ~FaceModel()
        {
            PrintableArea.PrintableAreaUpdated -= PrintableAreaUpdatedHandler;
            SettingObserver.Duplex.OnSubjectStateChanged -= OnDuplexStateChangeHandler;
            SettingObserver.NumberOfRelativePage.OnSubjectStateChanged -= NumberOfRelativePageChangeHandler;
            SettingObserver.OutputPaperSize.OnSubjectStateChanged -= OnOutputPaperSizeStateChangeHandler;
            SettingObserver.RotationAngle.OnSubjectStateChanged -= OnRotationAngleStateChangeHandler;
        }

        void SetMemberInstance()
        {
            PageNumberManager = ModelContainer.Current.GetInstance<RelativePageNumberManager>("PageNumber");
            UsermarkManager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");
            BindingObserver = ModelContainer.Current.GetInstance<BookBindingObserver>("BindingObserver");
            SettingObserver = ModelContainer.Current.GetInstance<ImpositionSettingObserver>("SettingObserver");
            PrintableArea = ModelContainer.Current.GetInstance<PrintableAreaModel>("PrintableArea");
        }

        void InitializeLayoutItemList()
        {
            PageItemList = new PageItemListModel(GetPropArray("LayoutPages"), BindingObserver.BindingMethod.Is(BookBindingEnum.Method.Default));
            MarkItemList = new MarkItemListModel(GetPropArray("Marks"), PrintableArea.Clipping);
        }

        /// <summary>
        /// Sets the mark list.
        /// </summary>
        /// <param name="ary">The ary.</param>
        public void SetMarkList(PropArray ary)
        {
            // Replaces the list instance. Unlike UpdateMarkList, anything holding the old list or
            // its AllMarkSizeLoaded handlers is not carried over.
            MarkItemList = new MarkItemListModel(ary, PrintableArea.Clipping);
        }

        /// <summary>
        /// Updates the mark list
        /// </summary>
        /// <param name="ary">The ary.</param>
        public void UpdateMarkList(PropArray ary)
        {
            MarkItemList.InitializeCollection(ary);
        }

        /// <summary>
        /// Sets the event handler.
        /// </summary>
        void SetEventHandler()
        {
            // The shared observers hold these handlers, so the face stays reachable as long as
            // they live.
            PrintableArea.PrintableAreaUpdated += PrintableAreaUpdatedHandler;
            SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
            SettingObserver.NumberOfRelativePage.OnSubjectStateChanged += NumberOfRelativePageChangeHandler;
            SettingObserver.OutputPaperSize.OnSubjectStateChanged += OnOutputPaperSizeStateChangeHandler;
            SettingObserver.RotationAngle.OnSubjectStateChanged += OnRotationAngleStateChangeHandler;
        }

        private void PrintableAreaUpdatedHandler(object sender, object args)
        {
            SetPrintableAreaSize(PrintableArea.Clipping);
        }

        private PropArray GetPropArray(string key)
        {
            if (Contains(key)) return Get<PropArray>(key);
            return new PropArray();
        }

        #endregion

        #region Managers

        /// <summary>
        /// Gets or sets the printable area.
        /// </summary>
        /// <value>
        /// The printable area.
        /// </value>
        PrintableAreaModel PrintableArea { get; set; }

        RelativePageNumberManager PageNumberManager { get; set; }

        UserMarkFileManager UsermarkManager { get; set; }

        /// <summary>
        /// Gets or sets the binding observer.
        /// </summary>
        /// <value>
        /// The binding observer.
        /// </value>
        public BookBindingObserver BindingObserver { get; private set; }

        ImpositionSettingObserver SettingObserver { get; set; }

        #endregion

        #region Event Handler

        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="VELDEVAN.ResourceManager.Job.Imposition.SubjectStateChangeEventArgs&lt;System.UInt32&gt;" /> instance containing the event data.</param>
        void NumberOfRelativePageChangeHandler(object sender, SubjectStateChangeEventArgs<uint> args)
        {
            // Relative page count changes affect only the Default binding method.
            if (args.SubjectName != "NumberOfRelativePage") return;

            if (BindingObserver.BindingMethod.Is(BookBindingEnum.Method.Default))
            {
                PageItemList.NumberOfRelativePageChangeHandler(args.NewValue);
                OnNumberOfRelativePageChanged(this, EventArgs.Empty);

                // The second page number is updated before the indexes, because UpdateIndex looks
                // up pages 2 and 3 after they have been renumbered.
                UpdateSecondPageNumber();
                UpdateIndex(args.NewValue);
            }
        }

        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="VELDEVAN.ResourceManager.Job.Imposition.SubjectStateChangeEventArgs&lt;System.Int32&gt;" /> instance containing the event data.</param>
        void OnDuplexStateChangeHandler(object sender, SubjectStateChangeEventArgs<int> args)
        {
            if (args.SubjectName != "Duplex") return;
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)(uint)args.NewValue;
            UpdateSecondPageNumber();
        }

        void UpdateSecondPageNumber()
        {
            if (BindingObserver.BindingMethod.IsNot(BookBindingEnum.Method.Default)) return;
            // The second page number applies only to the front face.
            if (FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK)) return;

            // With duplex printing, the next front page is 3, because 2 falls on the back; with
            // simplex it is 2.
            var number = IsDuplexPrint ? 3 : 2;

            PageItemList.UpdateSecondPageNumber((uint)number);
        }

        /// <summary>
        /// ブランクページの作成をする。
        /// numOfPages > 0のとき、Booklet、write on backのどちらかが有効。
        /// numOfPages == 0のとき、その他
        /// </summary>
        /// <param name="numOfPages"></param>
        void UpdateIndex(uint numOfPages)
        {
            if (BindingObserver.BindingMethod.IsNot(BookBindingEnum.Method.Default)) return;
            // Any count other than 1 or 2 leaves the indexes unchanged.
            switch (numOfPages)
            {
                case 1: // front face
                    {
                        PageItemList.UpdateIndex(2, 0);
                        PageItemList.UpdateIndex(3, 0);
                    }
                    break;
                case 2: // write on back side
                    {
                        PageItemList.UpdateIndex(2, 1);
                        PageItemList.UpdateIndex(3, 1);
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Called when [rotation angle state change handler].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The event data.</param>
        void OnRotationAngleStateChangeHandler(object sender, SubjectStateChangeEventArgs<CommonInfoEnum.COMM_ROTATE> args)
        {
            if (args.SubjectName != "RotationAngle") return;
            RotationAngle = args.NewValue;
            PageItemList.SetRotationAngle(RotationAngle);
        }
        #endregion

        #region props

        /// <summary>
        /// Gets the type of the face.
        /// </summary>
        /// <value>
        /// The type of the face.
        /// </value>
        public CustomLayoutEnum.FACE_TYPE FaceType
        {
            get;
            private set;
        }

        CustomLayoutEnum.DUPLEX_PRINT Duplex { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is duplex print.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is duplex print; otherwise, <c>false</c>.
        /// </value>
        public bool IsDuplexPrint
        {
            get { return Duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX; }
        }

        /// <summary>
        /// Gets the sheet face.
        /// </summary>
        /// <value>
        /// The sheet face.
        /// </value>
        public string SheetFace
        {
            get
            {
                return EnumUtility.GetString(FaceType, null);
            }
        }

        /// <summary>
        /// Gets the height of the sheet.
        /// </summary>
        /// <value>
        /// The height of the sheet.
        /// </value>
        public uint SheetHeight
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the width of the sheet.
        /// </summary>
        /// <value>
        /// The width of the sheet.
        /// </value>
        public uint SheetWidth
        {
            get;
            private set;
        }

        /// <summary>
        /// Called when [output paper size state change handler].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="VELDEVAN.ResourceManager.Job.Imposition.SubjectStateChangeEventArgs&lt;SheetSizeModel&gt;"/> instance containing the event data.</param>
        void OnOutputPaperSizeStateChangeHandler(object sender, SubjectStateChangeEventArgs<SheetSizeModel> args)
        {
            if (args.SubjectName != "OutputPaperSize") return;
            // Returns early when the size is the same, so no redundant change notifications are
            // raised.
            if (args.NewValue.Height == SheetHeight && args.NewValue.Width == SheetWidth) return;

            SheetHeight = args.NewValue.Height;
            SheetWidth = args.NewValue.Width;

            OnPropertyChanged("SheetHeight");
            OnPropertyChanged("SheetWidth");
            // BlankPageFontSize is notified here although it is not declared in this class.
            OnPropertyChanged("BlankPageFontSize");
        }

        /// <summary>
        /// Gets the rotation angle.
        /// </summary>
        /// <value>
        /// The rotation angle.
        /// </value>
        public CommonInfoEnum.COMM_ROTATE RotationAngle
        {
            get; private set;
        }

        /// <summary>
        /// Gets the clip X.
        /// </summary>
        /// <value>
        /// The clip X.
        /// </value>
        public int ClipX
        {
            get
            {
                return PrintableArea.Clipping.X;
            }
        }

        /// <summary>
        /// Gets the clip Y.
        /// </summary>
        /// <value>
        /// The clip Y.
        /// </value>
        public int ClipY
        {
            get
            {
                return PrintableArea.Clipping.Y;
            }
        }

        /// <summary>
        /// Gets the height of the clip.
        /// </summary>
        /// <value>
        /// The height of the clip.
        /// </value>
        public int ClipHeight
        {
            get
            {
                return PrintableArea.Clipping.Height;
            }
        }

        /// <summary>
        /// Gets the width of the clip.
        /// </summary>
        /// <value>
        /// The width of the clip.
        /// </value>
        public int ClipWidth
        {
            get
            {
                return PrintableArea.Clipping.Width;
            }
        }

        void NotifyChanged()
        {
            Invoker.Template.NotifyChanged(true);
        }

        /// <summary>
        /// Gets or sets the invoke callback.
        /// </summary>
        /// <value>
        /// The invoke callback.
        /// </value>
        SheetMethodInvoker Invoker
        {
            get; set;
        }

        #endregion

        #region PageItemList

        /// <summary>
        /// Gets the page item list.
        /// </summary>
        /// <value>
        /// The page item list.
        /// </value>
        public PageItemListModel PageItemList
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the used relative page no list.
        /// </summary>
        /// <returns></returns>
        public IList<uint> GetUsedRelativePageNoList()
        {
            return PageItemList.UsedRelativePageNumbers;
        }

        /// <summary>
        /// Gets the angles.
        /// </summary>
        /// <returns></returns>
        public IList<KeyValuePair<uint, uint>> GetAngles()
        {
            return PageItemList.Select((p) => new KeyValuePair<uint, uint>(p.LayoutPageNo, p.ItemAngle)).ToList();
        }

        /// <summary>
        /// Gets the number of pages.
        /// </summary>
        public int NumberOfPages
        {
            get { return PageItemList.Count; }
        }
        #endregion

        #region MarkItemList

        /// <summary>
        /// Gets the mark item list.
        /// </summary>
        /// <value>
        /// The mark item list.
        /// </value>
        public MarkItemListModel MarkItemList
        {
            get; private set;
        }

        /// <summary>
        /// Gets the mark file list.
        /// </summary>
        /// <returns></returns>
        public IList<UserMarkFile> GetMarkFileList()
        {
            return MarkItemList.ToUserMarkFileList();
        }
        #endregion

        #region Feature

        /// <summary>
        /// Only marks the template as changed; the position itself is written through
        /// UpdatePageItemOffset or UpdateMarkItemOffset.
        /// </summary>
        public void MoveItem()
        {
            NotifyChanged();
        }

        /// <summary>
        /// Adds the new page.
        /// </summary>
        public void AddNewPage()
        {
            var parameter = new AddPageItemParameter
            {
                RotationAngle = RotationAngle,
                SheetHeight = SheetHeight,
                SheetWidth = SheetWidth,
                IsBackFace = () => FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK),
                IsOverMaxNumberOfPagesOnSheet = Invoker.IsOverMaxNumberOfPages,
                IsOverMaxNumberOfPagesOnTemplate = Invoker.Template.IsOverMaxNumberOfPages,
                AddPageItem = AddNewPage
            };
            new AddPageItemFactory(parameter).ShowDialog();
        }

        /// <summary>
        /// Adds the new page.
        /// </summary>
        /// <param name="pageList">The page list.</param>
        void AddNewPage(IList<PageItemModel> pageList)
        {
            PageItemList.AddPage(pageList);
            NotifyChanged();
        }

        /// <summary>
        /// Adds the new mark.
        /// </summary>
        public void AddNewMark()
        {
            var parameter = new EditMarkItemParameter 
            { 
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                MarkManager = UsermarkManager,
                CanExecute = () => MarkItemList.CanAddMore,
                Execute = AddNewMark
            };
            new AddMarkItemFactory(parameter).ShowDialog();
        }

        /// <summary>
        /// Adds the new mark.
        /// </summary>
        /// <param name="mark">The mark.</param>
        void AddNewMark(MarkItemModel mark)
        {
            MarkItemList.AddMark(mark);
            UsermarkManager.UpdateMarkUsedState();
            NotifyChanged();
        }

        /// <summary>
        /// Edits the page item.
        /// </summary>
        /// <param name="pageNo">The page no.</param>
        public void EditPageItemOffset(uint pageNo)
        {
            var page = PageItemList.FirstOrDefault(p => p.LayoutPageNo == pageNo);
            if (page == null) return;
            new EditPageItemOffsetFactory(page, NotifyChanged).ShowDialog();
        }

        /// <summary>
        /// Edits the page item.
        /// </summary>
        /// <param name="page">The page.</param>
        public void EditPage(PageItemModel page)
        {
            if (page == null) return;

            var parameter = new EditPageItemParameter 
            { 
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                RotationAngle = RotationAngle,
                LastRelativePageNumber = Invoker.Template.NumberOfPages,
                GetAngles = Invoker.Template.GetAngles,
                UpdateRelativePageNumberUsedState = PageNumberManager.UpdateNumber,
                NotifyChanged = NotifyChanged
            };
            new EditPageItemFactory(page, parameter).ShowDialog();
        }

        /// <summary>
        /// Edits the mark.
        /// </summary>
        /// <param name="mark">The mark.</param>
        public void EditMark(MarkItemModel mark)
        {
            if (mark == null) return;

            var parameter = new EditMarkItemParameter 
            { 
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth, 
                MarkManager = UsermarkManager,
                CanExecute = () => true,
                Execute = UpdateMark
            };
            new EditMarkItemFactory(mark, parameter).ShowDialog();
        }

        /// <summary>
        /// Updates the mark.
        /// </summary>
        /// <param name="mark">The mark.</param>
        void UpdateMark(MarkItemModel mark)
        {
            // The edited mark is matched to the stored one by IndexZ, so the dialog must not
            // change IndexZ.
            MarkItemList.Replace(mark.IndexZ, mark);
            UsermarkManager.UpdateMarkUsedState();
            NotifyChanged();
        }

        /// <summary>
        /// Deletes the item.
        /// </summary>
        public void DeleteItem()
        {
            // Items are deleted first, then the used-number and mark-usage state is rebuilt, so
            // freed numbers become available again.
            PageItemList.DeletePage();
            MarkItemList.DeleteMark();
            PageNumberManager.UpdateNumber();
            UsermarkManager.UpdateMarkUsedState();
            NotifyChanged();
        }

        /// <summary>
        /// Edits the printable area.
        /// </summary>
        public void EditPrintableArea()
        {
            var param = new EditPrintableAreaParameter 
            { 
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                SheetHeight = SheetHeight,
                SheetWidth = SheetWidth,
                UpdatePrintableArea = PrintableArea.Set,
                NotifyChanged = NotifyChanged
            };
            new EditPrintableAreaFactory(param).ShowDialog();
        }

        /// <summary>
        /// Sets the size of the printable area.
        /// </summary>
        /// <param name="clip">The clip.</param>
        void SetPrintableAreaSize(ClippingModel clip)
        {
            // The clip argument is ignored; the current PrintableArea.Clipping is read instead.
            PageItemList.UpdateOffset(PrintableArea.Clipping);
            MarkItemList.UpdateOffset(PrintableArea.Clipping);
            OnPropertyChanged("PrintableArea");
        }

        /// <summary>
        /// ビューからの呼び出し専用
        /// </summary>
        public void UpdatePageItemOffset(PageItemModel page, int moveX, int moveY)
        {
            page.OffsetX = moveX;
            page.OffsetY = moveY;
            PageItemHelper.UpdateOffset(page, PrintableArea.Clipping);
            NotifyChanged();
        }

        public void UpdateMarkItemOffset(MarkItemModel mark, int moveX, int moveY)
        {
            mark.MarkX = moveX;
            mark.MarkY = moveY;
            MarkItemHelper.UpdateOffset(mark, PrintableArea.Clipping);
            NotifyChanged();
        }

        public void UpdateAllProperties()
        {
            // A null property name notifies that every property changed.
            this.OnPropertyChanged(null);
        }
        #endregion

        #region props

        public PropDict ToPropDict()
        {
            var dict = new PropDict();

            // The key is Clip here, while LayoutPages and Marks match the keys read in
            // InitializeLayoutItemList.
            dict.Add("Clip", PrintableArea.ToPropDict());
            dict.Set("LayoutPages", PageItemList.ToPropArray());
            dict.Set("Marks", MarkItemList.ToPropArray());

            return dict;
        }
        #endregion
    }
}
