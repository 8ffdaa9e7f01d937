/*
 * Backs one face (front or back) of a sheet in the imposition editor, wrapping a FaceModel and
 * exposing its page and mark items as one ordered layout list with commands to add, edit, delete
 * and reorder them. The constructor fetches shared view models from ViewModelContainer, builds the
 * page, mark and combined lists, then subscribes to the model, the sheet display state manager and
 * the binding observer. Those notifications are turned into PropertyChanged names and command
 * CanExecute refreshes, so bound views re-query the computed properties. Reordering and deleting
 * update the view-side list first and then tell the model.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
	public class FaceVM : PropsDialogViewModel<FaceModel>
	{
		/// <summary>
		/// Starts with an empty handler so MoveItem can raise it without a null check even when
		/// nobody has subscribed.
		/// </summary>
		public event EventHandler<LayoutItemOrderChangedEventArgs> OnLayoutItemOrderChanged = (a, b) => { };
		public FaceVM(FaceModel model, int sheetNo, SheetDisplayStateManager stateMgr)
			: base(model)
		{
			SheetNo = sheetNo;
			StateManager = stateMgr;

			// PaperPreview is looked up by the face type's name, so front and back faces get
			// different preview instances; the as cast leaves it null if the registered object has
			// another type.
			PaperPreview = ViewModelContainer.Current.Get(this.Model.FaceType.ToString()) as PaperPreviewVM;
			DisplayConfig = ViewModelContainer.Current.Get(FaceDisplayConfiguration.Name) as FaceDisplayConfiguration;
			// BindingObserver must be set before the binding method is read below and before
			// SetEventHandler subscribes to it.
			BindingObserver = ViewModelContainer.Current.Get("BindingMethodObserver") as BookBindingObserver;

			// Must run before SetEventHandler, which attaches handlers to PageItemList and
			// MarkItemList.
			InitializeLayoutItemList();
			SetEventHandler();
			// Row and span start at 3 and 1 from the field initialisers; the touch branch picks
			// values by binding method, and the pointing-device check below runs last, so a
			// disabled pointing device always ends at 3 and 1.
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				if (BindingMethod == BookBindingEnum.Method.Default)
				{
					_PageMarkListRow = 1;
					_PageMarkListRowSpan = 3;
				}
				else
				{
					_PageMarkListRow = 2;
					_PageMarkListRowSpan = 2;
				}
			}
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Disable) {
				_PageMarkListRow = 3;
				_PageMarkListRowSpan = 1;
			}
		}

		private void SetEventHandler()
		{
			///プロパティからの通知
			DependentPropertyAttribute.Initialize(this, this.Model).PropertyChanged += (s, e) =>
			{
				this.OnPropertyChanged(e.PropertyName);
			};
			///表示状態などの変更通知
			StateManager.OnActiveFaceChanged += (s, e) =>
			{
				this.OnPropertyChanged("IsActiveFace");
				this.OnPropertyChanged("IsVisibleActiveFaceBorder");
			};
			StateManager.OnDisplayModeChanged += (s, e) =>
			{
				this.OnPropertyChanged("IsActiveFace");
				this.OnPropertyChanged("IsVisibleActiveFaceBorder");
				this.OnPropertyChanged("CanDisplaySheetNo");
				this.OnPropertyChanged("SheetNoName");
				this.OnPropertyChanged("PrintableAreaStrokeThickness");
			};
			StateManager.OnSheetLayoutChanged += (s, e) =>
			{
				this.OnPropertyChanged("CanDisplaySheetNo");
				this.OnPropertyChanged("SheetNoName");
			};
			// Any change to the model's relative page count rebuilds the combined layout list from
			// the page items.
			this.Model.OnNumberOfRelativePageChanged += OnPageItemStateChangeHandler;

			PageItemList.ItemAddedEventHandler += (s, e) =>
			{
				AddLayoutItem(e.Items);
			};
			MarkItemList.ItemAddedEventHandler += (s, e) =>
			{
				// Marks added before their sizes are loaded are not put in the layout list here;
				// the MarkSizeLoaded callback given to MarkItemListVM inserts them later by Z
				// order.
				if (MarkItemList.MarkSizeLoaded)
				{
					AddLayoutItem(e.Items);
				}
			};
			BindingObserver.OnBindingMethodChanged += OnBindingMethodChanged;
		}

		private void InitializeLayoutItemList()
		{
			// Both lists wrap the model's collections; only non-deleted items go into the combined
			// list, pages first and then marks.
			PageItemList = new PageItemListVM(this.Model.PageItemList);
			MarkItemList = new MarkItemListVM(this.Model.MarkItemList, MarkSizeLoaded);
			var items = new List<ILayoutItem> { };
			items.AddRange(PageItemList.Cast<ILayoutItem>().Where(p => !p.Deleted).ToList());
			items.AddRange(MarkItemList.Cast<ILayoutItem>().Where(m => !m.Deleted).ToList());
			LayoutItemList = new LayoutItemListVM(items);
		}

		private void AddLayoutItem(IList list, bool updateZOrder = true)
		{
			var items = list.Cast<ILayoutItem>();
			// An empty batch returns early, so IsLayoutItemEmpty is not raised for it.
			if ((items == null) || !items.Any())
			{
				return;
			}

			LayoutItemList.AddItems(items.ToList(), updateZOrder);
			OnPropertyChanged("IsLayoutItemEmpty");
		}



		/// <summary>
		/// Rebuilds the combined list from the non-deleted page items sorted by ascending IndexZ,
		/// adding them with updateZOrder false.
		/// </summary>
		private void OnPageItemStateChangeHandler(object sender, EventArgs args)
		{
			LayoutItemList.Clear();
			var p = PageItemList.Where(n => !n.Deleted).OrderBy(l => l.IndexZ).ToList();
			AddLayoutItem(p, false);
		}


		private void OnBindingMethodChanged(object sender, BindingMethodChangedEventArgs e)
		{
			OnPropertyChanged(nameof(this.BindingMethod));
			OnPropertyChanged(nameof(IsCategoryOfOther));
			OnPropertyChanged(nameof(IsCategoryOfCustom));
			OnPropertyChanged("PageMarkEditTitle");
			OnPropertyChanged(nameof(IsNotDefaultLayout));
			// The move commands' CanExecute depends on the binding method, so they must be
			// re-queried here.
			this.RaiseCanExecuteChanged();
		}

		public FaceDisplayConfiguration DisplayConfig { get; private set; }

		private SheetDisplayStateManager StateManager { get; set; }
		private BookBindingObserver BindingObserver { get; set; }
		public BookBindingEnum.Method BindingMethod { get { return this.BindingObserver.BindingMethod; } }
		public Boolean IsNotDefaultLayout { get { return this.BindingMethod.Is(BookBindingEnum.Method.Default) == false; } }
		public Boolean IsCategoryOfCustom { get { return this.BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout); } }
		public Boolean IsCategoryOfOther { get { return this.BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout) == false; } }
		public Int32 SheetNo { get; set; }
		public String SheetNoName
		{
			get
			{
				//片面コレクション表示で裏はスペース(非表示)
				if (this.StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION)
					&& this.StateManager.DisplayMode.Is(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH)
					&& this.FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK))
				{
					// Example: sheet 3 shows "3" in every case except the back face in collection
					// layout with both faces displayed, which shows a single space.
					return " ";
				}
				return this.SheetNo.ToString();
			}
		}
		public CustomLayoutEnum.FACE_TYPE FaceType { get { return this.Model.FaceType; } }
		/// <summary>
		/// Example: sheet 3 gives "3 - " followed by the face type's display string.
		/// </summary>
		public String SheetFaceId { get { return String.Format("{0} - {1}", this.SheetNo, this.FaceTypeName); } }
		public Boolean IsActiveFace
		{
			get
			{
				// Only the both-faces mode has an active face; there this face is active when its
				// type matches the state manager's face type.
				if (this.StateManager.DisplayMode.IsNot(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
				{
					return false;
				}
				return this.StateManager.FaceType.Is(this.FaceType);
			}
		}
		public Boolean IsVisibleActiveFaceBorder
		{
			get
			{
				if (ThemeSetting.IsNewBrand == false) { return false; }
				return this.IsActiveFace;
			}
		}
		private PageItemListVM PageItemList { get; set; }
		private MarkItemListVM MarkItemList { get; set; }
		public LayoutItemListVM LayoutItemList { get; private set; }

		private ILayoutItem _selectedLayoutItem;
		public ILayoutItem SelectedLayoutItem
		{
			get { return this._selectedLayoutItem; }
			set
			{
				this._selectedLayoutItem = value;
				OnPropertyChanged("SelectedLayoutItem");
			}
		}

		private int _selectedLayoutItemIndex = -1;
		public int SelectedLayoutItemIndex
		{
			get { return this._selectedLayoutItemIndex; }
			set
			{
				this._selectedLayoutItemIndex = value;
				OnPropertyChanged("SelectedLayoutItemIndex");
			}
		}

		private IList _selectedLayoutItemList;
		public IList SelectedLayoutItemList
		{
			get { return this._selectedLayoutItemList; }
			set
			{
				this._selectedLayoutItemList = value;
				// Commands are refreshed before the property notification, because edit, delete
				// and move availability all depend on the selection size.
				this.RaiseCanExecuteChanged();
				OnPropertyChanged("SelectedLayoutItemList");
			}
		}

		/// <summary>
		/// Reading each command property creates the command on first use, so this is safe to call
		/// before any view has bound them.
		/// </summary>
		private void RaiseCanExecuteChanged()
		{
			this.EditItemCommand.OnCanExecuteChanged();
			this.DeleteItemCommand.OnCanExecuteChanged();
			this.EditPageItemOffsetCommand.OnCanExecuteChanged();
			this.MoveTopCommand.OnCanExecuteChanged();
			this.MoveUpCommand.OnCanExecuteChanged();
			this.MoveDownCommand.OnCanExecuteChanged();
			this.MoveBottomCommand.OnCanExecuteChanged();
		}

		/// <summary>
		/// True for one or more selected items; a null list counts as no selection.
		/// </summary>
		private Boolean SelectedMany(IList list)
		{
			if ((list == null) || (list.Count < 1)) { return false; }
			return true;
		}

		private Boolean SelectedOnlyOne(IList list)
		{
			if ((list == null) || (list.Count != 1)) { return false; }
			return true;
		}

		/// <summary>
		/// Reordering is allowed only for these three binding methods; every other method disables
		/// the four move commands.
		/// </summary>
		private Boolean CanExecuteByBindingMethod()
		{
			switch (this.BindingMethod)
			{
				case BookBindingEnum.Method.SaddleStitch:
				case BookBindingEnum.Method.CutStack:
				case BookBindingEnum.Method.Custom:
					return true;
				default:
					return false;
			}
		}


		private DelegateCommand _addNewPageCommand;
		public DelegateCommand AddNewPageCommand
		{
			get
			{
				if (_addNewPageCommand == null)
				{
					_addNewPageCommand = new DelegateCommand(Model.AddNewPage);
				}
				return _addNewPageCommand;
			}
		}

		private DelegateCommand _addNewMarkCommand;
		public DelegateCommand AddNewMarkCommand
		{
			get
			{
				if (_addNewMarkCommand == null)
				{
					_addNewMarkCommand = new DelegateCommand(Model.AddNewMark);
				}
				return _addNewMarkCommand;
			}
		}

		public void EditItem(ILayoutItem item)
		{
			if (item == null) { return; }
			// Item types other than page and mark are ignored.
			switch (item.ItemType)
			{
				case CustomLayoutEnum.LAYOUT_ITEM_TYPE.PAGE:
					var pageItem = item as PageItemVM;
					this.Model.EditPage(pageItem.Model);
					return;
				case CustomLayoutEnum.LAYOUT_ITEM_TYPE.MARK:
					var markItem = item as MarkItemVM;
					this.Model.EditMark(markItem.Model);
					return;
			}
		}

		private DelegateCommand _editItemCommand;
		public DelegateCommand EditItemCommand
		{
			get
			{
				if (_editItemCommand == null)
				{
					// Runs on SelectedLayoutItem but is enabled only when the selection list holds
					// exactly one item.
					_editItemCommand = new DelegateCommand(() => { this.EditItem(this.SelectedLayoutItem); },
						() => { return this.SelectedOnlyOne(this.SelectedLayoutItemList); });
				}
				return _editItemCommand;
			}
		}

		private DelegateCommand _deleteItemCommand;
		public DelegateCommand DeleteItemCommand
		{
			get
			{
				if (_deleteItemCommand == null)
				{
					_deleteItemCommand = new DelegateCommand(
						() =>
						{
							// The view list drops the selected items first; the model's DeleteItem
							// takes no arguments and works from its own state.
							LayoutItemList.DeleteItems(SelectedLayoutItemList.Cast<ILayoutItem>().ToList());
							this.Model.DeleteItem();
							OnPropertyChanged("IsLayoutItemEmpty");
							this.RaiseCanExecuteChanged();
						},
						() =>
						{
							return this.SelectedMany(this.SelectedLayoutItemList);
						});
				}
				return _deleteItemCommand;
			}
		}

		private DelegateCommand _editPrintableAreaCommand;
		public DelegateCommand EditPrintableAreaCommand
		{
			get
			{
				if (_editPrintableAreaCommand == null)
				{
					_editPrintableAreaCommand = new DelegateCommand(Model.EditPrintableArea);
				}
				return _editPrintableAreaCommand;
			}
		}

		private DelegateCommand _editPageItemOffsetCommand;
		public DelegateCommand EditPageItemOffsetCommand
		{
			get
			{
				return _editPageItemOffsetCommand ?? (_editPageItemOffsetCommand = new DelegateCommand(
					() =>
					{
						// Uses the single SelectedLayoutItem even though the command is enabled
						// for any non-empty selection.
						this.Model.EditPageItemOffset(this.SelectedLayoutItem.ItemNo);
					},
					() =>
					{
						return this.SelectedMany(this.SelectedLayoutItemList);
					}));
			}
		}

		/// <summary>
		/// Example: list A, B, C with selection B gives true; selection A and C gives false because
		/// A, the first item, is selected. An empty layout list or null selection gives false.
		/// </summary>
		private Boolean CanMoveFoward(IList selectedItems)
		{
			if (!this.CanExecuteByBindingMethod()) { return false; }
			if (selectedItems == null) { return false; }

			//リスト内で最前に配置されているマークアイテム
			var item = this.LayoutItemList.FirstOrDefault();
			if (item == null)
			{
				return false;
			}
			return selectedItems.Cast<ILayoutItem>().Contains(item) == false ? true : false;
		}

		/// <summary>
		/// Mirror of CanMoveFoward, checked against the last item instead, so selection containing
		/// C in A, B, C blocks downward moves.
		/// </summary>
		private Boolean CanMoveBackward(IList selectedItems)
		{
			if (!this.CanExecuteByBindingMethod()) { return false; }
			if (selectedItems == null) { return false; }

			//リスト内で最後に配置されているマークアイテム
			var item = this.LayoutItemList.LastOrDefault();
			if (item == null)
			{
				return false;
			}
			return selectedItems.Cast<ILayoutItem>().Contains(item) == false ? true : false;
		}


		private void MoveItem(IList items, CustomLayoutEnum.ITEM_ARRANGE type)
		{
			if (items == null) { return; }

			var selectedLayoutItems = items.Cast<ILayoutItem>().ToList();
			LayoutItemList.MoveItem(selectedLayoutItems, type);

			// ＵＩ上の重なり順はＶＭの座標交換で行うようにするので、ＶＭの座標変更は元に戻す。
			this.Model.MoveItem();

			//選択したマークを先頭に持ってくる
			var selected = selectedLayoutItems.FirstOrDefault();
			if (selected == null)
			{
				return;
			}

			SelectedLayoutItem = selected;
			OnLayoutItemOrderChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = selectedLayoutItems });
		}

		private DelegateCommand _moveTopCommand;
		public DelegateCommand MoveTopCommand
		{
			get
			{
				if (_moveTopCommand == null)
				{
					// Top and Up share CanMoveFoward; Down and Bottom below share CanMoveBackward.
					_moveTopCommand = new DelegateCommand(
						() => { this.MoveItem(this.SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.TOP); },
						() => { return this.CanMoveFoward(this.SelectedLayoutItemList); });
				}
				return _moveTopCommand;
			}
		}

		private DelegateCommand _moveUpCommand;
		public DelegateCommand MoveUpCommand
		{
			get
			{
				if (_moveUpCommand == null)
				{
					_moveUpCommand = new DelegateCommand(
						() => { this.MoveItem(this.SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.UP); },
						() => { return this.CanMoveFoward(this.SelectedLayoutItemList); });
				}
				return _moveUpCommand;
			}
		}

		private DelegateCommand _moveDownCommand;
		public DelegateCommand MoveDownCommand
		{
			get
			{
				if (_moveDownCommand == null)
				{
					_moveDownCommand = new DelegateCommand(
						() => { this.MoveItem(this.SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.DOWN); },
						() => { return this.CanMoveBackward(this.SelectedLayoutItemList); });
				}
				return _moveDownCommand;
			}
		}

		private DelegateCommand _moveBottomCommand;
		public DelegateCommand MoveBottomCommand
		{
			get
			{
				if (_moveBottomCommand == null)
				{
					_moveBottomCommand = new DelegateCommand(
						() => { this.MoveItem(this.SelectedLayoutItemList, CustomLayoutEnum.ITEM_ARRANGE.BOTTOM); },
						() => { return this.CanMoveBackward(this.SelectedLayoutItemList); });
				}
				return _moveBottomCommand;
			}
		}

		/// <summary>
		/// No setters or change notifications, so these grid positions are fixed once the
		/// constructor finishes.
		/// </summary>
		private int _PageMarkListRow = 3;
		private int _PageMarkListRowSpan = 1;
		public int PageMarkListRow { get { return _PageMarkListRow; } }
		public int PageMarkListRowSpan { get { return _PageMarkListRowSpan; } }

		public Boolean CanDisplaySheetNo
		{
			get
			{
				//枚数毎が単面表示
				if (this.StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.SINGLE))
				{
					return false;
				}
				//表裏表示でない
				if (this.StateManager.DisplayMode.IsNot(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
				{
					return true;
				}
				//表面
				if (this.FaceType.Is(CustomLayoutEnum.FACE_TYPE.FRONT)) { return true; }
				//裏面
				if (this.FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK)) { return true; }
				return false;
			}
		}

		public String FaceTypeName
		{
			get { return this.FaceType.GetString(); }
		}

		public UInt32 SheetHeight
		{
			get { return this.Model.SheetHeight; }
		}

		public UInt32 SheetWidth
		{
			get { return this.Model.SheetWidth; }
		}

		public Int32 SheetOffsetX
		{
			// Fixed offsets, independent of sheet size and face.
			get { return 57600; }
		}

		public Int32 SheetOffsetY
		{
			get { return 14400; }
		}

		[DependentProperty("SheetHeight")]
		public Int32 ImpositionAreaHeight
		{
			get
			{
				// Example: SheetHeight 20000 gives 48800; the uint is cast to int before adding,
				// so heights above Int32.MaxValue would turn negative in an unchecked build.
				return (int)this.SheetHeight + 28800;
			}
		}

		[DependentProperty("SheetWidth")]
		public Int32 ImpositionAreaWidth
		{
			get
			{
				// Example: SheetWidth 30000 gives 145200.
				return (int)this.SheetWidth + 115200;
			}
		}

		[DependentProperty("SheetHeight")]
		[DependentProperty("SheetWidth")]
		public System.Windows.Media.RectangleGeometry ImpositionAreaRect
		{
			get
			{
				// A new geometry is built on each read, anchored at the origin and sized to the
				// imposition area, and re-raised when either sheet dimension changes.
				return new System.Windows.Media.RectangleGeometry() { RadiusX = 0, RadiusY = 0, Rect = new Rect(0.0, 0.0, this.ImpositionAreaWidth, this.ImpositionAreaHeight) };
			}
		}

		public Boolean IsLayoutItemEmpty
		{
			get
			{
				// Computed from the list on each read and never raised automatically, so code that
				// changes the list raises IsLayoutItemEmpty itself.
				if (this.LayoutItemList.Any()) { return false; }
				return true;
			}
		}

		[DependentProperty("PrintableArea")]
		public Int32 ClipX
		{
			// All four clip values are re-raised when the model reports a PrintableArea change.
			get { return this.Model.ClipX; }
		}

		[DependentProperty("PrintableArea")]
		public Int32 ClipY
		{
			get { return this.Model.ClipY; }
		}

		[DependentProperty("PrintableArea")]
		public Int32 ClipHeight
		{
			get { return this.Model.ClipHeight; }
		}

		[DependentProperty("PrintableArea")]
		public Int32 ClipWidth
		{
			get { return this.Model.ClipWidth; }
		}

		public Brush PrintableAreaStroke
		{
			get { return new SolidColorBrush(Colors.Blue); }
		}

		public Double PrintableAreaStrokeThickness
		{
			get
			{
				var thickness = 1440.0;
				//片面プレビューのときはThicknessを調整する
				if (SystemConfiguration.Current.IsNBTouch)
				{
					// Only with IsNBTouch and both faces displayed does the thickness rise to
					// 2440; otherwise it stays 1440. Raised again whenever the display mode
					// changes.
					thickness = StateManager.DisplayMode.Is(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH) ? 2440.0 : thickness;
				}
				return thickness;
			}
		}

		private double pageMarkCommandAreaWidth = 320;
		public double PageMarkCommandAreaWidth
		{
			get { return this.pageMarkCommandAreaWidth; }
			set
			{
				this.pageMarkCommandAreaWidth = value;
				this.OnPropertyChanged("PageMarkCommandAreaWidth");
			}
		}

		public GridLength PageMarkCommandGridColumnWidth
		{
			get
			{
				// Read from system configuration on each access and never re-raised, so a change
				// after binding is not picked up.
				if (SystemConfiguration.Current.IsNBTouch)
				{
					return new GridLength(1.0, GridUnitType.Star);
				}
				else
				{
					return new GridLength(1.0, GridUnitType.Auto);
				}
			}
		}

		public PaperPreviewVM PaperPreview { get; private set; }


		private void ActivateSheetFace()
		{
			//見開き表示
			if (this.StateManager.SheetLayout.Is(CustomLayoutEnum.SHEET_VIEW_LAYOUT.COLLECTION))
			{
				this.StateManager.NotifyCurrentSheetNoChanged(this.SheetNo);
			}
			//両面表示の場合はアクティブ面を入れ替える
			if (this.StateManager.DisplayMode.Is(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH))
			{
				this.StateManager.NotifyActivateFaceChanged(this.FaceType);
			}
		}

		private DelegateCommand _activateSheetFaceCommand;
		public DelegateCommand ActivateSheetFaceCommand
		{
			get
			{
				return _activateSheetFaceCommand ?? (_activateSheetFaceCommand = new DelegateCommand(ActivateSheetFace));
			}
		}

		public void UpdateItemOffset(object item, int moveX, int moveY)
		{
			if (item == null) { return; }
			// Dispatches on the runtime type; objects that are neither page nor mark items are
			// ignored.
			if (item is PageItemVM)
			{
				var page = item as PageItemVM;
				this.Model.UpdatePageItemOffset(page.Model, moveX, moveY);
			}
			if (item is MarkItemVM)
			{
				var mark = item as MarkItemVM;
				this.Model.UpdateMarkItemOffset(mark.Model, moveX, moveY);
			}
		}

		private void MarkSizeLoaded()
		{
			foreach (var mark in MarkItemList.Cast<ILayoutItem>())
			{
				// Skips deleted marks and marks already in the list, so running this again does
				// not add duplicates.
				if (mark.Deleted || LayoutItemList.Contains(mark)) { continue; }
				var itemNum = LayoutItemList.Count;
				var index = 0;
				var indexFound = false;
				//マークのZオーダーより小さいもの(手前にあるもの)を探して、その位置に挿入する
				for (var i = 0; i < itemNum; i++)
				{
					if (LayoutItemList[i].IndexZ < mark.IndexZ)
					{
						index = i;
						indexFound = true;
						break;
					}
				}

				//見つからない場合は末尾に追加
				if (!indexFound)
				{
					index = itemNum;
				}
				LayoutItemList.Insert(index, mark);
			}
			OnPropertyChanged("IsLayoutItemEmpty");
		}


		private PhysicalPagePreviewModel _physicalPreview;

		public PhysicalPagePreviewModel PhysicalPreview
		{
			get
			{
				if (_physicalPreview == null)
				{
					// Created on first read with the default page data and the binding method as
					// it is at that moment; later binding changes do not reach this instance.
					_physicalPreview = new PhysicalPagePreviewModel(
						PhysicalPageDefaultDict,
						null,
						(int)BindingMethod
						);
				}
				return _physicalPreview;
			}

			set
			{
				_physicalPreview = value;
				// Only an instance assigned through this setter gets the imposition-area size
				// limits, size changing and page-number display; the imposition sizes are raised
				// again so views re-read them.
				_physicalPreview.MaxHeight = this.ImpositionAreaHeight;
				_physicalPreview.MaxWidth = this.ImpositionAreaWidth;

				_physicalPreview.SizeChangeEnable = true;
				_physicalPreview.PageDisplayMode = DISPLAY_MODE.PAGE_NUMBER;

				OnPropertyChanged("PhysicalPreview");
				OnPropertyChanged("ImpositionAreaHeight");
				OnPropertyChanged("ImpositionAreaWidth");
			}
		}

		public static PropDict PhysicalPageDefaultDict
		{
			get
			{
				// Builds a new dictionary on every read, so callers can change it without
				// affecting other users; all numbers start at zero, flags at false, paper size at
				// INVALID and the logical item array empty.
				PropDict pageData = new PropDict();
				pageData.Add<int>("PageNo", 0);
				pageData.Add<int>("PageNoWithBlankSheet", 0);
				pageData.Add<int>("Side", 0);
				pageData.Add<int>("Width", 0);
				pageData.Add<int>("Height", 0);
				pageData.Add<int>("Angle", 0);
				pageData.Add<bool>("IsBlankSheet", false);
				pageData.Add<bool>("IsExceptionPage", false);
				pageData.Add<bool>("HasBlankSheetBefore", false);
				pageData.Add<bool>("HasBlankSheetAfter", false);
				pageData.Add<int>("PageNumber", 0);
				pageData.Add<int>("Printing", 0);
				pageData.Add<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", CommonInfoEnum.COMM_MEDIA_SIZE.INVALID);
				PropArray activeItemList = new PropArray();

				pageData.Add<PropArray>("LogicalItemArray", activeItemList);

				return pageData;
			}
		}

	}
}
