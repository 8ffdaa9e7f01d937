/*
 * A dialog view model that passes each property of an ImpositionEditSpecialPageModel through to
 * the model for binding. Its enable and visibility flags are derived from Tray and
 * SpecialPageType. The notifier returned by DependentPropertyAttribute.Initialize raises
 * PropertyChanged, and this class raises the same names again on itself. StockNameEditCommand
 * branches on the tray. For the library tray it opens a stock library dialog and copies the name
 * and paper size back on OK. For the stock library tray it calls CustomEditAction, which the owner
 * must assign beforehand or the command does nothing.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Services;
using System;

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    public class ImpositionEditSpecialPageViewModel : PropsDialogViewModel<ImpositionEditSpecialPageModel>
    {
        /// <summary>
        /// The PropertyChanged subscription made here is what lets a view bound to this object hear
        /// about changes reported through the notifier.
        /// </summary>
        public ImpositionEditSpecialPageViewModel(ImpositionEditSpecialPageModel model) : base(model)
        {
            // 関係のある項目の値変更イベント連動を初期化
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ImpositionEditSpecialPageViewModel_PropertyChanged;
        }

        /// <summary>
        /// This forwards the same property name, so a change reported through the notifier
        /// refreshes bindings on this view model too.
        /// </summary>
        private void ImpositionEditSpecialPageViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public ImpositionEditSpecialPageModel.ImpositionSpecialPageType SpecialPageType
        {
            get
            {
                return Model.SpecialPageType;
            }
            set
            {
                Model.SpecialPageType = value;
            }
        }

        /// <summary>
        /// 用紙トレイ選択リストが有効かどうか
        /// </summary>
        [DependentProperty("Tray")]
        public bool IsEnablePaperTray
        {
            get
            {
                // When the model reports no Tray value, the tray list is disabled whatever Tray
                // would cast to. StockNameEditCommand also uses this property as its CanExecute.
                if (Model.HasValue("Tray")==false)
                {
                    // 値が無い時はどうしようもないので常に無効
                    return false;
                }

                // Both library trays enable the list. Any other tray, such as a plain paper tray,
                // leaves it disabled.
                return (Tray == CommonInfoEnum.COMM_TRAY.COMM_TRAY_LIBRARY) || (Tray == CommonInfoEnum.COMM_TRAY.STOCK_LIBRARY);
            }
        }

        /// <summary>
        /// 強調の中身選択テキストボックスが有効かどうか
        /// </summary>
        [DependentProperty("Tray")]
        public bool IsEnableResourceName
        {
            get
            {
                if (Model.HasValue("Tray")==false)
                {
                    // 値が無い時はどうしようもないので常に無効
                    return false;
                }

                // Narrower than IsEnablePaperTray: only COMM_TRAY_LIBRARY enables this box, and
                // STOCK_LIBRARY leaves it disabled.
                return (Tray == CommonInfoEnum.COMM_TRAY.COMM_TRAY_LIBRARY);
            }
        }

        /// <summary>
        /// 白紙の挿入欄の可視設定
        /// </summary>
        [DependentProperty("SpecialPageType")]
        public System.Windows.Visibility IsVisibleInsertBlankSheet
        {
            get
            {
                // Only BlankSheet shows the blank-sheet insert section. Every other special page
                // type collapses it.
                switch (Model.SpecialPageType)
                {
                    case ImpositionEditSpecialPageModel.ImpositionSpecialPageType.BlankSheet:
                        return System.Windows.Visibility.Visible;
                    default:
                        return System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 用紙トレイ
        /// </summary>
        public CommonInfoEnum.COMM_TRAY Tray
        {
            get
            {
                    // The model stores the tray as an int, so the cast has no range check. An int
                    // with no matching member gives an unnamed enum value, and the flags above
                    // then treat it as neither library tray.
                    return (CommonInfoEnum.COMM_TRAY)Model.Tray;
            }
            set
            {
                    Model.Tray = (int)value;
            }
        }

        /// <summary>
        /// 用紙トレイリスト
        /// </summary>
        public ObservableCollection<Framework.Printer.Models.ISyteRo> TrayList
        {
            get
            {
                return Model.TrayList;
            }
        }

        /// <summary>
        /// 強調紙の名称
        /// </summary>
        public string StockName
        {
            get
            {
                return Model.StockName;
            }
            set
            {
                Model.StockName = value;
            }
        }

        /// <summary>
        /// 強調紙の用紙サイズ
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE StockPaperSizeType
        {
            get
            {
                return Model.StockPaperSizeType;
            }
            set
            {
                Model.StockPaperSizeType = value;
            }
        }

        /// <summary>
        /// 枚数
        /// </summary>
        public int NumberOfSheet
        {
            get
            {
                return Model.NumberOfSheet;
            }
            set
            {
                Model.NumberOfSheet = value;
            }
        }

        public ImpositionEditSpecialPageModel.InsertPositionType InsertSheetPositionMode
        {
            get { return Model.InsertSheetPositionMode; }
            set { Model.InsertSheetPositionMode = value; }
        }

        /// <summary>
        /// 挿入欄が有効かどうか
        /// </summary>
        public bool IsInsertAreaEnabled
        {
            get
            {
                // This reads and writes the model's _isNew field directly.
                return Model._isNew;
            }
            set
            {
                Model._isNew = value;
            }
        }

        private ICommand _stockNameEdit;
        public ICommand StockNameEditCommand
        {
            get
            {
                // The command is built on first access and cached, so every binding shares one
                // instance.
                if (_stockNameEdit == null)
                {
                    _stockNameEdit = new ActiveDelegateCommand<ImpositionEditSpecialPageViewModel>(this, p =>
                    {
                        if (Tray == CommonInfoEnum.COMM_TRAY.COMM_TRAY_LIBRARY)
                        {
                            // 名称と、用紙サイズのみ設定可能なストックダイアログ表示し、ユーザの入力を求める
                            var factory = new ImpositionStockLibraryDialogFactory();
                            // The close handler is attached before ShowDialog so that it sees the
                            // dialog's result.
                            factory.CloseHandler += (s, e) =>
                            {
                                // Values are copied back only when DialogResult is true and an
                                // item is selected. Cancel, a null result or no selection leaves
                                // StockName and StockPaperSizeType unchanged.
                                if (factory.DialogView.DialogResult.HasValue)
                                {
                                    if (factory.DialogView.DialogResult.Value)
                                    {
                                        if (factory.SelectedItem != null)
                                        {
                                            // 名称と、用紙サイズのみ取得する
                                            StockName = factory.SelectedItem.StockName;
                                            // PaperSizeId is cast to the enum without checking
                                            // that a matching member exists.
                                            StockPaperSizeType = (CommonInfoEnum.COMM_MEDIA_SIZE)factory.SelectedItem.PaperSizeId;
                                        }
                                    }
                                }
                            };
                            // ライブラリダイアログを開く
                            factory.ShowDialog();
                        }
                        else if (Tray == CommonInfoEnum.COMM_TRAY.STOCK_LIBRARY)
                        {
                            // 挿入紙編集ダイアログを開く
                            if (CustomEditAction != null)
                            {
                                // When no action has been assigned, choosing STOCK_LIBRARY makes
                                // the command do nothing.
                                CustomEditAction.Invoke();
                            }
                        }

                    }, p =>
                    {
                        // The command can run only while the tray list is enabled, that is, for
                        // the two library trays with a Tray value present.
                        return IsEnablePaperTray;
                    });
                }
                return _stockNameEdit;
            }
        }

        /// <summary>
        /// 任意編集中に開くアクション
        /// </summary>
        public Action CustomEditAction { get; set; }
    }
}
