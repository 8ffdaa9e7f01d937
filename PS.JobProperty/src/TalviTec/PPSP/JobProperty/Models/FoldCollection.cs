using System;
using System.Xml.Linq;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Manager;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
#if PPSPCTL
using TalviTec.PPSP.Controls.SystemInformation;
#endif

namespace TalviTec.PPSP.JobProperty.Models
{
    public class FoldCollection : ObservableCollection<FinishingItemModel>
    {
        public FoldCollection(FinishingComboType comboType = FinishingComboType.Normal, uint historyId = 0)
        {
            /* コンボボックス設定ファイル読み込み */
            var parser = new ItemsReader();
            var parent = parser.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var pg in parent.Elements(XName.Get("ItemGroup")))
            {
                if (pg.Attribute(XName.Get("KeyName")).Value != "Fold") continue;

                foreach (var pi in pg.Elements(XName.Get("Item")))
                {
                    var item = new FinishingItemModel();
                    var res = pi.Attribute(XName.Get("Resource")).Value;
                    item.DisplayName = JobPropertyStrings.ResourceManager.GetString(res.Substring(res.IndexOf('.') + 1));
                    var value = pi.Attribute(XName.Get("Value")).Value;
                    item.Value = value;
                    item.ItemImage = (BitmapImage)Application.Current.Resources[pi.Attribute(XName.Get("Icon")).Value];
                    item.Available = true;

                    if (historyId != 0)
                    {
                        //履歴・プリセットの場合は、全ての折り設定を有効にして戻す
                        Add(item);
                    }
                    else
                    {
                        //TCBM/SDUの場合（Normal含む）、フィニッシング設定により選択できる折りは変える
                        if (comboType != FinishingComboType.TCBM || Int32.Parse(value) == 0 || Int32.Parse(value) == 1 || Int32.Parse(value) == 2)
                        {
                            if (DeviceInfo.Items[0].PaperDestinations.IsSaddleFoldAvailable ||
                                (Int32.Parse(value) != 11 && Int32.Parse(value) != 1 && Int32.Parse(value) != 2))
                            {
                                if (DeviceInfo.Items[0].PaperDestinations.IsTriFoldCAvailable ||
                                    (Int32.Parse(value) != 3 && Int32.Parse(value) != 4))
                                {
                                    if (DeviceInfo.Items[0].PaperDestinations.IsTriFoldZAvailable ||
                                        (Int32.Parse(value) != 5 && Int32.Parse(value) != 6))
                                    {
                                        if (DeviceInfo.Items[0].PaperDestinations.IsZFoldAvailable ||
                                            (Int32.Parse(value) != 7 && Int32.Parse(value) != 8 && Int32.Parse(value) != 12))
                                        {
                                            Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                break;
            }

        }
    }
}
