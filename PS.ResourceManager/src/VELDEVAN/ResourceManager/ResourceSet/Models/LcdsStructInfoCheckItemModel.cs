/*
 * A checklist row filled from a property dictionary. Its check box is enabled only while the
 * logged-on user has the NotePropView authority.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    public class LcdsStructInfoCheckItemModel : ItemModel
    {
        public int CheckItemId { get; set; }
        public string CheckItemName { get; set; }
        public string CheckItemDataName { get; set; }
        public bool IsCheckItem { get; set; }

        public bool CheckBoxIsEnabled
        {
            get
            {
                // Evaluated on every read, so it follows the current logon state rather than the
                // state at construction.
                return Foundation.SystemState.LogonState.HasAuthority("NotePropView");
            }
        }

        /// <summary>
        /// Reads only three keys and ignores all others. A missing key leaves its property at the
        /// default, and a null item list leaves every property at its default. Values are cast
        /// directly, so a key holding the wrong type throws InvalidCastException.
        /// </summary>
        public LcdsStructInfoCheckItemModel(PropDict props)
        {
            if (props.item == null) return;

            foreach (PropKeyValue propKeyValue in props.item)
            {
                if (propKeyValue.key == "CheckItemName")
                {
                    this.CheckItemName = (System.String)propKeyValue.val;
                }
                else if (propKeyValue.key == "CheckItemDataName")
                {
                    this.CheckItemDataName = (System.String)propKeyValue.val;
                }
                else if (propKeyValue.key == "IsCheckItem")
                {
                    this.IsCheckItem = (System.Boolean)propKeyValue.val;
                }
            }
        }
    }
}
