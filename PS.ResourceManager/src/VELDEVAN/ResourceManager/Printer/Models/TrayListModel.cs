/*
 * Keeps the tray list for id 1 (_iotId) in step with the printer service. LoadAsync requests the
 * tray information and rebuilds the list in the callback, while PrinterInfoEventRecieved rebuilds
 * it from an array pushed by an event. Both clear the list first and convert each entry into a
 * TrayListItemModel.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class TrayListModel : ListModel<TrayListItemModel>
    {
        private PrinterResourceCommonModel common;
        private uint _iotId = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrayListModel()
        {
            common = new PrinterResourceCommonModel();
        }

        /// <summary>
        /// データ読み込み
        /// </summary>
        /// <param name="completed">読み込み完了コールバック</param>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetTrayInfoList(_iotId, result =>
            {
                // Clearing before adding makes each reload replace the rows rather than append to
                // them.
                this.Clear();
                if (result.Length != 0)
                {
                    foreach (var item in result.item.Select(x => new TrayListItemModel((PropDict)x)))
                    {
                        this.Add(item);
                    }
                }

                // The callback may be null; otherwise it receives true once the list is rebuilt,
                // even when no trays were returned.
                if (completed != null)
                {
                    completed(true);
                }
            });
        }

        public void PrinterInfoEventRecieved(PropArray propArray)
        {
            this.Clear();
            if (propArray.Length != 0)
            {

                foreach (var item in propArray.item.Select(x => new TrayListItemModel((PropDict)x)))
                {
                    this.Add(item);
                }
            }
        }
    }
}
