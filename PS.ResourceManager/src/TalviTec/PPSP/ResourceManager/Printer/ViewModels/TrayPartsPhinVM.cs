/*
 * Computes the image names, menu labels and left margins that the Phin tray graphic binds to, all
 * derived from a set of presence flags and the currently selected tray. The constructor seeds the
 * feeder flags from the first device's feeder trays and subscribes TrayListRefreshHandler to
 * "PrinterInfo" events. Each event re-queries the pre/post device bitmasks through
 * GetPrePostDeviceList, which rewrites the flags and raises change notifications, then reloads the
 * feeder trays to settle the interposer flags. NotifyStatus stores the selected tray and re-raises
 * the properties so bindings re-read them. Every getter is computed on demand from this shared
 * state, so nothing is cached.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Portability;
using COMM_TRAY = TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Phin用のトレイグラフィック状態監視用ViewModel
    /// </summary>
    public class TrayPartsPhinVM : NotificationObject, ITrayPartsVM
    {
        /// <summary>
        /// Device id passed to the pre/post device query; nothing in this class changes it.
        /// </summary>
        private uint _iotId = 1u;
        /// <summary>
        /// Presence flags read by the getters below. Only the constructor, GetPrePostDeviceList and
        /// TrayListRefreshHandler write them, and all start false, so most post-device images read
        /// "Invisible" until the first PrinterInfo query completes.
        /// </summary>
        private bool _isExistA1 = false;
        private bool _isExistA2 = false;
        /// <summary>
        /// Only the constructor sets this flag; the device query does not refresh it.
        /// </summary>
        private bool _isExistMSI = false;
        private bool _isExistInterposer = false;
        private bool _isExistOct = false;
        private bool _isExistIFM = false;
        private bool _isExistHcs1 = false;
        private bool _isExistHcs2 = false;
        private bool _isExistDFin = false;
        private bool _isExistNewDFin = false;
        private bool _isExistSparta = false;
        private bool _isExistPFIM = false;
        private bool _isExistInterposer2 = false;
        private bool _isExistFolder = false;
        private bool _isExistBooklet = false;
        private bool _isExistTrimmer = false;
        private bool _isExistCDM = false;
        private bool _isExistTCBM = false;
        private bool _isExistCZFolder = false;
        /// <summary>
        /// Tray chosen in the UI, set by NotifyStatus. The default TRAY_0 matches no case in the
        /// menu getters, so they fall through to "0".
        /// </summary>
        private COMM_TRAY _selectedTrayNo = COMM_TRAY.TRAY_0;
        /// <summary>
        /// HCF:A2トレイメニュー名
        /// </summary>
        public string HcfA2TraySelect
        {
            get
            {
                // Without A2 the menu is hidden whatever tray is selected.
                if (!_isExistA2)
                {
                    return "Invisible";
                }
                // The "M" prefix marks that MSI is attached. When A2 exists, the MSI label goes on
                // this menu rather than on the A1 menu.
                string retValue = (_isExistMSI && _isExistA2) ? "M" : "";
                // The suffix is the numeric value of the selected tray only when that tray belongs
                // to this unit (TRAY_5, TRAY_11 or TRAY_12); any other selection yields "0". For
                // example, MSI present with TRAY_12 selected gives "M" followed by TRAY_12's
                // value.
                switch (_selectedTrayNo)
                {
                    case COMM_TRAY.TRAY_5: retValue += ((uint)COMM_TRAY.TRAY_5).ToString(); break;
                    case COMM_TRAY.TRAY_11: retValue += ((uint)COMM_TRAY.TRAY_11).ToString(); break;
                    case COMM_TRAY.TRAY_12: retValue += ((uint)COMM_TRAY.TRAY_12).ToString(); break;
                    default: retValue += "0"; break;
                }
                return retValue;
            }
        }

        /// <summary>
        /// HCF:A1トレイメニュー名
        /// </summary>
        public string HcfA1TraySelect
        {
            get
            {
                if (!_isExistA1)
                {
                    return "Invisible";
                }
                // A1 carries the "M" prefix only when MSI exists and A2 does not, so the prefix
                // appears on at most one of the two HCF menus.
                string retValue = (_isExistMSI && !_isExistA2) ? "M" : "";
                switch (_selectedTrayNo)
                {
                    // With A2 present, TRAY_5 is shown as selected on the A2 menu, so A1 reports
                    // "0" for it; otherwise A1 shows TRAY_5's numeric value.
                    case COMM_TRAY.TRAY_5: retValue += _isExistA2 ? "0" : ((uint)COMM_TRAY.TRAY_5).ToString(); break;
                    case COMM_TRAY.TRAY_7: retValue += ((uint)COMM_TRAY.TRAY_7).ToString(); break;
                    case COMM_TRAY.TRAY_8: retValue += ((uint)COMM_TRAY.TRAY_8).ToString(); break;
                    default: retValue += "0"; break;
                }
                return retValue;
            }
        }

        /// <summary>
        /// IOTトレイメニュー名
        /// </summary>
        public string IotTraySelect
        {
            get
            {
                string retValue = "";
                // Unlike the HCF menus, this one is never hidden. TRAY_1 to TRAY_3 give their
                // numeric value, and any other selection, including the HCF trays, gives "0".
                switch (_selectedTrayNo)
                {
                    case COMM_TRAY.TRAY_1: retValue = ((uint)COMM_TRAY.TRAY_1).ToString(); break;
                    case COMM_TRAY.TRAY_2: retValue = ((uint)COMM_TRAY.TRAY_2).ToString(); break;
                    case COMM_TRAY.TRAY_3: retValue = ((uint)COMM_TRAY.TRAY_3).ToString(); break;
                    default: retValue = "0"; break;
                }
                return retValue;
            }
        }


        #region ポストデバイス
        /// <summary>
        /// ポストデバイス① グラフィック画像名
        /// </summary>
        public string PostDevice1
        {
            get
            {
                // Image names are the decimal values of the postDev bits that set each flag (0x02
                // is "2", 0x04 is "4", 0x400 is "1024"). Later checks overwrite earlier ones, so
                // with both Oct and CDM present the result is "1024".
                string retValue = "Invisible";
                if (_isExistOct)
                {
                    retValue = 2.ToString();
                }
                if (_isExistIFM)
                {
                    retValue = 4.ToString();
                }
                if (_isExistCDM)
                {
                    retValue = 1024.ToString();
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス② グラフィック画像名
        /// </summary>
        public string PostDevice2
        {
            get
            {
                string retValue;
                // Shown only with Interposer2 and no DFin. The "_1" or "_0" suffix tells whether
                // TRAY_9 is the selected tray; for example, TRAY_9 selected gives "4096_1".
                if (_isExistInterposer2 && !_isExistDFin)
                {
                    if (_selectedTrayNo == COMM_TRAY.TRAY_9)
                    {
                        retValue = 4096.ToString() + "_1";
                    }
                    else
                    {
                        retValue = 4096.ToString() + "_0";
                    }
                }
                else
                {
                    retValue = "Invisible";
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス②-0 グラフィック画像名
        /// </summary>
        public string PostDevice2_0
        {
            get
            {
                string retValue;
                if (_isExistSparta)
                {
                    retValue = 256.ToString();
                }
                else
                {
                    retValue = "Invisible";
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス②-0 Margin
        /// </summary>
        public Thickness Margin_PD2_0
        {
            get
            {
                // With Interposer2 present, this image is pulled 30 units left; otherwise the
                // margin stays zero.
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                if (_isExistInterposer2)
                {
                    retValue.Left = -30d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス②-1 グラフィック画像名
        /// </summary>
        public string PostDevice2_1
        {
            get
            {
                string retValue;
                if (_isExistHcs1)
                {
                    retValue = 16.ToString();
                }
                else
                {
                    retValue = "Invisible";
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス②-1 Margin
        /// </summary>
        public Thickness Margin_PD2_1
        {
            get
            {
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                // The offset depends on what sits before this image: -30 with Interposer2 but no
                // Sparta, -5 with both, and zero without Interposer2.
                if (_isExistInterposer2 && !_isExistSparta)
                {
                    retValue.Left = -30d;
                }
                else if (_isExistInterposer2 && _isExistSparta)
                {
                    retValue.Left = -5d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス②-2 グラフィック画像名
        /// </summary>
        public string PostDevice2_2
        {
            get
            {
                string retValue;
                if (_isExistHcs2)
                {
                    retValue = 32.ToString();
                }
                else
                {
                    retValue = "Invisible";
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス③ グラフィック画像名
        /// </summary>
        public string PostDevice3
        {
            get
            {
                // Only DFin produces an image. Folder and Booklet add "_2" and "_4" to its base
                // "1", and selecting TRAY_9 appends "_" and TRAY_9's numeric value. For example,
                // Folder and Booklet present with TRAY_9 selected gives "1_2_4_" followed by that
                // value.
                string retValue = "Invisible";
                if (_isExistDFin)
                {
                    // The four branches cover every Folder/Booklet combination, so any DFin
                    // configuration yields a name.
                    if (!_isExistFolder && !_isExistBooklet)
                    {
                        if (_selectedTrayNo == COMM_TRAY.TRAY_9)
                        {
                            retValue = 1.ToString() + "_" + ((uint)COMM_TRAY.TRAY_9);
                        }
                        else
                        {
                            retValue = 1.ToString();
                        }
                    }
                    else if (_isExistFolder && !_isExistBooklet)
                    {
                        if (_selectedTrayNo == COMM_TRAY.TRAY_9)
                        {
                            retValue = 1.ToString() + "_" + 2.ToString() + "_" + ((uint)COMM_TRAY.TRAY_9);
                        }
                        else
                        {
                            retValue = 1.ToString() + "_" + 2.ToString();
                        }
                    }
                    else if (!_isExistFolder && _isExistBooklet)
                    {
                        if (_selectedTrayNo == COMM_TRAY.TRAY_9)
                        {
                            retValue = 1.ToString() + "_" + 4.ToString() + "_" + ((uint)COMM_TRAY.TRAY_9);
                        }
                        else
                        {
                            retValue = 1.ToString() + "_" + 4.ToString();
                        }
                    }
                    else if (_isExistFolder && _isExistBooklet)
                    {
                        if (_selectedTrayNo == COMM_TRAY.TRAY_9)
                        {
                            retValue = 1.ToString() + "_" + 2.ToString() + "_" + 4.ToString() + "_" + ((uint)COMM_TRAY.TRAY_9);
                        }
                        else
                        {
                            retValue = 1.ToString() + "_" + 2.ToString() + "_" + 4.ToString();
                        }
                    }
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス③ グラフィック画像名
        /// </summary>
        public string PostDevice3_1
        {
            get
            {
                string retValue = "Invisible";
                if (_isExistTCBM)
                {
                    retValue = 8192.ToString();
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス③ Margin
        /// </summary>
        public Thickness Margin_PD3_1
        {
            get
            {
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                // Hcs1 present cancels the shift. Otherwise Interposer2 without Sparta gives -30
                // and with Sparta gives -5, the same pattern as Margin_PD2_1.
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1)
                {
                    retValue.Left = -30d;
                }
                else if (_isExistInterposer2 && _isExistSparta && !_isExistHcs1)
                {
                    retValue.Left = -5d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス④ グラフィック画像名
        /// </summary>
        public string PostDevice3_2
        {
            get
            {
                string retValue = "Invisible";
                if (_isExistCZFolder)
                {
                    retValue = 16384.ToString();
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス③ Margin
        /// </summary>
        public Thickness Margin_PD3_2
        {
            get
            {
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                // The second branch is reached only when Sparta is present, because its other
                // conditions match the first. Interposer2 with none of Sparta, Hcs1 or TCBM gives
                // -30, Interposer2 with Sparta alone gives -5, and Hcs1 or TCBM leaves zero.
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM)
                {
                    retValue.Left = -30d;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM)
                {
                    retValue.Left = -5d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス④ グラフィック画像名
        /// </summary>
        public string PostDevice3_3
        {
            get
            {
                string retValue = "Invisible";
                if (_isExistNewDFin)
                {
                    // Booklet adds "_4" only when PFIM is absent; with PFIM present, the plain
                    // "128" is used even if Booklet exists.
                    if (!_isExistBooklet || _isExistPFIM)
                    {
                        retValue = 128.ToString();
                    }
                    else if (_isExistBooklet)
                    {
                        retValue = 128.ToString() + "_" + 4.ToString();
                    }
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス④ Margin
        /// </summary>
        public Thickness Margin_PD3_3
        {
            get
            {
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                // All branches require Interposer2 and no Hcs1 or TCBM. In order: no Sparta and no
                // CZFolder gives -30, no Sparta with CZFolder gives -15, and Sparta without
                // CZFolder gives -5. Sparta together with CZFolder leaves zero.
                if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    retValue.Left = -30d;
                }
                else if (_isExistInterposer2 && !_isExistSparta && !_isExistHcs1 && !_isExistTCBM && _isExistCZFolder)
                {
                    retValue.Left = -15d;
                }
                else if (_isExistInterposer2 && !_isExistHcs1 && !_isExistTCBM && !_isExistCZFolder)
                {
                    retValue.Left = -5d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス⑤ グラフィック画像名
        /// </summary>
        public string PostDevice4
        {
            get
            {
                string retValue = "Invisible";
                if (_isExistTrimmer)
                {
                    retValue = 64.ToString();
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス⑤ Margin
        /// </summary>
        public Thickness Margin_PD4
        {
            get
            {
                Thickness retValue = new Thickness(0d, 0d, 0d, 0d);
                // DFin is checked first, so when both finishers are flagged the -11 offset wins
                // over -17.
                if (_isExistDFin)
                {
                    retValue.Left = -11d;
                }
                else if (_isExistNewDFin)
                {
                    retValue.Left = -17d;
                }
                return retValue;
            }
        }

        /// <summary>
        /// ポストデバイス⑤-1 グラフィック画像名
        /// </summary>
        public string PostDevice4_1
        {
            get
            {
                string retValue = "Invisible";
                if (_isExistPFIM)
                {
                    retValue = 512.ToString();
                }
                return retValue;
            }
        }
        #endregion ポストデバイス

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TrayPartsPhinVM()
        {
            // Indexes the first device entry, so DeviceInfo.Items must be non-empty when the VM is
            // built. Only feeder-side flags are seeded here; post-device flags stay false until
            // GetPrePostDeviceList runs.
            foreach (FeederTrayItemModel itemModel in DeviceInfo.Items[0].FeederTrays)
            {
                if (itemModel.SourceType == COMM_TRAY.TRAY_7)
                {
                    _isExistA1 = true;
                }
                if (itemModel.SourceType == COMM_TRAY.TRAY_11)
                {
                    _isExistA2 = true;
                }
                if (itemModel.SourceType == COMM_TRAY.TRAY_5)
                {
                    _isExistMSI = true;
                }
                if (itemModel.SourceType == COMM_TRAY.TRAY_9)
                {
                    // At construction _isExistDFin is still false, so a TRAY_9 feeder here always
                    // sets _isExistInterposer2.
                    if (_isExistDFin)
                    {
                        _isExistInterposer = true;
                    }
                    else
                    {
                        _isExistInterposer2 = true;
                    }
                }
            }
            // Every "PrinterInfo" server event triggers a full refresh through
            // TrayListRefreshHandler.
            ServiceLocator.Event.AddEventHandler("PrinterInfo", TrayListRefreshHandler);
        }

        public void TrayListRefreshHandler(ServerEventArgs e)
        {
            // Captured by the nested callback; it becomes true if any reloaded feeder tray is
            // TRAY_9.
            bool bResult = false;
            FeederTrayListModel trayList = DeviceInfo.Items[0].FeederTrays;
            // Order matters here. The device query must finish first because it sets _isExistDFin,
            // which decides below whether TRAY_9 marks the first or the second interposer. That
            // flag is then overwritten from the reloaded tray list, replacing the bit value just
            // read.
            GetPrePostDeviceList((result1) =>
            {
                trayList.LoadAsync((result) =>
                {
                    // On a failed load, the interposer flags keep the values from the device query
                    // and no notification is raised here.
                    if (result)
                    {
                        foreach (FeederTrayItemModel itemModel in trayList)
                        {
                            if (itemModel.SourceType == COMM_TRAY.TRAY_9)
                            {
                                bResult = true;
                            }
                        }
                        if (_isExistDFin)
                        {
                            _isExistInterposer = bResult;
                        }
                        else
                        {
                            _isExistInterposer2 = bResult;

                        }
                        // Only PostDevice3 is re-raised here; the other bindings were already
                        // notified by GetPrePostDeviceList.
                        OnPropertyChanged("PostDevice3");
                    }
                });
            });
        }
        
        public void GetPrePostDeviceList(Action<bool> completed)
        {
            // Decodes three bitmasks from the reply: preDev for the HCF units, postDev for the
            // post devices, and outputOpt for the output options.
            ServiceLocator.Printer.GetPrePostDeviceList(_iotId, (props, result) =>
            {
                // On failure or an empty reply, all flags keep their previous values and no change
                // is raised.
                if (result == ServiceResult.OK && props != null && props.item != null)
                {
                    uint preDev = props.Get<uint>("preDev");
                    _isExistA1 = ((preDev & 0x01u) != 0x00);
                    _isExistA2 = ((preDev & 0x02u) != 0x00);

                    uint postDev = props.Get<uint>("postDev");
                    _isExistOct = ((postDev & 0x02u) != 0x00);
                    _isExistIFM = ((postDev & 0x04u) != 0x00);
                    _isExistHcs1 = ((postDev & 0x10u) != 0x00);
                    _isExistHcs2 = ((postDev & 0x20u) != 0x00);
                    _isExistDFin = ((postDev & 0x01u) != 0x00);
                    _isExistNewDFin = ((postDev & 0x80u) != 0x00);
                    _isExistSparta = ((postDev & 0x100u) != 0x00);
                    _isExistPFIM = ((postDev & 0x200u) != 0x00);
                    _isExistCDM = ((postDev & 0x400u) != 0x00);
                    _isExistTCBM = ((postDev & 0x2000u) != 0x00);
                    _isExistCZFolder = ((postDev & 0x4000u) != 0x00);

                    uint postOption = props.Get<uint>("outputOpt");
                    _isExistInterposer = ((postOption & 0x01u) != 0x00);
                    // Interposer2 comes from postDev bit 0x1000, not from outputOpt like
                    // _isExistInterposer.
                    _isExistInterposer2 = ((postDev & 0x1000u) != 0x00);
                    _isExistFolder = ((postOption & 0x02u) != 0x00);
                    _isExistBooklet = ((postOption & 0x04u) != 0x00);
                    _isExistTrimmer = ((postOption & 0x40u) != 0x00);

                    // Every bound property is re-raised because any flag may have changed.
                    OnPropertyChanged("IotTraySelect");

                    OnPropertyChanged("HcfA1TraySelect");
                    OnPropertyChanged("HcfA2TraySelect");

                    OnPropertyChanged("PostDevice1");
                    OnPropertyChanged("PostDevice2");
                    OnPropertyChanged("PostDevice2_0");
                    OnPropertyChanged("Margin_PD2_0");
                    OnPropertyChanged("PostDevice2_1");
                    OnPropertyChanged("Margin_PD2_1");
                    OnPropertyChanged("PostDevice2_2");

                    OnPropertyChanged("PostDevice3");
                    OnPropertyChanged("PostDevice3_1");
                    OnPropertyChanged("Margin_PD3_1");
                    OnPropertyChanged("PostDevice3_2");
                    OnPropertyChanged("Margin_PD3_2");
                    OnPropertyChanged("PostDevice3_3");
                    OnPropertyChanged("Margin_PD3_3");

                    OnPropertyChanged("PostDevice4");
                    OnPropertyChanged("Margin_PD4");
                    OnPropertyChanged("PostDevice4_1");
                }
                // completed always receives true, whether or not the query succeeded, so the
                // caller's tray reload runs either way.
                completed(true);
            });
        }
        public void NotifyStatus(COMM_TRAY selectedTray)
        {
            // Stores the new selection and re-raises the properties so bindings re-read the
            // tray-dependent names. Margin_PD2_0 and Margin_PD2_1 are not raised here; no margin
            // reads the selected tray.
            _selectedTrayNo = selectedTray;

            OnPropertyChanged("IotTraySelect");

            OnPropertyChanged("HcfA1TraySelect");
            OnPropertyChanged("HcfA2TraySelect");

            OnPropertyChanged("PostDevice1");
            OnPropertyChanged("PostDevice2");
            OnPropertyChanged("PostDevice2_0");
            OnPropertyChanged("PostDevice2_1");
            OnPropertyChanged("PostDevice2_2");

            OnPropertyChanged("PostDevice3");
            OnPropertyChanged("PostDevice3_1");
            OnPropertyChanged("Margin_PD3_1");
            OnPropertyChanged("PostDevice3_2");
            OnPropertyChanged("Margin_PD3_2");
            OnPropertyChanged("PostDevice3_3");
            OnPropertyChanged("Margin_PD3_3");

            OnPropertyChanged("PostDevice4");
            OnPropertyChanged("Margin_PD4");
            OnPropertyChanged("PostDevice4_1");
        }
    }
}
