/*
 * Edits the front-cover entry of a job's special pages and keeps the cover-side and tray choices
 * consistent with each other. When a change to TrayUI, TrayUIEx or CoverSide would produce a
 * conflicting combination, the user is asked through AsyncMessage, and the change is applied or
 * reverted in the callback instead of at once. Load seeds CoverSide from the original item. Apply
 * validates the tray media and rejects a cover sheet that clashes with an inserts entry, then
 * builds a new item and hands it to the base model. Values live in the inherited keyed store
 * accessed through Get, Set, SetDefault and Contains.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
	public class AddFrontCoverModel : SpecialPagesCommonModel, ICustomMediaModel
	{
        public PaperSizeListModel _paperSizeList;

        /// <summary>
        /// The paper size list is taken from the job model once, and MediaPaperTypeName keeps its
        /// plain-media default when item is null.
        /// </summary>
        public AddFrontCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddFrontCoverFactory factory) : base(item, model)
        {
            this._paperSizeList = model.PaperSizeCollection;
            _factory = factory;

            if(item != null)
            {
                this.MediaPaperTypeName = item.MediaPaperTypeName;
            }
        }

		private AddFrontCoverFactory _factory;

        /// <summary>
        /// Holds the last raw string passed to TrayUIEx, in "id\tname" form; it stays set after
        /// use, so each later TrayUI assignment re-applies its media name and TrayUIEx.
        /// </summary>
        private string newValue;

        public override int TrayUI
        {
            get
            {
                return base.TrayUI;
                
            }
            set
            {
                
                // Choosing the cover tray while a non-"0" cover side is set is a conflict: the
                // setter returns without storing anything, and the user's answer decides in the
                // callback.
                if (value == (int)TrayType.COVER && Contains("CoverSide") && this.CoverSide != "0")
                {
                    String newVaule = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), baseModel.GetKeyValueString<String>("PrintFrontCoverSide", this.CoverSide));
                    newVaule += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", value));
                    String oldVaule = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), baseModel.GetKeyValueString<String>("PrintFrontCoverSide", "0"));
                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // On Yes the cover side is cleared to "0" first, then the tray and any
                            // pending TrayUIEx string are applied the same way as in the
                            // non-conflict path.
                            this.CoverSide = "0";
                            base.TrayUI = value;
                            if (newValue != null)
                            {
                                string[] ss = newValue.Split('\t');
                                if (ss.Length > 1)
                                {
                                    this.MediaName = ss[1];
                                }

                                Set<string>("TrayUIEx", newValue);
                            }
                        }
                        else if (e.result == AsyncMessageResult.No)
                        {
                            // On No nothing is stored; raising the change event makes bound views
                            // read back the unchanged tray.
                            OnPropertyChanged("TrayUI");
                        }

                    }, "jobProps_conflict_change_question", newVaule, oldVaule);
                    return;
                }
                base.TrayUI = value;
                if (newValue != null)
                {
                    // For example, a newValue of "3\tA4 Plain" gives MediaName "A4 Plain"; a
                    // string with no tab keeps the current media name but is still stored as
                    // TrayUIEx.
                    string[] ss = newValue.Split('\t');
                    if (ss.Length > 1)
                    {
                        this.MediaName = ss[1];
                    }
                   
                    Set<string>("TrayUIEx", newValue);
                }
                
            }
        }

        public override string TrayUIEx
        {
            get
            {
                return Get<string>("TrayUIEx");
            }
            set
            {
                // Once the key exists, the value is split as "id\tname" and routed through TrayUI
                // so the conflict check runs; the first assignment only seeds the key. Int32.Parse
                // throws if the part before the tab is not a number.
                if (Contains("TrayUIEx"))
                {
                    newValue = value;

                    string[] idandname = value.Split('\t');

                    TrayUI = Int32.Parse(idandname[0]);
                }
                else
                {
                    this.SetDefault("TrayUIEx", value);
                }

               
            }
        }

		public string CoverSide
		{
			get { return Get<String>("CoverSide"); }
			set
            {
                // Mirrors the TrayUI check: a non-"0" side while TrayUI is 9 prompts the user, and
                // Yes moves the tray to 20 before storing the side.
                if (value != "0" && Contains("TrayUI") && this.TrayUI == 9)
                {
                    String newVaule = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", this.TrayUI));
                    newVaule += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), baseModel.GetKeyValueString<String>("PrintFrontCoverSide", value));
                    String oldVaule = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), baseModel.GetKeyValueString<int>("TrayUI", 20));
                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            base.TrayUI = 20;

                            Set<string>("CoverSide", value);
                            // TrayUIEx is rewritten as just the tray number, with no tab or media
                            // name.
                            Set<string>("TrayUIEx", this.TrayUI.ToString());
                        }
                        else if (e.result == AsyncMessageResult.No)
                        {
                            // On No, CoverSide is left unchanged and re-notified so the view
                            // reverts.
                            OnPropertyChanged("CoverSide");
                        }

                    }, "jobProps_conflict_change_question", newVaule, oldVaule);
                    return;
                }

				// The first assignment creates the key through SetDefault; later ones go through
				// Set.
				if (Contains ("CoverSide"))
					Set<string>("CoverSide", value);
				else
					SetDefault<string>("CoverSide", value);
            }
		}

		private string _mediaPaperTypeName = Foundation.Resources.Messages.EnumStrings.COMM_CONV_MEDIA_TYPE_PLAIN_64_81;
		public string MediaPaperTypeName
		{
			get { return _mediaPaperTypeName;}
			set
			{
				_mediaPaperTypeName = value;
				OnPropertyChanged("MediaPaperTypeName");
			}
		}

		public override void Load (Action<bool> completed)
		{
			base.Load (completed);
			// A new cover starts with side "0", and an existing one restores its stored side; both
			// go through the setter and may prompt.
			if (origItem == null)
				CoverSide = "0";
			else
				CoverSide = origItem.CoverSide;
            // completed is handed to base.Load and then also called here with true.
            completed (true);
		}

        public override void Apply(Action<bool> completed)
        {
            var validator = new Framework.PropertyValidator();

            // A media name is mandatory only for the paper-tray source.
            if(this.TrayUI.Equals((int)TrayType.PAPER_TRAY))
            {
                if (String.IsNullOrEmpty(this.MediaName))
                    validator.ValidateMandatory(this.MediaName, "JobProps_PaperTray_Media_NoSelected");
            }

            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return;
            }

            // The loop stops at the first index past LAST_PAGE, or at the first front or last
            // entry that matches its position check.
            var specialPages = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS);
            foreach (var sp in specialPages)
            {
                try
                {
                    int index = sp.InsertsIndex;
                    if (index > (int)InsertsPositionEnum.LAST_PAGE)
                    {
                        break;
                    }
                    else if (index == (int)InsertsPositionEnum.FRONT_PAGE)
                    {
                        // A front-page insert placed at the front conflicts only with a cover
                        // sheet; any other cover side ends the scan and lets Apply continue.
                        if (Int32.Parse(sp.InsertsPosition) == (int)InsertsPositionEnum.FRONT_PAGE)
                        {
                            //if user already defined inserts in front page of covers, show message and  return
                            if (Int32.Parse(CoverSide) == (int)CoverSideEnum.COVER_SHEET)
                            {
                                AsyncMessage.ShowWarningMessage(null, 1, "specialPages_frontCover_inserts__error", new object[] { });
                                completed(false);
                                return;
                            }
                            break;
                        }
                    }
                    else if (index == (int)InsertsPositionEnum.LAST_PAGE)
                    {
                        // The last-page entry conflicts only when its position is NONE_INSERTS and
                        // the cover side is a cover sheet.
                        if (Int32.Parse(sp.InsertsPosition) == (int)InsertsPositionEnum.NONE_INSERTS)
                        {
                            //if user already defined inserts in none inserts of covers, show message and return
                            if (Int32.Parse(CoverSide) == (int)CoverSideEnum.COVER_SHEET)
                            {
                                AsyncMessage.ShowWarningMessage(null, 1, "specialPages_frontCover_inserts__error", new object[] { });
                                completed(false);
                                return;
                            }
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A parse failure on one entry is logged and the scan moves on to the next
                    // entry.
                    Logger.Error(e.StackTrace);
                }
            }

            HandleData();
            completed(true);
        }

		private void HandleData ()
		{
            // A fresh front-cover item is built on each apply rather than editing origItem. It is
            // passed to the base model with _isNew, and then the special page list is re-sorted.
            newItem = new SpecialPagesItemModel(new PropDict());
			newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
			newItem.CoverSide = CoverSide;
			newItem.MediaPaperTypeName = this.MediaPaperTypeName;

			ApplyMediaAttrs (newItem);

			newItem.FormatAsFrontCoverItem (); 

			OnPropertyChanged ("CoverSide");

            baseModel.AddFrontCoverPage(newItem, _isNew);

            SortSpecialPages();
		}

		public T GetParameter<T>(string key)
		{
            try
            {
                return base.Get<T>(key);
            }
            catch(Exception ex)
            {
                // Missing or mistyped keys are logged and yield default(T) instead of throwing.
                Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }
            return default(T);
		}

		public void SetParameter<T>(string key, T val)
		{
			base.Set<T>(key, val);
		}

        /// <summary>
        /// Returns the list captured in the constructor, not a fresh read from the job model.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }
	}
}
