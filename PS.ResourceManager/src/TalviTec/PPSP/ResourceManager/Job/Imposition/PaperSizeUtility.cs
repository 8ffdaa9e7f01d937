/*
 * Supplies the paper size choices for imposition as a collection with one entry, the custom size.
 */
using System.Collections.ObjectModel;
using System.Xml.XPath;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer.Models;



namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// ペーパーサイズに関するユーティリティ
    /// プロジェクトに依存する
    /// </summary>
    public static class PaperSizeUtility
    {
        public static ObservableCollection<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                // A new collection is built on every read, so callers may add or remove entries
                // without affecting other readers.
                ObservableCollection<PaperSizeItemModel> collection = new ObservableCollection<PaperSizeItemModel>();

                PropDict pd = new PropDict();
                pd.Add<string>("PaperSizeName", TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_CUSTOM);
                // The name comes from localized resources, while the value is fixed at 20.
                pd.Add<uint>("PaperSizeValue", 20u);

                collection.Add(new PaperSizeItemModel(pd));

                return collection;
            }
        }
    }
}
