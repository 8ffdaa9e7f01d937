/*
 * Backs a page-numbering settings dialog that edits one pagination item. The item is saved on the
 * server as a named job resource, or its changed properties are handed back to a calling factory.
 * A constructor records the model, an optional property set and at most one factory. Load then
 * builds a working item and a baseline dictionary of Pagination* keys from a stored list item, the
 * given properties, or server defaults. The bound properties write each edit into both the working
 * item and the base class dictionary through Set, and Apply validates before sending or handing
 * back the result.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using System.Collections.ObjectModel;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.Platform.Models;
using VELDEVAN.Framework.ResourceSet;
using System.Windows;
using System.Text.RegularExpressions;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Each bound property keeps two copies in step: the field on _pageNewItem, which
    /// ChangeListItem turns into the record sent to the job service, and the Pagination* entry
    /// reached through the base class Get and Set. JobRecListCall on the model chooses between the
    /// server path and the factory path, both when the layout is set up and in Apply.
    /// </summary>
    public class PaginationPropModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        #region Member

        /// <summary>
        /// Shared list model. Its JobRecListCall picks the layout and the Apply path, and it also
        /// supplies name and comment validation, the selected item (orgSelItem) and the list
        /// refresh after a successful save.
        /// </summary>
        private PaginationModel _pageModel = null;
        /// <summary>
        /// Working copy that the bound setters change and that Apply saves. Load or
        /// PaginationItemInit assigns it; before that it is null, which is why the name and comment
        /// getters check for null.
        /// </summary>
        private PaginationItemModel _pageNewItem = null;
        /// <summary>
        /// Factory used by the non-touch branch of Apply's property path; only the first
        /// constructor sets it.
        /// </summary>
        private PaginationSettingFactory _factory;
        /// <summary>
        /// Set only by the second constructor. Load treats any non-null factory as the sign that
        /// the values come from _props rather than from a stored list item.
        /// </summary>
        public PaginationTouchSettingFactory factory_touch;
        /// <summary>
        /// Set only by the third constructor; it plays the same part in Load's branch choice as the
        /// other factory fields.
        /// </summary>
        public PaginationTouchSettingFactory_Fenviro factory_touch_Fenviro;
        /// <summary>
        /// Set only by the fourth constructor. Apply hands the changed properties to this factory
        /// when the configured pointing device is touch.
        /// </summary>
        public PaginationTouchJobPropSettingFactory factory_jobprop_touch;
        /// <summary>
        /// The fourteen display strings for the font size list, filled by CreateFontSizeList from
        /// every constructor.
        /// </summary>
        private ObservableCollection<string> _FontSizeList;

        /// <summary>
        /// This is the upper limit for the end page, taken from the system configuration at each
        /// read.
        /// </summary>
        public int MAXVALUE
        {
            // ValidateProperty reads this twice, once to format the range message and once for the
            // range check itself.
            get { return SystemConfiguration.Current.DocumentPageRange; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Desktop property-dialog constructor. The property set is kept in _props, and because
        /// _factory is then not null, Load reads every value from that set under the Pagination*
        /// keys.
        /// </summary>
        public PaginationPropModel(PropDict props, PaginationSettingFactory factory, PaginationModel model) : base(props)
        {
            _factory = factory;
            _pageModel = model;
            // Load's factory branch reads every value from _props, so it must be stored here as
            // well as passed to the base class.
            _props = props;

            // JobRecListCall 0 shows the resource name and comment fields. Any other value shows
            // the job property layout.
            if (_pageModel.JobRecListCall == 0)
            {
                // These two fields are exposed only through getters that raise no change
                // notification, so the layout chosen here stays for the life of the dialog.
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }

            // The field has no initialiser, so it is still null at this point and the size list is
            // always built.
            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        /// <summary>
        /// Touch constructor. It sets no layout flags, so _IsVisibleJobResource keeps the default
        /// Visibility value, which is Visible, and _IsVisibleJobProp stays Collapsed from its
        /// initialiser, whatever JobRecListCall holds.
        /// </summary>
        public PaginationPropModel(PropDict props, PaginationTouchSettingFactory factory, PaginationModel model) : base(props)
        {
            factory_touch = factory;
            _pageModel = model;
            _props = props;

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        /// <summary>
        /// Works like the touch constructor above, with the same fixed layout; only the factory
        /// field that gets set differs.
        /// </summary>
        public PaginationPropModel(PropDict props, PaginationTouchSettingFactory_Fenviro factory, PaginationModel model) : base(props)
        {
            factory_touch_Fenviro = factory;
            _pageModel = model;
            _props = props;

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        /// <summary>
        /// Touch job-property constructor. Like the first constructor it picks the layout from
        /// JobRecListCall, and its factory is the one Apply calls on touch devices.
        /// </summary>
        public PaginationPropModel(PropDict props, PaginationTouchJobPropSettingFactory factory, PaginationModel model) : base(props)
        {
            factory_jobprop_touch = factory;
            _pageModel = model;
            _props = props;

            if (_pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        /// <summary>
        /// Opens an existing list item. Its stored name and comment become the text shown for
        /// editing.
        /// </summary>
        public PaginationPropModel(PaginationItemModel item, PaginationModel model)
        {
            // _props stays null here and no factory is set, so a non-null item is copied by Load,
            // while a null item makes Load build a fresh one from server defaults.
            _pageItem = item;
            _pageModel = model;

            // Setting the display fields means the old record that Apply builds from _pageItem
            // carries the stored name under DisplayName, which several edit error messages show.
            if (_pageItem != null)
            {
                _pageItem.DisplayName = _pageItem.JobRecListName;
                _pageItem.DisplayComment = _pageItem.JobRecListComment;
            }

            if (_pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        /// <summary>
        /// _pageItem here is the empty item from the field initialiser, so the background check
        /// begins from that item's IsBackColor value.
        /// </summary>
        public PaginationPropModel(PaginationModel model)
        {
            // _props and every factory stay null here, while _pageItem holds the empty initial
            // item, so Load takes its copying branch and copies that empty item.
            _pageModel = model;

            // Only the resource fields' visibility is chosen; _IsVisibleJobProp keeps its
            // Collapsed initialiser in both cases.
            if (_pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
            }

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }

            if (_pageItem.IsBackColor)
            {
                _IsBackColorCheck = true;
            }
            else
            {
                _IsBackColorCheck = false;
            }
        }

        /// <summary>
        /// Source item, holding the record as it was before editing. It starts as an empty item,
        /// and only the item constructor and PaginationItemInit replace it. Apply's edit path sends
        /// it as the old record so the server can match the entry.
        /// </summary>
        private PaginationItemModel _pageItem = new PaginationItemModel(new PropDict());
        /// <summary>
        /// Chooses between adding and editing in Apply. Load's copying and property branches clear
        /// it, and only a Load that goes through PaginationItemInit leaves it true.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Visibility of the resource name and comment fields. Most constructors set it from
        /// JobRecListCall; the two plain touch constructors leave it at its default.
        /// </summary>
        private Visibility _IsVisibleJobResource;
        /// <summary>
        /// Visibility of the job property layout, Collapsed unless a constructor chooses it.
        /// </summary>
        private Visibility _IsVisibleJobProp = Visibility.Collapsed;
        /// <summary>
        /// Property set given to the factory constructors; the item and model constructors leave it
        /// null, which Load uses to decide where values come from.
        /// </summary>
        private PropDict _props;

        /// <summary>
        /// Builds a new item named with the current date. It asks the server for the stored
        /// defaults of the resource type used by Apply, and uses the fixed values below when none
        /// are stored. The dictionary built here becomes the baseline for detecting changes.
        /// </summary>
        private void PaginationItemInit(PropDict props, Action<bool> completed)
        {
            // A fresh item replaces whatever the constructor stored, so the new entry shares no
            // object with an existing list entry.
            _pageItem = new PaginationItemModel(new PropDict());

            _pageItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
            _pageItem.JobRecListComment = "";
            _pageItem.JobRecListDateTime = "";

            _pageItem.DisplayName = _pageItem.JobRecListName;
            _pageItem.DisplayComment = _pageItem.JobRecListComment;

            // This is the same resource type number that Apply passes when saving.
            int type = 14;

            // bRet starts true, and the service reply decides whether the stored defaults or the
            // fixed values fill the item.
            bool bRet = true;
            int nRet = 0;

            // The callback does all the remaining work, including calling completed, so Load
            // finishes only when the service has replied.
            ServiceLocator.Job.GetDefaultJobResourceList(type, (result) => {

                // Only bResult decides the branch below; when it is false, none of the other keys
                // in the reply are read.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet)
                {
                    // Each stored default is read under the service's key names, the same names
                    // that ChangeListItem writes when a record is saved.
                    _pageItem.StartPage = result.Get<int>("StartPage");
                    _pageItem.EndPage = result.Get<int>("EndPage");
                    _pageItem.StartNumber = result.Get<int>("StartNumber");
                    _pageItem.IsAllPage = result.Get<bool>("IsAllPage");
                    _pageItem.PresetString = result.Get<string>("PresetString");
                    _pageItem.PostsetString = result.Get<string>("PostsetString");
                    _pageItem.FontName = result.Get<string>("FontName");
                    _pageItem.FontSizeId = result.Get<int>("FontSizeId");
                    _pageItem.FontColorId = result.Get<int>("FontColorId");

                    // The server defaults do not include the CMYK parts, so they are fixed here,
                    // the same way Load does.
                    _pageItem.FontColor_C = 0;
                    _pageItem.FontColor_M = 0;
                    _pageItem.FontColor_Y = 0;
                    _pageItem.FontColor_K = 1;

                    _pageItem.BackTransId = result.Get<int>("BackTransId");

                    // The two background flags are derived from BackTransId so that they agree.
                    // For example, a stored BackTransId of 2 gives IsBackTrans false and
                    // IsBackColor true, as 1 does.
                    if (_pageItem.BackTransId == 0)
                    {
                        _pageItem.IsBackTrans = true;
                        _pageItem.IsBackColor = false;
                    }
                    else
                    {
                        _pageItem.IsBackTrans = false;
                        _pageItem.IsBackColor = true;
                    }

                    // The background colour id is read even when the background is transparent, so
                    // it is kept for a later switch to a coloured background.
                    _pageItem.BackColorId = result.Get<int>("BackColorId");

                    // The background CMYK parts are all zero, unlike the font, whose K part is 1.
                    _pageItem.BackColor_C = 0;
                    _pageItem.BackColor_M = 0;
                    _pageItem.BackColor_Y = 0;
                    _pageItem.BackColor_K = 0;

                    _pageItem.PrintPos_Side1 = result.Get<int>("PrintPos_Side1");
                    _pageItem.PrintPos_Side2 = result.Get<int>("PrintPos_Side2");

                    _pageItem.PageOffset_X = result.Get<int>("PageOffset_X");
                    _pageItem.PageOffset_Y = result.Get<int>("PageOffset_Y");
                }
                else
                {
                    //設定無し、ハードデフォルト値
                    _pageItem.StartPage = 1;
                    // An end page of 0 is shown as a blank field, which leaves the range open.
                    _pageItem.EndPage = 0;
                    _pageItem.StartNumber = 1;
                    _pageItem.IsAllPage = false;
                    _pageItem.PresetString = "";
                    _pageItem.PostsetString = "";
                    _pageItem.FontName = "GothicBBB-Medium-83pv-RKSJ-H";
                    _pageItem.FontSizeId = 10;
                    _pageItem.FontColorId = 0;
                    _pageItem.FontColor_C = 0;
                    _pageItem.FontColor_M = 0;
                    _pageItem.FontColor_Y = 0;
                    _pageItem.FontColor_K = 1;
                    _pageItem.BackTransId = 0;
                    _pageItem.IsBackTrans = true;
                    _pageItem.IsBackColor = false;
                    _pageItem.BackColorId = 1;
                    _pageItem.BackColor_C = 0;
                    _pageItem.BackColor_M = 0;
                    _pageItem.BackColor_Y = 0;
                    _pageItem.BackColor_K = 0;
                    _pageItem.PrintPos_Side1 = 1;
                    _pageItem.PrintPos_Side2 = 1;
                    // The offsets are in the internal unit that PageOffset_X and PageOffset_Y
                    // convert to and from the user's unit.
                    _pageItem.PageOffset_X = 2834;
                    _pageItem.PageOffset_Y = 2834;
                }

                _pageNewItem = new PaginationItemModel(new PropDict());
                // After this line both fields refer to the same item object, so edits made through
                // _pageNewItem also show through _pageItem.
                _pageNewItem = _pageItem;

                PropDict list = new PropDict();

                // Without a property set, the baseline is built from the item under the
                // Pagination* keys that the properties read. Otherwise the given set is used as it
                // is.
                if (props == null)
                {
                    // The ids are cast to uint here, matching the uint reads made by the bound
                    // properties and by Load's property branch under the same keys.
                    list.Add<int>("PaginationStartPage", _pageItem.StartPage);
                    list.Add<int>("PaginationEndPage", _pageItem.EndPage);
                    list.Add<int>("PaginationStartNumber", _pageItem.StartNumber);
                    list.Add("PaginationTotalPagePrint", _pageItem.IsAllPage);
                    list.Add<string>("PaginationPreString", _pageItem.PresetString);
                    list.Add<string>("PaginationPostString", _pageItem.PostsetString);
                    list.Add<string>("PaginationFontName", _pageItem.FontName);
                    list.Add<uint>("PaginationFontSize", (uint)_pageItem.FontSizeId);
                    list.Add<uint>("PaginationFontColor", (uint)_pageItem.FontColorId);
                    list.Add<uint>("PaginationBackGround", (uint)_pageItem.BackTransId);
                    list.Add<uint>("PaginationBackGroundColor", (uint)_pageItem.BackColorId);
                    list.Add<uint>("PaginationFrontPosition", (uint)_pageItem.PrintPos_Side1);
                    list.Add<uint>("PaginationBackPosition", (uint)_pageItem.PrintPos_Side2);

                    list.Add<int>("PaginationDistanceX", _pageItem.PageOffset_X);
                    list.Add<int>("PaginationDistanceY", _pageItem.PageOffset_Y);
                }
                else
                {
                    // A given set is assigned by reference, so that set itself becomes the
                    // baseline, and its PaginationBackGround and PaginationTotalPagePrint entries
                    // drive the flags below.
                    list = props;
                }

                // Only background value 0 hides the background colour choice.
                if (list.Get<uint>("PaginationBackGround") == 0)
                {
                    _IsBackColorCheck = false;
                }
                else
                {
                    _IsBackColorCheck = true;
                }

                // Both dictionaries are replaced together, so change tracking restarts from this
                // baseline once the defaults are in place.
                _originalDict = list;
                _modifiedDict = new PropDict();

                // The preview text shows the total count next to the page number only when
                // printing the total is turned on.
                if (_originalDict.Get<bool>("PaginationTotalPagePrint") == true)
                {
                    _PageString = "# / ##";
                }
                else
                {
                    _PageString = "#";
                }

                // completed is always called with true here, including when the lookup failed and
                // the fixed values were used.
                completed(true);
            });
        }

        public override void Load(Action<bool> completed)
        {
            // _pageItem always gets a new item from its field initialiser, so this branch runs
            // only when the item constructor was given a null item and no property set exists.
            if (_pageItem == null && _props == null)
            {
                // Load calls completed from this branch only on a true result; PaginationItemInit
                // always reports true, so in practice it always finishes.
                PaginationItemInit(null, (result) =>
                {
                    if (result)
                    {
                        _bNewFlag = true;

                        completed(true);
                    }
                });
            }
            else
            {
                // Collects the Pagination* values for the new baseline, whichever source they come
                // from.
                PropDict _list_Dict = new PropDict();

                // A new working item is created in both sub-branches, so edits never reach the
                // _pageItem object in the copying case.
                _pageNewItem = new PaginationItemModel(new PropDict());

                // With no factory, the dialog edits an existing list item. Its fields are copied
                // one by one into a separate object so that _pageItem keeps the values from before
                // the edit. Apply sends those values as the source record in EditJobResourceList.
                if (_pageItem != null && _factory == null && factory_touch == null && factory_touch_Fenviro == null && factory_jobprop_touch == null)
                {
                    _pageNewItem.JobRecListName = _pageItem.JobRecListName;
                    _pageNewItem.JobRecListComment = _pageItem.JobRecListComment;

                    _pageNewItem.DisplayName = _pageItem.JobRecListName;
                    _pageNewItem.DisplayComment = _pageItem.JobRecListComment;
                    _pageNewItem.JobRecListDateTime = _pageItem.JobRecListDateTime;
                    _pageNewItem.StartPage = _pageItem.StartPage;
                    _pageNewItem.EndPage = _pageItem.EndPage;
                    _pageNewItem.StartNumber = _pageItem.StartNumber;
                    _pageNewItem.IsAllPage = _pageItem.IsAllPage;
                    _pageNewItem.PresetString = _pageItem.PresetString;
                    _pageNewItem.PostsetString = _pageItem.PostsetString;
                    _pageNewItem.FontName = _pageItem.FontName;
                    _pageNewItem.FontSizeId = _pageItem.FontSizeId;
                    _pageNewItem.FontColorId = _pageItem.FontColorId;

                    _pageNewItem.FontColor_C = _pageItem.FontColor_C;
                    _pageNewItem.FontColor_M = _pageItem.FontColor_M;
                    _pageNewItem.FontColor_Y = _pageItem.FontColor_Y;
                    _pageNewItem.FontColor_K = _pageItem.FontColor_K;

                    _pageNewItem.BackTransId = _pageItem.BackTransId;
                    _pageNewItem.IsBackTrans = _pageItem.IsBackTrans;
                    _pageNewItem.IsBackColor = _pageItem.IsBackColor;
                    _pageNewItem.BackColorId = _pageItem.BackColorId;

                    _pageNewItem.BackColor_C = _pageItem.BackColor_C;
                    _pageNewItem.BackColor_M = _pageItem.BackColor_M;
                    _pageNewItem.BackColor_Y = _pageItem.BackColor_Y;
                    _pageNewItem.BackColor_K = _pageItem.BackColor_K;

                    _pageNewItem.PrintPos_Side1 = _pageItem.PrintPos_Side1;
                    _pageNewItem.PrintPos_Side2 = _pageItem.PrintPos_Side2;
                    _pageNewItem.PageOffset_X = _pageItem.PageOffset_X;
                    _pageNewItem.PageOffset_Y = _pageItem.PageOffset_Y;
                }
                else
                {
                    // In this branch the name, comment and date-time are not read from _props, so
                    // they keep whatever the new item starts with; Apply still passes them to
                    // ValidateJobResource.
                    _pageNewItem.StartPage = _props.Get<int>("PaginationStartPage");
                    _pageNewItem.EndPage = _props.Get<int>("PaginationEndPage");
                    _pageNewItem.StartNumber = _props.Get<int>("PaginationStartNumber");
                    _pageNewItem.IsAllPage = _props.Get<bool>("PaginationTotalPagePrint");
                    _pageNewItem.PresetString = _props.Get<string>("PaginationPreString");
                    _pageNewItem.PostsetString = _props.Get<string>("PaginationPostString");
                    _pageNewItem.FontName = _props.Get<string>("PaginationFontName");
                    // The property set stores the ids as uint, and the item keeps them as int, so
                    // each one is cast on the way in.
                    _pageNewItem.FontSizeId = (int)_props.Get<uint>("PaginationFontSize");
                    _pageNewItem.FontColorId = (int)_props.Get<uint>("PaginationFontColor");

                    // The property set carries no CMYK parts, so they take the same fixed values
                    // that PaginationItemInit uses.
                    _pageNewItem.FontColor_C = 0;
                    _pageNewItem.FontColor_M = 0;
                    _pageNewItem.FontColor_Y = 0;
                    _pageNewItem.FontColor_K = 1;

                    _pageNewItem.BackTransId = (int)_props.Get<uint>("PaginationBackGround");

                    // BackTransId 0 means a transparent background and any other value means a
                    // coloured one. The two flags are always derived from it so they never
                    // disagree.
                    if (_pageNewItem.BackTransId == 0)
                    {
                        _pageNewItem.IsBackTrans = true;
                        _pageNewItem.IsBackColor = false;
                    }
                    else
                    {
                        _pageNewItem.IsBackTrans = false;
                        _pageNewItem.IsBackColor = true;
                    }

                    _pageNewItem.BackColorId = (int)_props.Get<uint>("PaginationBackGroundColor");

                    _pageNewItem.BackColor_C = 0;
                    _pageNewItem.BackColor_M = 0;
                    _pageNewItem.BackColor_Y = 0;
                    _pageNewItem.BackColor_K = 0;

                    _pageNewItem.PrintPos_Side1 = (int)_props.Get<uint>("PaginationFrontPosition");
                    _pageNewItem.PrintPos_Side2 = (int)_props.Get<uint>("PaginationBackPosition");

                    _pageNewItem.PageOffset_X = _props.Get<int>("PaginationDistanceX");
                    _pageNewItem.PageOffset_Y = _props.Get<int>("PaginationDistanceY");
                }

                // Both branches meet here: the baseline is rebuilt from the working item, so it
                // holds the same keys and types whichever source the values came from.
                _list_Dict.Add<int>("PaginationStartPage", _pageNewItem.StartPage);
                _list_Dict.Add<int>("PaginationEndPage", _pageNewItem.EndPage);

                // A stored end page of 0 is shown as an empty field. This is the reverse of the
                // conversion done in Apply.
                if (_pageNewItem.EndPage == 0)
                {
                    _endPage = string.Empty;
                }
                else
                {
                    _endPage = _pageNewItem.EndPage.ToString();
                }

                _list_Dict.Add<int>("PaginationStartNumber", _pageNewItem.StartNumber);
                _list_Dict.Add("PaginationTotalPagePrint", _pageNewItem.IsAllPage);
                _list_Dict.Add<string>("PaginationPreString", _pageNewItem.PresetString);
                _list_Dict.Add<string>("PaginationPostString", _pageNewItem.PostsetString);

                // The preview text follows the loaded flag, the same rule the IsAllPage setter
                // applies when the user switches it later.
                if (_pageNewItem.IsAllPage)
                {
                    _PageString = "# / ##";
                }
                else
                {
                    _PageString = "#";
                }

                _list_Dict.Add<string>("PaginationFontName", _pageNewItem.FontName);
                _list_Dict.Add<uint>("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
                _list_Dict.Add<uint>("PaginationFontColor", (uint)_pageNewItem.FontColorId);
                _list_Dict.Add<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                _list_Dict.Add<uint>("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
                _list_Dict.Add<uint>("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
                _list_Dict.Add<uint>("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);

                _list_Dict.Add<int>("PaginationDistanceX", _pageNewItem.PageOffset_X);
                _list_Dict.Add<int>("PaginationDistanceY", _pageNewItem.PageOffset_Y);

                // This snapshot becomes the baseline. _modifiedDict starts empty so that only the
                // fields changed after loading end up in it.
                _originalDict = _list_Dict;
                _modifiedDict = new PropDict();

                // The check flag follows the working item's background flag, which the property
                // branch has derived from BackTransId and the copying branch has taken from the
                // source item.
                if (_pageNewItem.IsBackColor)
                {
                    _IsBackColorCheck = true;
                }
                else
                {
                    _IsBackColorCheck = false;
                }

                // From here on Apply edits the existing server entry instead of adding a new one.
                _bNewFlag = false;

                completed(true);
            }
        }

        /// <summary>
        /// Validates the input and then, depending on JobRecListCall, either saves the resource on
        /// the server or passes the changed properties back to the calling factory. completed
        /// receives false when validation fails, when the user declines a prompt, or when the
        /// server reports an error.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Validation runs before anything else, so an invalid form neither contacts the server
            // nor reaches a factory.
            if (ValidateProperty() == false)
            {
                completed(false);
                return;
            }

            // EndPage is text in the dialog, and a blank field is stored as 0; for example "12"
            // becomes 12 and "" becomes 0.
            int EndPageInt = 0;

            if (!string.IsNullOrEmpty(EndPage))
            {
                // ValidateProperty has already checked this text, so only digits with an optional
                // minus sign reach this point.
                EndPageInt = int.Parse(EndPage);
            }
            else
            {
                EndPageInt = 0;
            }

            _pageNewItem.EndPage = EndPageInt;
            // EndPage does not go through Set, so the dictionary and the item are updated here
            // before the values are sent.
            Set<int>("PaginationEndPage", _pageNewItem.EndPage);

            Boolean bRet = true;
            int nRet = 0;
            int type = 14;

            // The name and comment are checked first. Nothing is sent to the server unless that
            // check passes.
            _pageModel.ValidateJobResource(_pageNewItem.JobRecListName, _pageNewItem.JobRecListComment, _pageModel.JobRecListCall, (result_data) =>
            {
                if (result_data)
                {
                    // The record for an add is built once and reused for the forced retry, so the
                    // retry sends exactly what the first attempt sent.
                    PropDict list = ChangeListItem(_pageNewItem); ;

                    // 0 sends the item to the server as a job resource. Any other value skips the
                    // server and returns the properties to a factory.
                    if (_pageModel.JobRecListCall == 0)
                    {
                        // A new entry is added with the force flag set to false. The server can
                        // then refuse to overwrite, and the user is asked before a forced retry.
                        if (_bNewFlag)
                        {
                            // The log entry is written before the request, so it is recorded
                            // whether or not the add succeeds.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.AddJobResource, new string[] { _pageNewItem.JobRecListName });

                            // The record goes into the currently selected resource set, sent along
                            // with this client's unique id.
                            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                // bRet and nRet are locals captured by all the nested callbacks,
                                // so each reply overwrites them before they are passed to
                                // completed.
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                if (bRet == false)
                                {
                                    switch (nRet)
                                    {
                                        case -15:
                                            // Each warning calls completed only when OK is chosen.
                                            // With these messages, that is how the dialog learns
                                            // the save failed.
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                            break;
                                        case -16:
                                            // Code -16 is the only add result that offers a retry.
                                            // Answering yes sends the same list again with the
                                            // force flag set to true.
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                                {
                                                    // A forced retry writes a second add entry to the
                                                    // log for the same name.
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.AddJobResource, new string[] { _pageNewItem.JobRecListName });

                                                    // The retry sends list unchanged; only the force
                                                    // flag differs from the first request.
                                                    ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            // Failures of the forced add are reported with the
                                                            // edit message keys, and each again finishes only
                                                            // when OK is chosen.
                                                            switch (nRet)
                                                            {
                                                                case -19:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                                    break;
                                                                case -15:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                                                    break;
                                                                case -29:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                                    break;
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                    break;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // A forced add that succeeds ends the same way as a
                                                            // plain add that succeeds: the item is selected and
                                                            // the list is refreshed.
                                                            _pageModel.orgSelItem = _pageNewItem;
                                                            _pageModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                            return;
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // Declining the overwrite counts as a failure, so
                                                    // the dialog stays open.
                                                    bRet = false;
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                            break;
                                        // Codes -13 and -36 only show a warning, and no retry is
                                        // offered for them.
                                        case -13:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                            break;
                                        case -36:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                            break;
                                        // Any other failure code shows the general add error and
                                        // passes false on OK.
                                        default:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                            break;
                                    }
                                    return;
                                }
                                else
                                {
                                    // On success the saved item becomes the selection, and the
                                    // list is reloaded from the server.
                                    _pageModel.orgSelItem = _pageNewItem;
                                    _pageModel.JobResourceListRefresh(null);
                                    completed(bRet);
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // The edit sends both the old record, built from _pageItem, and the
                            // new one. The server can then find the entry by its old values even
                            // if it has been renamed.
                            PropDict list_dist = ChangeListItem(_pageNewItem);
                            PropDict list_src = ChangeListItem(_pageItem);

                            // For example, renaming an entry from A to B sends A in the old record
                            // and B in the new one, and chk_size stays false; saving with the name
                            // A unchanged makes it true.
                            Boolean chk_size = false;

                            // chk_size is true only when the name has not changed.
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                chk_size = true;
                            }

                            // The log records the old name, which is the one the entry had before
                            // this edit.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditJobResource, new string[] { _pageItem.JobRecListName });

                            // The retries below put true in the slot that holds chk_size here, so
                            // a renamed entry is first sent with false in that position.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, chk_size, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");

                                if (bRet == false)
                                {
                                    switch (nRet)
                                    {
                                        case -16:
                                            // Codes -16 and -29 both ask the user and, on yes,
                                            // repeat the edit with the force flag set to true.
                                            // Other codes only show a message.
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.Yes)
                                                {
                                                    // The retry logs the old name again, just as the
                                                    // first attempt did.
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditJobResource, new string[] { _pageItem.JobRecListName });

                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                // After a forced edit, -19, -42 and all other codes
                                                                // each end in their own message, and no further
                                                                // retry is offered.
                                                                case -19:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                                    break;
                                                                case -42:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            _pageModel.orgSelItem = _pageNewItem;
                                                            _pageModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                            return;
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    bRet = false;
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Already", list_dist.Get<string>("DisplayName"));
                                            break;
                                        case -29:
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                var result_message = e.result;
                                                if (result_message == AsyncMessageResult.Yes)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EditJobResource, new string[] { _pageItem.JobRecListName });

                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");

                                                        if (bRet == false)
                                                        {
                                                            // After a forced retry that follows -29, only -42
                                                            // has its own message; every other code, -19
                                                            // included, gets the general edit error.
                                                            switch (nRet)
                                                            {
                                                                case -42:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                    break;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            _pageModel.orgSelItem = _pageNewItem;
                                                            _pageModel.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                            return;
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // Here, declining passes on bRet, which is still
                                                    // false from the failed first attempt.
                                                    completed(bRet);
                                                    return;
                                                }
                                            }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                            break;
                                        // On the first attempt, -19 and -42 show a warning and
                                        // offer no retry; -19 names the new record and -42 names
                                        // the old one.
                                        case -19:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                            break;
                                        case -42:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;
                                        default:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                            break;
                                    }
                                    return;
                                }
                                else
                                {
                                    // A successful edit selects the edited item and reloads the
                                    // list, just as the add path does.
                                    _pageModel.orgSelItem = _pageNewItem;
                                    _pageModel.JobResourceListRefresh(null);
                                    completed(bRet);
                                    return;
                                }
                            });
                        }
                    }
                    else
                    {
                        // The properties are handed back to whichever factory matches the current
                        // pointing device. Only the changed fields in _modifiedDict are passed.
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            // The handed-back dictionary holds only the keys set through Set since
                            // Load, including PaginationEndPage, which Apply always sets above.
                            factory_jobprop_touch.SetFactoryProps("OK", _modifiedDict);
                        }
                        else
                        {
                            _factory.SetFactoryProps("OK", _modifiedDict);
                        }

                        // bRet is still true here, since only service replies change it, so the
                        // factory path always reports success once both checks pass.
                        completed(bRet);
                    }
                }
                else
                {
                    // A failed name or comment check ends Apply with false, and nothing is sent or
                    // handed back.
                    bRet = false;
                    completed(bRet);
                }
            });
        }

        /// <summary>
        /// Builds the fourteen size entries, from 6 pt to 32 pt, in ascending order.
        /// </summary>
        private void CreateFontSizeList()
        {
            // A new collection is assigned, and the entries keep the ascending order of the sizes
            // they name.
            _FontSizeList = new ObservableCollection<string>()
            {
                ComboStrings.jobRes_fontsize_6pt,
                ComboStrings.jobRes_fontsize_7pt,
                ComboStrings.jobRes_fontsize_8pt,
                ComboStrings.jobRes_fontsize_9pt,
                ComboStrings.jobRes_fontsize_10pt,
                ComboStrings.jobRes_fontsize_11pt,
                ComboStrings.jobRes_fontsize_12pt,
                ComboStrings.jobRes_fontsize_14pt,
                ComboStrings.jobRes_fontsize_16pt,
                ComboStrings.jobRes_fontsize_18pt,
                ComboStrings.jobRes_fontsize_20pt,
                ComboStrings.jobRes_fontsize_24pt,
                ComboStrings.jobRes_fontsize_28pt,
                ComboStrings.jobRes_fontsize_32pt
            };
        }

        /// <summary>
        /// Converts an item into the key names the job service expects. These keys differ from the
        /// Pagination* keys that the dialog properties use.
        /// </summary>
        private PropDict ChangeListItem(PaginationItemModel listItem)
        {
            // Each call builds a new dictionary, so the old and new records in an edit are
            // separate objects.
            PropDict list = new PropDict();

            list.Add<string>("JobRecListName", listItem.JobRecListName);
            list.Add<string>("JobRecListComment", listItem.JobRecListComment);
            // DisplayName is also the value that Apply's messages show for the record.
            list.Add<string>("DisplayName", listItem.DisplayName);
            list.Add<string>("DisplayComment", listItem.DisplayComment);
            list.Add<int>("StartPage", listItem.StartPage);
            list.Add<int>("EndPage", listItem.EndPage);
            list.Add<int>("StartNumber", listItem.StartNumber);
            // IsAllPage, IsBackTrans and IsBackColor are added without a type argument, so the
            // type is inferred from the value as bool.
            list.Add("IsAllPage", listItem.IsAllPage);
            list.Add<string>("PresetString", listItem.PresetString);
            list.Add<string>("PostsetString", listItem.PostsetString);
            list.Add<string>("FontName", listItem.FontName);
            // The ids go out as int here, while the dialog's Pagination* keys keep them as uint.
            list.Add<int>("FontSizeId", listItem.FontSizeId);
            list.Add<int>("FontColorId", listItem.FontColorId);

            list.Add<int>("FontColor_C", listItem.FontColor_C);
            list.Add<int>("FontColor_M", listItem.FontColor_M);
            list.Add<int>("FontColor_Y", listItem.FontColor_Y);
            list.Add<int>("FontColor_K", listItem.FontColor_K);

            list.Add<int>("BackTransId", listItem.BackTransId);
            list.Add("IsBackTrans", listItem.IsBackTrans);
            list.Add("IsBackColor", listItem.IsBackColor);
            list.Add<int>("BackColorId", listItem.BackColorId);

            list.Add<int>("BackColor_C", listItem.BackColor_C);
            list.Add<int>("BackColor_M", listItem.BackColor_M);
            list.Add<int>("BackColor_Y", listItem.BackColor_Y);
            list.Add<int>("BackColor_K", listItem.BackColor_K);

            list.Add<int>("PrintPos_Side1", listItem.PrintPos_Side1);
            list.Add<int>("PrintPos_Side2", listItem.PrintPos_Side2);
            list.Add<int>("PageOffset_X", listItem.PageOffset_X);
            list.Add<int>("PageOffset_Y", listItem.PageOffset_Y);

            return list;
        }

        #endregion

        #region properties

        #region [Display Name]
        /// <summary>
        /// Setting the name also sets the display name, so ChangeListItem sends the same value
        /// under both keys.
        /// </summary>
        public String JobRecListNameProp
        {
            set
            {
                _pageNewItem.JobRecListName = value;
                _pageNewItem.DisplayName = value;
            }
            // The getter reads the display name, which the setter keeps equal to the name, and it
            // returns an empty string before Load has created the working item.
            get
            {
                string DisplayName = "";

                if (_pageNewItem != null)
                {
                    DisplayName = _pageNewItem.DisplayName;
                }

                return DisplayName;
            }
        }
        #endregion

        #region [JobRecListComment]
        /// <summary>
        /// Setting the comment also sets the display comment, for the same reason as the name.
        /// </summary>
        public String JobRecListCommentProp
        {
            set
            {
                _pageNewItem.JobRecListComment = value;
                _pageNewItem.DisplayComment = value;
            }
            // Same null guard as the name getter, so a binding that reads early gets an empty
            // string.
            get
            {
                string DisplayComment = "";

                if (_pageNewItem != null)
                {
                    DisplayComment = _pageNewItem.DisplayComment;
                }

                return DisplayComment;
            }
        }
        #endregion

        /// <summary>
        /// Set only in the constructors; no change notification is raised for it anywhere in this
        /// class.
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get
            {
                return _IsVisibleJobResource;
            }
        }

        public Visibility IsVisibleJobProp
        {
            get
            {
                return _IsVisibleJobProp;
            }
        }

        #region [Printing destination top page]
        /// <summary>
        /// This is the pattern most properties below follow: the getter reads the Pagination* key,
        /// and the setter writes the working item first and then passes the item's value to Set, so
        /// both hold the same number.
        /// </summary>
        public int StartPage
        {
            get { return Get<int>("PaginationStartPage"); }
            set
            {
                _pageNewItem.StartPage = value;
                Set<int>("PaginationStartPage", _pageNewItem.StartPage);
            }
        }
        #endregion

        #region [Printing destination last page]
        private string _endPage = string.Empty;
        /// <summary>
        /// Kept as text so the field can be blank. It neither reads nor writes the Pagination*
        /// dictionary until Apply parses it, which is why its setter raises the change itself.
        /// </summary>
        public string EndPage
        {
            get { return _endPage; }

            set
            {
                _endPage = value;
                OnPropertyChanged("EndPage");
            }
        }
        #endregion

        #region [Destination page number start number]
        /// <summary>
        /// Same pattern as StartPage, under PaginationStartNumber.
        /// </summary>
        public int StartNumber
        {
            get { return Get<int>("PaginationStartNumber"); }
            set
            {
                _pageNewItem.StartNumber = value;
                Set<int>("PaginationStartNumber", _pageNewItem.StartNumber);
            }

        }

        #endregion

        #region [Total pages of destination pages]
        /// <summary>
        /// Switching the total page flag also switches the preview between "#" and "# / ##" and
        /// raises a change for PageString, which has no setter of its own.
        /// </summary>
        public bool IsAllPage
        {
            get { return Get<bool>("PaginationTotalPagePrint"); }
            set
            {
                bool IsAllPageFlg = value;
                _pageNewItem.IsAllPage = IsAllPageFlg;
                Set<bool>("PaginationTotalPagePrint", _pageNewItem.IsAllPage);
                if (IsAllPageFlg)
                {
                    _PageString = "# / ##";
                }
                else
                {
                    _PageString = "#";
                }

                OnPropertyChanged("PageString");
            }
        }
        #endregion

        /// <summary>
        /// Preview text. Load, PaginationItemInit and the IsAllPage setter are its only writers,
        /// and the IsAllPage setter raises the change for it.
        /// </summary>
        private string _PageString = "#";
        public string PageString
        {
            get { return _PageString; }
        }

        #region [Top leading]
        /// <summary>
        /// Same pattern as StartPage, under PaginationPreString; PostsetString below does the same
        /// under PaginationPostString.
        /// </summary>
        public String PresetString
        {
            get { return Get<string>("PaginationPreString"); }
            set
            {
                _pageNewItem.PresetString = value;
                Set<string>("PaginationPreString", _pageNewItem.PresetString);
            }
        }
        #endregion

        #region [Top trailing]
        public String PostsetString
        {
            get { return Get<string>("PaginationPostString"); }
            set
            {
                _pageNewItem.PostsetString = value;
                Set<string>("PaginationPostString", _pageNewItem.PostsetString);
            }
        }

        #endregion

        #region [Font Type]
        /// <summary>
        /// Returns FontListInfo.Current's collection on each read instead of keeping a copy in this
        /// model.
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList
        {
            get { return FontListInfo.Current.SelectableFonts; }
        }

        public String FontName
        {
            get { return Get<string>("PaginationFontName"); }
            set
            {
                _pageNewItem.FontName = value;
                Set<string>("PaginationFontName", _pageNewItem.FontName);
            }
        }
        #endregion

        #region [Font size]
        /// <summary>
        /// Built once during construction, and the getter returns that same collection each time.
        /// </summary>
        public ObservableCollection<string> FontSizeList
        {
            get { return _FontSizeList; }
        }

        /// <summary>
        /// Stored as uint under PaginationFontSize. The item keeps the same value as an int.
        /// </summary>
        public uint FontSizeId
        {
            get { return Get<uint>("PaginationFontSize"); }
            set
            {
                uint id = value;
                _pageNewItem.FontSizeId = (int)id;
                Set<uint>("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
            }
        }
        #endregion

        #region [Font color]
        /// <summary>
        /// The stored value is uint and the property exposes int, so the getter and setter cast
        /// both ways.
        /// </summary>
        public int FontColorId
        {
            get { return (int)Get<uint>("PaginationFontColor"); }
            set
            {
                _pageNewItem.FontColorId = value;
                Set<uint>("PaginationFontColor", (uint)_pageNewItem.FontColorId);
            }
        }
        #endregion

        #region [Font background]
        /// <summary>
        /// IsBackTrans and IsBackColor are two views of the same stored value: 0 means transparent
        /// and 1 means coloured. Setting either one updates both, through a change notification on
        /// the shared key.
        /// </summary>
        public bool IsBackTrans
        {
            get
            {
                bool ret = true;

                if (Get<uint>("PaginationBackGround") == 0)
                {
                    // Any non-zero stored value, not just 1, reads as not transparent.
                    ret = true;
                }
                else
                {
                    ret = false;
                }

                return ret;
            }

            set
            {
                _pageNewItem.IsBackTrans = value;

                if (_pageNewItem.IsBackTrans)
                {
                    // Choosing transparent also clears the check flag, which collapses the
                    // background colour control through BackColorVisibility.
                    _IsBackColorCheck = false;
                    _pageNewItem.BackTransId = 0;
                }
                else
                {
                    _IsBackColorCheck = true;
                    _pageNewItem.BackTransId = 1;
                }

                // For example, after IsBackTrans is set to false the key holds 1, so IsBackTrans
                // reads false and IsBackColor reads true.
                Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);

                // IsBackColorCheck and BackColorVisibility are derived fields, so the binding is
                // told about them here.
                OnPropertyChanged("IsBackColorCheck");
                OnPropertyChanged("BackColorVisibility");
            }
        }

        public bool IsBackColor
        {
            get
            {
                // A stored 0 reads as false, and any non-zero value reads as true.
                bool ret = true;

                if (Get<uint>("PaginationBackGround") == 0)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }

                return ret;
            }

            // This mirrors the IsBackTrans setter with the meaning reversed.
            set
            {
                _pageNewItem.IsBackColor = value;

                if (_pageNewItem.IsBackColor)
                {
                    _IsBackColorCheck = true;
                    _pageNewItem.BackTransId = 1;
                }
                else
                {
                    _IsBackColorCheck = false;
                    _pageNewItem.BackTransId = 0;
                }

                Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);

                OnPropertyChanged("IsBackColorCheck");
                OnPropertyChanged("BackColorVisibility");
            }
        }
        #endregion

        #region [background color]
        /// <summary>
        /// Cast between int and uint like FontColorId. ValidateProperty compares this id with the
        /// font colour when the background is coloured.
        /// </summary>
        public int BackColorId
        {
            get { return (int)Get<uint>("PaginationBackGroundColor"); }
            set
            {
                _pageNewItem.BackColorId = value;
                Set<uint>("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
            }
        }
        #endregion

        private bool _IsBackColorCheck = false;
        /// <summary>
        /// Written by the constructors, Load, PaginationItemInit and the two background setters.
        /// Its own setter raises no change notification; the background setters raise it instead.
        /// </summary>
        public bool IsBackColorCheck
        {
            set
            {
                _IsBackColorCheck = value;
            }
            get
            {
                return _IsBackColorCheck;
            }
        }

        /// <summary>
        /// The background colour control is collapsed whenever the background is transparent.
        /// </summary>
        public Visibility BackColorVisibility
        {
            get
            {
                Visibility ret = Visibility.Visible;

                if (_IsBackColorCheck == false)
                {
                    ret = Visibility.Collapsed;
                }

                return ret;
            }
        }

        #region [Both sides of printing position]
        /// <summary>
        /// Same cast pattern as the colour ids, under PaginationFrontPosition; PrintPos_Side2 does
        /// the same under PaginationBackPosition.
        /// </summary>
        public int PrintPos_Side1
        {
            get
            {
                return (int)Get<uint>("PaginationFrontPosition");
            }
            set
            {
                _pageNewItem.PrintPos_Side1 = value;
                Set<uint>("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
            }
        }
        #endregion

        #region [Printing position on the back side]
        public int PrintPos_Side2
        {
            get
            {
                return (int)Get<uint>("PaginationBackPosition");
            }
            set
            {
                _pageNewItem.PrintPos_Side2 = value;
                Set<uint>("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);
            }

        }
        #endregion

        #region [Page number display unit]
        /// <summary>
        /// Wraps the current unit name in parentheses for the offset labels, reading the preference
        /// on every access.
        /// </summary>
        public String PageUnit
        {
            get { return "(" + InternationalPreference.Current.CurrentUnit + ")"; }
        }
        #endregion

        #region [Page number display X]
        /// <summary>
        /// Stored in the internal unit and shown in the user's unit with two decimals. The setter
        /// converts the text back before storing it.
        /// </summary>
        public String PageOffset_X
        {
            get
            {
                // The getter converts on every read, so the shown text follows the unit preference
                // while the stored value does not change.
                int x_distance = Get<int>("PaginationDistanceX");
                return InternationalPreference.Current.ConvertCepToUi(x_distance, 2);
            }
            set
            {
                string x_distance = value;
                int x_distance_cep = 0;
                // The text is converted back to the internal unit before storing, so the
                // dictionary and the item never hold the displayed text.
                x_distance_cep = InternationalPreference.Current.ConvertUiToCep(x_distance);
                _pageNewItem.PageOffset_X = x_distance_cep;
                Set<int>("PaginationDistanceX", _pageNewItem.PageOffset_X);
            }
        }
        #endregion

        #region [Page number display Y]
        /// <summary>
        /// Converted the same way as PageOffset_X.
        /// </summary>
        public String PageOffset_Y
        {
            get
            {
                int y_distance = Get<int>("PaginationDistanceY");
                return InternationalPreference.Current.ConvertCepToUi(y_distance, 2);
            }
            set
            {
                string y_distance = value;
                int y_distance_cep = 0;
                y_distance_cep = InternationalPreference.Current.ConvertUiToCep(y_distance);
                _pageNewItem.PageOffset_Y = y_distance_cep;
                Set<int>("PaginationDistanceY", _pageNewItem.PageOffset_Y);
            }
        }
        #endregion

        /// <summary>
        /// Runs before anything is saved or handed back. The first failing check shows its message
        /// and stops the rest from running.
        /// </summary>
        public Boolean ValidateProperty()
        {
            var validator = new PropertyValidator();

            // A blank end page is allowed and means 0, so the format check runs only when there is
            // text.
            if (!string.IsNullOrEmpty(EndPage))
            {
                // An end page such as "0" or text with letters stops validation here, before the
                // range check runs.
                if (ValidateEndPage(EndPage) == false)
                {
                    validator.AddErrorString("PaginationEndPage_err_msg");
                    validator.ShowErrorMessages();
                    return false;
                }
            }

            // The range check uses the configured page limit, and the limit is formatted into the
            // message shown to the user.
            String err_max_range_msg = string.Format(ValidationStrings.EndPage_max_range_err_msg, MAXVALUE);
            // Unlike the checks above and below, this one does not return early; the method's
            // result comes from ShowResult after the colour check.
            validator.ValidatePageRange(EndPage, MAXVALUE, err_max_range_msg);

            // The font and background colour are compared only when a coloured background is
            // chosen. With a transparent background they may be the same.
            if (_pageNewItem.IsBackColor == true)
            {
                // For example, font colour id 3 with background colour id 3 fails only while the
                // background is coloured.
                if (_pageNewItem.FontColorId == _pageNewItem.BackColorId)
                {
                    validator.AddErrorString("jobRes_Font_and_Back_Color_Same");
                    validator.ShowErrorMessages();
                    return false;
                }
            }

            return validator.ShowResult() == ValidationResult.OK;
        }

        /// <summary>
        /// Accepts an optional minus sign followed by digits. The only values allowed are -1, -2 or
        /// a positive number that is not below the current start page. For example, with StartPage
        /// 3: "5" and "-1" pass, while "2", "0", "-3" and "-" fail.
        /// </summary>
        public Boolean ValidateEndPage(string str)
        {
            // The pattern also matches an empty string, which ValidateProperty avoids by checking
            // for text first.
            Regex regex = new Regex(@"^-?[0-9]*$");
            // With the ^ and $ anchors there is at most one match, so a count above zero means the
            // whole string fits the pattern.
            MatchCollection mc = regex.Matches(str);

            if (0 < mc.Count)
            {
                // The pattern matches a lone minus sign, so that case is rejected here before it
                // reaches int.Parse.
                if ("-".Equals(str))
                {
                    return false;
                }
                else
                {
                    try
                    {
                        // Zero and anything below -2 are rejected, so -1 and -2 are the only
                        // negative values that get through.
                        if (int.Parse(str) < -2 || int.Parse(str) == 0)
                        {
                            return false;
                        }

                        // The start page check applies only to positive values, so -1 and -2 pass
                        // whatever the start page is.
                        if(int.Parse(str) > 0 && int.Parse(str) < _pageNewItem.StartPage)
                        {
                            return false;
                        }
                    }
                    catch (OverflowException)
                    {
                        // Digit runs too long for int, such as "99999999999", end up here and are
                        // rejected.
                        return false;
                    }
                }
            }
            else
            {
                // Text with any other character, such as "1a", "2.5" or a space, fails the pattern
                // and is rejected.
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Print position of the page number on a side (PrintPos_Side1/2, sent as
        /// "PaginationFrontPosition"), numbered as the service's COMM_PAGINATION_POS.
        /// </summary>
        public enum GlyphType
        {
            /// <summary>
            /// Bottom positions take 0 to 2 and top positions take 3 to 5, with each group running
            /// left, centre, right.
            /// </summary>
            BOTTOMLEFT = 0,
            BOTTOMCENTER = 1,
            BOTTOMRIGHT = 2,
            TOPLEFT = 3,
            TOPCENTER = 4,
            TOPRIGHT = 5,
        }
    }
}
