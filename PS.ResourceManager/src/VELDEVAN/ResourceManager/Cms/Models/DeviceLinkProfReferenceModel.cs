/*
 * Backs a properties dialog for device link profile reference settings. Load asks ResourceProxy
 * for the initial data, fills the printer config file list and its selected index, and requests a
 * toner limit in a nested call. It then stores the received dictionary as the original snapshot
 * and starts an empty modified dictionary. Apply adds fixed keys to that modified dictionary,
 * hands it to the factory and sends it back through ResourceProxy, asking for confirmation first
 * when the origin is OTHER. The public reset fetches default data and copies every value into the
 * bound properties through the private overload of the same name. Load must succeed before Apply,
 * because Load is what replaces the modified dictionary.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// View model for the reference pages; most settings live in the base class's keyed store, read
    /// and written through Get and Set under the property's own name.
    /// </summary>
    public class DeviceLinkProfReferenceModel: PropsDialogModel
    {
       
       
        /// <summary>
        /// Set in the constructor. Apply passes it the modified dictionary before the save request
        /// is sent.
        /// </summary>
        private DeviceLinkProfReferenceFactory _factory = null;

        /// <summary>
        /// Page indices in declaration order: FILE is 0, then KCOLOR 1, TONER 2, TARGET_ADJUST 3,
        /// PAPER_COLOR 4 and OTHERS 5.
        /// </summary>
        public enum REFERENCE_PAGE_INDEX
        {
            REFERENCE_PAGE_FILE = 0,
            REFERENCE_PAGE_KCOLOR,
            REFERENCE_PAGE_TONER,
            REFERENCE_PAGE_TARGET_ADJUST,
            REFERENCE_PAGE_PAPER_COLOR,
            REFERENCE_PAGE_OTHERS,
        }


        #region fields

        /// <summary>
        /// The constructor overwrites this default. Load, Apply and the reset send it as the
        /// integer "FromPage", and Apply checks it for OTHER to decide whether to ask for
        /// confirmation.
        /// </summary>
        private WHERE_FROM_ENUM _fromPage = WHERE_FROM_ENUM.DEVICELINKPROFILE;
        private bool _pageEnable = false;//架页Applying状态
        private bool _isPageEnable = true;//页面IsEnable状态
        /// <summary>
        /// Starts as the arrow cursor; SetPageStatus replaces it.
        /// </summary>
        private Cursor _pageCursor = Cursors.Arrow;
        #endregion
        #region property

        
        /// <summary>
        /// Only stores its arguments and fetches nothing, so the caller must run Load before the
        /// properties hold data or Apply can be used.
        /// </summary>
        public DeviceLinkProfReferenceModel(DeviceLinkProfReferenceFactory factory, WHERE_FROM_ENUM fromPage)
        {
          
            this._factory = factory;
          
            this._fromPage = fromPage;

        }

        public WHERE_FROM_ENUM FromPage
        {
            get { return _fromPage; }
        }

        /// <summary>
        /// Raises the change notification on every set, even when the value is the same.
        /// SetPageStatus writes it.
        /// </summary>
        public bool PageEnable
        {
            get { return _pageEnable; }
            set
            {
                _pageEnable = value;
                OnPropertyChanged("PageEnable");
            }
        }

        /// <summary>
        /// Kept separate from PageEnable; SetPageStatus does not touch it.
        /// </summary>
        public bool IsPageEnable
        {
            get { return _isPageEnable; }
            set
            {
                _isPageEnable = value;
                OnPropertyChanged("IsPageEnable");
            }
        }

        public Cursor PageCursor
        {
            get { return _pageCursor; }
            set
            {
                _pageCursor = value;
                OnPropertyChanged("PageCursor");
            }
        }



       

        /// <summary>
        /// Load and the reset read this name and compare it with each list entry to pick the combo
        /// box index.
        /// </summary>
        public string PrinterConfigFileName
        {
            get { return Get<string>("PrinterConfigFileName"); }
            set { Set<string>("PrinterConfigFileName", value); }
        }

        /// <summary>
        /// A plain Collection raises no change events, so after filling it Load and the reset raise
        /// "PrinterConfigFiles" by hand. The setter raises nothing.
        /// </summary>
        public Collection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            set { _printerConfigFiles = value; }
        }

        private Collection<string> _printerConfigFiles = new Collection<string>();

      

        /// <summary>
        /// If no list entry matches the file name, this keeps its previous value, which is 0 at
        /// first.
        /// </summary>
        private int _selectedPCFComboBoxIndex = 0;
        public int SelectedPCFComboBoxIndex
        {
            get { return _selectedPCFComboBoxIndex; }
            set { 
                _selectedPCFComboBoxIndex = value;
                OnPropertyChanged("SelectedPCFComboBoxIndex");
            }
        }


        //k line
        public string BlackPointRadio
        {
            get { return Get<string>("BlackPointRadio"); }
            set { Set<string>("BlackPointRadio", value); }
        }
        public string KKeepRadio
        {
            get { return Get<string>("KKeepRadio"); }
            set { Set<string>("KKeepRadio", value); }
        }
        public string KOneColorRadio
        {
            get { return Get<string>("KOneColorRadio"); }
            set { Set<string>("KOneColorRadio", value); }
        }

        public string K100Radio
        {
            get { return Get<string>("K100Radio"); }
            set { Set<string>("K100Radio", value); }
        }


        public string KColorCtrlSelected
        {
            get { return Get<string>("KColorCtrlSelected"); }
            set { Set<string>("KColorCtrlSelected", value); }
        }


        //toner
        public string TonerCtrlRadio
        {
            get { return Get<string>("TonerCtrlRadio"); }
            set { Set<string>("TonerCtrlRadio", value); }

        }
        public uint SplitControlValue
        {
            get { return Get<uint>("SplitControlValue"); }
            set { Set<uint>("SplitControlValue", value); }
        }
        public string TonerRegulateSelected
        {
            get { return Get<string>("TonerRegulateSelected"); }
            set { Set<string>("TonerRegulateSelected", value); }
        }


        /// <summary>
        /// Load writes 200 under this key in the received dictionary before taking the snapshot.
        /// The property itself is set later from the "TonerLimit" value of a separate request.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return Get<uint>("PrinterConfigFileTonerLimitMax"); }
            set { Set<uint>("PrinterConfigFileTonerLimitMax", value); }
        }



        //Target adjust
        public bool TargetAdjustChecked
        {
            get { return Get<bool>("TargetAdjustChecked"); }
            set { Set<bool>("TargetAdjustChecked", value); }
        }

        public short BrightnessSlider
        {
            get { return Get<short>("BrightnessSlider"); }
            set { Set<short>("BrightnessSlider", value); }
        }

        public short ChromaSlider
        {
            get { return Get<short>("ChromaSlider"); }
            set { Set<short>("ChromaSlider", value); }
        }

        public short HueGRSlider
        {
            get { return Get<short>("HueGRSlider"); }
            set { Set<short>("HueGRSlider", value); }
        }

        public short HueBYSlider
        {
            get { return Get<short>("HueBYSlider"); }
            set { Set<short>("HueBYSlider", value); }
        }

        public bool HighlightChecked
        {
            get { return Get<bool>("HighlightChecked"); }
            set { Set<bool>("HighlightChecked", value); }
        }


        public bool MidChecked
        {
            get { return Get<bool>("MidChecked"); }
            set { Set<bool>("MidChecked", value); }
        }

        public bool ShadowChecked
        {
            get { return Get<bool>("ShadowChecked"); }
            set { Set<bool>("ShadowChecked", value); }
        }

        public bool HueYChecked
        {
            get { return Get<bool>("HueYChecked"); }
            set { Set<bool>("HueYChecked", value); }
        }

        public bool HueGChecked
        {
            get { return Get<bool>("HueGChecked"); }
            set { Set<bool>("HueGChecked", value); }
        }

        public bool HueRChecked
        {
            get { return Get<bool>("HueRChecked"); }
            set { Set<bool>("HueRChecked", value); }
        }

        public bool HueCChecked
        {
            get { return Get<bool>("HueCChecked"); }
            set { Set<bool>("HueCChecked", value); }
        }

        public bool HueMChecked
        {
            get { return Get<bool>("HueMChecked"); }
            set { Set<bool>("HueMChecked", value); }
        }

        public bool HueBChecked
        {
            get { return Get<bool>("HueBChecked"); }
            set { Set<bool>("HueBChecked", value); }
        }

        public bool WhitePointChecked
        {
            get { return Get<bool>("WhitePointChecked"); }
            set { Set<bool>("WhitePointChecked", value); }
        }

        public bool GrayAreaChecked
        {
            get { return Get<bool>("GrayAreaChecked"); }
            set { Set<bool>("GrayAreaChecked", value); }
        }

        public bool BlackPointChecked
        {
            get { return Get<bool>("BlackPointChecked"); }
            set { Set<bool>("BlackPointChecked", value); }
        }

        public bool OnColorChecked
        {
            get { return Get<bool>("OnColorChecked"); }
            set { Set<bool>("OnColorChecked", value); }
        }

        public bool ShadowOnlyChecked
        {
            get { return Get<bool>("ShadowOnlyChecked"); }
            set { Set<bool>("ShadowOnlyChecked", value); }
        }



        //Paper Color 
        public string PaperColorCorrectRadio
        {
            get { return Get<string>("PaperColorCorrectRadio"); }
            set { Set<string>("PaperColorCorrectRadio", value); }
        }

        //Print XYZ value
        public string PrintXYZValRadio
        {
            get { return Get<string>("PrintXYZValRadio"); }
            set { Set<string>("PrintXYZValRadio", value); }
        }

        public double PrintXVal
        {
            get { return Get<double>("PrintXVal"); }
            set { Set<double>("PrintXVal", value); }
        }

        public double PrintYVal
        {
            get { return Get<double>("PrintYVal"); }
            set { Set<double>("PrintYVal", value); }
        }

        public double PrintZVal
        {
            get { return Get<double>("PrintZVal"); }
            set { Set<double>("PrintZVal", value); }
        }

        //Printer XYZ value
        public string PrinterXYZValRadio
        {
            get { return Get<string>("PrinterXYZValRadio"); }
            set { Set<string>("PrinterXYZValRadio", value); }
        }

        public double PrinterXVal
        {
            get { return Get<double>("PrinterXVal"); }
            set { Set<double>("PrinterXVal", value); }
        }

        public double PrinterYVal
        {
            get { return Get<double>("PrinterYVal"); }
            set { Set<double>("PrinterYVal", value); }
        }

        public double PrinterZVal
        {
            get { return Get<double>("PrinterZVal"); }
            set { Set<double>("PrinterZVal", value); }
        }



        //Others
        public string PrecisionRadio
        {
            get { return Get<string>("PrecisionRadio"); }
            set { Set<string>("PrecisionRadio", value); }
        }
        public string GamutCompRadio
        {
            get { return Get<string>("GamutCompRadio"); }
            set { Set<string>("GamutCompRadio", value); }
        }
        public string PureColorCRadio
        {
            get { return Get<string>("PureColorCRadio"); }
            set { Set<string>("PureColorCRadio", value); }
        }

        public string PureColorMRadio
        {
            get { return Get<string>("PureColorMRadio"); }
            set { Set<string>("PureColorMRadio", value); }
        }

        public string PureColorYRadio
        {
            get { return Get<string>("PureColorYRadio"); }
            set { Set<string>("PureColorYRadio", value); }
        }
        #endregion

        #region base class method

        /// <summary>
        /// Requests the initial data for the selected resource set. On an OK result it fills the
        /// PCF list, sends the toner limit request, stores the snapshot and then reports true. Any
        /// other result reports false with no log or message.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var param = new PropDict();
            // The device id here is the literal 1, while the toner limit request below uses
            // DeviceInfo.Items[0].Id.
            param.Add("IotId", 1); //IotId
            param.Add("FromPage", (int)_fromPage);
            param.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            param.Add("EngineType", DeviceInfo.Items[0].EngineType.ToString());

            // This result is compared with CmsResResult, while the toner limit and default-data
            // callbacks compare with ResourceResult.
            ResourceProxy.GetDeviceLinkProfileInitData(param, (result, dict) =>
            {
                if (result == CmsResResult.OK)
                {
                    // Because this happens before SetOriginalDict, the original snapshot holds 200
                    // under this key whatever the server sent.
                    dict.Set("PrinterConfigFileTonerLimitMax", (uint)200);
                    this.PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");

                    //Initialize PCF combo box
                    var tmp_PCFNames = from object x in dict.Get<PropArray>("PCFNames").item select x;
                    // Appends without clearing first, so a second Load on the same instance adds
                    // the names again. The reset overload clears the list first.
                    foreach (var pcfName in tmp_PCFNames)
                    {
                        this.PrinterConfigFiles.Add((string)pcfName);
                    }
                    this.OnPropertyChanged("PrinterConfigFiles");

                    if(this.PrinterConfigFiles.Count > 0)
                    {
                        for(int i = 0; i < PrinterConfigFiles.Count; i++)
                        {
                            // String.CompareTo returns 0 for equal strings and stops at the first
                            // match. For example, with names A, B, C and file name B, the index
                            // becomes 1. A null PrinterConfigFileName would throw here.
                            if(this.PrinterConfigFileName.CompareTo(PrinterConfigFiles[i]) == 0)
                            {
                                this.SelectedPCFComboBoxIndex = i;
                                break;
                            }
                        }
                    }
                    //PrinterConfigTonerLimitMax
                    var backupTonerLimit = from object xBackup in dict.Get<PropArray>("PCFTonerLimit").item select xBackup;


                    //Get printerConfigFile TonerLimit
                    //RES_ConfigFileID
                    var pcfParam = new PropDict();
                    pcfParam.Set("IotId", DeviceInfo.Items[0].Id);
                    pcfParam.Set("Name", "");
                    pcfParam.Set("PCFFileId", 2u);
                    pcfParam.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                    // Nothing below waits for this callback. SetOriginalDict and completed(true)
                    // run right after the request is made, so if the proxy answers asynchronously,
                    // the toner limit can arrive after Load has reported success.
                    ResourceProxy.GetOutputProfilePCFPath(pcfParam, (result1, dict1) =>
                    {
                        if (result1 == ResourceResult.OK)
                        {
                           
                            // The return skips the error log; on failure the property keeps its
                            // previous value.
                            this.PrinterConfigFileTonerLimitMax = dict1.Get<uint>("TonerLimit");
                            return;
                        }
                        Logger.Error("DeviceLinkProfPropsModel GetOutputProfilePCFPath Error");
                    });


                    // Apply later adds its fixed keys to this fresh, empty dictionary.
                    SetOriginalDict(dict);
                    _modifiedDict = new PropDict();
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Saves the modified dictionary. When the origin is OTHER it first asks a yes/no question,
        /// and a No reports false without sending anything. In both branches only an OK result
        /// reports true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Logged before the confirmation question, so a click is recorded even if the user
            // then declines.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.USER_CLICKED);

			if(_fromPage == WHERE_FROM_ENUM.OTHER)
			{
				// The dialog reports its answer through f.result; only Yes goes on to build and
				// send the request.
				AsyncMessage.ShowMessageQuestion((send, f) =>
					{
						if (f.result == AsyncMessageResult.Yes)
						{
							// The fixed keys are added in every save, and TonerCtrlRadio is sent
							// whether or not it changed. Unlike the other branch, this one does
							// not add RsName.
							_modifiedDict.Set("IotId", 1); //IotId
							_modifiedDict.Set("ForceFlag", false); //ForceFlag
							_modifiedDict.Set("FromPage", (int)_fromPage);
							_modifiedDict.Set("TonerCtrlRadio", TonerCtrlRadio);


							// The factory receives the dictionary before the save, so it holds
							// these values even when the save then fails.
							_factory.SetFactoryProps(null, _modifiedDict);
							ResourceProxy.SetDeviceLinkProfileInitData(_modifiedDict, result =>
							{
								if (result == CmsResResult.OK)
								{
									Logger.Debug("DeviceLinkProfile Reference Saving Data  succeeded");
									completed(true);
								}
								else if (result == CmsResResult.DiskFull)
								{
									Logger.Error("DeviceLinkProfile Reference Saving Data failed");
									AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
									completed(false);
								}
								else
								{
									Logger.Error("DeviceLinkProfile Reference Saving Data failed");
									AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
									completed(false);
								}
							});
						}
						else
						{
							completed(false);
						}
					},
					"devcielink_Reference_Save_Confirm");
			}
			else
			{
				// Same keys as the confirmed branch, plus RsName taken from the currently selected
				// resource set.
				_modifiedDict.Set("IotId", 1); //IotId
				_modifiedDict.Set("ForceFlag", false); //ForceFlag
				_modifiedDict.Set("FromPage", (int)_fromPage);
				_modifiedDict.Set("TonerCtrlRadio", TonerCtrlRadio);
				_modifiedDict.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);


				_factory.SetFactoryProps(null, _modifiedDict);
				// No confirmation here. The result handling matches the OTHER branch.
				ResourceProxy.SetDeviceLinkProfileInitData(_modifiedDict, result =>
				{
					if (result == CmsResResult.OK)
					{
						Logger.Debug("DeviceLinkProfile Reference Saving Data  succeeded");
						completed(true);
					}
					else if (result == CmsResResult.DiskFull)
					{
						Logger.Error("DeviceLinkProfile Reference Saving Data failed");
						AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
						completed(false);
					}
					else
					{
						Logger.Error("DeviceLinkProfile Reference Saving Data failed");
						AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
						completed(false);
					}
				});
			}

		}

        /// <summary>
        /// Copies a full default dictionary into every bound property. Each setter raises its own
        /// notification, and the stored snapshot and modified dictionary are not replaced here.
        /// </summary>
        private void ResetDeviceLinkProfReference(PropDict dict)
        {
            //PCF
            this.PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");

            //Initialize PCF combo box
            this.PrinterConfigFiles.Clear();
            var tmp_PCFNames = from object x in dict.Get<PropArray>("PCFNames").item select x;
            foreach (var pcfName in tmp_PCFNames)
            {
                this.PrinterConfigFiles.Add((string)pcfName);
            }
            this.OnPropertyChanged("PrinterConfigFiles");

            if (this.PrinterConfigFiles.Count > 0)
            {
                for (int i = 0; i < PrinterConfigFiles.Count; i++)
                {
                    // Same first-match selection as in Load; with no match the previous index
                    // stays.
                    if (this.PrinterConfigFileName.CompareTo(PrinterConfigFiles[i]) == 0)
                    {
                        this.SelectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }


            //KColor
            this.BlackPointRadio = dict.Get<string>("BlackPointRadio");
            this.KKeepRadio = dict.Get<string>("KKeepRadio");
            this.KOneColorRadio = dict.Get<string>("KOneColorRadio");
            this.K100Radio = dict.Get<string>("K100Radio");


            //Toner
            this.TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            this.SplitControlValue = dict.Get<uint>("SplitControlValue");
            this.TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");


            // Builds a query over PCFTonerLimit; no code here reads it.
            var backupTonerLimit = from object xBackup in dict.Get<PropArray>("PCFTonerLimit").item select xBackup;

            //Target Adjust
            this.TargetAdjustChecked = dict.Get<bool>("TargetAdjustChecked");
            // Int16 is the same type as short, which matches the slider properties.
            this.BrightnessSlider = dict.Get<Int16>("BrightnessSlider");
            this.ChromaSlider = dict.Get<Int16>("ChromaSlider");
            this.HueGRSlider = dict.Get<Int16>("HueGRSlider");
            this.HueBYSlider = dict.Get<Int16>("HueBYSlider");

            this.HighlightChecked = dict.Get<bool>("HighlightChecked");
            this.MidChecked = dict.Get<bool>("MidChecked");
            this.ShadowChecked = dict.Get<bool>("ShadowChecked");

            this.HueYChecked = dict.Get<bool>("HueYChecked");
            this.HueGChecked = dict.Get<bool>("HueGChecked");
            this.HueRChecked = dict.Get<bool>("HueRChecked");
            this.HueCChecked = dict.Get<bool>("HueCChecked");
            this.HueMChecked = dict.Get<bool>("HueMChecked");
            this.HueBChecked = dict.Get<bool>("HueBChecked");

            this.WhitePointChecked = dict.Get<bool>("WhitePointChecked");
            this.GrayAreaChecked = dict.Get<bool>("GrayAreaChecked");
            this.BlackPointChecked = dict.Get<bool>("BlackPointChecked");

            this.OnColorChecked = dict.Get<bool>("OnColorChecked");
            this.ShadowOnlyChecked = dict.Get<bool>("ShadowOnlyChecked");

            //Paper Color
            this.PaperColorCorrectRadio = dict.Get<string>("PaperColorCorrectRadio");

            // The print and printer XYZ groups each have a radio string followed by three double
            // values, copied key for key.
            this.PrintXYZValRadio = dict.Get<string>("PrintXYZValRadio");
            this.PrintXVal = dict.Get<double>("PrintXVal");
            this.PrintYVal = dict.Get<double>("PrintYVal");
            this.PrintZVal = dict.Get<double>("PrintZVal");

            this.PrinterXYZValRadio = dict.Get<string>("PrinterXYZValRadio");
            this.PrinterXVal = dict.Get<double>("PrinterXVal");
            this.PrinterYVal = dict.Get<double>("PrinterYVal");
            this.PrinterZVal = dict.Get<double>("PrinterZVal");


            //Other
            this.PrecisionRadio = dict.Get<string>("PrecisionRadio");
            this.GamutCompRadio = dict.Get<string>("GamutCompRadio");
            this.PureColorCRadio = dict.Get<string>("PureColorCRadio");
            this.PureColorMRadio = dict.Get<string>("PureColorMRadio");
            this.PureColorYRadio = dict.Get<string>("PureColorYRadio");

        }

        /// <summary>
        /// Sets PageEnable, not IsPageEnable, and the cursor; each set raises its own change
        /// notification.
        /// </summary>
        public void SetPageStatus(bool isPageEnable, Cursor pageCursor)
        {
            this.PageEnable = isPageEnable;
            this.PageCursor = pageCursor;
        }
        #endregion

        //Reset Default Data for DevcieLink Prof Properties
        public void ResetDeviceLinkProfReference(Action<bool> completed)
        {
            var param = new PropDict();
            param.Add("IotId", 1); //IotId
            param.Add("FromPage", (int)_fromPage);

            // Uses the first device entry, as Load does.
            param.Add("EngineType", DeviceInfo.Items[0].EngineType.ToString());

            ResourceProxy.GetDeviceLinkProfileDefaultData(param, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    // Overload resolution picks the private PropDict version, so this does not
                    // call itself.
                    ResetDeviceLinkProfReference(dict);
                    completed(true);
                }
                else
                {
                    Logger.Error("DeviceLinkProfReference's GetDeviceLinkProfileInitData Error");
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProfile_ProfProps_Reset_Error");
                    completed(false);
                }
            });
        }
    }
}
