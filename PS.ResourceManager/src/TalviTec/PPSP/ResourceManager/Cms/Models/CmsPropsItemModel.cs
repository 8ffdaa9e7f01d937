/*
 * Builds a screen item from a PropDict, copying the values stored under the keys "PropsName" and
 * "PropsContent" into properties that raise change notifications. Any other key is ignored.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Services.CommonInfoEnum;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// CMS Props 対応画面共通モデル
    /// </summary> 
    public class CmsPropsItemModel : ItemModel
    {
        #region フィールド
        /// <summary>
        /// props名称
        /// </summary>
        private string _propsName = string.Empty;

        /// <summary>
        /// propsContent
        /// </summary>
        private string _propsContent = string.Empty;
        #endregion

        #region プロパティ
        /// <summary>
        /// props名称
        /// </summary>
        public string PropsName
        {
            get { return _propsName; }
            set
            {
                _propsName = value;
                OnPropertyChanged("PropsName");
            }
        }

        /// <summary>
        /// propsContent
        /// </summary>
        public string PropsContent
        {
            get { return _propsContent; }
            set
            {
                _propsContent = value;
                OnPropertyChanged("PropsContent");
            }
        }
        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="propDict">props data</param>
        public CmsPropsItemModel(PropDict propDict)
        {
            // 引数の PropDict オブジェクトの走査
            if (propDict.item == null)
            {
                // 値がなければ処理しない。
                return;
            }

            // With a null item list both properties stay empty strings. A null propDict throws
            // here, because its item field is read. If a key appears twice, the later entry wins.
            foreach (PropKeyValue attribute in propDict.item)
            {
                switch (attribute.key)
                {
                    case "PropsName":
                        // Each value is cast to string, so a value of any other type throws; a
                        // null value becomes a null property.
                        PropsName = (string)attribute.val;
                        break;

                    case "PropsContent":
                        PropsContent = (string)attribute.val;
                        break;
                }
            }
        }

        #endregion
    }
}
