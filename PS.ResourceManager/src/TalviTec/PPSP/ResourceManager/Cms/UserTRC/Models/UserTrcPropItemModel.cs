/*
 * Builds a user TRC item model from a property dictionary by copying the three recognized entries
 * onto typed properties and ignoring all other keys.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    /// <summary>
    /// ユーザーTRC用項目プロパティクラス
    /// </summary>
    public class UserTrcPropItemModel : ItemModel
    {
		/// <summary>
        /// ユーザーTRC編集画面の色情報
        /// </summary>
        public string EditColor { get; set; }

        /// <summary>
        /// ユーザーTRC編集画面の色情報
        /// </summary>
        public PropArray ColorPoint { get; set; }

        /// <summary>
        /// ユーザーTRC編集画面の色情報
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        /// <summary>
        /// PropDict指定のコンストラクタ
        /// </summary>
        /// <param name="props">プロパティ情報</param>
        public UserTrcPropItemModel(PropDict props)
        {
            // Without an item list the constructor returns early, leaving all three properties
            // null.
            if (props.item == null)
            {
                return;
            }

            // Entries are applied in list order, so a repeated key keeps its last value.
            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "EditColor":
                        // These direct casts throw InvalidCastException when a value has another
                        // type, while a null value passes through as null.
                        EditColor = (string)prop.val;
                        break;
                    case "ColorPoint":
                        ColorPoint = (PropArray)prop.val;
                        break;
                    // The key read here is "PointCollection", not the property name.
                    case "PointCollection":
                        this.ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)prop.val;
                        break;
                    default:
                        break;

                }
            }
        }
    }
}
