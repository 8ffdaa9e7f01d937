/*
 * Builds one job resource list entry from a server property dictionary. The constructor copies the
 * name, comment and date value by key. It then asks a TemplateItemModel for the locale-specific
 * display name and comment, using the same dictionary. The entry also carries the PCL resource
 * items and the selections bound to its combo box lists.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using VELDEVAN.Framework.Queue.Models;
    using PrintService;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    #region PCLItemModel クラス
    /// <summary>
    /// ジョブリソースアイテム モデルクラス
    /// </summary>
    public class PCLItemModel : JobResourceItemModel
    {
        #region 定義
        /// <summary>
        /// By language default the members take the values 0 and 1.
        /// </summary>
        public enum PCL_ITEM_ID
        {
            Index,
            MediaOption,
        }
        #endregion
        #region メンバー変数
        /// <summary>
        /// PCLのリソース項目アイテム（ジョブリソースコンボボックスリスト用）
        /// </summary>
        public ObservableCollection<PCLResourceItemModel> PCLResourceItem
        {
            get
            {
                return this._PCLResourceItem;
            }
            set
            {
                this._PCLResourceItem = value;
            }
        }
        /// <summary>
        /// 選択されているメディアオプションの項目アイテム
        /// </summary>
        public PCLResourceItemModel SelectedMediaOptItem { get; set; }
        /// <summary>
        /// 選択されている項目アイテム
        /// </summary>
        public IList SelectedItems
        {
            get
            {
                return this._SelectedItems;
            }
            set
            {
                this._SelectedItems = value;
            }
        }
        /// <summary>
        /// PCLのリソース項目アイテム（ジョブリソースコンボボックスリストメンバー変数）
        /// </summary>
        ObservableCollection<PCLResourceItemModel> _PCLResourceItem = new ObservableCollection<PCLResourceItemModel>();
        /// <summary>
        /// Null until a caller sets it, unlike the resource item collection, which starts empty.
        /// </summary>
        private IList _SelectedItems;
        #endregion
        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCLItemModel(PropDict props)
        {
            // With no items the constructor returns at once, leaving name, comment and display
            // values unset.
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue pkv in props.item)
            {

                // Unknown keys are ignored and a repeated key overwrites the earlier value; each
                // cast throws InvalidCastException if the value has another type.
                switch (pkv.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (String)pkv.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (String)pkv.val;
                        break;
                    case "JobRecListDateTimeValue":
                        this.JobRecListDateTimeValue = (int)pkv.val;
                        break;
                }
            }
            // Display values are resolved after the loop so they see the parsed name and comment.
            TemplateItemModel templateItem = new TemplateItemModel();
            DisplayName = templateItem.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = templateItem.GetCurrentLocaleComment(props, JobRecListComment);
        }
        #endregion
    }
    #endregion
}
