/*
 * Backs the dialog for choosing a media set to reference. It shows the model's stock list, its
 * selected item and a formatted item count, and offers a redisplay command that reloads the model.
 * Property changes reported through DependentPropertyAttribute.Initialize are raised again as this
 * view model's own changes.
 */
using System;
using System.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Printer.Models;


namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// [SSDlgVM-001] 3Dプリンター材料登録モジュール_参照する材料セットの指定(ViewModel)
    /// </summary>
    public class MediaSelectVM : PropsDialogViewModel<Framework.Models.PropsDialogModel>
    {
        #region 変数
        private const string NONE = "0";
        /// <summary>
        /// Holds the constructor argument typed as MediaSelectModel, which the list properties and
        /// Load use; the base class is typed to the general PropsDialogModel.
        /// </summary>
        private MediaSelectModel _model;    //[SSDlgVM-002]モデル
        #endregion

        /// <summary>
        /// [SSDlgVM-009] 参照する材料セットの指定(コントラクタ)
        /// </summary>
        public MediaSelectVM(MediaSelectModel model)
            : base(model)
        {
            _model = model;
            // RedisplayCanExecute returns true whatever the parameter, so the command is never
            // disabled.
            _redisplayCommand = new DelegateCommand<MediaSelectVM>(this.RedisplayExecute, this.RedisplayCanExecute);

            // Each PropertyChanged from the object that Initialize returns is raised again under
            // the same name, so views bound to this view model see it.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (sender, e) => this.OnPropertyChanged(e.PropertyName);
        }


        #region プロパティ
        /// <summary>
        /// [SSDlgVM-011] Page区分コンボボックスSelectionMode
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get { return DataGridSelectionMode.Single; }
        }

        /// <summary>
        /// [SSDlgVM-012] コピーする材料リスト(プロパティ)
        /// </summary>
        public MediaLibMgrListModel StockList
        {
            get { return _model.StockList; }
            set { _model.StockList = value; }
        }

        /// <summary>
        /// [SSDlgVM-013] 材料一覧テキストボックス(プロパティ)
        /// </summary>
        [DependentProperty("StockList")]
        public string StockListCount
        {
            get
            {
                // With a null list, the count text is built from NONE ("0"); otherwise the list's
                // item count is formatted into the same resource string, so 12 items gives the
                // text with "12".
                if (StockList != null)
                {
                    return string.Format(ApplicationStrings.qwert_name_nums, StockList.Count.ToString());
                }
                else
                {
                    return string.Format(ApplicationStrings.qwert_name_nums, NONE) ;
                }
            }
        }

        /// <summary>
        /// [SSDlgVM-016] コピーする材料リスト選択(プロパティ)
        /// </summary>
        public MediaResourceListItemModel StockListSelect
        {
            get { return _model.StockListSelect; }
            set { _model.StockListSelect = value; }
        }

        private DelegateCommand<MediaSelectVM> _redisplayCommand;               //[SSDlgVM-021]再表示ボタン押下
        public DelegateCommand<MediaSelectVM> RedisplayCommand
        {
            get { return _redisplayCommand; }
        }
        #endregion

        /// <summary>
        /// [SSDlgVM-022] 再表示ボタン押下処理(実行用)
        /// </summary>
        public void RedisplayExecute(Object parameter)
        {
            // The parameter is ignored; Load reloads the model, and the completion callback does
            // nothing with its result.
            _model.Load(
                delegate(bool completed)
                {
                    // - Resource Managerモジュールの3Dプリンター材料一覧画面の再表示は不要
                }
            );
        }

        /// <summary>
        /// [SFSDlgVM-023] 再表示ボタン押下処理(可否判定用)
        /// </summary>
        public bool RedisplayCanExecute(Object parameter)
        {
            return true;
        }
    }
}
