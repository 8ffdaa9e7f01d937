/*
 * Builds a display item holding a name and content pair from a service property dictionary. The
 * constructor scans the dictionary's entries and copies the values under the keys PropsName and
 * PropsContent into properties that raise change notifications. Entries under any other key are
 * ignored.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DenviceLinkConfirmNewPropsItemModel : ItemModel
    {
        #region "Properties"
        public string PropsName
        {
            get { return _propsName; }
            set
            {
                _propsName = value;
                OnPropertyChanged("PropsName");
            }
        }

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

        #region "Variable"
        private string _propsName = string.Empty;
        private string _propsContent = string.Empty;
        #endregion

        /// <summary>
        /// A null entry list leaves both properties as empty strings. A repeated key overwrites the
        /// earlier value. Each value is cast to string, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public DenviceLinkConfirmNewPropsItemModel(VELDEVAN.PrintService.PropDict propDict)
        {
            if (propDict.item == null)
            {
                return;
            }

            foreach (PropKeyValue propKeyInfo in propDict.item)
            {
                switch (propKeyInfo.key)
                {
                    case "PropsName":
                        this.PropsName = (string)propKeyInfo.val;
                        break;
                    case "PropsContent":
                        this.PropsContent = (string)propKeyInfo.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
