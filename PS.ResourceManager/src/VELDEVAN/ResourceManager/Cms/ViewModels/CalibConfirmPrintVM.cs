/*
 * Wraps a CalibConfirmPrintModel for a print confirmation dialog. Pass-through properties read and
 * write the model's ID, file name, condition, check boxes, feed trays and tray props directly. The
 * constructor keeps the model passed in and marks the dialog as a print dialog. Cancelling reports
 * success to the caller and then resets the factory's props.
 */
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// プロファイル出力プロパティのViewModel。
    /// </summary>
    public class CalibConfirmPrintVM : PropsDialogViewModel<CalibConfirmPrintModel>
    {
        #region メンバー変数
        /// <summary>
        /// The constructor replaces this initializer's instance with its argument, so every
        /// property works on the caller's model and not on this fresh one.
        /// </summary>
        private CalibConfirmPrintModel _model = new CalibConfirmPrintModel();
        private bool _isManual;
        private bool _isCustom;
        #endregion

        #region プロパティ

        /// <summary>
        ///  機器ID を取得/設定します。
        ///  自動伝播なし。読み取り/書き込み可能。
        /// </summary>
        /// <value></value>
        public uint IotId
        {
            get
            {
                return _model.IotId;
            }
            set
            {
                _model.IotId = value;
            }
        }

        /// <summary>
        ///  出力するプロファイル名 を取得します。
        ///  自動伝播なし。読み取り専用。
        /// </summary>
        /// <value></value>
        public string FileName
        {
            // Read-only here; the value comes only from the model.
            get { return _model.FileName; }
        }

        /// <summary>
        ///  出力条件 を取得します。
        ///  自動伝播なし。読み取り専用。
        /// </summary>
        /// <value></value>
        public string Condition
        {
            get { return _model.Condition; }
        }

        /// <summary>
        ///  'カラーチャート出力' チェックボックスON/OFF を取得/設定します。
        ///  自動伝播なし。読み取り/書き込み可能。
        /// </summary>
        /// <value></value>
        public Boolean ColorChartCheck
        {
            get
            {
                return _model.ColorChartCheck;
            }
            set
            {
                _model.ColorChartCheck = value;
            }
        }

        /// <summary>
        ///  'サンプル画像出力' チェックボックスON/OFF を取得/設定します。
        ///  自動伝播なし。読み取り/書き込み可能。
        /// </summary>
        /// <value></value>
        public Boolean SampleImageCheck
        {
            get
            {
                return _model.SampleImageCheck;
            }
            set
            {
                _model.SampleImageCheck = value;
            }
        }

        /// <summary>
        ///  手動フラグ を取得します。
        ///  自動伝播なし。読み取り専用。
        /// </summary>
        /// <value></value>
        public bool IsManual
        {
            get
            {
                return _isManual;
            }
        }

        /// <summary>
        ///  カスタムフラグ を取得します。
        ///  自動伝播なし。読み取り専用。
        /// </summary>
        /// <value></value>
        public bool IsCustom
        {
            get
            {
                return _isCustom;
            }
        }

        /// <summary>
        /// 給紙トレイリスト情報
        /// </summary>
        public FeederTrayListModel TrayList
        {
            get
            {
                return _model.TrayList;
            }
            set
            {
                _model.TrayList = value;
            }
        }

        /// <summary>
        /// トレイ情報リスト
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return _model.TrayCollection;
            }
            set
            {
                _model.TrayCollection = value;
            }
        }

        /// <summary>
        /// 選択された給紙トレイ
        /// </summary>
        public uint SelectedPrintTray
        {
            get
            {
                return _model.SelectedPrintTray;
            }
            set
            {
                _model.SelectedPrintTray = value;
            }
        }

        /// <summary>
        /// Unlike the other pass-through properties, setting this one raises a change notification,
        /// so views bound to TrayMSIProps refresh when it is replaced.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }
            set
            {
                _model.TrayMSIProps = value;
                OnPropertyChanged("TrayMSIProps");
            }
        }
        #endregion


        /// <summary>
        /// コンストラクタ。
        /// </summary>
        ///<param name="model">プロファイル出力プロパティのModel。</param>
        public CalibConfirmPrintVM(CalibConfirmPrintModel model)
            : base(model)
        {
            // Held as a typed reference to the same model given to the base class, for the
            // property getters and setters.
            _model = model;
            // Marks the base dialog view model as a print dialog.
            this.IsPrintDialog = true;
            return;
        }

        /// <summary>
        /// This does not call the base Cancel; it reports true to the caller and then calls
        /// SetFactoryProps on the model's factory with null for both arguments.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // The caller is notified before the factory props are reset, so the reset happens
            // after the completed callback returns.
            completed(true);
            // 本設定変更のPropDict情報をクリア
            _model.Factory.SetFactoryProps(null, null);
        }
    }
}
