/*
 * Edits the back-cover page of a job and adds it to the job model. The TrayUI and CoverSide
 * setters keep tray 9 from being paired with a cover side other than "0". When a change would
 * create that pairing, they ask the user and change the other value only if the answer is
 * OkCancel. TrayUIEx carries a tab-separated tray/media string into TrayUI, which applies it once
 * the tray change goes through. Apply checks the media choice, then builds a new back-cover item
 * and hands it to the base model.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using System;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    public class AddBackCoverModel : SpecialPagesCommonModel, ICustomMediaModel
    {
        public PaperSizeListModel _paperSizeList;
        private AddBackCoverFactory _factory;
        /// <summary>
        /// Last string passed to the TrayUIEx setter; the TrayUI setter reads it to set MediaName
        /// and to store TrayUIEx once the tray change is accepted.
        /// </summary>
        private string newValue;
        private string _mediaPaperTypeName = EnumStrings.COMM_CONV_MEDIA_TYPE_PLAIN_64_81;
        public AddBackCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddBackCoverFactory factory) : base(item, model)
        {
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;

            // With a null item the plain media type from the field initializer stays in effect.
            if (item != null)
                MediaPaperTypeName = item.MediaPaperTypeName;

        }

        public override int TrayUI
        {
            get
            {
                return base.TrayUI;
            }
            set
            {
                // Conflict case: tray 9 requested while a cover side other than "0" is set; when
                // no CoverSide key exists yet, the value is set without asking.
                if (value == 9 && Contains("CoverSide") && CoverSide != "0")
                {
                    string message = string.Format("[{0}] : [{1}]\n",
                        this.baseModel.GetKeyString("PrintBackCoverSide"), this.baseModel.GetKeyValueString<string>("PrintBackCoverSide", CoverSide));

                    string newMessage = string.Format("[{0}] : [{1}]\n",
                        this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString<int>("TrayUI", value));

                    string newMessage2 = string.Format("[{0}] : [{1}]\n",
                        this.baseModel.GetKeyString("PrintBackCoverSide"), this.baseModel.GetKeyValueString<string>("PrintBackCoverSide", "0"));

                    // The answer arrives in this callback, so the setter returns with the old tray
                    // still in place until the user responds.
                    AsyncMessage.ShowMessageQuestion((sender, e) => {
                        var ret = e.result;
                        if (ret == AsyncMessageResult.OkCancel)
                        {
                            CoverSide = "0";
                            // Assigning base.TrayUI skips this override, so the conflict check is
                            // not run a second time.
                            base.TrayUI = value;
                            if (newValue != null)
                            {
                                // The first tab field is the tray number and the second is the
                                // media name; a string with only one field leaves MediaName
                                // unchanged.
                                var strArr = newValue.Split('\t');
                                if (strArr.Length > 1)
                                {
                                    MediaName = strArr[1];
                                }
                                Set<string>("TrayUIEx", newValue);
                            }
                        }
                        else if (ret == AsyncMessageResult.Cancel)
                        {
                            // Raising the change without storing anything lets bound views read
                            // back the tray that was kept.
                            OnPropertyChanged("TrayUI");
                        }
                    }, "jobProps_conflict_change_question",
                                        String.Format("{0}{1}", message, newMessage),
                                        newMessage2);
                }
                else
                {
                    base.TrayUI = value;
                    if (newValue != null)
                    {
                        var strArr = newValue.Split('\t');
                        if (strArr.Length > 1)
                        {
                            MediaName = strArr[1];
                        }
                        Set<string>("TrayUIEx", newValue);
                    }
                }
            }
        }
        public override string TrayUIEx
        {
            get { return Get<string>("TrayUIEx"); }
            set 
            {
                // Before the key exists, the value only becomes the default and bypasses the tray
                // logic and any prompt.
                if (Contains("TrayUIEx"))
                {
                    newValue = value;
                    var strArr = value.Split('\t');
                    // A first field that is not an integer makes Int32.Parse throw; a valid one
                    // goes through the TrayUI setter, which may prompt before the tray and
                    // TrayUIEx are stored.
                    TrayUI = Int32.Parse(strArr[0]);

                }              
                else
                    SetDefault("TrayUIEx", value);
            }
        }

        public string MediaPaperTypeName
        {
            get
            {
                return _mediaPaperTypeName;
            }

            set
            {
                _mediaPaperTypeName = value;
                OnPropertyChanged("MediaPaperTypeName");
            }
        }

        public string CoverSide
        {
            get { return Get<string>(); }
            set
            {
                // Mirror of the TrayUI check: a side other than "0" with tray 9 already set needs
                // confirmation.
                if (value != "0" && Contains("TrayUI") && TrayUI == 9)
                {
                    string message = string.Format("[{0}] : [{1}]\n",
                        this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString<int>("TrayUI", TrayUI));

                    string newMessage = string.Format("[{0}] : [{1}]\n",
                    this.baseModel.GetKeyString("PrintBackCoverSide"), this.baseModel.GetKeyValueString<string>("PrintBackCoverSide", value)); ;

                    string oldMessage = string.Format("[{0}] : [{1}]\n",
                    this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString<int>("TrayUI", 20));

                    AsyncMessage.ShowMessageQuestion((sender, e) => {
                        var ret = e.result;
                        if (ret == AsyncMessageResult.OkCancel)
                        {
                              // On confirmation the tray becomes 20, the value shown in
                              // oldMessage, through base.TrayUI so the TrayUI conflict check is
                              // not re-entered.
                              base.TrayUI = 20;
                              Set<string>("CoverSide", value);
                              
                        }
                        else if (ret == AsyncMessageResult.Cancel)
                        {
                            OnPropertyChanged("CoverSide");
                        }
                    }, "jobProps_conflict_change_question",
                        String.Format("{0}{1}", message, newMessage),
                        oldMessage);
                }
                else
                {
                    // Set is used once the key exists and SetDefault for the first value.
                    if (Contains("CoverSide"))
                        Set<string>("CoverSide", value);
                    else
                        SetDefault("CoverSide", value);
                }

            }
        } 
        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            if (_isNew)
            {
                // Going through the setter means the side is checked against the current tray, and
                // a non-"0" side with tray 9 prompts.
                CoverSide = "0";
            }
            else
            {
                CoverSide = origItem.CoverSide;
            }

            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
            var validator = new PropertyValidator();

            // Tray 25 requires a chosen media name; any other tray skips this check.
            if (TrayUI.Equals(25) && string.IsNullOrEmpty(MediaName))
            {
                validator.ValidateMandatory(MediaName, "JobProps_PaperTray_Media_NoSelected");
            }
            if (validator.ShowResult() == ValidationResult.Failed)
            {
                completed(false);
                return;
            }

            HandleData();

            completed(true);
        }

        private void HandleData()
        {
            // A fresh item is built on each apply rather than editing origItem, and _isNew is
            // passed along to AddBackCoverPage.
            newItem = new SpecialPagesItemModel(new PropDict());
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;

            newItem.CoverSide = CoverSide;
            newItem.MediaPaperTypeName = MediaPaperTypeName;
            ApplyMediaAttrs(newItem);
            newItem.FormatAsBackCoverItem();

            // Raised so bound views refresh the side after the item is built.
            OnPropertyChanged("CoverSide");

            baseModel.AddBackCoverPage(this.newItem, this._isNew);
            baseModel.SelectedItem = this.newItem;
        }

        #region ICustomMediaModel 成员

        /// <summary>
        /// Any exception from Get is logged at debug level together with the key, and default(T) is
        /// returned.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }

            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }

        #endregion
    }
}
