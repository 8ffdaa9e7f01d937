/*
 * Builds the back-cover special page for a print job and keeps the chosen tray and the back-cover
 * print side from conflicting. Load seeds CoverSide with the no-side value for a new entry, or
 * with the edited item's side. The TrayUI and CoverSide setters then guard each other: before tray
 * 9 would be paired with a printed cover side, they ask the user. Apply checks the stock for tray
 * 4 and, unless the user cancels, HandleData builds a new item, hands it to the job model and
 * selects it. The ICustomStockModel members expose the property store and the paper size list
 * captured at construction.
 */
using System;

using System.Diagnostics;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceAccess;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Models;
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class AddBackCoverModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Paper size collection taken from the job model at construction and returned by
        /// GetPaperSizeListModel.
        /// </summary>
        public PaperSizeListModel _paperSizeList;
        private AddBackCoverFactory _factory;

        public AddBackCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddBackCoverFactory factory)
            : base(item, model)
        {
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
        }

        /// <summary>
        /// Tray choices come from the first device entry only, so this getter needs DeviceInfo to
        /// hold at least one item.
        /// </summary>
        public SpesialPageTrayListModel TrayList
        {
            get
            {
                return DeviceInfo.Items[0].SpecialPageTray;
            }
        }
        public override int TrayUI
        {
            get { return base.TrayUI; }
            set
            {
                // Choosing tray 9 while a cover side other than no-side is stored raises a
                // question instead of storing the tray. The tray is stored later, from the answer
                // callback, so the setter returns with TrayUI unchanged.
                if (value == (int)CommonInfoEnum.COMM_TRAY.TRAY9 && Contains("CoverSide") && CoverSide != ((int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED_PLEX.NOSIDE).ToString())
                {
                    // The question lists the conflicting pair (current side and requested tray) in
                    // val, and the side it would fall back to in currentVal, each as a "[key] :
                    // [value]" line.
                    string val = string.Format("[{0}] : [{1}]\n",
                          baseModel.GetKeyString("PrintBackCoverSide")
                        , baseModel.GetKeyValueString("PrintBackCoverSide", CoverSide)
                        );
                    val += string.Format("[{0}] : [{1}]\n",
                          baseModel.GetKeyString("TrayUI")
                        , baseModel.GetKeyValueString("TrayUI", value)
                        );
                    string currentVal = string.Format("[{0}] : [{1}]\n",
                                 baseModel.GetKeyString("PrintBackCoverSide")
                               , baseModel.GetKeyValueString("PrintBackCoverSide", ((int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED_PLEX.NOSIDE).ToString()));

                    AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES:
                                {
                                    // Clearing the side first sends the CoverSide setter down its
                                    // no-conflict path, and writing base.TrayUI skips this
                                    // override's check, so no second question appears.
                                    CoverSide = ((int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED_PLEX.NOSIDE).ToString();
                                    base.TrayUI = value;
                                    break;
                                }
                            case AsyncMessageResult.NO:
                                {//Must update UI setti               
                                    // Raising the change without storing a value lets the bound
                                    // control read back the tray that is still stored.
                                    OnPropertyChanged("TrayUI");
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }, "jobProps_conflict_change_question", new Object[] { val, currentVal });
                }
                else
                {
                    base.TrayUI = value;
                }
            }
        }

        public string CoverSide
        {
            get
            {
                return Get<string>("CoverSide");
            }
            set
            {
                // Mirror of the TrayUI check: requesting a printed side while tray 9 is selected
                // prompts the user and proposes the automatic tray instead.
                if (value != ((int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED_PLEX.NOSIDE).ToString() && Contains("TrayUI") && TrayUI == (int)CommonInfoEnum.COMM_TRAY.TRAY9)
                {
                    string currentVal = string.Format("[{0}] : [{1}]\n",
                          baseModel.GetKeyString("TrayUI")
                        , baseModel.GetKeyValueString("TrayUI", TrayUI)
                        );
                    currentVal += string.Format("[{0}] : [{1}]\n",
                         baseModel.GetKeyString("PrintBackCoverSide")
                       , baseModel.GetKeyValueString("PrintBackCoverSide", value));
                    string newVal = string.Format("[{0}] : [{1}]\n",
                                 baseModel.GetKeyString("TrayUI")
                               , baseModel.GetKeyValueString("TrayUI", ((int)CommonInfoEnum.COMM_TRAY.AUTO)));

                    AsyncMessage.ShowMessageQuestion((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES:
                                {
                                    // Writing base.TrayUI bypasses the override, so moving to the
                                    // automatic tray cannot raise the tray 9 question again before
                                    // the side is stored.
                                    base.TrayUI = ((int)CommonInfoEnum.COMM_TRAY.AUTO);
                                    Set<string>("CoverSide", value);
                                    break;
                                }
                            case AsyncMessageResult.NO:
                                {
                                    //Must update UI setti               
                                    OnPropertyChanged("CoverSide");
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }, "jobProps_conflict_change_question", new Object[] { currentVal, newVal });
                }
                else
                {
                    // Set is used once the key exists in the store, and SetDefault while it does
                    // not yet exist.
                    if (Contains("CoverSide"))
                    {
                        Set<string>("CoverSide", value);
                    }
                    else
                    {
                        SetDefault<string>("CoverSide", value);
                    }
                }
            }
        }

        public override void Load(Action<Boolean> completed)
        {
            base.Load(completed);
            // These assignments run through the CoverSide setter, so an edited item whose side
            // conflicts with a tray 9 selection can prompt during Load.
            if (_isNew)
            {
                CoverSide = ((int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED_PLEX.NOSIDE).ToString();
            }
            else
            {
                CoverSide = origItem.CoverSide;
            }
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            var ret = new PropertyValidator();
            // Tray 4 needs a named stock; an empty StockName adds a mandatory-field error to the
            // validator.
            if (TrayUI.Equals((int)CommonInfoEnum.COMM_TRAY.TRAY4))
            {
                if (String.IsNullOrEmpty(StockName))
                {
                    ret.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
                }
            }
            // When the user cancels at the validation result, completed receives false and no item
            // is built or added.
            if (ret.ShowResult() == ValidationResult.CANCEL)
            {
                completed.Invoke(false);
                return;
            }
            HandleData();
            completed.Invoke(true);
        }

        private void HandleData()
        {
            // A fresh item is built from an empty PropDict on every apply, so only the side, the
            // page type and the stock attributes set below are carried onto it.
            newItem = new SpecialPagesItemModel(new PropDict());


            newItem.CoverSide = CoverSide;
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
            ApplyStockAttrs(newItem);
            newItem.FormatAsBackCoverItem();
            OnPropertyChanged("CoverSide");
            baseModel.AddBackCoverPage(newItem,_isNew);
            baseModel.SelectedItem = newItem;
        }
        /// <summary>
        /// Reads a value from the property store. Any exception is logged at debug level with the
        /// key, and default(T) is returned, so a failing read yields null, zero or false rather
        /// than an exception.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace + "Key is :  " + key);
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
    }
}
