/*
 * Fills a list of calibration-file items for the first device in DeviceInfo. It asks ResourceProxy
 * for that device's calibration file list and rebuilds the list inside the asynchronous callback.
 * On success the list starts with one item made from an empty property dictionary, followed by one
 * item per returned entry. The caller's callback then runs.
 */
using System;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class MediaCalibListModel : ListModel<MediaCalibListItemModel>
    {
        PrinterResourceCommonModel common;
        public MediaCalibListModel()
        {
            common = new PrinterResourceCommonModel();
        }

        /// <summary>
        /// Does nothing, not even a request, when completed is null, so callers must pass a
        /// callback for anything to load.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                PropDict rootProp = new PropDict();
                // The request is keyed by the Id of the first entry in DeviceInfo.Items, so that
                // list must hold at least one device.
                rootProp.Add<uint>("IotId", DeviceInfo.Items[0].Id);

                ResourceProxy.GetCalibFileList(rootProp,
                    (ResourceResult result, PropArray arry) =>
                        {
                            if (result == ResourceResult.OK)
                            {
                                int length = arry.Length;
                                // The leading item is built from an empty PropDict and carries no
                                // file data; it is added even when no files come back, e.g. two
                                // returned entries give a list of three items.
                                PropDict AutoProp = new PropDict();
                                MediaCalibListItemModel autoCalibItem =
                                    new MediaCalibListItemModel(AutoProp);

                                // Clearing happens only in the success branch, so a failed request
                                // leaves the previous contents in place.
                                Clear();
                                Add(autoCalibItem);                                

                                if (length != 0)
                                {                                  
                                    for (int i = 0; i < length; ++i)
                                    {
                                        MediaCalibListItemModel e = new MediaCalibListItemModel(
                                                arry.Get<PropDict>(i));
                                        Add(e);
                                    }
                                }

                                if (completed != null)
                                {
                                    completed(true);
                                }
                            }
                            else
                            {
                                Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "calib_getList_error");

                                // The failure path reports true just as the success path does,
                                // after logging and showing the error message.
                                completed(true);
                            }
                        });
            }
        }
    }
}
