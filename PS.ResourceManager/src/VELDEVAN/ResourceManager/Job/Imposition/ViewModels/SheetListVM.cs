/*
 * Presents the sheets of a SheetListModel as a list of SheetVM and tracks which sheet is current.
 * Toolbar commands step through the sheets, and another command toggles between single and
 * collection layouts. The view model list mirrors the model through CollectionChanged, and every
 * index change goes through MoveToSheet, which clamps it into range before setting
 * CurrentSheetIndex. The binding method comes from a shared observer and gates the navigation and
 * layout commands. Sheet numbers published by the shared SheetDisplayStateManager are applied here
 * as if typed in.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// 면단위 데이터 리스트 뷰 모델
    /// </summary>
    public class SheetListVM : ViewModelBase
    {
        #region fields

        private readonly SheetListModel _sheetListModel;

        /// <summary>
        /// Zero-based position in ViewModelCollection; CurrentSheetNo exposes it one-based.
        /// </summary>
        private int currentSheetIndex = 0;

        #endregion

        #region constructors
        public SheetListVM(SheetListModel listModel, SheetDisplayStateManager stateMgr)
        {
            _sheetListModel = listModel;
            StateManager = stateMgr;
            // The observer must be registered in ViewModelContainer under this key before
            // construction, because SetEventHandler subscribes to it right away.
            BindingObserver = ViewModelContainer.Current.Get("BindingMethodObserver") as BookBindingObserver;
            ViewModelCollection = new ObservableCollection<SheetVM>();
            InitializeViewModelCollection();
            SetEventHandler();
        }

        private void SetEventHandler()
        {
            _sheetListModel.CollectionChanged += SheetModelCollectionChanged;
            // A sheet number sent through the state manager goes through the CurrentSheetNo
            // setter, so an out-of-range number brings up the warning.
            StateManager.OnCurrentSheetNoChanged += (s, e) => { CurrentSheetNo = e.SheetNo; };
            BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
        }

        private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
        {
            OnPropertyChanged(nameof(BindingMethod));
            OnPropertyChanged(nameof(IsCategoryOfCustom));
            OnPropertyChanged(nameof(IsSingleSheetView));
            OnPropertyChanged(nameof(IsSheetCollectionView));
            // A binding change while in collection layout switches back to single through the same
            // toggle the command uses, which also notifies the state manager.
            if (SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION))
            {
                ChangeSheetViewLayout();
            }            
            // Command availability depends on BindingMethod, so all five commands are
            // re-evaluated.
            RaiseCanExecuteChanged();
            SheetListViewCommand.OnCanExecuteChanged();
        }
        #endregion

        #region BindingObserver
        SheetDisplayStateManager StateManager { get; set; }

        BookBindingObserver BindingObserver { get; set; }
        /// <summary>
        /// 인쇄방식(바인딩, 페이지별 수동 등록) 조회
        /// </summary>
        public BookBindingEnum.Method BindingMethod => BindingObserver.BindingMethod;

        public bool IsCategoryOfCustom => BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout);  
        #endregion
        /// <summary>
        /// 확인용 탭의 프리뷰, 테이블 데이터 모델을 뷰모델로 변경
        /// </summary>
        private void InitializeViewModelCollection()
        {
            // Builds one SheetVM per model sheet in model order, each sharing the same state
            // manager.
            ViewModelCollection.Clear();
            foreach (SheetModel sheet in _sheetListModel)
            {
                var viewModel = new SheetVM(sheet, StateManager);
                ViewModelCollection.Add(viewModel);
            }
        }

        /// <summary>
        /// 면단위 모델 매칭  컬렉션 변경 시 처리
        /// </summary>
        private void SheetModelCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the first item of an Add or Remove is handled. Replace and Move change nothing
            // here but still reach the notifications below.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    SheetVM sheetVM = new SheetVM((SheetModel)e.NewItems[0], StateManager);
                    ViewModelCollection.Add(sheetVM);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    SheetModel removedItem = (SheetModel)e.OldItems[0];
                    // Keeps the current sheet in place when an earlier sheet goes away. Example:
                    // at index 2 (sheet 3), removing sheet 2 gives 2 >= 1, so the index becomes 1,
                    // still the same sheet. Removing sheet 3 itself also gives 1, the sheet before
                    // it. Removing sheet 4 gives 2 >= 3, false, so the index stays 2. MoveToSheet
                    // then clamps, so removing sheet 1 at index 0 turns -1 into 0.
                    int newSheetIndex = CurrentSheetIndex;
                    // Matched by SheetNo rather than by position; SingleOrDefault throws if two
                    // view models share a number.
                    SheetVM removedVM = ViewModelCollection.SingleOrDefault(vm => vm.SheetNo == removedItem.SheetNo);
                    if (removedVM != null)
                    {
                        ViewModelCollection.Remove(removedVM);
                    }

                    // 없어진 번호가 현재 선택된 번호보다 작거나 같으면 1 shift down되는 개념<- newSheetIndex 처리
                    if (newSheetIndex >= removedItem.SheetNo - 1)
                    {
                        newSheetIndex = newSheetIndex - 1;
                    }

                    MoveToSheet(newSheetIndex);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A reset rebuilds the whole list and reclamps the old index against the new
                    // count.
                    InitializeViewModelCollection();
                    MoveToSheet(CurrentSheetIndex);
                    break;
            }

            // Runs for every action, so listeners, command states and counts refresh after any
            // change.
            NotifyEvent(SheetCollectionStateChanged);
            RaiseCanExecuteChanged();            
            OnPropertyChanged(nameof(CurrentSheetNo));
            OnPropertyChanged(nameof(TotalSheetCount));
            OnPropertyChanged(nameof(FormattedTotalSheetCount));
            OnPropertyChanged(nameof(ViewModelCollection));
        }

        #region Properties

        public ObservableCollection<SheetVM> ViewModelCollection { get; private set; }

        public SheetVM CurrentSheet
        {
            get
            {
                // Returns null when the list is empty; otherwise relies on CurrentSheetIndex
                // having been clamped by MoveToSheet.
                return ViewModelCollection.Any() ? ViewModelCollection[CurrentSheetIndex] : null;
            }
        }

        public int CurrentSheetNo
        {
            get
            {
                return CurrentSheetIndex + 1;
            }
            set
            {
                // Input is one-based, so 0 or a number above TotalSheetCount is out of range. That
                // shows a warning whose callback reapplies the unchanged index, so the bound field
                // shows the current sheet again; a valid number moves there.
                int index = value - 1;
                if (OutOfRange(index))
                {
                    AsyncMessage.ShowWarningMessage((s, e) =>
                    {
                        MoveToSheet(currentSheetIndex);
                    }, 1, "imposition_sheet_number_outside_range_error");
                }
                else
                {
                    MoveToSheet(index);
                }
            }
        }

        public int CurrentSheetIndex
        {
            get
            {
                return currentSheetIndex;
            }
            set
            {
                currentSheetIndex = value;
                // The index is stored even for an empty list, but notifications and
                // CurrentSheetStateChanged are raised only when there are sheets.
                if (ViewModelCollection != null && ViewModelCollection.Any())
                {
                    OnPropertyChanged(nameof(CurrentSheetIndex));
                    OnPropertyChanged(nameof(this.SelectedSheetIndex));
                    OnPropertyChanged(nameof(CurrentSheetNo));
                    NotifyEvent(CurrentSheetStateChanged);
                }
            }
        }

        public int SelectedSheetIndex
        {
            // Shares the same field as CurrentSheetIndex; setting it goes through clamping.
            get { return currentSheetIndex; }

            set
            {
                MoveToSheet(value);
            }
        }

        public int TotalSheetCount
        {
            get
            {
                return ViewModelCollection.Count;
            }
        }

        public string FormattedTotalSheetCount
        {
            get
            {
                return string.Format(ApplicationStrings.Imposition_sheet_total_count, this.TotalSheetCount);
            }
        }
        #endregion

        #region Commands
        private void MoveToFirstSheet()
        {
            MoveToSheet(0);
        }

        private void MoveToLastSheet()
        {
            MoveToSheet(TotalSheetCount - 1);
        }

        private void MoveToNextSheet()
        {
            MoveToSheet(CurrentSheetIndex + 1);
        }

        private void MoveToPreviousSheet()
        {
            MoveToSheet(CurrentSheetIndex - 1);
        }

        private void MoveToSheet(int index)
        {
            // Out-of-range values are clamped instead of rejected, so first, last, next and
            // previous never leave the list.
            if (OutOfRange(index))
            {
                AdjustIndex(ref index);
            }
            CurrentSheetIndex = index;
            RaiseCanExecuteChanged();
        }

        private bool OutOfRange(int index)
        {
            return (index < 0 || index >= TotalSheetCount);
        }

        /// <summary>
        /// Example with 3 sheets: 5 becomes 2 and -1 becomes 0. With no sheets, the first check
        /// turns any index into -1 and the second turns that into 0.
        /// </summary>
        private void AdjustIndex(ref int index)
        {
            if (index >= TotalSheetCount)
            {
                index = TotalSheetCount - 1;
            }

            if (index < 0)
            {
                index = 0;
            }
        }
        #endregion

        #region CommandCanExecute

        /// <summary>
        /// Enables first and previous only for the Custom method, with more than one sheet and not
        /// already at index 0. With 3 sheets at index 2 these are on, while next and last are off.
        /// </summary>
        private bool CanMoveForward()
        {
            if (BindingMethod.IsNot(BookBindingEnum.Method.Custom)) return false;
            return TotalSheetCount > 1 && CurrentSheetIndex > 0;
        }

        /// <summary>
        /// Mirror of CanMoveForward for next and last, which turn off at the final index.
        /// </summary>
        private bool CanMoveBackward()
        {
            if (BindingMethod.IsNot(BookBindingEnum.Method.Custom)) return false;
            return TotalSheetCount > 1 && CurrentSheetIndex < TotalSheetCount - 1;
        }
        #endregion

        #region ToolbarCommands

        DelegateCommand _moveToFirstCommand;
        public DelegateCommand MoveToFirstCommand => _moveToFirstCommand ?? (_moveToFirstCommand = 
            new DelegateCommand(MoveToFirstSheet, CanMoveForward));

        DelegateCommand _moveToPreviousCommand;
        public DelegateCommand MoveToPreviousCommand => _moveToPreviousCommand ?? (_moveToPreviousCommand = 
            new DelegateCommand(MoveToPreviousSheet, CanMoveForward));

        DelegateCommand _moveToNextCommand;
        public DelegateCommand MoveToNextCommand => _moveToNextCommand ?? (_moveToNextCommand = 
            new DelegateCommand(MoveToNextSheet, CanMoveBackward));

        DelegateCommand _moveToLastCommand;
        public DelegateCommand MoveToLastCommand => _moveToLastCommand ?? (_moveToLastCommand = 
            new DelegateCommand(MoveToLastSheet, CanMoveBackward));

        private void RaiseCanExecuteChanged()
        {
            MoveToFirstCommand.OnCanExecuteChanged();
            MoveToPreviousCommand.OnCanExecuteChanged();
            MoveToNextCommand.OnCanExecuteChanged();
            MoveToLastCommand.OnCanExecuteChanged();
        }

        public CustomLayoutEnum.SHEET_VIEW_LAYOUT SheetViewLayout { get; private set; }

        /// <summary>
        /// COLLECTION goes to SINGLE and any other value to COLLECTION. The new layout is published
        /// to the state manager before the view flags are raised.
        /// </summary>
        private void ChangeSheetViewLayout()
        {
            switch (SheetViewLayout)
            {
                case CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION:
                    SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE;
                    break;
                default:
                    SheetViewLayout = CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION;
                    break;
            }

            StateManager.NotifySheetLayoutChanged(SheetViewLayout);
            OnPropertyChanged(nameof(IsSingleSheetView));
            OnPropertyChanged(nameof(IsSheetCollectionView));
        }

        public bool IsSingleSheetView => SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE);

        /// <summary>
        /// 뷰모드 표시 변경 가능 여부
        /// </summary>
        public bool IsSheetCollectionView => SheetViewLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION);

        DelegateCommand _sheetListViewCommand;
        /// <summary>
        /// Available only for the Custom method; OnBindingMethodChanged re-raises its can-execute
        /// state.
        /// </summary>
        public DelegateCommand SheetListViewCommand => _sheetListViewCommand ?? (_sheetListViewCommand =
            new DelegateCommand(ChangeSheetViewLayout,
                () => { return BindingMethod.Is(BookBindingEnum.Method.Custom); }));
        #endregion

        #region EventHandlers
        public event EventHandler CurrentSheetStateChanged;
        public event EventHandler SheetCollectionStateChanged;
        #endregion

        void NotifyEvent(EventHandler handler)
        {
            handler?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Hands the pages to the first sheet only and does nothing when the list is empty.
        /// </summary>
        public void SetupPhysicalPagePreview(ObservableCollection<PhysicalPagePreviewModel> pages)
        {
            if (ViewModelCollection.Count > 0)
            {
                ViewModelCollection[0].SetupPhysicalPagePreview(pages);
            }            
        }
    }
}
