/*
 * Builds a cluster list row from a PropDict by walking its key/value entries and copying each
 * value into the property of the same name. Keys not matched by the switch are skipped, and absent
 * keys leave the default. The enum numbers the tray and interposer slots.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// クラスター表示のアイテムモデル
    /// </summary>
    public class ClusterListItemModel : ItemModel
    {
        /// <summary>
        /// クラスター表示_ID
        /// </summary>
        public uint ClusterID { get; set; }
        /// <summary>
        /// クラスター表示_表示名
        /// </summary>
        public string ClusterName { get; set; }

        /// <summary>
        /// 割り当てトレイ
        /// </summary>
        public string AssignTrayName { get; set; }

        /// <summary>
        /// 適応トレイ
        /// </summary>
        public PropArray TrayList { set; get; }

        // 適応トレイ
        public bool bTray1 { set; get; }
        /// <summary>
        /// bTray1 to bTray9 are filled from entries keyed "bTray1" to "bTray9"; any that are absent
        /// stay false.
        /// </summary>
        public bool bTray2 { set; get; }
        public bool bTray3 { set; get; }
        public bool bTray4 { set; get; }
        public bool bTray5 { set; get; }
        public bool bTray6 { set; get; }
        public bool bTray7 { set; get; }
        public bool bTray8 { set; get; }
        public bool bTray9 { set; get; }

        // 中差し対応フラグ
        public bool bInterposer { set; get; }

        /// <summary>
        /// Numbers Tray1 to Tray7 as 1 to 7, Interposer as 8 and MaxItem as 9.
        /// </summary>
        public enum CLUSTER_CHECK_ID
        {
            Tray1 = 1,
            Tray2 = 2,
            Tray3 = 3,
            Tray4 = 4,
            Tray5 = 5,
            Tray6 = 6,
            Tray7 = 7,
            Interposer = 8,
            MaxItem = 9
        }

        /// <summary>
        /// With a null item list, every property keeps its default. The casts are direct unboxing,
        /// so each value must already be boxed as the exact type: an int under "ClusterID" throws
        /// InvalidCastException rather than converting. When a key repeats, the later entry wins.
        /// </summary>
        public ClusterListItemModel(PropDict props)
        {
            if (props.item != null)
            {
                foreach (var prop in props.item)
                {
                    switch (prop.key)
                    {
                        case "ClusterID":
                            this.ClusterID = (uint)prop.val;
                            break;

                        case "ClusterName":
                            this.ClusterName = (string)prop.val;
                            break;

                        case "AssignTrayName":
                            this.AssignTrayName = (string)prop.val;
                            break;

                        case "TrayList":
                            this.TrayList = (PropArray)prop.val;
                            break;

                        case "bTray1":
                            this.bTray1 = (bool)prop.val;
                            break;

                        case "bTray2":
                            this.bTray2 = (bool)prop.val;
                            break;

                        case "bTray3":
                            this.bTray3 = (bool)prop.val;
                            break;

                        case "bTray4":
                            this.bTray4 = (bool)prop.val;
                            break;

                        case "bTray5":
                            this.bTray5 = (bool)prop.val;
                            break;

                        case "bTray6":
                            this.bTray6 = (bool)prop.val;
                            break;

                        case "bTray7":
                            this.bTray7 = (bool)prop.val;
                            break;

                        case "bTray8":
                            this.bTray8 = (bool)prop.val;
                            break;

                        case "bTray9":
                            this.bTray9 = (bool)prop.val;
                            break;

                        case "bInterposer":
                            this.bInterposer = (bool)prop.val;
                            break;
                    }
                }
            }
        }
    }
}
