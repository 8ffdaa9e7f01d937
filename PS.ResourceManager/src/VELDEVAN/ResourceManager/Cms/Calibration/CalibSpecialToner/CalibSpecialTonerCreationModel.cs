/*
 * Loads and prepares the settings for creating a special-toner calibration, then returns them as a
 * property dictionary for saving. InitParams fills in defaults from the constructor arguments and
 * from the device's feeder trays. Load then asks the CMS service for the target-file list and the
 * calibration init data. The two requests are nested, so the list is at hand when the init data
 * arrives, and for modes other than user calibration P2 Load also fetches the saved LUT info
 * through GetCalibLutInfo. Load, SetMesDevice and GetCalibLutInfo write the same bound properties,
 * so the one that runs last decides their values; GetModifiedDict merges the original dictionary
 * with the edited values.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Calibration.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner
{
    /// <summary>
    /// Creation model for the special-toner path; the parameterless constructor leaves every
    /// setting unset, so InitParams must run before Load, which reads IsTarget, IotId, CalibModeId
    /// and LutName.
    /// </summary>
    public class CalibSpecialTonerCreationModel : CalibCreationCommonModel
    {
        // Values in name
        private const string NONE = "1";
        /// <summary>
        /// SelectedScanValue holds NONE when no scan-adjust file is set and SELECTED when one is;
        /// GetModifiedDict clears the file only for NONE.
        /// </summary>
        private const string SELECTED = "2";
        /// <summary>
        /// Default ScreenType written by InitParams until Load or GetCalibLutInfo replaces it with
        /// the stored screen id.
        /// </summary>
        private const string VALUE200DOT = "5";

        public CalibSpecialTonerCreationModel()
        {
        }

        public CalibSpecialTonerCreationModel(bool isTarget, CalibSpecialTonerCreationFactory factory,
            uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "")
        {
            // Gives the same state as calling InitParams on an instance made with the
            // parameterless constructor.
            InitParams(isTarget, factory, iotId, startType, printer, lutName);
        }

        /// <summary>
        /// Every path through the nested callbacks ends in exactly one call of completed. It gets
        /// false when either service request or the LUT info lookup fails, true for user
        /// calibration P2, and for other modes whether the stored target file was found in the
        /// list.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict reqInfo = new PropDict();
            reqInfo.Add("IsTarget", IsTarget);
            reqInfo.Add("IotId", IotId);
            reqInfo.Add("IsSpToner", true);

            // The target-list request needs only the device id; its result array stays in the
            // closure and is checked against the stored target name further down.
            PropDict reqInfoTarget = new PropDict();
            reqInfoTarget.Add("IotId", IotId);

            ServiceLocator.Cms.GetCalTargetList(reqInfoTarget, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.OK)
                {
                    // The init data is requested only after the target list succeeds, so both
                    // results are available to the checks that follow.
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                   {
                       if (result == CmsResResult.OK)
                       {
                           // An init dictionary with no items skips all field copying but still
                           // reaches the mode check and the completion below.
                           if (dict.item != null)
                           {
                               // Device, algorithm, screen, tray, target, scan and copy-count
                               // fields are copied only for non-target calibrations; the paper
                               // size below is read in both cases.
                               if (!IsTarget)
                               {
                                   this.SetMesDeviceItems();
                                   this.SetMesDevice(dict);
                                   this.AlgorithmItems.Clear();
                                   // orgAlg is the stored algorithm id; it is compared with each
                                   // offered id so that a match is preselected in the combo box.
                                   uint orgAlg = dict.Get<uint>("CalibAlgoId");
                                   bool isSet = false;
                                   var algorithmArray = dict.Get<PropArray>("Algorithm");
                                   if (algorithmArray != null && algorithmArray.Length > 0)
                                   {
                                       // Algorithm ids arrive as uint entries and are stored as
                                       // decimal strings, the same form Algorithm uses, so
                                       // selection works on strings; for example, id 3 becomes
                                       // "3".
                                       var algStrValues = algorithmArray.item.Select(x => ((uint)x).ToString());

                                       PropDict comboDict = new PropDict();
                                       foreach (string algVal in algStrValues)
                                       {
                                           comboDict = new PropDict();
                                           comboDict.Add("Value", algVal);
                                           // The display name comes from the CEP_CALIB_CALIBALGO
                                           // enum member with the parsed id.
                                           comboDict.Add("Name", EnumUtility.GetString<VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBALGO>((CEP_CALIB_CALIBALGO)uint.Parse(algVal)));
                                           this.AlgorithmItems.Add(new CalibComboboxItemModel(comboDict));
                                           if (orgAlg == uint.Parse(algVal))
                                           {
                                               this.Algorithm = orgAlg.ToString();
                                               isSet = true;
                                           }
                                       }
                                   }
                                   // Falls back to the first offered algorithm when the stored one
                                   // is not in the list, when the list has one.
                                   if (!isSet && this.AlgorithmItems.Count > 0)
                                   {
                                       this.Algorithm = this.AlgorithmItems[0].Value;
                                   }
                                   this.Algorithm = 1u.ToString();
                                   this.ScreenType = dict.Get<uint>("ScreenId").ToString();
                                   this.SelectedTrayNum = dict.Get<uint>("TrayId");
                                   this.TargetFile = dict.Get<string>("TargetName");
                                   this.OrgTargetFileName = dict.Get<string>("TargetName");

                                   // A stored empty target name is replaced with this device's
                                   // coated paper type in both TargetFile and OrgTargetFileName,
                                   // so the two names match after loading.
                                   if (string.Empty.Equals(this.TargetFile))
                                   {
                                       this.TargetFile = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                       this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(this.IotId);
                                   }

                                   this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                   // Only an exact empty string selects NONE; any other stored
                                   // name marks the scan-adjust file as selected.
                                   if (string.Empty.Equals(this.ScanAdjustFile))
                                   {
                                       SelectedScanValue = NONE;
                                   }
                                   else
                                   {
                                       SelectedScanValue = SELECTED;
                                   }

                                   this.SelectedOutputTrayValue = dict.Get<uint>("OutputTypeId");

                                   // The reader flag selects the inline sensor; otherwise the
                                   // second inline sensor type is used, which is also the default
                                   // set by InitParams.
                                   if (dict.Get<bool>("IsEyeOneReaderUse"))
                                   {
                                       this.DeviceId = ((uint)CAL_DENSI_SENSOR_TYPE.CAL_SENSOR_INLINE).ToString();
                                   }
                                   else
                                   {
                                       this.DeviceId = ((uint)CAL_DENSI_SENSOR_TYPE.CAL_SENSOR_INLINE2).ToString();
                                   }

                                   this.Lut3Di1Pro2PrintMax = dict.Get<uint>("Lut3Di1Pro2PrintMax");
                                   this.Lut3Di1Pro2PrintMin = dict.Get<uint>("Lut3Di1Pro2PrintMin");
                                   this.Lut3Di1Pro2PrintDef = dict.Get<uint>("Lut3Di1Pro2PrintDef");
                                   this.Lut3Di1Pro2PrintUser = dict.Get<uint>("Lut3Di1Pro2PrintUser");
                                   this.Lut1Di1Pro2PrintMax = dict.Get<uint>("Lut1Di1Pro2PrintMax");
                                   this.Lut1Di1Pro2PrintMin = dict.Get<uint>("Lut1Di1Pro2PrintMin");
                                   this.Lut1Di1Pro2PrintDef = dict.Get<uint>("Lut1Di1Pro2PrintDef");
                                   this.Lut1Di1Pro2PrintUser = dict.Get<uint>("Lut1Di1Pro2PrintUser");

                                   // CopyCount comes from the 3D LUT print counts when Algorithm
                                   // is "3" and from the 1D LUT counts otherwise. A user count of
                                   // zero falls back to the default; for example,
                                   // Lut1Di1Pro2PrintUser 0 with Lut1Di1Pro2PrintDef 2 gives 2
                                   // copies.
                                   if (this.Algorithm.Equals(3u.ToString()))
                                   {
                                       if (this.Lut3Di1Pro2PrintUser == 0)
                                       {
                                           this.CopyCount = (int)this.Lut3Di1Pro2PrintDef;
                                       }
                                       else
                                       {
                                           this.CopyCount = (int)this.Lut3Di1Pro2PrintUser;
                                       }
                                   }
                                   else
                                   {
                                       if (this.Lut1Di1Pro2PrintUser == 0)
                                       {
                                           this.CopyCount = (int)this.Lut1Di1Pro2PrintDef;
                                       }
                                       else
                                       {
                                           this.CopyCount = (int)this.Lut1Di1Pro2PrintUser;
                                       }
                                   }
                               }

                               // Size entries use integer arithmetic, multiplying by 1440 before
                               // dividing by 254 so the result is truncated only once; for
                               // example, 100 gives 144000 / 254 = 566. A missing key leaves Width
                               // or Height unchanged.
                               if (dict.Contains("ExternalminSize100X"))
                               {
                                   this.Width = dict.Get<uint>("ExternalminSize100X") * 1440 / 254;
                               }

                               if (dict.Contains("ExternalminSize100Y"))
                               {
                                   this.Height = dict.Get<uint>("ExternalminSize100Y") * 1440 / 254;
                               }
                           }

                           Logger.Info("Get calib init data success.");

                           // For user calibration P2, the stored target is kept only if it names a
                           // listed file whose toner target is not None; an empty target name also
                           // counts as consistent.
                           if (this.CalibModeId == (uint)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P2)
                           {
                               if (string.Empty.Equals(this.TargetFile))
                               {
                                   this.isConTargetFile = true;
                               }
                               else if (arry.item != null)
                               {
                                   // The loop stops at the first matching file with
                                   // isConTargetFile true, and each non-matching entry before it
                                   // sets the flag false, so with no match the flag ends false;
                                   // with a null array the flag keeps its previous value.
                                   foreach (PropDict dic in arry.item)
                                   {
                                       if (this.OrgTargetFileName == dic.Get<string>("FileName") && dic.Get<uint>("TonerTarget") != (uint)TonerTargetType.None)
                                       {
                                           this.isConTargetFile = true;
                                           this.TargetFile = this.OrgTargetFileName;
                                           break;
                                       }
                                       else
                                       {
                                           this.isConTargetFile = false;
                                       }
                                   }
                               }
                               // With no usable target, target selection is enabled and both names
                               // are cleared so the user must choose one; completion still reports
                               // success.
                               if (!this.isConTargetFile)
                               {
                                   this.TargetEnabled = true;
                                   this.TargetFile = String.Empty;
                                   this.OrgTargetFileName = String.Empty;
                               }
                               completed.Invoke(true);
                           }
                           else
                           {
                               // Other modes load the saved LUT by name; the target list travels
                               // in the request under arryTargetFile so GetCalibLutInfo can check
                               // the stored target against it.
                               PropDict temp = new PropDict();
                               temp.Add("IotId", this.IotId);
                               temp.Add("lutName", this.LutName);
                               temp.Add("arryTargetFile", arry);
                               GetCalibLutInfo(temp, (getInfoRet) =>
                               {
                                   // A failed lookup sets isConTargetFile true before reporting
                                   // failure; on success the result is the flag itself, so a
                                   // stored target missing from the list fails the load.
                                   if (!getInfoRet)
                                   {
                                       this.isConTargetFile = true;
                                       Logger.Error("Get UI Calib Lut Info failed.");
                                       completed.Invoke(false);
                                   }
                                   else
                                   {
                                       if (!this.isConTargetFile)
                                       {
                                           completed.Invoke(false);
                                       }
                                       else
                                       {
                                           completed.Invoke(true);
                                       }
                                   }
                               });
                           }
                       }
                       else
                       {
                           Logger.Error("Get calib init data failed.");
                           completed.Invoke(false);
                       }

                   });
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Chooses the measurement device. With a registered color device, its type decides a fixed
        /// tool and hides both device controls: ES5000 maps to eyeone, serial inline to eyeonepro2,
        /// and the three i1 types to eye1io. Without a registered device, the controls are shown
        /// and the stored MesDeviceId is kept if it is one of the four listed tools, changed to
        /// eye1io if it is the obsolete id, and replaced by eyeonepro2 otherwise.
        /// </summary>
        private void SetMesDevice(PropDict dict)
        {
            bool isRegistColorDevice = false;
            // Used only when the dictionary has no ColorDeviceType entry.
            uint colorDeviceType = (UInt32)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2;
            if (dict.Contains("RegistColorDevice"))
            {
                isRegistColorDevice = dict.Get<bool>("RegistColorDevice");
            }

            if (dict.Contains("ColorDeviceType"))
            {
                colorDeviceType = dict.Get<uint>("ColorDeviceType");
            }

            uint mesDeviceId;
            if (isRegistColorDevice)
            {
                if (colorDeviceType == (uint)DEVICE_TYPE.ES5000)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eyeone;
                    this.MesDevice = mesDeviceId.ToString();
                }
                else if (colorDeviceType == (uint)DEVICE_TYPE.SERIAL_INLINE)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2;
                    this.MesDevice = mesDeviceId.ToString();
                }
                else if (colorDeviceType == (uint)DEVICE_TYPE.EYEONEPRO)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eye1io;
                    this.MesDevice = mesDeviceId.ToString();
                }
                else if (colorDeviceType == (uint)DEVICE_TYPE.I1IO)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eye1io;
                    this.MesDevice = mesDeviceId.ToString();
                }
                else if (colorDeviceType == (uint)DEVICE_TYPE.I1IO2)
                {
                    this.IsMesDeviceShow = Visibility.Collapsed;
                    this.IsMesDeviceLabelShow = Visibility.Collapsed;
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eye1io;
                    this.MesDevice = mesDeviceId.ToString();
                }
                else
                {
                    // An unrecognised registered type falls back to eyeonepro2 and leaves the
                    // visibility properties as they were.
                    mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2;
                    this.MesDevice = mesDeviceId.ToString();
                }
            }
            else
            {
                this.IsMesDeviceShow = Visibility.Visible;
                this.IsMesDeviceLabelShow = Visibility.Visible;
                mesDeviceId = dict.Get<UInt32>("MesDeviceId");
                switch (mesDeviceId)
                {
                    case (uint)CEP_MEASURETOOL.MEASURETOOL_eyeone:
                    case (uint)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2:
                    case (uint)CEP_MEASURETOOL.MEASURETOOL_eyeonepro3:
                    case (uint)CEP_MEASURETOOL.MEASURETOOL_eye1io:
                        this.MesDevice = mesDeviceId.ToString();
                        break;
                    case (uint)CEP_MEASURETOOL.MEASURETOOL_EYEONE_OBSOLETE:
                        mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eye1io;
                        this.MesDevice = mesDeviceId.ToString();
                        break;
                    default:
                        mesDeviceId = (uint)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2;
                        this.MesDevice = mesDeviceId.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the device combo box with the four tools in a fixed order; SetMesDevice and
        /// GetCalibLutInfo only ever pick one of these values, so MesDevice always matches an
        /// entry.
        /// </summary>
        private void SetMesDeviceItems()
        {
            this.MesDeviceItems.Clear();
            PropDict dict = new PropDict();
            dict = new PropDict();
            dict.Add("Value", ((UInt32)CEP_MEASURETOOL.MEASURETOOL_eyeone).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.MEASURETOOL_eyeone));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((UInt32)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.MEASURETOOL_eyeonepro2));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((UInt32)CEP_MEASURETOOL.MEASURETOOL_eyeonepro3).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.MEASURETOOL_eyeonepro3));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));

            dict = new PropDict();
            dict.Add("Value", ((UInt32)CEP_MEASURETOOL.MEASURETOOL_eye1io).ToString());
            dict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.MEASURETOOL_eye1io));
            this.MesDeviceItems.Add(new CalibComboboxItemModel(dict));
        }

        /// <summary>
        /// Nothing is sent or stored here; the callback always reports success at once.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Fetches the saved LUT settings, with the current stat mode added to the request, and
        /// copies them onto the model. An OK result calls back true even when the returned
        /// dictionary is null, in which case the fields stay untouched; any other result calls back
        /// false.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            props.Set("StatMode", (UInt32)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.OK))
                {
                    if (dict != null)
                    {
                        // The device id arrives as a signed int under a lowercase key and is
                        // normalised by the same rules as the unregistered branch of SetMesDevice.
                        int mesDev = dict.Get<Int32>("mesDeviceId");
                        switch (mesDev)
                        {
                            case (int)CEP_MEASURETOOL.MEASURETOOL_eyeone:
                            case (int)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2:
                            case (int)CEP_MEASURETOOL.MEASURETOOL_eyeonepro3:
                            case (int)CEP_MEASURETOOL.MEASURETOOL_eye1io:
                                this.MesDevice = mesDev.ToString();
                                break;
                            case (int)CEP_MEASURETOOL.MEASURETOOL_EYEONE_OBSOLETE:
                                this.MesDevice = ((int)CEP_MEASURETOOL.MEASURETOOL_eye1io).ToString();
                                break;
                            default:
                                this.MesDevice = ((int)CEP_MEASURETOOL.MEASURETOOL_eyeonepro2).ToString();
                                break;
                        }
                        this.ScreenType = dict.Get<UInt32>("screenId").ToString();
                        this.Algorithm = dict.Get<UInt32>("CalibAlgoId").ToString();

                        this.ScanAdjustFile = dict.Get<String>("ScanAdjustFileName");
                        // Here a null name, as well as an empty one, selects NONE.
                        if (!string.IsNullOrEmpty(this.ScanAdjustFile))
                        {
                            this.SelectedScanValue = SELECTED;
                        }
                        else
                        {
                            this.SelectedScanValue = NONE;
                        }

                        this.TargetFile = dict.Get<String>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<String>("TargetFileName");
                        // Unlike the P2 check in Load, any listed file name matches whatever its
                        // toner target. The flag is only ever set true here, so without a match it
                        // keeps its earlier value.
                        if (props.Get<PropArray>("arryTargetFile").item != null)
                        {
                            foreach (PropDict dic in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (this.OrgTargetFileName == dic.Get<string>("FileName"))
                                {
                                    this.isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                    break;
                                }
                            }
                        }
                        this.OnPropertyChanged("TargetFile");

                        this.SelectedTrayNum = dict.Get<UInt32>("paperTrayId");
                        this.Comment = dict.Get<String>("Comment");
                    }
                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Resets the model to creation defaults: copy count 1, the second inline sensor, output
        /// tray value 2, a black toner target with its derived color, and the 200-dot screen. Trays
        /// come from the DeviceInfo entry whose Id equals iotId. MSI and interposer trays are left
        /// out of TrayCollection, but SelectedTrayNum takes the first tray of the full list, or 1
        /// when there is none.
        /// </summary>
        public void InitParams(bool isTarget, CalibSpecialTonerCreationFactory factory,
            uint iotId, CEP_CALIB_CALIBMODE startType, string printer, string lutName = "")
        {
            Factory = factory;
            IotId = iotId;
            IsTarget = isTarget;
            CopyCount = 1;
            DeviceId = ((UInt32)CAL_DENSI_SENSOR_TYPE.CAL_SENSOR_INLINE2).ToString();
            CalibFilePath = string.Empty;
            CalibModeId = (uint)startType;
            Starter = startType;
            LutName = lutName;
            this.Printer = printer;
            TrayMSIProps = new PropDict();           
            TargetFile = String.Empty;

            SelectedOutputTrayValue = 2u;
            SourceType = 0u;
            var items = new ObservableCollection<VELDEVAN.ResourceManager.Cms.Models.CalibComboboxItemModel>();
            CalibrationUtils.CreateTargetSpTonerItems(ref items);
            this.TargetSpecialTonerItems = items;
            this.TonerTarget = (uint)TonerTargetType.Black;
            // SpTonerColor is derived from TonerTarget; GetModifiedDict recomputes it the same
            // way, so the saved pair always agrees.
            this.SpTonerColor = CmsCommonUtils.GetCalibSpTonerColor(this.TonerTarget);
            this.InputValue = (int)CalibConstants.InputValue.Para3;
            this.ScanAdjustFile = String.Empty;
            this.MesDevice = String.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = String.Empty;
            foreach (DeviceInfo info in DeviceInfo.Items)
            {
                if (info.Id == this.IotId)
                {
                    this.FeederTray = info.FeederTrays;
                    break;
                }
            }
            foreach (FeederTrayItemModel item in this.FeederTray)
            {
                if (CommonInfoEnum.COMM_TRAY.TRAY_MSI != item.SourceType && CommonInfoEnum.COMM_TRAY.TRAY_INTERPOSER != item.SourceType)
                {
                    this.TrayCollection.Add(item);
                }
            }
            if (null != FeederTray && FeederTray.Count > 0)
            {
                this.SelectedTrayNum = FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1;
            }
            this.Comment = String.Empty;
        }

        /// <summary>
        /// Copies every original entry into _modifiedDict and then overwrites the edited ones, so
        /// keys the model does not touch pass through unchanged; the feedback count is written
        /// under both FeedbackNum and fbNum.
        /// </summary>
        public override PropDict GetModifiedDict()
        {
            if (_originalDict.item != null)
            {
                foreach (PropKeyValue pkv in _originalDict.item)
                {
                    _modifiedDict.Set(pkv.key, pkv.val);
                }
            }
            _modifiedDict.Set("FeedbackNum", FBNum);
            // ScanAdjustFile is cleared only for NONE; with SELECTED, the value from the original
            // dictionary stays.
            if (NONE.Equals(SelectedScanValue))
            {
                _modifiedDict.Set("ScanAdjustFile", string.Empty);
            }
            // Saves OrgTargetFileName, the name as loaded or cleared by Load, rather than
            // TargetFile.
            _modifiedDict.Set("TargetFile", this.OrgTargetFileName);
            _modifiedDict.Set("fbNum", FBNum);
            // A feedback round above zero switches P2 and P3 to their MD variants on the model
            // itself. This changes CalibModeId, not the dictionary, and a second call finds the MD
            // id and leaves it as it is.
            if (FBNum > 0 && CalibModeId == (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P2)
            {
                CalibModeId = (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P2_MD;
            }
            else if (FBNum > 0 && CalibModeId == (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P3)
            {
                CalibModeId = (UInt32)CEP_CALIB_CALIBMODE.CALIBMODE_USER_CAL_P3_MD;
            }
            _modifiedDict.Set("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            _modifiedDict.Set("NColor", (UInt32)1);
            _modifiedDict.Set("TonerTarget", this.TonerTarget);
            _modifiedDict.Set("SpTonerColor", CmsCommonUtils.GetCalibSpTonerColor(this.TonerTarget));
            return _modifiedDict;
        }
    }
}
