using System;
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Unassigns the calibration of the given trays, one at a time, as the calibration screen does: the
    /// tray's stock first where it holds one, then the tray, each with an empty calibration name. The first
    /// failure stops the chain, so later trays stay unchanged.
    /// </summary>
    public class CalibUnassignModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller: the trays and their stocks, one a line, as the dialog shows them.
        /// </summary>
        public string Names { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public List<FeederTrayItemModel> SelectedItems { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public CalibUnassignFactory Factory { get; private set; }

        /// <summary>
        /// The printer of the trays, the first device, as the calibration screen's tray list takes it.
        /// </summary>
        public uint IotId { get; private set; }

        public CalibUnassignModel(string names, List<FeederTrayItemModel> selectedItems, CalibUnassignFactory factory)
        {
            Names = names;
            SelectedItems = selectedItems;
            Factory = factory;
            IotId = DeviceInfo.Items[0].Id;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            List<string> names = new List<string>();
            foreach (FeederTrayItemModel item in SelectedItems)
            {
                if (item.SourceType == CommonInfoEnum.COMM_TRAY.DUPLEX || item.SourceType == CommonInfoEnum.COMM_TRAY.DECK)
                {
                    // Tray1, Tray2 only
                    ShowError("calibration_assign_tray_Error", item.ShortDisplayName, completed);
                    return;
                }
                names.Add(item.ShortDisplayName);
            }
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_DEASSIGN, CmsCommonUtils.SetConsoleLogNames(names));

            UnassignCalib(new List<FeederTrayItemModel>(SelectedItems), names, completed);
        }

        /// <summary>
        /// Unassigns the head of the list and goes on with the rest; the names of the trays go to the
        /// factory's caller once all are done.
        /// </summary>
        private void UnassignCalib(List<FeederTrayItemModel> list, List<string> names, Action<bool> completed)
        {
            if (list.Count == 0)
            {
                Logger.Debug("Assign Calibration end");
                completed(true);
                Factory.SetFactoryProps(null, names);
                return;
            }
            FeederTrayItemModel item = list[0];
            PropDict args = new PropDict();
            args.Set("IotId", IotId);
            args.Set("CalibName", "");
            args.Set("TrayId", item.Number);

            string stockName = item.MediaName;
            // The "None" display string counts as no stock, so only the tray is unassigned.
            if (!string.IsNullOrEmpty(stockName) && !stockName.Equals(DataGridStrings.resource_Media_None))
            {
                args.Set("StockName", stockName);
                ResourceProxy.AssignCalibToMedia(args, stockResult =>
                {
                    if (stockResult == CmsResResult.OK)
                    {
                        UnassignCalibFromTray(args, list, names, completed);
                    }
                    else
                    {
                        Logger.Error("Assign Calibration failed by {0}", stockName);
                        ShowError("calibration_assignStockError", stockName, completed);
                    }
                });
            }
            else
            {
                UnassignCalibFromTray(args, list, names, completed);
            }
        }

        private void UnassignCalibFromTray(PropDict args, List<FeederTrayItemModel> list, List<string> names, Action<bool> completed)
        {
            string shortDisplayName = list[0].ShortDisplayName;
            ResourceProxy.AssignCalibToTray(args, result =>
            {
                if (result == CmsResResult.OK)
                {
                    list.RemoveAt(0);
                    UnassignCalib(list, names, completed);
                }
                else
                {
                    Logger.Error("Assign Calibration failed by {0}", shortDisplayName);
                    ShowError("calibration_assignError", shortDisplayName, completed);
                }
            });
        }

        /// <summary>
        /// Shows an error about the tray or stock named: the dialog stays open.
        /// </summary>
        private static void ShowError(string msgTag, string name, Action<bool> completed)
        {
            AsyncMessage.ShowErrorMessage(null, msgTag, name);
            completed(false);
        }
    }
}
