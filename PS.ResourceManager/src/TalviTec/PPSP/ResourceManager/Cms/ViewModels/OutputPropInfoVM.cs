/*
 * Builds the read-only property rows that a grid shows for a selected output profile.
 * LoadOutputPropInfo clears the view model, sends the profile's name, type, file path, first
 * device id and selected resource set to ResourceProxy, and on a matching success fills
 * ConfirmContent through SetDataGrid. It then calls GetOutputProfilePCF, which fetches the printer
 * config file data and appends the config file row and the toner row after the property rows. Name
 * is the shared key: both callbacks drop answers for a name that is no longer current, and a
 * request counter also drops older config file answers. On failure the rows are cleared and a
 * warning is shown whose OK dispatches a resource list refresh event.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// OutputPropInfoVM class use with resource type : Output Profile.
    /// </summary>
    public class OutputPropInfoVM : ViewModelBase 
    {
        // region
        const int HEIGHT = 48;
        const int TOUCH_HEIGHT = 80;
        /// <summary>
        /// Lower toner bound; the split value, the regulate selection and the config file maximum
        /// all start at this value until a profile answer replaces them.
        /// </summary>
        const uint TONER_LIMIT_MIN = 200;
        // end region

        #region Private
        private string _tonerCtrlRadio = ((uint)TonerCtrlType.USE_DEF).ToString();
        private uint _splitControlValue = TONER_LIMIT_MIN;
        private string _tonerRegulateSelected = TONER_LIMIT_MIN.ToString();
        /// <summary>
        /// FILE is the starting kind; SetDataGrid sets DIR for ICC profiles and FILE for all other
        /// types, and the value is sent as PCFFileId.
        /// </summary>
        private uint _pcfFileKind = (uint)PrinterConfigFileKind.FILE;
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private Visibility _previewVisibility = Visibility.Collapsed;
        private Visibility _previewChangedVisibility = Visibility.Collapsed;
        private Visibility _isICCDeviceLinkProfileVisible = Visibility.Collapsed;

        /// <summary>
        /// Stays at the minimum until a config file answer carries a TonerLimit.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = TONER_LIMIT_MIN;
        private String _printerConfigFileName = string.Empty;
        /// <summary>
        /// Incremented by each GetOutputProfilePCF call; only the callback whose captured id still
        /// equals this value may change state.
        /// </summary>
        private int _pcfRequestId = 0;
        /// <summary>
        /// Rows are only appended by SetContent and emptied with Clear, so the grid order is the
        /// order of the SetContent calls.
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _confirmContent = new ObservableCollection<CmsPropsItemModel>();
        #endregion


        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OutputPropInfoVM()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// select Toner Ctrl
        /// </summary>
        public string TonerCtrlRadio
        {
            // Holds a TonerCtrlType value as its decimal string, so every check compares it with
            // ((uint)TonerCtrlType.X).ToString(); the setter raises no change notification.
            get { return _tonerCtrlRadio; }
            set { _tonerCtrlRadio = value; }
        }

        /// <summary>
        /// get split control value
        /// </summary>
        public uint SplitControlValue
        {
            get { return _splitControlValue; }
            set { _splitControlValue = value; }
        }

        /// <summary>
        /// get tone rregulate selected
        /// </summary>
        public string TonerRegulateSelected
        {
            get { return _tonerRegulateSelected; }
            set { _tonerRegulateSelected = value; }
        }

        public uint PcfFileKind
        {
            get { return _pcfFileKind; }
            set { _pcfFileKind = value; }
        }

        /// <summary>
        /// Resource Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public Visibility CommentVisibility { get { return Visibility.Visible; } }

        public Visibility ColorVisibility { get { return Visibility.Collapsed; } }

        public Visibility PreviewVisibility
        {
            get { return _previewVisibility; }
            set
            {
                _previewVisibility = value;
                OnPropertyChanged("PreviewVisibility");
            }
        }

        public Visibility PreviewChangedVisibility
        {
            get { return _previewChangedVisibility; }
            set
            {
                _previewChangedVisibility = value;
                OnPropertyChanged("PreviewChangedVisibility");
            }
        }


        public Visibility IsICCDeviceLinkProfileVisible
        {
            set
            {
                _isICCDeviceLinkProfileVisible = value;
                this.OnPropertyChanged("IsICCDeviceLinkProfileVisible");
            }
            get { return _isICCDeviceLinkProfileVisible; }
        }

        /// <summary>
        /// Toner Limit
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Printer Config File Name
        /// </summary>
        public String PrinterConfigFileName
        {
            get { return _printerConfigFileName; }
            // An empty value means no name is known yet; GetOutputProfilePCF writes the config
            // file's PcfName only in that case.
            set { _printerConfigFileName = value; }
        }

        

        /// <summary>
        /// Confirm content
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> ConfirmContent
        {
            get { return _confirmContent; }
            set
            {
                _confirmContent = value;
                OnPropertyChanged("ConfirmContent");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load Output Profile properties.
        /// </summary>
        public void LoadOutputPropInfo(ItemModel selectedItem)
        {
            // Clearing first keeps rows and names from the previously shown profile from mixing
            // with the new ones.
            OutputPropInfoClear();
            PropDict param = new PropDict();
            // The direct cast throws InvalidCastException when the selected item is not a
            // ProFileItemModel.
            param.Set<string>("Name", ((ProFileItemModel) selectedItem).Name);
            param.Set<string>("Type", ((ProFileItemModel) selectedItem).Type);
            param.Set<uint>("IotId", DeviceInfo.Items[0].Id);  
            param.Set<uint>("StartMode", 0);
            param.Set<string>("Path", ((ProFileItemModel) selectedItem).FileName);
            param.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // Name is set before the request so the callback can check that the answer still
            // belongs to the shown profile.
            Name = ((ProFileItemModel) selectedItem).Name;
            
            ResourceProxy.GetOutputProperties(param, delegate(ResourceResult result, PropDict resinfo)
            {
                if (result == ResourceResult.SUCCESS)
                {
                                            
                    // The answer is dropped when it has no Name or when another profile was
                    // selected while the request was running.
                    if (resinfo.Contains("Name") && Name.Equals(resinfo.Get<string>("Name")))
                    {
                        Comment = ((ProFileItemModel) selectedItem).Comment; 
                        if (resinfo.item != null)
                        {
                            // Emptied again here so that rows added since the clear at the start
                            // are not duplicated.
                            ConfirmContent.Clear();
                            SetDataGrid(resinfo, ((ProFileItemModel)selectedItem).Type);
                            // The completion callback is passed as a no-op; the config file rows
                            // are appended by GetOutputProfilePCF itself.
                            GetOutputProfilePCF((pcfresult) => { /*DO NOTHING*/ });
                        }
                    }
                }
                else
                {
                    Logger.Error("Get Output properties failed : Name = {0}", ((ProFileItemModel)selectedItem).Name);
                    // Leaves the grid empty rather than showing rows of the failed profile.
                    OutputPropInfoClear();
                    AsyncMessage.ShowWarningMessage(
                        (sender, e) =>
                        {
                            // Only OK dispatches the refresh event; any other result just closes
                            // the warning.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                // Refresh Grid
                                var msg = new TalviTec.PPSP.PrintService.ServerEvent()
                                {
                                    type = "ColorResourceListRefresh",
                                    id = 9,
                                };
                                ServiceLocator.Event.DispatchEvent(msg);
                            }
                        }
                    , 1, "common_resource_property_failed");
                }
            });
        }

       
        #region Content Set


        public void SetDataGrid(PropDict pageInfo, string type)
        {
            if (OutputProfileType.ICC.ToString().Equals(type)) // type radio
            {
                PcfFileKind = (uint) PrinterConfigFileKind.DIR;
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
                PcfFileKind = (uint) PrinterConfigFileKind.FILE;
                if (pageInfo.Contains("CreatedDate"))
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl,
                               pageInfo.Get<string>("CreatedDate"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_createdDate_lbl, string.Empty);
                }

                if (pageInfo.Contains("NumOfPatch"))
                {
                    // The patch count is read as a ushort and shown as its decimal text.
                    SetContent(
                        ApplicationStrings.properties_numOfPatch_lbl,
                        pageInfo.Get<ushort>("NumOfPatch").ToString());
                }
                else
                {
                    SetContent(ApplicationStrings.properties_numOfPatch_lbl, string.Empty);
                }

                if (pageInfo.Contains("ColorSpaceStrings"))
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl,
                               pageInfo.Get<string>("ColorSpaceStrings"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_colorSpaceStrings_lbl, string.Empty);
                }

                if (pageInfo.Contains("Instrumentation"))
                {
                    SetContent(ApplicationStrings.properties_instrumentation_lbl,
                               pageInfo.Get<string>("Instrumentation"));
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
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl,
                               pageInfo.Get<string>("ObserberAngle"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_obserberAngle_lbl, string.Empty);
                }

                if (pageInfo.Contains("MesurementSource"))
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl,
                               pageInfo.Get<string>("MesurementSource"));
                }
                else
                {
                    SetContent(ApplicationStrings.properties_mesurementSource_lbl, string.Empty);
                }
            }

            // Without the key the name keeps its cleared empty value, so the config file answer
            // can fill it later.
            if (pageInfo.Contains("PrinterConfigFileName"))
            {
                PrinterConfigFileName = pageInfo.Get<String>("PrinterConfigFileName");
            }

            if (pageInfo.Contains("TonerCtrlRadio"))
            {
                TonerCtrlRadio = pageInfo.Get<string>("TonerCtrlRadio");
            }

            // In EXECUTE mode the split value comes from the properties; in REGULATION mode the
            // selection is kept unless the key is present; in USE_DEF mode both keep their earlier
            // values.
            if (TonerCtrlRadio == ((uint)TonerCtrlType.EXECUTE).ToString())
            {
                SplitControlValue = pageInfo.Get<uint>("SplitControlValue");
            }
            else if (TonerCtrlRadio == ((uint)TonerCtrlType.REGULATION).ToString())
            {
                if (pageInfo.Contains("TonerRegulateSelected"))
                {
                    TonerRegulateSelected = pageInfo.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Captures Name and a fresh request id before calling ResourceProxy, so the callback can
        /// tell whether it is still the latest request for the shown profile.
        /// </summary>
        public void GetOutputProfilePCF(System.Action<bool> completed)
        {
             
            PropDict param = new PropDict();
            param.Set<uint>("IotId", DeviceInfo.Items[0].Id);  
            param.Set<string>("Name", Name);
            param.Set<uint>("PCFFileId", PcfFileKind);
            param.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            string requestName = Name;
            int requestId = ++_pcfRequestId;

            ResourceProxy.GetOutputProfilePCFPath(param, delegate(ResourceResult result, PropDict dict)
             {
                 // Example: call A takes id 1 and call B takes id 2; when A's answer arrives
                 // later, 1 is not equal to 2 and it is ignored, as is any answer whose captured
                 // name differs from the current Name.
                 if (requestId != _pcfRequestId || !requestName.Equals(Name))
                 {
                     return;
                 }
                 if (result == ResourceResult.SUCCESS)
                 {
                     if (dict.Contains("TonerLimit"))
                     {
                         PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");

                         // Outside EXECUTE mode the split value follows the config file's toner
                         // limit; in EXECUTE mode it keeps the value read from the profile
                         // properties.
                         if (!TonerCtrlRadio.Equals(((uint)TonerCtrlType.EXECUTE).ToString()))
                         {
                             SplitControlValue = PrinterConfigFileTonerLimitMax;
                         }
 
                     }

                     // A name already taken from the profile properties wins over PcfName.
                     if (dict.Contains("PcfName") && PrinterConfigFileName.Equals(string.Empty))
                     {
                         PrinterConfigFileName = dict.Get<String>("PcfName");
                     }

                     
                     // Appended after the SetDataGrid rows, so the config file row and then the
                     // toner row end the grid.
                     SetPCFileNameInfo();
                     SetTonerTotalAmount();
                    
                 }
                 else
                 {
                     Logger.Error("OutputPropertiesModel GetOutputProfilePCFPath Error");
                 }
             });
        }

        /// <summary>
        /// Adds the config file row; a null or empty name gives a row with empty content.
        /// </summary>
        private void SetPCFileNameInfo()
        {
            if (string.IsNullOrEmpty(PrinterConfigFileName))
            {
                SetContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl, string.Empty);
            }
            else
            {
                SetContent(ApplicationStrings.deviceLinkNew_file_printerConfigFile_lbl,
                            PrinterConfigFileName);
            }
        }

        /// <summary>
        /// Builds the toner row text from the mode: the default label for USE_DEF, the control
        /// format with the split value for EXECUTE, and the regulate format with the selection for
        /// every other value, including unknown ones.
        /// </summary>
        private void SetTonerTotalAmount()
        {
            string tmpTotalAmount = string.Empty;
            

            if (TonerCtrlRadio == ((uint)TonerCtrlType.USE_DEF).ToString()) {
                tmpTotalAmount = ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl;
            }
            else if (TonerCtrlRadio == ((uint)TonerCtrlType.EXECUTE).ToString()) 
            {
                // For example, with a split value of 260 the control format string receives 260 as
                // its first argument.
                tmpTotalAmount = string.Format(ApplicationStrings.outputProfile_tonerTotal_Control, SplitControlValue);
            }
            else
            {
                tmpTotalAmount = string.Format(ApplicationStrings.outputProfile_tonerTotal_Regulate, TonerRegulateSelected);
            }

            SetContent(ApplicationStrings.deviceLinkNew_Toner_Control_lbl, tmpTotalAmount);
        }

        /// <summary>
        /// Resets only the name, the comment, the printer config file name and the rows. The toner
        /// mode, the split value and PcfFileKind keep their last values.
        /// </summary>
        public void OutputPropInfoClear()
        {
            Name = string.Empty;
            Comment = string.Empty;
            PrinterConfigFileName = string.Empty;
            ConfirmContent.Clear();
            // Raised so bound views re-read these values even though CommentVisibility and
            // ColorVisibility are fixed.
            OnPropertyChanged("CommentVisibility"); 
            OnPropertyChanged("ColorVisibility"); 
            OnPropertyChanged("PreviewVisibility"); 

        }
        /// <summary>
        /// Wraps the label and value as PropsName and PropsContent in a new row and appends it; the
        /// same label added twice gives two rows.
        /// </summary>
        private void SetContent(string propsName, string propsContent)
        {
            PropDict attributes = new PropDict();
            attributes.Add<string>("PropsName", propsName);
            attributes.Add<string>("PropsContent", propsContent);
            var item = new CmsPropsItemModel(attributes);
            ConfirmContent.Add(item);

        }

        #endregion

        #endregion


    }
}
