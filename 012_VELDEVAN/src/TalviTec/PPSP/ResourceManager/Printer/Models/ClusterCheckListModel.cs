using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Portability;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// 割当トレイ編集一覧アイテムModel
    /// </summary>
    public class ClusterCheckItemModel : FeederTrayItemModel
    {
        /// <summary>
        /// 割当チェックボックスのバインディング
        /// </summary>
        public bool IsCheckItem
        {
            get;
            set;
        }

        /// <summary>
        /// 割当チェックボックスの有効化
        /// </summary>
        public bool CheckBoxIsEnabled
        {
            // This is read on every binding evaluation, so the checkbox state follows the current
            // logon's "ClusterView_Edit" authority.
            get
            {
                // 権限取得
                return SystemState.LogonState.HasAuthority("ClusterView_Edit");
            }
        }

        /// <summary>
        /// The engine and A1/A2 arguments are not passed to the base, which always gets defaults.
        /// IsCheckItem is read only from the props.
        /// </summary>
        public ClusterCheckItemModel(PropDict props, UPRTStructuresEnum.UPD_ENGINE engine = default(UPRTStructuresEnum.UPD_ENGINE), bool IsA1Exist = false, bool IsA2Exist = false)
            : base(props, default(UPRTStructuresEnum.UPD_ENGINE), false, false)
        {
            // With no items, IsCheckItem stays false.
            if (props.item == null) return;

            foreach (PropKeyValue keyVal in props.item)
            {
                switch (keyVal.key)
                {
                    case "IsCheckItem":
                        // The direct cast needs a boxed bool under this key, or it throws.
                        IsCheckItem = (bool)keyVal.val;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// The list of every tray in the cluster model, each marked as assigned or not to one cluster.
    /// </summary>
    public class ClusterCheckTrayListModel : ListModel<ClusterCheckItemModel>
    {
        public PrinterResourceCommonModel common;       //! 共通クラス使用を用意(m_commネーム相当)
        
        private uint _iotId = 1u;
        private ClusterModel _model;
        private uint _clusterID;
        private string _clusterName = string.Empty;

        public ClusterCheckTrayListModel(ClusterModel model, uint iotId, uint ClusterID, string ClusterName)
        {
            _model = model;
            _iotId = iotId;
            _clusterID = ClusterID;
            _clusterName = ClusterName;
        }

        /// <summary>
        /// 非同期データ取得
        /// </summary>
        /// <param name="completed"></param>
        public override void LoadAsync(Action<bool> completed)
        {
            // With no callback nothing is loaded and the current items are kept.
            if (completed != null)
            {
                // Clearing happens before the asynchronous call, so the list stays empty until the
                // reply arrives.
                Clear();

                PropDict propDict = new PropDict();
                propDict.Add<uint>("IotId", _iotId);
                propDict.Add<uint>("ClusterID", _clusterID);

                // Assignment flags indexed by tray number. Only tray numbers 0 to 9 can be marked.
                // Larger numbers are ignored rather than overflowing.
                bool[] bTray = new bool[10];

                ResourceProxy.GetAssignedTrayList(propDict, (result, bRes) =>
                {
                    // On failure the list stays empty, but completed still gets true.
                    if (bRes)
                    {
                        int length = result.Length;
                        for (int i = 0; i < length; i++)
                        {
                            uint trayNumber = result.Get<PropDict>(i).Get<uint>("TrayNumber");
                            if (trayNumber < bTray.Length)
                            {
                                bTray[trayNumber] = true;
                            }
                        }

                        // 割り当て情報とマッチングして設定
                        foreach (FeederTrayItemModel trayModel in _model.TrayList)
                        {
                            // Copies every displayed property of the tray into a new item, so the
                            // checklist shows the same text and icons as the tray list.
                            PropDict tmpProps = new PropDict();

                            tmpProps.Set<string>("Abbr", trayModel.Abbr);
                            tmpProps.Set<bool>("bA1_Feeder", trayModel.bA1_Feeder);
                            tmpProps.Set<bool>("bA2_Feeder", trayModel.bA2_Feeder);
                            tmpProps.Set<System.Windows.Media.Brush>("Background", trayModel.Background);
                            tmpProps.Set<string>("CalibName", trayModel.CalibName);
                            tmpProps.Set<bool>("CanShowPaperSize", trayModel.CanShowPaperSize);
                            tmpProps.Set<string>("ClusterName", trayModel.ClusterName);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>("CoatBack", trayModel.CoatBack);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL>("CoatFront", trayModel.CoatFront);
                            tmpProps.Set<string>("CoatText", trayModel.CoatText);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_COLOR>("ColorBack", trayModel.ColorBack);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_COLOR>("ColorFront", trayModel.ColorFront);
                            tmpProps.Set<System.Windows.Media.Imaging.BitmapImage>("ColorIcon", trayModel.ColorIcon);
                            tmpProps.Set<uint>("ColorIconAngle", trayModel.ColorIconAngle);
                            tmpProps.Set<string>("ColorText", trayModel.ColorText);
                            tmpProps.Set<uint>("CurrentLevel", trayModel.CurrentLevel);
                            tmpProps.Set<string>("CustomType", trayModel.CustomType);
                            tmpProps.Set<string>("DisplayLine1", trayModel.DisplayLine1);
                            tmpProps.Set<string>("DisplayLine2", trayModel.DisplayLine2);
                            tmpProps.Set<string>("DisplayName", trayModel.DisplayName);
                            tmpProps.Set<UPRTStructuresEnum.UPD_ENGINE>("EngineType", trayModel.EngineType);
                            tmpProps.Set<uint>("Grain", trayModel.Grain);
                            tmpProps.Set<string>("GrainText", trayModel.GrainText);
                            tmpProps.Set<uint>("Height", trayModel.Height);
                            tmpProps.Set<string>("HeightText", trayModel.HeightText);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_DRILLED>("Hole", trayModel.Hole);
                            tmpProps.Set<string>("HoleString", trayModel.HoleString);
                            tmpProps.Set<System.Windows.Media.Brush>("LevelForegroundBrush", trayModel.LevelForegroundBrush);
                            tmpProps.Set<System.Windows.Media.Brush>("LevelForegroundBrush_Ninth", trayModel.LevelForegroundBrush_Ninth);
                            tmpProps.Set<System.Windows.Media.Imaging.BitmapImage>("LevelIcon", trayModel.LevelIcon);
                            tmpProps.Set<uint>("MaxLevel", trayModel.MaxLevel);
                            tmpProps.Set<System.Windows.Visibility>("NormalStatusTextVisibility", trayModel.NormalStatusTextVisibility);
                            tmpProps.Set<uint>("Number", trayModel.Number);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_PREPRINTED>("Preprint", trayModel.Preprint);
                            tmpProps.Set<string>("PreprintText", trayModel.PreprintText);
                            tmpProps.Set<uint>("Sequence", trayModel.Sequence);
                            tmpProps.Set<string>("SequenceText", trayModel.SequenceText);
                            tmpProps.Set<string>("ShortDisplayName", trayModel.ShortDisplayName);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_SIZE>("Size", trayModel.Size);
                            tmpProps.Set<string>("SizeFullText", trayModel.SizeFullText);
                            tmpProps.Set<string>("SizeFullTextNoCustom", trayModel.SizeFullTextNoCustom);
                            tmpProps.Set<string>("SizeText", trayModel.SizeText);
                            tmpProps.Set<CommonInfoEnum.COMM_TRAY>("SourceType", trayModel.SourceType);
                            tmpProps.Set<UPRTStructuresEnum.UPD_FEEDER_STS>("Status", trayModel.Status);
                            tmpProps.Set<System.Windows.Media.Imaging.BitmapImage>("StatusIcon", trayModel.StatusIcon);
                            tmpProps.Set<string>("StatusText", trayModel.StatusText);
                            tmpProps.Set<string>("StockName", trayModel.StockName);
                            tmpProps.Set<string>("StockTrayCalibName", trayModel.StockTrayCalibName);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_TABBED>("Tab", trayModel.Tab);
                            tmpProps.Set<string>("TabText", trayModel.TabText);
                            tmpProps.Set<string>("TrayToolTipText", trayModel.TrayToolTipText);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_TYPE>("TypeBack", trayModel.TypeBack);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_TYPE>("TypeFront", trayModel.TypeFront);
                            tmpProps.Set<string>("TypeText", trayModel.TypeText);
                            tmpProps.Set<System.Windows.Visibility>("VisibleTrayIconGrid", trayModel.VisibleTrayIconGrid);
                            tmpProps.Set<System.Windows.Visibility>("VisibleTrayNoGrid", trayModel.VisibleTrayNoGrid);
                            tmpProps.Set<System.Windows.Visibility>("WarningStatusTextVisibility", trayModel.WarningStatusTextVisibility);
                            tmpProps.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", trayModel.Weight);
                            tmpProps.Set<string>("WeightText", trayModel.WeightText);
                            tmpProps.Set<uint>("WeightVal", trayModel.WeightVal);
                            tmpProps.Set<uint>("Width", trayModel.Width);
                            tmpProps.Set<string>("WidthText", trayModel.WidthText);

                            ClusterCheckItemModel itemModel = new ClusterCheckItemModel(tmpProps);
                            // The bound check stops tray numbers of 10 or more from indexing out
                            // of range. Those trays show as unchecked.
                            itemModel.IsCheckItem = trayModel.Number < bTray.Length && bTray[trayModel.Number];

                            Add(itemModel);
                        }
                    }
                    completed(true);
                });
            }
        }
    }
}
