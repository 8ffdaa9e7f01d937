/*
 * Builds a list item holding a name and a content string from a PropDict. It takes the entries
 * keyed PropsName and PropsContent and ignores all others. Both properties raise change
 * notifications and start as empty strings.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// CmsParamViewクラスで使用するアイテムモデル
    /// </summary>
    public class CmsPropsItemModel : ItemModel
    {
        #region Properties
        /// <summary>
        /// プロパティ名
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
        /// コンテント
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
        #endregion Properties

        #region Member Variables
        private string _propsName = string.Empty;
        private string _propsContent = string.Empty;
        #endregion Member Variables

        public CmsPropsItemModel(PropDict propDict)
        {
            // With no item list, both values stay empty strings.
            if (propDict.item == null)
            {
                return;
            }

            foreach (PropKeyValue info in propDict.item)
            {
                // A repeated key overwrites the earlier value. A value that is not a string makes
                // the cast throw, while a null value sets the property to null.
                switch (info.key)
                {
                    case "PropsName":
                        {
                            PropsName = (string)info.val;
                            break;
                        }
                    case "PropsContent":
                        {
                            PropsContent = (string)info.val;
                            break;
                        }
                }
            }
        }
    }
}
