/*
 * Builds a checklist of the trays of one printer cluster. The constructor stores a cluster model
 * and the IoT and cluster IDs. LoadAsync sends those IDs to the resource proxy to ask which trays
 * are assigned to the cluster, and records the returned tray numbers in a ten-slot flag array. It
 * then turns every tray in the model's tray list into a property dictionary, wraps it in a
 * ClusterCheckItemModel, and checks the item when its tray number was among those returned.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Data;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// List model whose entries are ClusterCheckItemModel objects, one per tray of the supplied
    /// ClusterModel, each carrying an IsCheckItem flag for assignment to the cluster.
    /// </summary>
    public class ClusterCheckTrayListModel : ListModel<ClusterCheckItemModel>
    {
        public PrinterResourceCommonModel common;

        /// <summary>
        /// Source of the trays listed; it is read inside the proxy callback, so the tray list in
        /// use is whatever it holds when the reply arrives.
        /// </summary>
        private ClusterModel _model;

        private uint _clusterID;

        private uint _iotId = 1;

        private string _clusterName = string.Empty;

        /// <summary>
        /// Only stores its arguments; nothing is fetched until LoadAsync is called.
        /// </summary>
        public ClusterCheckTrayListModel(ClusterModel model, uint iotId, uint ClusterID, string ClusterName)
        {
            _model = model;
            _iotId = iotId;
            _clusterID = ClusterID;
            _clusterName = ClusterName;
        }




        /// <summary>
        /// Returns at once and fills the list later from the proxy callback. When completed is
        /// null, the method does nothing at all: it neither clears the list nor sends a request.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                // Clearing before the request means a repeated load replaces the previous entries
                // instead of appending to them.
                Clear();
                // Request keys "IotId" and "ClusterID" carry the values given to the constructor.
                PropDict dict = new PropDict();
                dict.Add<uint>("IotId", _iotId);
                dict.Add<uint>("ClusterID", _clusterID);
                // One flag per tray number, indexes 0 to 9, all false to start. Both reported
                // TrayNumber values and TrayItem.Number are used directly as indexes, so they must
                // fall in that range.
                bool[] bTray = new bool[10];
                  ResourceProxy.GetAssignedTrayList(dict, delegate (PropArray result, bool bRes)
                    {
                        // When the lookup fails, no items are built and the list stays empty after
                        // the earlier Clear.
                        if (bRes)
                        {
                            int trayCount = result.Length;
                            for (int binID = 0; binID < trayCount; binID++)
                            {
                                // Each result entry is a dictionary holding a "TrayNumber". For
                                // example, a reply of two entries with tray numbers 2 and 5 sets
                                // bTray[2] and bTray[5] to true.
                                uint TrayID = result.Get<PropDict>(binID).Get<uint>("TrayNumber");
                                bTray[TrayID] = true;
                            }

                       
                            // Every tray in the model gets an item, whether it is assigned or not;
                            // assignment only affects the check flag set below.
                            foreach (var TrayItem in (_model.TrayList))
                            {
                                // Keys match the names of the tray item's properties, so the item
                                // model can read each value back under the same name.
                                var item = new PropDict();

                                item.Set<string>("Abbr", TrayItem.Abbr);
                                item.Set<bool>("bA1_Feeder", TrayItem.bA1_Feeder);
                                item.Set<bool>("bA2_Feeder", TrayItem.bA2_Feeder);
                                item.Set<System.Windows.Media.Brush>("Background", TrayItem.Background);
                                item.Set<string>("CalibName", TrayItem.CalibName);
                                item.Set<bool>("CanShowPaperSize", TrayItem.CanShowPaperSize);
                                item.Set<string>("ClusterName", TrayItem.ClusterName);
                                item.Set<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>("CoatBack", TrayItem.CoatBack);
                                item.Set<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>("CoatFront", TrayItem.CoatFront);
                                item.Set<string>("CoatText", TrayItem.CoatText);
                                item.Set<CommonInfoEnum.COMM_MEDIA_COLOR>("ColorBack", TrayItem.ColorBack);
                                item.Set<CommonInfoEnum.COMM_MEDIA_COLOR>("ColorFront", TrayItem.ColorFront);
                                item.Set<System.Windows.Media.Imaging.BitmapImage>("ColorIcon", TrayItem.ColorIcon);
                                item.Set<uint>("ColorIconAngle", TrayItem.ColorIconAngle);
                                item.Set<string>("ColorText", TrayItem.ColorText);
                                item.Set<uint>("CurrentLevel", TrayItem.CurrentLevel);
                                item.Set<string>("CustomType", TrayItem.CustomType);
                                item.Set<string>("DisplayLine1", TrayItem.DisplayLine1);
                                item.Set<string>("DisplayLine2", TrayItem.DisplayLine2);
                                item.Set<string>("DisplayName", TrayItem.DisplayName);
                                item.Set<UPRTStructuresEnum.UPD_ENGINE>("EngineType", TrayItem.EngineType);
                                item.Set<uint>("Grain", TrayItem.Grain);
                                item.Set<string>("GrainText", TrayItem.GrainText);
                                item.Set<uint>("Height", TrayItem.Height);
                                item.Set<string>("HeightText", TrayItem.HeightText);
                                item.Set<CommonInfoEnum.COMM_MEDIA_DRILLED>("Hole", TrayItem.Hole);
                                item.Set<string>("HoleString", TrayItem.HoleString);
                                item.Set<System.Windows.Media.Brush>("LevelForegroundBrush", TrayItem.LevelForegroundBrush);
                                item.Set<System.Windows.Media.Brush>("LevelForegroundBrush_Ninth", TrayItem.LevelForegroundBrush_Ninth);
                                item.Set<System.Windows.Media.Imaging.BitmapImage>("LevelIcon", TrayItem.LevelIcon);
                                item.Set<uint>("MaxLevel", TrayItem.MaxLevel);
                                item.Set<Visibility>("NormalStatusTextVisibility", TrayItem.NormalStatusTextVisibility);
                                item.Set<uint>("Number", TrayItem.Number);
                                item.Set<CommonInfoEnum.COMM_MEDIA_PREPRINTED>("Preprint", TrayItem.Preprint);
                                item.Set<string>("PreprintText", TrayItem.PreprintText);
                                item.Set<uint>("Sequence", TrayItem.Sequence);
                                item.Set<string>("SequenceText", TrayItem.SequenceText);
                                item.Set<string>("ShortDisplayName", TrayItem.ShortDisplayName);
                                item.Set<CommonInfoEnum.COMM_MEDIA_SIZE>("Size", TrayItem.Size);
                                item.Set<string>("SizeFullText", TrayItem.SizeFullText);
                                item.Set<string>("SizeFullTextNoCustom", TrayItem.SizeFullTextNoCustom);
                                item.Set<string>("SizeText", TrayItem.SizeText);
                                item.Set<CommonInfoEnum.COMM_TRAY>("SourceType", TrayItem.SourceType);
                                item.Set<UPRTStructuresEnum.UPD_FEEDER_STS>("Status", TrayItem.Status);
                                item.Set<System.Windows.Media.Imaging.BitmapImage>("StatusIcon", TrayItem.StatusIcon);
                                item.Set<string>("StatusText", TrayItem.StatusText);
                                item.Set<string>("MediaName", TrayItem.MediaName);
                                item.Set<string>("MediaTrayCalibName", TrayItem.MediaTrayCalibName);
                                item.Set<CommonInfoEnum.COMM_MEDIA_TABBED>("Tab", TrayItem.Tab);
                                item.Set<string>("TabText", TrayItem.TabText);
                                item.Set<string>("TrayToolTipText", TrayItem.TrayToolTipText);
                                item.Set<CommonInfoEnum.COMM_MEDIA_TYPE>("TypeBack", TrayItem.TypeBack);
                                item.Set<CommonInfoEnum.COMM_MEDIA_TYPE>("TypeFront", TrayItem.TypeFront);
                                item.Set<string>("TypeText", TrayItem.TypeText);
                                item.Set<System.Windows.Visibility>("VisibleTrayIconGrid", TrayItem.VisibleTrayIconGrid);
                                item.Set<System.Windows.Visibility>("VisibleTrayNoGrid", TrayItem.VisibleTrayNoGrid);
                                item.Set<System.Windows.Visibility>("WarningStatusTextVisibility", TrayItem.WarningStatusTextVisibility);
                                item.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", TrayItem.Weight);
                                item.Set<string>("WeightText", TrayItem.WeightText);
                                item.Set<uint>("WeightVal", TrayItem.WeightVal);
                                item.Set<uint>("Width", TrayItem.Width);
                                item.Set<string>("WidthText", TrayItem.WidthText);
                                item.Set<CommonInfoEnum.COMM_MEDIA_FEED_ASSIST>("FeedAssist", TrayItem.FeedAssist);
                                item.Set<uint>("CustomTypeId", TrayItem.CustomTypeId);
                                // Engine type and both feeder flags are passed as separate
                                // arguments as well as being stored in the dictionary.
                                var itemtemp = new ClusterCheckItemModel(item, TrayItem.EngineType, TrayItem.bA1_Feeder, TrayItem.bA2_Feeder);
                                // With bTray[2] and bTray[5] set, a tray numbered 5 starts checked
                                // and a tray numbered 3 starts unchecked.
                                itemtemp.IsCheckItem = bTray[TrayItem.Number];
                                Add(itemtemp);
                            }
                        }

                        // Reports true whether or not the lookup succeeded, so callers cannot tell
                        // an empty result from a failed request by this value.
                        completed(true);
                    });


            }
        }
    }
}
