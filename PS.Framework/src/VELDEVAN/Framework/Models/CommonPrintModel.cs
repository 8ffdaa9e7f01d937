/*
 * Backs a print dialog where the user picks a target device and a tray before printing. Field
 * initializers take the tray list and the id from the first entry of DeviceInfo.Items. Load binds
 * the device list, selects the first device and its first tray, and decides whether the device
 * chooser and the save option are visible. Setting SelectedPrinterItem swaps in that device's tray
 * list. Apply packs the choices into a PropDict for the CommonPrintDialog given to the
 * constructor, or shows an error when no tray is selected.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.Packaging;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using SERVICE = VELDEVAN.Services;

namespace VELDEVAN.Framework.Models
{
    public class CommonPrintModel : PropsDialogModel
    {
        /// <summary>
        /// Receives the settings built by Apply, so it has to be set before Apply runs.
        /// </summary>
        private CommonPrintDialog _factory;

        private SERVICE.CommonInfoEnum.COMM_TRAY _selectedTrayNum = SERVICE.CommonInfoEnum.COMM_TRAY.TRAY_1;
        private ISyteRo _selectedTrayItem;
        private DeviceInfo _selectedPrinterItem;
        /// <summary>
        /// Threshold for the device chooser, which Load shows only when more devices than this
        /// exist.
        /// </summary>
        private const int ONLYONEIOT = 1;
        private bool _printAndSave;
        private Visibility _isPrinterShow;
        private Visibility _isSaveShow;
        private UserControl _customControl;
        private bool _isAutoClose;
        private bool _isIOTShow = true;
        private bool _isEndOfSaveShow = true;

        /// <summary>
        /// These initializers read DeviceInfo.Items[0] when the model is created, so at least one
        /// device must exist at that point, even though Load checks the count.
        /// </summary>
        private PreflightTrayListModel _preflightTray = DeviceInfo.Items[0].PreflightTray;
        private ObservableCollection<DeviceInfo> _iotList = new ObservableCollection<DeviceInfo>();
        private uint _selectedPrinter = DeviceInfo.Items[0].Id;
        private bool _useSpecialToner;

        private UInt32 _clrMode;
        /// <summary>
        /// Defaults to 100, while ClrMode defaults to 0; Apply passes both to the factory as they
        /// are.
        /// </summary>
        private UInt32 _clrDensity = 100;

        /// <summary>
        /// The two flags only take effect when Load sets visibility; control is stored so that
        /// Apply can pass it on under the CustomControl key.
        /// </summary>
        public CommonPrintModel(CommonPrintDialog factory, bool isIOTShow = true, bool isEndOfSaveShow = true, VELDEVAN.Controls.UserControl control = null)
        {
            Factory = factory;
            _isIOTShow = isIOTShow;
            _isEndOfSaveShow = isEndOfSaveShow;
            CustomControl = control;
        }

        public CommonPrintDialog Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }
        public SERVICE.CommonInfoEnum.COMM_TRAY SelectedTrayNum
        {
            get
            {
                return this._selectedTrayNum;
            }
            set
            {
                this._selectedTrayNum = value;
                this.OnPropertyChanged("SelectedTrayNum");
            }
        }
        public PreflightTrayListModel PreflightTray
        {
            get
            {
                return this._preflightTray;
            }
            set
            {
                this._preflightTray = value;
                this.OnPropertyChanged("PreflightTray");
            }
        }
        public ISyteRo SelectedTrayItem
        {
            get
            {
                return _selectedTrayItem;
            }
            set
            {
                // Raises PropertyChanged only when the reference changes, so assigning the same
                // tray again is silent.
                if (value != this._selectedTrayItem)
                {
                    _selectedTrayItem = value;
                    OnPropertyChanged("SelectedTrayItem");
                }
            }
        }
        public ObservableCollection<DeviceInfo> IotList
        {
            get
            {
                return this._iotList;
            }
        }
        /// <summary>
        /// Holds the id that Apply sends as IotID; Load sets it but the SelectedPrinterItem setter
        /// does not, and it raises no change notification.
        /// </summary>
        public UInt32 SelectedPrinter
        {
            get
            {
                return this._selectedPrinter;
            }
            set
            {
                this._selectedPrinter = value;
            }
        }
        public DeviceInfo SelectedPrinterItem
        {
            get
            {
                return _selectedPrinterItem;
            }
            // Replaces PreflightTray with the new device's list and, when that list is not empty,
            // selects its first tray; SelectedTrayNum is not updated here.
            set
            {
                _selectedPrinterItem = value;
                PreflightTray = SelectedPrinterItem.PreflightTray;
                OnPropertyChanged("PreflightTray");
                
                if (PreflightTray.Count != 0)
                {
                    SelectedTrayItem = PreflightTray[0];
                    OnPropertyChanged("SelectedTrayItem");
                }
            }
        }
        public bool PrintAndSave
        {
            get
            {
                return this._printAndSave;
            }
            set
            {
                this._printAndSave = value;
            }
        }
        public Visibility IsPrinterShow
        {
            get
            {
                return this._isPrinterShow;
            }
            set
            {
                this._isPrinterShow = value;
            }
        }
        public Visibility IsSaveShow
        {
            get
            {
                return this._isSaveShow;
            }
            set
            {
                this._isSaveShow = value;
            }
        }
        public UserControl CustomControl
        {
            get
            {
                return this._customControl;
            }
            set
            {
                this._customControl = value;
            }
        }
        public bool IsAutoClose
        {
            get
            {
                return this._isAutoClose;
            }
            set
            {
                this._isAutoClose = value;
                this.OnPropertyChanged("IsAutoClose");
            }
        }
        public bool UseSpecialToner
        {
            get
            {
                return this._useSpecialToner;
            }
            set
            {
                this._useSpecialToner = value;
                this.OnPropertyChanged("UseSpecialToner");
            }
        }

        /// <summary>
        /// SelectedPrinterItem is assigned first so its setter swaps in the tray list, and only
        /// then does the first tray's SourceType become SelectedTrayNum. _iotList now refers to the
        /// DeviceInfo.Items collection itself, with no IotList notification.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (DeviceInfo.Items.Count != 0)
            {
                _iotList = DeviceInfo.Items;
                SelectedPrinterItem = DeviceInfo.Items[0];
                SelectedPrinter = DeviceInfo.Items[0].Id;
                PreflightTray = SelectedPrinterItem.PreflightTray;
                if (PreflightTray.Count != 0)
                {
                    SelectedTrayItem = PreflightTray[0];
                    SelectedTrayNum = PreflightTray[0].SourceType;
                }
            }

            // For example, two devices with isIOTShow true show the chooser, while one device or
            // isIOTShow false collapses it.
            if (IotList.Count > ONLYONEIOT && _isIOTShow == true)
            {
                IsPrinterShow = Visibility.Visible;
            }
            else
            {
                IsPrinterShow = Visibility.Collapsed;
            }

            if (_isEndOfSaveShow == true)
            {
                IsSaveShow = Visibility.Visible;
            }
            else
            {
                IsSaveShow = Visibility.Collapsed;
            }
            // Reports success in every case, including when no device exists.
            completed(true);
        }


        public UInt32 ClrMode
        {
            get { return _clrMode; }
            set { _clrMode = value; }
        }
        //スポットカラー濃度
        public UInt32 ClrDensity
        {
            get { return _clrDensity; }
            set { _clrDensity = value; }
        }

        /// <summary>
        /// True when the first device supports special toner on the front and its last ink usage is
        /// SLV or GLD; with five usages, the entry at index 4 is checked.
        /// </summary>
        public static bool GetSpTonerFrontColor()
        {
                 if (DeviceInfo.Items.Count > 0 &&
                DeviceInfo.Items[0].SpTonerSupported &&
                DeviceInfo.Items[0].SpTonerSupportedFront &&
                DeviceInfo.Items[0].InkUsages.Count > 0)
                {
                int index = DeviceInfo.Items[0].InkUsages.Count - 1;
                if (DeviceInfo.Items[0].InkUsages[index].Color == SERVICE.UPRTStructuresSABAEnum.UPD_IOT_COL.SLV ||
                   DeviceInfo.Items[0].InkUsages[index].Color == SERVICE.UPRTStructuresSABAEnum.UPD_IOT_COL.GLD)
                    {
                    return true;
                    }
                }

            return false;
        }

        /// <summary>
        /// Same checks as GetSpTonerFrontColor, but only SLV in the last usage counts.
        /// </summary>
        public static bool IsSpTonerFrontColorCLR()
        {
                if (DeviceInfo.Items.Count > 0 &&
                DeviceInfo.Items[0].SpTonerSupported &&
                DeviceInfo.Items[0].SpTonerSupportedFront &&
                DeviceInfo.Items[0].InkUsages.Count > 0)
                {
                    int index = DeviceInfo.Items[0].InkUsages.Count - 1;
                if (DeviceInfo.Items[0].InkUsages[index].Color == SERVICE.UPRTStructuresSABAEnum.UPD_IOT_COL.SLV )
                    {
                   return true;
                    }
                }

            return false;
        }

        /// <summary>
        /// IsAutoClose is set to true before the tray check, so it remains true even when Apply
        /// reports failure. TrayID is the tray enum cast to UInt32, and the factory receives null
        /// as its first argument.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            IsAutoClose = true;
            if (SelectedTrayItem != null)
            {
                PropDict data = new PropDict();
                data.Add("IsStartPrint", true);
                data.Add("IotID", SelectedPrinter);
                data.Add("TrayID", (UInt32)SelectedTrayNum);
                data.Add("PrintAndSave", PrintAndSave);
                data.Add("CustomControl", CustomControl);
                data.Add("UseSpecialToner", UseSpecialToner);
                data.Add("ClrMode", ClrMode);
                data.Add("ClrDensity", ClrDensity);

                _factory.SetFactoryPropsEX(null, data);
                completed(true);
            }  
            else
            {
                // Nothing reaches the factory in this case, and completed receives false.
                AsyncMessage.ShowErrorMessage(null, "print_tray_not_selected");
                completed(false);
            }
        }
    }
}
