/*
 * Shows the properties of a selected output color profile as label and value rows that a view
 * binds to through ConfirmContent. LoadOutputPropInfo asks the resource service for the profile's
 * properties. When the reply matches the current Name, SetDataGrid appends rows for the profile
 * type and stores the toner settings, and then GetOutputProfilePCF asks for the printer config
 * file and appends the config file and toner rows after them. Both replies arrive through
 * callbacks, and each is dropped when the user has moved to another profile in the meantime. The
 * toner fields are shared state: SetDataGrid writes them first, and the later PCF reply reads them
 * and may overwrite them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Holds the state for one selected profile at a time, and LoadOutputPropInfo rebuilds every
    /// row in ConfirmContent. To switch profiles, callers call it again rather than editing the
    /// rows.
    /// </summary>
    public class OutputPropInfoVM : ViewModelBase
    {
        private const int HEIGHT = 48;
        private const int TOUCH_HEIGHT = 80;
        /// <summary>
        /// Toner increase / decrease limit value
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;
        /// <summary>
        /// The toner control mode, held as text. "0" means the default amount, "1" means a split
        /// control value, and any other value means the regulate setting.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();
        /// <summary>
        /// Starts at the lower limit. In mode "1" the reply's SplitControlValue replaces it, and in
        /// any other mode the config file's toner limit replaces it.
        /// </summary>
        private uint _splitControlValue = TONER_LIMIT_MIN;
        /// <summary>
        /// SetDataGrid replaces this with "140" on a VFAP engine when the mode is neither "1" nor
        /// "2".
        /// </summary>
        private string _tonerRegulateSelected = "200";
        /// <summary>
        /// Sent as PCFFileId. SetDataGrid sets it to 0 for ICC profiles and to 1 for every other
        /// type.
        /// </summary>
        private uint _pcfFileKind = 1;
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private Visibility _previewVisibility = Visibility.Collapsed;
        private Visibility _previewChangedVisibility = Visibility.Collapsed;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;
        private uint _printerConfigFileTonerLimitMax = TONER_LIMIT_MIN;
        private string _printerConfigFileName = string.Empty;
        /// <summary>
        /// Counts PCF requests, so GetOutputProfilePCF can tell its latest request from older ones
        /// whose replies come in late.
        /// </summary>
        private int _pcfRequestId = 0;
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();

        public OutputPropInfoVM()
        {
        }

        /// <summary>
        /// Like the other toner fields and PcfFileKind, this raises no change notification. The
        /// view sees their values only through the rows built from them.
        /// </summary>
        public string TonerCtrlRadio
        {
            get
            {
                return _tonerCtrlRadio;
            }
            set
            {
                _tonerCtrlRadio = value;
            }
        }

        public uint SplitControlValue
        {
            get
            {
                return _splitControlValue;
            }
            set
            {
                _splitControlValue = value;
            }
        }

        public string TonerRegulateSelected
        {
            get
            {
                return _tonerRegulateSelected;
            }
            set
            {
                _tonerRegulateSelected = value;
            }
        }

        /// <summary>
        /// DE229-01
        /// </summary>
        public uint PcfFileKind
        {
            get
            {
                return _pcfFileKind;
            }
            set
            {
                _pcfFileKind = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;

                OnPropertyChanged("Name");
            }
        }

        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;

                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// These have fixed values and no setter, so a binding re-reads them only when
        /// OutputPropInfoClear raises their change events.
        /// </summary>
        public Visibility CommentVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public Visibility ColorVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public Visibility PreviewVisibility
        {
            get
            {
                return _previewVisibility;
            }
            set
            {
                _previewVisibility = value;
                OnPropertyChanged("PreviewVisibility");
            }
        }

        public Visibility PreviewChangedVisibility
        {
            get
            {
                return _previewChangedVisibility;
            }
            set
            {
                _previewChangedVisibility = value;
                OnPropertyChanged("PreviewChangedVisibility");
            }
        }

        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return _isICCDeviceLinkProfileVisible;
            }
            set
            {
                _isICCDeviceLinkProfileVisible = value;
                OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
        }

        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return _printerConfigFileTonerLimitMax;
            }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// DE229-01
        /// </summary>
        public string PrinterConfigFileName
        {
            get
            {
                return _printerConfigFileName;
            }
            set
            {
                _printerConfigFileName = value;
            }
        }

        /// <summary>
        /// Replacing the collection raises a change event, while adding or clearing rows is
        /// reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get
            {
                return _confirmContent;
            }
            set
            {
                _confirmContent = value;
                OnPropertyChanged("ConfirmContent");
            }
        }

        /// <summary>
        /// Starts loading one profile and returns before any reply, so the rows appear later from
        /// the callback. selectedItem must be a ProFileItemModel, because every use casts it with
        /// as and reads members from the result. DeviceInfo.Items must hold at least one device.
        /// </summary>
        public void LoadOutputPropInfo(ItemModel selectedItem, string jobPropResourceSet)
        {
            // Start from an empty list so rows from a previously selected profile never mix with
            // this one. The toner fields are not reset here, so they keep their earlier values until
            // the server sends new ones; SetDataGrid clears a config file name the reply lacks.
            OutputPropInfoClear();
            // The request names the profile, its type and file path, the resource set, and the
            // first device's id and engine type. StartMode is always sent as 0.
            PropDict input = new PropDict();

            input.Set("Name", (selectedItem as ProFileItemModel).Name);
            input.Set("Type", (selectedItem as ProFileItemModel).Type);
            input.Set("IotId", DeviceInfo.Items[0].Id);
            input.Set("StartMode", (uint)0);
            input.Set("Path", (selectedItem as ProFileItemModel).FileName);
            input.Set("RsName", jobPropResourceSet);
            input.Set("EngineType", DeviceInfo.Items[0].EngineType.ToString());

            // Set before the request so the reply can be matched against it. If the user picks
            // profile B before A's reply returns, Name is B and A's reply is ignored.
            Name = (selectedItem as ProFileItemModel).Name;
            ResourceProxy.GetOutputProperties(input, (result, resinfo) =>
            {
                if (result == 0)
                {
                    // A reply without a Name, or with the name of another profile, adds nothing,
                    // so a late reply cannot overwrite the rows of the profile now shown.
                    if (resinfo.Contains("Name") && Name.Equals(resinfo.Get<string>("Name")))
                    {
                        Comment = (selectedItem as ProFileItemModel).Comment;
                        // When the reply has no item, the list stays empty and the PCF request is
                        // not sent.
                        if (resinfo.item != null)
                        {
                            // Clears again right before filling, so the list holds only rows built
                            // from this reply.
                            ConfirmContent.Clear();
                            SetDataGrid(resinfo, (selectedItem as ProFileItemModel).Type);

                            // This must run after SetDataGrid, because the request sends the
                            // PcfFileKind it set and the reply reads the toner mode and config
                            // file name it stored. The completion callback passed here does
                            // nothing.
                            GetOutputProfilePCF(jobPropResourceSet, (pcfresult) =>
                            {
                                return;
                            });
                        }
                    }
                }
                else
                {
                    Logger.Error("Get Output properties failed : Name = {0}", (selectedItem as ProFileItemModel).Name);
                    // Empties Name and the list, so nothing from the failed profile stays on
                    // screen.
                    OutputPropInfoClear();

                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // A list refresh event is dispatched only when the user confirms with OK;
                        // any other answer just closes the message.
                        if (e.result == AsyncMessageResult.OK)
                        {
                            ServerEvent evt = new ServerEvent();
                            evt.type = "ColorResourceListRefresh";
                            evt.id = 9;

                            ServiceLocator.Event.DispatchEvent(evt);
                        }
                        return;
                    },
                        1,
                        "common_resource_property_failed");
                }
            });
        }

        /// <summary>
        /// Appends property rows for the profile type, then copies the config file name and toner
        /// settings from pageInfo into this object without adding rows for them;
        /// GetOutputProfilePCF adds those rows later. A missing key still gets a row with an empty
        /// value, so the row count depends only on the type: two for ICC and seven otherwise.
        /// </summary>
        public void SetDataGrid(PropDict pageInfo, string type)
        {
            // The type is compared as text, so any type other than the exact ICC name takes the
            // else branch.
            if (OutputProfileType.ICC.ToString().Equals(type))
            {
                PcfFileKind = 0;
                if (pageInfo.Contains("Copyright"))
                {
                    SetContent(ApplicationStrings.properties_copyright_lbl, pageInfo.Get<string>("Copyright"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_copyright_lbl, string.Empty);
                }
                if (pageInfo.Contains("Description"))
                {
                    SetContent(ApplicationStrings.properties_description_lbl, pageInfo.Get<string>("Description"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_description_lbl, string.Empty);
                }
            }
            else
            {
                PcfFileKind = 1;
                if (pageInfo.Contains("CreatedDate"))
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl, pageInfo.Get<string>("CreatedDate"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl, string.Empty);
                }
                if (pageInfo.Contains("NumOfPatch"))
                {
                    // NumOfPatch is read as a ushort and turned into text, unlike the other values
                    // here, which come as strings.
                    SetContent(ApplicationStrings.properties_numOfPatch_lbl, pageInfo.Get<ushort>("NumOfPatch").ToString());
                }
                else
                {
                    SetContent(ApplicationStrings.properties_numOfPatch_lbl, string.Empty);
                }
                if (pageInfo.Contains("ColorSpaceStrings"))
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, pageInfo.Get<string>("ColorSpaceStrings"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, string.Empty);
                }
                if (pageInfo.Contains("Instrumentation"))
                {
                    SetContent(ApplicationStrings.properties_instrumentation_lbl, pageInfo.Get<string>("Instrumentation"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_instrumentation_lbl, string.Empty);
                }
                if (pageInfo.Contains("Illuminant"))
                {
                    SetContent(ApplicationStrings.properties_illuminant_lbl, pageInfo.Get<string>("Illuminant"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_illuminant_lbl, string.Empty);
                }
                if (pageInfo.Contains("ObserberAngle"))
                {
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl, pageInfo.Get<string>("ObserberAngle"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl, string.Empty);
                }
                if (pageInfo.Contains("MesurementSource"))
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl, pageInfo.Get<string>("MesurementSource"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl, string.Empty);
                }
            }


            //DE14567&DE14874
            //Get the display value
            if (pageInfo.Contains("PrinterConfigFileName"))
            {
                PrinterConfigFileName = pageInfo.Get<string>("PrinterConfigFileName");
            }
            else
            {
                // Cleared when absent so that a name from the previous profile is not kept;
                // GetOutputProfilePCF then fills it from PcfName.
                PrinterConfigFileName = string.Empty;
            }
            // When the key is missing, the value is left unchanged, so the mode of the previously
            // loaded profile carries over.
            if (pageInfo.Contains("TonerCtrlRadio"))
            {
                TonerCtrlRadio = pageInfo.Get<string>("TonerCtrlRadio");
            }
            // Example: mode "1" with a SplitControlValue of 250 stores 250, and a later TonerLimit
            // reply does not overwrite it.
            if (TonerCtrlRadio == (1).ToString())
            {
                SplitControlValue = pageInfo.Get<uint>("SplitControlValue");
            }
            else if (TonerCtrlRadio == (2).ToString())
            {
                if (pageInfo.Contains("TonerRegulateSelected"))
                {
                    TonerRegulateSelected = pageInfo.Get<string>("TonerRegulateSelected");
                }
            }
            else
            {
                // In any other mode on a VFAP engine, the regulate value becomes "140"; on other
                // engines it keeps its previous value.
                if (DeviceInfo.Items[0].EngineType
                    == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_E_VFAP)
                {
                    TonerRegulateSelected = "140";
                }
            }
        }

        /// <summary>
        /// Asks for the printer config file of the profile in Name. On success, it appends the
        /// config file row and the toner row after the rows from SetDataGrid. Like
        /// LoadOutputPropInfo, it returns before the reply arrives.
        /// </summary>
        public void GetOutputProfilePCF(string jobPropResourceSet, Action<bool> completed)
        {
            PropDict input = new PropDict();
            input.Set("IotId", DeviceInfo.Items[0].Id);
            input.Set("Name", Name);
            input.Set("PCFFileId", PcfFileKind);
            input.Set("RsName", jobPropResourceSet);
            // The name and a fresh request number are captured here and checked in the callback.
            // If calls 1 and 2 are made and reply 1 arrives after _pcfRequestId has become 2,
            // reply 1 is dropped. Any reply that arrives after Name has changed is dropped as
            // well.
            string requestName = Name;
            int requestId = ++_pcfRequestId;
            ResourceProxy.GetOutputProfilePCFPath(input, (result, dict) =>
            {
                if (requestId != _pcfRequestId || !requestName.Equals(Name))
                {
                    return;
                }
                if (result == 0)
                {
                    //DE11017 Get Toner limit
                    if (dict.Contains("TonerLimit"))
                    {
                        PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        // Outside mode "1", the split value follows the file's limit; for example,
                        // mode "0" with a TonerLimit of 300 gives a SplitControlValue of 300. In
                        // mode "1", the value from the profile is kept.
                        if (!TonerCtrlRadio.Equals((1).ToString()))
                        {
                            SplitControlValue = PrinterConfigFileTonerLimitMax;
                        }
                    }
                    if (dict.Contains("PcfName"))
                    {
                        // The name from the profile reply takes precedence, so PcfName fills it
                        // only when SetDataGrid left it empty.
                        if (PrinterConfigFileName.Equals(string.Empty))
                        {
                            PrinterConfigFileName = dict.Get<string>("PcfName");
                        }
                    }

                    // The config file row comes before the toner row, so these two rows end the
                    // list.
                    SetPCFileNameInfo();
                    SetTonerTotalAmount();
                }
                else
                {
                    // On failure, only a log entry is written, and the list keeps just the rows
                    // from SetDataGrid.
                    Logger.Error("OutputPropertiesModel GetOutputProfilePCFPath Error");
                }
            });
        }

        /// <summary>
        /// The config file row is added either way; when there is no name, the row still shows with
        /// an empty value.
        /// </summary>
        private void SetPCFileNameInfo()
        {
            if (!string.IsNullOrEmpty(PrinterConfigFileName))
            {
                SetContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, PrinterConfigFileName);
            }
            else
            {
                SetContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, string.Empty);
            }
        }


        /// <summary>
        /// Builds the toner row text from the mode. "0" uses the default label, "1" formats
        /// SplitControlValue into the control text, and any other mode formats
        /// TonerRegulateSelected into the regulate text; for example, mode "2" with "140" gives the
        /// regulate text showing 140.
        /// </summary>
        private void SetTonerTotalAmount()
        {
            string tonerStr = string.Empty;
            if (TonerCtrlRadio == (0).ToString())
            {
                tonerStr = ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl;
            }
            else
            {
                if (TonerCtrlRadio == (1).ToString())
                {
                    tonerStr = string.Format(ApplicationStrings.outputProfile_tonerTotal_Control, SplitControlValue);
                }
                else
                {
                    tonerStr = string.Format(ApplicationStrings.outputProfile_tonerTotal_Regulate, TonerRegulateSelected);
                }
            }
            SetContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, tonerStr);
        }

        /// <summary>
        /// Resets the name, comment and rows, but not the toner fields, PcfFileKind or the config
        /// file name. On the next load, SetDataGrid and GetOutputProfilePCF either overwrite those
        /// values or keep them.
        /// </summary>
        public void OutputPropInfoClear()
        {
            Name = string.Empty;
            Comment = string.Empty;
            ConfirmContent.Clear();
            OnPropertyChanged("CommentVisibility");
            OnPropertyChanged("ColorVisibility");
            OnPropertyChanged("PreviewVisibility");
        }

        /// <summary>
        /// Each call appends one row to ConfirmContent, so rows appear in the order of the calls.
        /// Nothing removes duplicates, so the list must be cleared before a new profile is filled
        /// in.
        /// </summary>
        private void SetContent(string propsName, string propsContent)
        {
            PropDict props = new PropDict();
            props.Add<string>("PropsName", propsName);
            props.Add<string>("PropsContent", propsContent);
            CmsPropsItemModel model = new CmsPropsItemModel(props);
            ConfirmContent.Add(model);
        }
    }
}
