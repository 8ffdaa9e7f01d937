/*
 * Supplies the paper-size lists for imposition choices. One list is the full set of enabled sizes,
 * including extended and custom sizes, as held by PaperSizeInfo. The other is a list holding only
 * the custom size.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Resources.Messages;
namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public static class PaperSizeUtility
    {
        /// <summary>
        /// 有効な用紙サイズ
        /// </summary>
        public static ObservableCollection<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                // Returns the collection held by PaperSizeInfo itself, so changes made to it there
                // are visible here.
                return PaperSizeInfo.Current.EnabledPaperSizesAddExtendAddCustom;
            }
        }

        /// <summary>
        /// カスタムのみ
        /// </summary>
        public static ObservableCollection<PaperSizeItemModel> PaperSizeCollectionCustomOnly
        {
            get
            {
                // A new collection is built on every read. It holds one entry whose name is the
                // custom size string and whose value is the SIZE_CUSTOM enum cast to uint.
                var items = new ObservableCollection<PaperSizeItemModel>();
                var propDict = new PropDict();
                propDict.Add<string>("PaperSizeName", EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM);
                propDict.Add<uint>("PaperSizeValue", (uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM);
                items.Add(new PaperSizeItemModel(propDict));

                return items;
            }
        }
    }
}
