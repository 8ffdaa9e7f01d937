/*
 * Backs the new/edit dialog for an AFPDS job list. It forwards the list name, comment, maintenance
 * flag, resolution and force-landscape setting to an IPDSNewEditModel, and converts the last two
 * between the model's stored form and what the view binds. The barcode and color shift lists
 * expose their collections and selections from the model. Setting a selected item raises a change
 * for the matching IsSelected flag, which that shift's command uses as its can-execute test.
 * Running a shift command hands the same model to that shift's dialog factory.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.AFPDS;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class AFPDSNewEditVM : PropsDialogViewModel<IPDSNewEditModel>
    {
        #region [内部変数]
        /// <summary>
        /// This is the same instance passed to the base constructor. Only the comment property
        /// reads through it; the others use Model.
        /// </summary>
        private IPDSNewEditModel _afpdsmodel;
        #endregion

        #region [ICommands]
        private ICommand _barcodeShiftCommand;
        private ICommand _selectColorCommand;
        #endregion

        #region [コンストラクター]
        public AFPDSNewEditVM(IPDSNewEditModel model) : base(model)
        {
            _afpdsmodel = model;
        }
        #endregion

        #region [メソッド]
        #endregion

        #region [プロパティ]

        ///<summary>
        ///リスト名
        ///<summary>
        public string JobRecListName
        {
            get
            {
                return this.Model.JobRecListName;
            }
            set
            {
                this.Model.JobRecListName = value;
            }
        }

        ///<summary>
        ///コメント
        ///<summary>
        public string JobRecListComment
        {
            get
            {
                return _afpdsmodel.JobRecListComment;
            }
            set
            {
                _afpdsmodel.JobRecListComment = value;
            }
        }

        #region ■ReSettingSetting
        public bool IsMaintenance
        {
            get { return this.Model.IsMaintenance; }
            set { this.Model.IsMaintenance = value; }
        }

        /// <summary>
        /// 解像度機能の有効/無効
        /// </summary>
        public string Resolution
        {
            // The model stores resolution as a uint, and the view sees the SerectedReso member
            // name. A stored number with no matching member comes back as its number written as
            // text.
            get { return ((IpdsAttachmentEnum.SerectedReso)this.Model.Resolution).ToString(); }
            // Enum.Parse is case-sensitive here and also accepts numeric text. An unknown name
            // throws ArgumentException and null throws ArgumentNullException; in both cases the
            // model is left unchanged.
            set { this.Model.Resolution = (uint)((IpdsAttachmentEnum.SerectedReso)Enum.Parse(typeof(IpdsAttachmentEnum.SerectedReso), value)); }
        }

        /// <summary>
        /// フォースランドスケープの左回転/右回転 左に回転 = 0, 右に回転 = 1.
        /// </summary>
        public int ForceLandscape
        {
            // The mapping is inverted: model true gives 0 (rotate left) and false gives 1 (rotate
            // right), matching the note above.
            get { return this.Model.ForceLandscape == false ? 1 : 0; }
            set
            {
                // Only 0 sets true; 1 and every other number set false. The change is raised here
                // because the bound value is derived from the model flag, not stored.
                this.Model.ForceLandscape = value == 0 ? true : false;
                this.OnPropertyChanged("ForceLandscape");
            }
        }
        #endregion

        #region ■BarcodeShift

        /// <summary>
        /// BarcodeItemList有効コレクション取得
        /// </summary>
        public ObservableCollection<BarcodeItemModel> BarcodeItems
        {
            get
            {
                return this.Model.BarcodeItems;
            }
            set
            {
                this.Model.BarcodeItems = value;
            }
        }

        /// <summary>
        /// BarcodeItemListの選択インデックス
        /// </summary>
        public int SelectedBarcodeIndex
        {
            get
            {
                return this.Model.SelectedBarcodeIndex;
            }
            set
            {
                this.Model.SelectedBarcodeIndex = value;
            }
        }

        /// <summary>
        /// // BarcodeItemListの選択されている要素
        /// </summary>
        public BarcodeItemModel SelectedBarcodeItem
        {
            get
            {
                return this.Model.SelectedBarcodeItem;
            }
            set
            {
                this.Model.SelectedBarcodeItem = value;

                // IsSelectedBarcode has no setter and is computed from this value, so its change
                // has to be raised here for bindings and the command's can-execute test to see it.
                this.OnPropertyChanged("IsSelectedBarcode");
            }
        }

        /// <summary>
        // コレクションの選択されている要素がnull以外の場合にTrueを返す
        /// BarcodeItemListの選択されている要素がnull？
        /// </summary>
        public bool IsSelectedBarcode
        {
            get
            {
                return (this.SelectedBarcodeItem != null);
            }
        }

        #region [BarcodeShift]
        public ICommand BarcodeShiftCommand
        {
            get
            {
                // Built once on first read and cached in the field. The lambdas ignore their
                // viewModel argument and use this instead. Running the command opens the barcode
                // shift dialog with the whole model, and it can run only while a barcode row is
                // selected.
                return this._barcodeShiftCommand ?? (this._barcodeShiftCommand = new ActiveDelegateCommand<AFPDSNewEditVM>(this, (AFPDSNewEditVM viewModel) =>
                {
                    new BarcodeShiftFactory(this.Model).ShowDialog();
                }, (AFPDSNewEditVM viewModel) => this.IsSelectedBarcode));
            }
        }
        #endregion


        #endregion

        #region ■ColorShift

        /// <summary>
        /// ColorItemList有効コレクション取得
        /// </summary>
        public ObservableCollection<ColorItemModel> ColorItems
        {
            get
            {
                return this.Model.ColorItems;
            }
            set
            {
                this.Model.ColorItems = value;
            }
        }

        /// <summary>
        /// ColorItemListの選択インデックス
        /// </summary>
        public int SelectedColorIndex
        {
            get
            {
                return this.Model.SelectedColorIndex;
            }
            set
            {
                this.Model.SelectedColorIndex = value;
            }
        }

        /// <summary>
        /// // ColorItemListの選択されている要素
        /// </summary>
        public ColorItemModel SelectedColorItem
        {
            get
            {
                return this.Model.SelectedColorItem;
            }
            set
            {
                this.Model.SelectedColorItem = value;

                // This follows the same pattern as the barcode selection: IsSelectedColor is
                // derived from this value and controls whether SelectColorCommand can run.
                this.OnPropertyChanged("IsSelectedColor");
            }
        }

        /// <summary>
        // コレクションの選択されている要素がnull以外の場合にTrueを返す
        /// ColorItemListの選択されている要素がnull？
        /// </summary>
        public bool IsSelectedColor
        {
            get
            {
                return (this.SelectedColorItem != null);
            }
        }

        #region [SelectColor]
        public ICommand SelectColorCommand
        {
            get
            {
                // Cached after first read, like BarcodeShiftCommand. It can run only while a color
                // row is selected, and it opens the color shift dialog with the whole model.
                return this._selectColorCommand ?? (this._selectColorCommand = new ActiveDelegateCommand<AFPDSNewEditVM>(this, (AFPDSNewEditVM viewModel) =>
                {
                    new ColorShiftFactory(this.Model).ShowDialog();
                }, (AFPDSNewEditVM viewModel) => this.IsSelectedColor));

            }
        }
        #endregion


        #endregion

        /// <summary>
        /// ChkBoxのMarginの設定
        /// </summary>
        public Thickness CheckBoxMargin
        {
            get
            {
                // Touch input gives check boxes an 8-unit left margin; mouse and other devices
                // give none.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return new Thickness(8, 0, 0, 0);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }
        #endregion

    }
}
