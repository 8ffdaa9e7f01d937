/*
 * Backs the dialog that creates or edits a single color substitution entry: its name, its comment
 * and its list of color replacement rows. When IsEdit is set, Load seeds Name, Comment and the
 * original name from SelectedItem and then fetches the stored rows. Otherwise it completes at
 * once, leaving the default dated name and an empty list. Apply checks the name and the row count,
 * has the name and comment validated, logs the action, and sends the data built by
 * CreateUpdateInfo through UpdateColorReplaceProfileInfo. A name conflict or a referenced resource
 * is settled by asking the user and resending the same request with bForce set; on success the
 * saved name is handed to ColorReplacePropFactory.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class ColorReplacePropModel : PropsDialogModel
    {
        /// <summary>
        /// Receives the saved name after a successful update. Only the three-argument constructor
        /// sets it.
        /// </summary>
        ColorReplacePropFactory _colorReplacePropFactory;

        private bool _isEdit;

        /// <summary>
        /// The setter assigns only when the value changes and raises no notification. It must be
        /// set before Load is called, because Load reads it to choose between edit and new.
        /// </summary>
        public bool IsEdit
        {
            set
            {
                if (value != _isEdit)
                {
                    _isEdit = value;
                }
            }
            get
            {
                return _isEdit;
            }
        }

        private bool _isJobProp;

        /// <summary>
        /// Chooses which not-exist message Load shows when the stored entry has disappeared.
        /// </summary>
        public bool IsJobProp
        {
            set
            {
                if (value != _isJobProp)
                {
                    _isJobProp = value;
                }
            }
            get
            {
                return _isJobProp;
            }
        }

        private ProFileItemModel _selectedItem;
        /// <summary>
        /// Must be set before Load when IsEdit is true, since Load reads its Name and Comment
        /// without a null check.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Set only by the single-argument constructor. Nothing in these classes reads it.
        /// </summary>
        private string _fileName = string.Empty;

        /// <summary>
        /// A new entry starts with the current dated string as its name, so Apply's empty-name
        /// check passes unless the user clears it.
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();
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

        /// <summary>
        /// Holds the name as it was when editing began. It is sent as OriginalName so the service
        /// can find the entry being renamed, and it is used in the edit log and in the in-use and
        /// locked messages.
        /// </summary>
        private string _originalName = string.Empty;
        public string OriginalName
        {
            get
            {
                return _originalName;
            }
            set
            {
                _originalName = value;
            }
        }

        private string _comment = string.Empty;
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
        /// Each row pairs an input color with its replacement. CreateUpdateInfo writes the rows out
        /// by their position in this list.
        /// </summary>
        private ObservableCollection<ColorReplacementListItemModel> _replacements;
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return _replacements; }
            set { _replacements = value; }
        }

        private bool _isRscNotExist;
        /// <summary>
        /// Set true when Load finds that the entry no longer exists, so callers can tell that case
        /// apart from other failures.
        /// </summary>
        public bool IsRscNotExist
        {
            set { _isRscNotExist = value; }
            get { return _isRscNotExist; }
        }

        private bool _isLocalDataMode;

        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        private WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.JOBPROPERTY;

        public WHERE_FROM_ENUM IsFromPage
        {
            get { return _isFromPage; }
            set
            {
                _isFromPage = value;
                OnPropertyChanged("IsFromPage");
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fileName"></param>
        public ColorReplacePropModel(string fileName)
        {
            _fileName = fileName;
            Replacements = new ObservableCollection<ColorReplacementListItemModel>();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="factory"></param>
        public ColorReplacePropModel(ColorReplacePropFactory factory, bool isLocalDataMode, WHERE_FROM_ENUM isFromPage)
        {
            _colorReplacePropFactory = factory;
            _replacements = new ObservableCollection<ColorReplacementListItemModel>();
            IsLocalDataMode = isLocalDataMode;
            IsFromPage = isFromPage;
        }

        public override void Load(Action<bool> completed)
        {
            // A new entry needs no data from the service, so it reports success at once.
            if (!IsEdit)
            {
                completed(true);
                return;
            }

            Name = SelectedItem.Name;
            Comment = SelectedItem.Comment;
            // The original name is kept before any user edit, so a later rename can still be
            // matched to the stored entry.
            _originalName = SelectedItem.Name;
            PropDict getMessage = new PropDict();
            getMessage.Add<string>("Name", Name);

            ResourceProxy.GetColorSubstLoadData(getMessage, (result, array) =>
            {
                if (result == ResourceResult.OK)
                {
                    _replacements = _replacements ?? new ObservableCollection<ColorReplacementListItemModel>();
                    _replacements.Clear();
                    // The service may append an extra last element that carries the comment. When
                    // it does, that comment replaces the one taken from SelectedItem and the
                    // element is left out of the rows. For example, 4 elements with Comment on the
                    // last one give 3 replacement rows.
                    int count = array.Length;
                    if (((PropDict)(array.item[count - 1])).Contains("Comment"))
                    {
                        (this.Comment) = ((PropDict)(array.item[count - 1])).Get<string>("Comment");
                        count--;
                    }
                    for (int i = 0; i < count; i++)
                    {
                        ColorReplacementListItemModel model = new ColorReplacementListItemModel((PropDict)(array.item[i]));
                        // Marks each row as belonging to a color replacement entry, which sets it
                        // apart from other uses of this row model.
                        model.IsFromColorReplace = true;
                        Replacements.Add(model);
                    }
                    completed(true);
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    IsRscNotExist = true;

                    Logger.Error("ColorReplace not exist");

                    if (this.IsJobProp)
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobProps_colorReplace_notExist");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_NotExist");
                    }
                    completed(false);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply the edit result
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            if (string.IsNullOrEmpty(this.Name))
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_nameNone_error");
                completed(false);
                return;
            }
            // At least one row is required before anything is sent.
            if (Replacements.Count < 1)
            {
                AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Apply_failed");
                completed(false);
                return;
            }

            // Validation is asynchronous and checks the comment as well as the name. Logging and
            // the update happen only after it reports true.
            CmsCommonUtils.IsValid(this.Name, result_data =>
            {
                if (result_data)
                {
                    if(IsEdit)
                    {
                        // An edit is logged under the name it had before editing, so a rename is
                        // logged against the old name.
                        string oldName = _originalName;
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ColorReplaceEdit, new string[] { oldName });
                    }
                    else
                    {
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ColorReplaceNew, new string[] { Name });
                    }
                    UpdateColorReplaceProfile(completed);
                }
                else
                {
                    completed(false);
                }
            }, this.Comment);

        }

        /// <summary>
        /// Update ColorReplace DataBase
        /// </summary>
        /// <param name="callback"></param>
        private void UpdateColorReplaceProfile(Action<bool> callback)
        {
            PropDict props = CreateUpdateInfo();
            UpdateColorReplaceProfileInfo(props, updateRet =>
            {
                callback(updateRet);
            });
        }

        /// <summary>
        /// create parameter for webservicecaller
        /// </summary>
        /// <returns></returns>
        public PropDict CreateUpdateInfo()
        {
            PropDict props = new PropDict();

            props.Add<string>("Name", Name);
            props.Add<string>("Comment", Comment);
            props.Add<int>("DataGridCount", Replacements.Count);
            props.Add<string>("OriginalName", _originalName);
            props.Add<bool>("bForce", false);
            props.Add<bool>("IsEdit", IsEdit);

            PropDict getMessage = new PropDict();

            for (int i = 0; i < Replacements.Count; i++)
            {
                // Input type code 0 means RGB, sent as three ints. Any other input type is sent as
                // code 1 with four CMYK floats.
                if (Replacements[i].InType == ColorType.RGB)
                {
                    getMessage.Add<int>("InType" + i.ToString(), 0);
                    getMessage.Add<int>("InValueR" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.r]);
                    getMessage.Add<int>("InValueG" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.g]);
                    getMessage.Add<int>("InValueB" + i.ToString(), (int)Replacements[i].InValues[ColorTypeIndex.b]);
                }
                else
                {
                    getMessage.Add<int>("InType" + i.ToString(), 1);
                    getMessage.Add<float>("InValueC" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.c]);
                    getMessage.Add<float>("InValueM" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.m]);
                    getMessage.Add<float>("InValueY" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.y]);
                    getMessage.Add<float>("InValueK" + i.ToString(), (float)Replacements[i].InValues[ColorTypeIndex.k]);
                }

                // Output type code 1 means CMYK floats. Any other output type is sent as code 2: a
                // spot color name plus its display RGB, read from OutColorValues as three ints.
                if (Replacements[i].OutType == ColorType.CMYK)
                {
                    getMessage.Add<int>("OutType" + i.ToString(), 1);
                    getMessage.Add<float>("OutValueC" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.c]);
                    getMessage.Add<float>("OutValueM" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.m]);
                    getMessage.Add<float>("OutValueY" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.y]);
                    getMessage.Add<float>("OutValueK" + i.ToString(), (float)Replacements[i].OutValues[ColorTypeIndex.k]);
                }
                else
                {
                    getMessage.Add<int>("OutType" + i.ToString(), 2);
                    getMessage.Add<string>("spotName" + i.ToString(), Replacements[i].SpotName);
                    getMessage.Add<int>("OutValueR" + i.ToString(), int.Parse(Replacements[i].OutColorValues.R.ToString()));
                    getMessage.Add<int>("OutValueG" + i.ToString(), int.Parse(Replacements[i].OutColorValues.G.ToString()));
                    getMessage.Add<int>("OutValueB" + i.ToString(), int.Parse(Replacements[i].OutColorValues.B.ToString()));
                }

                getMessage.Add<int>("AcceptableValue" + i.ToString(), Replacements[i].AcceptableValue);
            }
            props.Add<PropDict>("ColorSubstData", getMessage);
            return props;
        }

        /// <summary>
        /// Sends the request and turns each service result into a dialog and a callback. It calls
        /// itself again with the same props object, so a retry carries exactly the same data with
        /// only bForce changed.
        /// </summary>
        public void UpdateColorReplaceProfileInfo(PropDict props, Action<bool> callback)
        {
            ResourceProxy.CreateColorSubstData(props, (result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // Only a successful save passes the name on to the factory.
                        _colorReplacePropFactory.SetFactoryProps(null, this.Name);
                        Logger.Debug("OutputProfile edit succeeded from {0}", this.Name);
                        callback(true);
                        break;
                    // On a name conflict the user may confirm overwriting. OK sets bForce to true
                    // and resends. Cancel reports false.
                    case ResourceResult.NameConflict:
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                props.Set<bool>("bForce", true);
                                UpdateColorReplaceProfileInfo(props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, "colorReplaceProp_sameName_notify");
                        break;
                    // The entry is in use elsewhere. Confirming forces the update the same way as
                    // a name conflict, and the message names the original entry.
                    case ResourceResult.ResourceReferred:
                        AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                props.Set<bool>("bForce", true);
                                UpdateColorReplaceProfileInfo(props, updateRet =>
                                {
                                    callback(updateRet);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN, "file_rename_using", _originalName);
                        break;
                    // The original entry is locked by an operation in progress, so the update is
                    // reported as failed without a retry.
                    case ResourceResult.IsExecuting:
                        Logger.Error("CmykInputProfile edit failed by Other from {0}", _originalName);
                        AsyncMessage.ShowErrorMessage(null, "file_rename_locked", _originalName);
                        callback(false);
                        break;
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        callback(false);
                        break;
                    // For this result and the two that follow, the callback runs from the
                    // message's notification and only when that notification reports None.
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs m) =>
                        {
                            if (m.result == AsyncMessageResult.None)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", this.Name);
                        break;
                    case ResourceResult.OperationNotSupport:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs m) =>
                        {
                            if (m.result == AsyncMessageResult.None)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", this.Name);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs m) =>
                        {
                            if (m.result == AsyncMessageResult.None)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", this.Name);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(null, "colorReplaceProp_Update_error");
                        Logger.Error("OutputProfile edit failed by Other from {0}", this.Name);
                        callback(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Profile, profile type and intent handed on to the definition dialog.
        /// </summary>
        public string ProfileName { get; set; }

        public string ProfileType { get; set; }

        public int SpotColorCorrectionIntent { get; set; }

        /// <summary>
        /// Resource set of the job property when IsJobProp is set.
        /// </summary>
        public string JobPropResourceSet { get; set; }
    }
}
