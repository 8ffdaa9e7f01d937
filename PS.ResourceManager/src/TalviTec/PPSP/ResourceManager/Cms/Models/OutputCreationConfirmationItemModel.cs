/*
 * Builds one name/content row from a PropDict of key/value pairs. Each value goes through its
 * property setter, so change notifications are raised even while the constructor is still running.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models {
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// output creation Comfirmation item model
    /// </summary>
    public class OutputCreationConfirmationItemModel : ItemModel {

        /// <summary>
        /// プロパティ名
        /// </summary>
        public string PropsName {
            get {
                return _propsName;
            }
            set {
                _propsName = value;
                OnPropertyChanged("PropsName");
            }
        } private string _propsName = string.Empty;

        /// <summary>
        /// プロパティ値
        /// </summary>
        public string PropsContent {
            get {
                return _propsContent;
            }
            set {
                _propsContent = value;
                OnPropertyChanged("PropsContent");
            }
        } private string _propsContent = string.Empty;

        /// <summary>
        /// create output creation Comfirmation item model
        /// </summary>
        /// <param name="propDict"></param>
        public OutputCreationConfirmationItemModel(PropDict propDict) {

            // When the pair list is null, both properties keep their empty-string defaults.
            if (propDict.item == null) {
                return;
            }

            foreach (PropKeyValue item in propDict.item) {

                // Keys are matched exactly and case-sensitively. Unknown keys are skipped, and if
                // a key repeats, the later pair wins.
                switch (item.key) {
                    case "PropsName":
                        // This is an explicit cast: a non-string value throws
                        // InvalidCastException, while a null value sets the property to null.
                        this.PropsName = (string)item.val;
                        break;
                    case "PropsContent":
                        this.PropsContent = (string)item.val;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
