namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models {
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using System;
    using TalviTec.PPSP.Foundation;

    /// <summary>
    /// This class stores structure information item model for 'LcdsStructInfoCheckItemModel'
    /// </summary>
    public class LcdsStructInfoCheckItemModel : ItemModel {
        /// <summary>
        /// Gets and Sets checkItem ID.
        /// </summary>
        public int CheckItemId { get; set; }

        /// <summary>
        /// Gets and Sets checkItem Name.
        /// </summary>
        public string CheckItemName { get; set; }

        /// <summary>
        /// Gets and Sets checkItem DataName.
        /// </summary>
        public string CheckItemDataName { get; set; }

        /// <summary>
        /// Gets and Sets checkItem Status.
        /// </summary>
        public Boolean IsCheckItem { get; set; }

        /// <summary>
        /// Gets whether the check box is enabled for the logged-on user.
        /// </summary>
        public Boolean CheckBoxIsEnabled {
            get {
                // Evaluated on every read, so the check box follows the current logon's authority
                // without refreshing the item.
                return SystemState.LogonState.HasAuthority("NotePropView");
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="LcdsStructInfoCheckItemModel"/>.
        /// </summary>
        public LcdsStructInfoCheckItemModel(PropDict props) {
            // Only name, data name and check state are read; unknown keys are skipped, and
            // CheckItemId is never set here. A wrong value type for a known key throws an invalid
            // cast.
            if (props.item != null) {
                foreach (PropKeyValue kv in props.item) {
                    switch (kv.key) {
                        case PropKey.CheckItemName:
                            this.CheckItemName = (string)kv.val;
                            break;

                        case PropKey.CheckItemDataName:
                            this.CheckItemDataName = (string)kv.val;
                            break;

                        case PropKey.IsCheckItem:
                            this.IsCheckItem = (Boolean)kv.val;
                            break;
                    }
                }
            }
        }
    }
}
