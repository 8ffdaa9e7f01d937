/*
 * Keeps one true/false "pre-icon" flag per unit of job properties. A unit is a named group of
 * property main keys, read from the "JobPropertyUnitConstituents" settings root and cached in
 * _unitRoot by whichever method needs it first. PreIconGet and PreIconSet route each flag by
 * OptionKind: MultiSelection keeps flags in _multiEditDict, while Template, BuildJob and MemberJob
 * prefer an edited value in _overwriteModifiedDict over a loaded one in _overwriteOriginalDict.
 * InitializeOverwriteProperty loads unit flags from the per-item OVERWRITE entries, and
 * UpdateOverwriteProperty writes edited flags back to every item of the unit.
 * UpdateMultiEditProperty commits pending values and refills _modifiedDict from the units selected
 * for multi-edit, and every public bool property forwards its own name as the key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.SystemConfig;
using TalviTec.PPSP.Utility;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.AsyncMessageArgs;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Print;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.JobProperty.Presenters;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework.Views.UserControls;
using TalviTec.PPSP.Services.UPRTStructures;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Services.CommonInfoEnum;
namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Fields & Properties

        /// <summary>
        /// Returns a numeric type code for a pre-icon key. OptionKind alone decides the code except
        /// under BuildJob. Template gives 0 for a DocuWorks binder input and 1 for any other input,
        /// MultiSelection always gives 2, and MemberJob or any other kind gives 0. The key is used
        /// only in the BuildJob branch, where it must be a unit Name followed by "PreIconType".
        /// OnPreIconPropertyChanged announces exactly that name when it appends "Type" to a key.
        /// </summary>
        private int PreIconTypeGet(string key)
        {
            switch (OptionKind)
            {
                case PrintOptionKind.Template:
                    if (DataType == COMM_INPUT_FILE.VFC_DOCUWORKS_BINDER)
                    {
                        return 0;
                    }
                    return 1;
                case PrintOptionKind.MultiSelection:
                    return 2;
                case PrintOptionKind.BuildJob:
                    #region
                    // Loads the unit settings root once and reuses it. Every method here repeats
                    // this null check, so whichever runs first performs the read and all later
                    // calls share the same tree.
                    if(_unitRoot == null)
                    {
                        ItemsReader reader = new ItemsReader();
                        _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");

                    }
                    // Looks for the unit whose Name plus "PreIconType" equals the key. Example: a
                    // unit named "Folder" matches "FolderPreIconType"; if its BuildJobType is
                    // "Select", "AlwaysSelect" or "FixedWithSelect" the result is 3, and any other
                    // value gives 0. A unit without a Name attribute, or a matched unit without
                    // BuildJobType, makes Attribute return null, and the .Value read then throws,
                    // uncaught here.
                    foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
                    {
                        if (unit.Attribute(XName.Get("Name")).Value + "PreIconType" == key)
                        {
                            String buildJobType = unit.Attribute(XName.Get("BuildJobType")).Value;
                            if (buildJobType == "Select" || buildJobType == "AlwaysSelect" || buildJobType == "FixedWithSelect")
                            {
                                return 3;
                            }
                            return 0;
                        }
                    }
                    // No unit matched the key, so the result is the same 0 as the default case.
                    return 0;
                #endregion
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Reads a flag and never changes any dictionary. MultiSelection, Template, BuildJob and
        /// MemberJob have their own lookups; every other OptionKind reads false whatever has been
        /// set.
        /// </summary>
        private bool PreIconGet(string key)
        {
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // In multi-selection a key is present only while selected, so an absent key reads
                // false without any Get call.
                return _multiEditDict.Contains(key) && _multiEditDict.Get<bool>(key);
            }
            else if (OptionKind == PrintOptionKind.Template || OptionKind == PrintOptionKind.BuildJob || OptionKind == PrintOptionKind.MemberJob)
            {
                // An edited value wins over the loaded one, so a flag cleared by the user reads
                // false even when the loaded value is true.
                if (_overwriteModifiedDict.Contains(key))
                {
                    return _overwriteModifiedDict.Get<bool>(key);
                }
                else if (_overwriteOriginalDict.Contains(key))
                {
                    // Only the read of the loaded value is guarded. If Get<bool> throws for this
                    // key, the message is logged and the flag reads false instead of the exception
                    // reaching the caller.
                    try
                    {
                        return _overwriteOriginalDict.Get<bool>(key);
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e.Message);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stores a flag according to OptionKind and then raises change notifications. The
        /// MultiSelection refusals return early and skip both the store and the notifications.
        /// Template stores directly, and BuildJob may refuse a clear. MemberJob and any other kind
        /// store nothing but still notify.
        /// </summary>
        private void PreIconSet(string key, bool value)
        {
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // True adds the key and false removes it, so _multiEditDict holds only selected
                // keys and PreIconGet treats absence as false.
                if (value)
                {
                    // Some keys cannot be selected. For DocuWorks binder input only
                    // "CopiesPreIcon" is refused. For other input "OverwritePdlNumOfCopiesPreIcon"
                    // is refused, and then the engine type of the first device item decides which
                    // further colour-related keys are refused.
                    if (DataType == COMM_INPUT_FILE.VFC_DOCUWORKS_BINDER)
                    {
                        if (key == "CopiesPreIcon")
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (key == "OverwritePdlNumOfCopiesPreIcon")
                        {
                            return;
                        }
                        else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_TENCORE)
                        {
                            if (key == "ColorPhotoPreIcon"
                            || key == "ColorTextPreIcon"
                            || key == "ImagePhotoPreIcon"
                            || key == "ImageTextPreIcon"
                            || key == "GraphicsTreatmentPreIcon")
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (key == "ScreenPreIcon"
                            || key == "UserAdjustPreIcon"
                            || key == "GraphicsTreatmentExPreIcon")
                            {
                                return;
                            }
                        }
                    }

                    // Reached only by keys not refused above. The stored value is always true,
                    // since false takes the removal branch.
                    _multiEditDict.Set<bool>(key, true);
                }
                else
                {
                    // Clearing a key that was never selected does nothing here, but the
                    // notifications at the end are still raised.
                    if (_multiEditDict.Contains(key))
                    {
                        _multiEditDict.Remove(key);
                    }
                }
            }
            else if (OptionKind == PrintOptionKind.Template)
            {
                // Template edits are stored without any check, and true and false are both kept,
                // so a cleared flag overrides a true loaded value.
                _overwriteModifiedDict.Set<bool>(key, value);
            }
            else if (OptionKind == PrintOptionKind.BuildJob)
            {


                // With BuildJobImposition on, a flag can be cleared only for units whose
                // BuildJobType is "AlwaysSelect". Setting true, or clearing with imposition off,
                // is stored directly.
                if (BuildJobImposition && !value)
                {
                    bool flg = false;
                    if(_unitRoot == null)
                    {
                    ItemsReader reader = new ItemsReader();
                    _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                    }
                    // The loop does not stop at a match, so every unit is scanned. A key that
                    // matches no unit leaves flg false, and the clear is refused.
                    foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
                    {
                        if (unit.Attribute(XName.Get("Name")).Value + PREICON == key)
                        {
                            if (unit.Attribute(XName.Get("BuildJobType")).Value == "AlwaysSelect")
                            {
                                flg = true;
                            }
                        }
                    }
                    if (flg)
                    {
                        _overwriteModifiedDict.Set<bool>(key, value);
                    }
                    else
                    {
                        // A refused clear leaves _overwriteModifiedDict unchanged and shows a
                        // warning. The notifications below still fire, so a bound view re-reads
                        // the stored value.
                        AsyncMessage.ShowWarningMessage(null, ERROR_TYPE.COMMON_ERROR, "BuildJobImposition_check_msg");
                    }
                }
                else
                {
                    _overwriteModifiedDict.Set<bool>(key, value);
                }
            }
            // Reached by every path that did not return early, including OptionKind values that
            // stored nothing.
            OnPreIconPropertyChanged(key);
        }

        /// <summary>
        /// Raises four notifications for a pre-icon key: the key itself, the key plus "Type", and
        /// two names built from the key with its last PREICON.Length characters removed. Example:
        /// for the key of a unit named "Folder", the last two are "IsFolderUnitEnabled" and
        /// "IsFolderPreIconEnabled". The key must be at least as long as PREICON; otherwise Remove
        /// receives a negative index and throws ArgumentOutOfRangeException.
        /// </summary>
        protected void OnPreIconPropertyChanged(string key)
        {
            OnPropertyChanged(key);
            OnPropertyChanged(key + "Type");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "UnitEnabled");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "PreIconEnabled");
        }


        /// <summary>
        /// Fills _overwriteOriginalDict with one flag per unit, taken from the unit's first Item
        /// only. It reads mainkey + OVERWRITE from _modifiedDict if present, otherwise from
        /// _originalDict, and adds nothing if neither holds the entry. A unit whose first item has
        /// no entry gets no flag, so PreIconGet reads false for it.
        /// </summary>
        public void InitializeOverwriteProperty()
        {
            if (_unitRoot == null) {
                ItemsReader reader = new ItemsReader();
                _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            } 
            foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
            {
                String unitName = unit.Attribute(XName.Get("Name")).Value;
                foreach (XElement item in unit.Elements(XName.Get("Item")))
                {
                    String mainkey = item.Attribute(XName.Get("Mainkey")).Value;
                    try
                    {
                        if (_modifiedDict.Contains(mainkey + OVERWRITE))
                        {
                            _overwriteOriginalDict.Add<bool>(unitName + PREICON, _modifiedDict.Get<bool>(mainkey + OVERWRITE));
                        }
                        else if (_originalDict.Contains(mainkey + OVERWRITE))
                        {
                            _overwriteOriginalDict.Add<bool>(unitName + PREICON, _originalDict.Get<bool>(mainkey + OVERWRITE));
                        }
                        // The break sits inside try, so it runs whether or not an entry was found.
                        // Later items of the unit never affect its flag.
                        break;
                    }
                    catch (Exception e)
                    {
                        // An exception while reading or adding is logged and ends only this unit's
                        // scan; the remaining units are still processed.
                        Logger.Error(e.Message);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies each edited unit flag to all of that unit's items. Units never edited keep their
        /// item values. With no edits at all the method returns before the settings root is even
        /// needed. Example: if a unit has items with main keys "A" and "B" and its edited flag is
        /// false, both "A" + OVERWRITE and "B" + OVERWRITE are set to false in _modifiedDict.
        /// </summary>
        protected void UpdateOverwriteProperty()
        {
            if (_overwriteModifiedDict.Length == 0)
            {
                return;
            }
            if (_unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            } 
            foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
            {
                String unitName = unit.Attribute(XName.Get("Name")).Value;
                if (_overwriteModifiedDict.Contains(unitName + PREICON))
                {
                    foreach (XElement item in unit.Elements(XName.Get("Item")))
                    {
                        String mainkey = item.Attribute(XName.Get("Mainkey")).Value;
                        try
                        {
                            // The same unit value is written to every item, so items of one unit
                            // cannot end up with different flags after this call. An exception for
                            // one item is logged and the remaining items are still written.
                            _modifiedDict.Set<bool>(mainkey + OVERWRITE, _overwriteModifiedDict.Get<bool>(unitName + PREICON));
                        }
                        catch (Exception e)
                        {
                            Logger.Error(e.Message);
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Selects every unit by calling PreIconSet with true for each unit's key, so the result
        /// follows OptionKind. In MultiSelection the refused keys stay unselected; in Template
        /// every unit flag becomes true in _overwriteModifiedDict. Each unit has its own try, so an
        /// exception for one unit, such as from reading DeviceInfo.Items[0], is logged without
        /// stopping the rest.
        /// </summary>
        public void SetOnAllMultiEditProperty()
        {
            if (_unitRoot == null) {
                ItemsReader reader = new ItemsReader();
                _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            } 
            foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
            {
                String unitName = unit.Attribute(XName.Get("Name")).Value;
                try
                {
                    PreIconSet(unitName + PREICON, true);
                }
                catch (Exception e)
                {
                    Logger.Error(e.Message);
                }

            }
        }

        /// <summary>
        /// Selects every key in props that contains PREICON anywhere, not only at its end. The
        /// values in props are ignored; only the keys count. A null or empty props does nothing.
        /// Routing through PreIconSet applies the same refusals and notifications as a direct
        /// property set. Unlike SetOnAllMultiEditProperty, exceptions are not caught here.
        /// </summary>
        public void SetOnMultiEditProperty(PropDict props)
        {
            if (props != null && props.Length > 0)
            {
                foreach (var prop in props.item)
                {
                    if (prop.key.IndexOf(PREICON) > -1)
                    {
                        PreIconSet(prop.key, true);
                    }
                }
            }

        }

        /// <summary>
        /// Commits pending edits and restarts editing from the multi-edit selection. _modifiedDict
        /// is merged into _originalDict and replaced by a new PropDict, and then the committed
        /// values of every item in a selected unit are copied back into it. The "JobName" unit is
        /// never copied, even when selected.
        /// </summary>
        protected void UpdateMultiEditProperty()
        {
            // This must be checked before _modifiedDict is replaced below, because the new
            // dictionary no longer holds the key.
            bool templateStatus = false;
            if (_modifiedDict.Contains("AppliedTemplateName"))
            {
                templateStatus = true;
            }
            _originalDict.Merge(_modifiedDict);
            _modifiedDict = new PropDict();

            List<string> multiEditMainKey;
            if(_unitRoot == null) {
                ItemsReader reader = new ItemsReader();
                _unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            } 
            multiEditMainKey = new List<String>();
            foreach (XElement unit in _unitRoot.Elements(XName.Get("Unit")))
            {
                String unitName = unit.Attribute(XName.Get("Name")).Value;
                // A unit counts as selected only if its key is present in _multiEditDict. Its main
                // keys are collected in order, and duplicates across units are kept.
                if (unitName != "JobName" && _multiEditDict.Contains(unitName + PREICON))
                {
                    foreach (XElement item in unit.Elements(XName.Get("Item")))
                    {
                        multiEditMainKey.Add(item.Attribute(XName.Get("Mainkey")).Value);
                    }
                }
            }

            if (multiEditMainKey.Count != 0)
            {
                // Only keys that exist in _originalDict are copied, so a main key with no stored
                // value is skipped. Example: if a selected unit has an item with main key "A"
                // holding the int 5, _modifiedDict receives the int 5 under "A".
                foreach (var prop in _originalDict.item)
                {
                    if (multiEditMainKey.Contains(prop.key))
                    {
                        // Each value is set again with its runtime type. Enum values go through
                        // Set<uint>, and values of any other type not listed here are not copied.
                        if (prop.val is string)
                        {
                            _modifiedDict.Set<string>(prop.key, (string)prop.val);
                        }
                        else if (prop.val is Double)
                        {
                            _modifiedDict.Set<double>(prop.key, (double)prop.val);
                        }
                        else if (prop.val is Int32)
                        {
                            _modifiedDict.Set<int>(prop.key, (int)prop.val);
                        }
                        else if (prop.val is UInt32)
                        {
                            _modifiedDict.Set<uint>(prop.key, (uint)prop.val);
                        }
                        else if (prop.val is bool)
                        {
                            _modifiedDict.Set<bool>(prop.key, (bool)prop.val);
                        }
                        else if (prop.val is DateTime)
                        {
                            _modifiedDict.Set<DateTime>(prop.key, (DateTime)prop.val);
                        }
                        else if (prop.val.GetType().IsEnum)
                        {
                            _modifiedDict.Set<uint>(prop.key, (uint)prop.val);
                        }

                    }
                }
            }
            // The template name is read back from _originalDict after the merge, so it stays
            // pending in _modifiedDict whether or not a selected unit covers it.
            if (templateStatus)
            {
                _modifiedDict.Set<string>("AppliedTemplateName", _originalDict.Get<string>("AppliedTemplateName"));
            }
            // TemplateStatus becomes the negation of NeedTemplateStatusRefresh, evaluated only
            // after both dictionaries have been rebuilt.
            TemplateStatus = NeedTemplateStatusRefresh == false;
        }




        /// <summary>
        /// Each pre-icon property passes its own name as the key, so the first notification raised
        /// for it names this property. Example under Template: setting true stores true in
        /// _overwriteModifiedDict, and the getter returns that true ahead of any loaded value.
        /// </summary>
        public bool RIPTypePreIcon
        {
            get
            {
                return PreIconGet("RIPTypePreIcon");
            }
            set
            {
                PreIconSet("RIPTypePreIcon", value);
            }
        }
        public bool DestinationTypePreIcon
        {
            get
            {
                return PreIconGet("DestinationTypePreIcon");
            }
            set
            {
                PreIconSet("DestinationTypePreIcon", value);
            }
        }
        public bool RIPAfterReceivingPreIcon
        {
            get
            {
                return PreIconGet("RIPAfterReceivingPreIcon");
            }
            set
            {
                PreIconSet("RIPAfterReceivingPreIcon", value);
            }
        }
        public bool RasterTypePreIcon
        {
            get
            {
                return PreIconGet("RasterTypePreIcon");
            }
            set
            {
                PreIconSet("RasterTypePreIcon", value);
            }
        }
        public bool PrintAfterRipPreIcon
        {
            get
            {
                return PreIconGet("PrintAfterRipPreIcon");
            }
            set
            {
                PreIconSet("PrintAfterRipPreIcon", value);
            }
        }
        public bool SaveRipDataPreIcon
        {
            get
            {
                return PreIconGet("SaveRipDataPreIcon");
            }
            set
            {
                PreIconSet("SaveRipDataPreIcon", value);
            }
        }
        /// <summary>
        /// Example under MultiSelection: setting true adds the key to _multiEditDict and the getter
        /// reads true. Setting false removes the key, and the getter then reads false because the
        /// key is absent.
        /// </summary>
        public bool AllowJobToBeDeletedPreIcon
        {
            get
            {
                return PreIconGet("AllowJobToBeDeletedPreIcon");
            }
            set
            {
                PreIconSet("AllowJobToBeDeletedPreIcon", value);
            }
        }
        public bool PrintEmailHeaderPreIcon
        {
            get
            {
                return PreIconGet("PrintEmailHeaderPreIcon");
            }
            set
            {
                PreIconSet("PrintEmailHeaderPreIcon", value);
            }
        }
        public bool UseFilePropertyPreIcon
        {
            get
            {
                return PreIconGet("UseFilePropertyPreIcon");
            }
            set
            {
                PreIconSet("UseFilePropertyPreIcon", value);
            }
        }
        public bool AutoJobStartPreIcon
        {
            get
            {
                return PreIconGet("AutoJobStartPreIcon");
            }
            set
            {
                PreIconSet("AutoJobStartPreIcon", value);
            }
        }
        public bool SecurePrintPreIcon
        {
            get
            {
                return PreIconGet("SecurePrintPreIcon");
            }
            set
            {
                PreIconSet("SecurePrintPreIcon", value);
            }
        }
        public bool ResourcePasswordPreIcon
        {
            get
            {
                return PreIconGet("ResourcePasswordPreIcon");
            }
            set
            {
                PreIconSet("ResourcePasswordPreIcon", value);
            }
        }
        public bool NotifyJobCompletionByEmailPreIcon
        {
            get
            {
                return PreIconGet("NotifyJobCompletionByEmailPreIcon");
            }
            set
            {
                PreIconSet("NotifyJobCompletionByEmailPreIcon", value);
            }
        }
        public bool RequireAuthenticationPreIcon
        {
            get
            {
                return PreIconGet("RequireAuthenticationPreIcon");
            }
            set
            {
                PreIconSet("RequireAuthenticationPreIcon", value);
            }
        }
        /// <summary>
        /// Under BuildJob with BuildJobImposition on, setting false succeeds only if the unit
        /// matching this key is marked "AlwaysSelect". Otherwise a warning is shown and the getter
        /// keeps returning the stored value.
        /// </summary>
        public bool RGBWarningPreIcon
        {
            get
            {
                return PreIconGet("RGBWarningPreIcon");
            }
            set
            {
                PreIconSet("RGBWarningPreIcon", value);
            }
        }
        public bool SpotColorWarningPreIcon
        {
            get
            {
                return PreIconGet("SpotColorWarningPreIcon");
            }
            set
            {
                PreIconSet("SpotColorWarningPreIcon", value);
            }
        }
        public bool InkQuantityWarningPreIcon
        {
            get
            {
                return PreIconGet("InkQuantityWarningPreIcon");
            }
            set
            {
                PreIconSet("InkQuantityWarningPreIcon", value);
            }
        }
        public bool HairlineWarningPreIcon
        {
            get
            {
                return PreIconGet("HairlineWarningPreIcon");
            }
            set
            {
                PreIconSet("HairlineWarningPreIcon", value);
            }
        }
        public bool OverprintWarningPreIcon
        {
            get
            {
                return PreIconGet("OverprintWarningPreIcon");
            }
            set
            {
                PreIconSet("OverprintWarningPreIcon", value);
            }
        }
        public bool DetectQRCodePreIcon
        {
            get
            {
                return PreIconGet("DetectQRCodePreIcon");
            }
            set
            {
                PreIconSet("DetectQRCodePreIcon", value);
            }
        }
        public bool FolderPreIcon
        {
            get
            {
                return PreIconGet("FolderPreIcon");
            }
            set
            {
                PreIconSet("FolderPreIcon", value);
            }
        }
        public bool TagsPreIcon
        {
            get
            {
                return PreIconGet("TagsPreIcon");
            }
            set
            {
                PreIconSet("TagsPreIcon", value);
            }
        }
        public bool PrintCoverPagePreIcon
        {
            get
            {
                return PreIconGet("PrintCoverPagePreIcon");
            }
            set
            {
                PreIconSet("PrintCoverPagePreIcon", value);
            }
        }
        public bool JobCommentPreIcon
        {
            get
            {
                return PreIconGet("JobCommentPreIcon");
            }
            set
            {
                PreIconSet("JobCommentPreIcon", value);
            }
        }
        public bool LcdsRscSetNamePreIcon
        {
            get
            {
                return PreIconGet("LcdsRscSetNamePreIcon");
            }
            set
            {
                PreIconSet("LcdsRscSetNamePreIcon", value);
            }
        }
        public bool LcdsJdlNamePreIcon
        {
            get
            {
                return PreIconGet("LcdsJdlNamePreIcon");
            }
            set
            {
                PreIconSet("LcdsJdlNamePreIcon", value);
            }
        }
        public bool LcdsJdeNamePreIcon
        {
            get
            {
                return PreIconGet("LcdsJdeNamePreIcon");
            }
            set
            {
                PreIconSet("LcdsJdeNamePreIcon", value);
            }
        }
        public bool OverwritePdlFeederClusterPreIcon
        {
            get
            {
                return PreIconGet("OverwritePdlFeederClusterPreIcon");
            }
            set
            {
                PreIconSet("OverwritePdlFeederClusterPreIcon", value);
            }
        }
        public bool FeederClusterPreIcon
        {
            get
            {
                return PreIconGet("FeederClusterPreIcon");
            }
            set
            {
                PreIconSet("FeederClusterPreIcon", value);
            }
        }
        /// <summary>
        /// In multi-selection, setting this true is refused, with no notification, unless the input
        /// is a DocuWorks binder. Setting false still removes the key.
        /// </summary>
        public bool OverwritePdlNumOfCopiesPreIcon
        {
            get
            {
                return PreIconGet("OverwritePdlNumOfCopiesPreIcon");
            }
            set
            {
                PreIconSet("OverwritePdlNumOfCopiesPreIcon", value);
            }
        }
        public bool PauseByOTextPreIcon
        {
            get
            {
                return PreIconGet("PauseByOTextPreIcon");
            }
            set
            {
                PreIconSet("PauseByOTextPreIcon", value);
            }
        }
        public bool DisplayITextPreIcon
        {
            get
            {
                return PreIconGet("DisplayITextPreIcon");
            }
            set
            {
                PreIconSet("DisplayITextPreIcon", value);
            }
        }
        public bool LcdsOpeInfoPageBehaviorPreIcon
        {
            get
            {
                return PreIconGet("LcdsOpeInfoPageBehaviorPreIcon");
            }
            set
            {
                PreIconSet("LcdsOpeInfoPageBehaviorPreIcon", value);
            }
        }
        public bool LcdsAccSumPageBehaviorPreIcon
        {
            get
            {
                return PreIconGet("LcdsAccSumPageBehaviorPreIcon");
            }
            set
            {
                PreIconSet("LcdsAccSumPageBehaviorPreIcon", value);
            }
        }
        public bool LcdsExceptionPageBehaviorPreIcon
        {
            get
            {
                return PreIconGet("LcdsExceptionPageBehaviorPreIcon");
            }
            set
            {
                PreIconSet("LcdsExceptionPageBehaviorPreIcon", value);
            }
        }
        public bool AfpdsAttachmentNamePreIcon
        {
            get
            {
                return PreIconGet("AfpdsAttachmentNamePreIcon");
            }
            set
            {
                PreIconSet("AfpdsAttachmentNamePreIcon", value);
            }
        }
        public bool PaperTrayPreIcon
        {
            get
            {
                return PreIconGet("PaperTrayPreIcon");
            }
            set
            {
                PreIconSet("PaperTrayPreIcon", value);
            }
        }
        public bool AutoSelectTrayPreIcon
        {
            get
            {
                return PreIconGet("AutoSelectTrayPreIcon");
            }
            set
            {
                PreIconSet("AutoSelectTrayPreIcon", value);
            }
        }
        public bool PageSizeControlPreIcon
        {
            get
            {
                return PreIconGet("PageSizeControlPreIcon");
            }
            set
            {
                PreIconSet("PageSizeControlPreIcon", value);
            }
        }
        public bool PhysicalPrintPageRangePreIcon
        {
            get
            {
                return PreIconGet("PhysicalPrintPageRangePreIcon");
            }
            set
            {
                PreIconSet("PhysicalPrintPageRangePreIcon", value);
            }
        }
        public bool DivideByRecordsPreIcon
        {
            get
            {
                return PreIconGet("DivideByRecordsPreIcon");
            }
            set
            {
                PreIconSet("DivideByRecordsPreIcon", value);
            }
        }
        public bool ChangePaperSizePreIcon
        {
            get
            {
                return PreIconGet("ChangePaperSizePreIcon");
            }
            set
            {
                PreIconSet("ChangePaperSizePreIcon", value);
            }
        }
        public bool FittenToPaperPreIcon
        {
            get
            {
                return PreIconGet("FittenToPaperPreIcon");
            }
            set
            {
                PreIconSet("FittenToPaperPreIcon", value);
            }
        }
        public bool PagePrintOnCenterPreIcon
        {
            get
            {
                return PreIconGet("PagePrintOnCenterPreIcon");
            }
            set
            {
                PreIconSet("PagePrintOnCenterPreIcon", value);
            }
        }
        public bool ImageOrientationPreIcon
        {
            get
            {
                return PreIconGet("ImageOrientationPreIcon");
            }
            set
            {
                PreIconSet("ImageOrientationPreIcon", value);
            }
        }
        public bool LogicalPrintPageRangePreIcon
        {
            get
            {
                return PreIconGet("LogicalPrintPageRangePreIcon");
            }
            set
            {
                PreIconSet("LogicalPrintPageRangePreIcon", value);
            }
        }
        public bool FinishBoxTypePreIcon
        {
            get
            {
                return PreIconGet("FinishBoxTypePreIcon");
            }
            set
            {
                PreIconSet("FinishBoxTypePreIcon", value);
            }
        }
        public bool SlipSheetInsertBeforeJobPreIcon
        {
            get
            {
                return PreIconGet("SlipSheetInsertBeforeJobPreIcon");
            }
            set
            {
                PreIconSet("SlipSheetInsertBeforeJobPreIcon", value);
            }
        }
        public bool SlipSheetInsertAfterJobPreIcon
        {
            get
            {
                return PreIconGet("SlipSheetInsertAfterJobPreIcon");
            }
            set
            {
                PreIconSet("SlipSheetInsertAfterJobPreIcon", value);
            }
        }
        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            get
            {
                return PreIconGet("SlipSheetInsertBetweenCopiesRecordsPreIcon");
            }
            set
            {
                PreIconSet("SlipSheetInsertBetweenCopiesRecordsPreIcon", value);
            }
        }
        public bool SpecialPagesViewPreIcon
        {
            get
            {
                return PreIconGet("SpecialPagesViewPreIcon");
            }
            set
            {
                PreIconSet("SpecialPagesViewPreIcon", value);
            }
        }
        public bool ResourceSetPreIcon
        {
            get
            {
                return PreIconGet("ResourceSetPreIcon");
            }
            set
            {
                PreIconSet("ResourceSetPreIcon", value);
            }
        }
        /// <summary>
        /// The getter reads only "ImpositionSettingsFilePreIcon", while the setter writes both
        /// keys.
        /// </summary>
        public bool ImpositionSettingsFilePreIcon
        {
            get
            {
                return PreIconGet("ImpositionSettingsFilePreIcon");
            }
            set
            {
                PreIconSet("ImpositionSettingsFilePreIcon", value);
                // This is a second pass through PreIconSet with its own checks and notifications.
                // Under BuildJob with imposition on, each clear is judged against its own unit, so
                // one key may be cleared while the other is refused.
                PreIconSet("ImpositionSettingsPreIcon", value);
            }
        }
        public bool ImpositionAutoDuplexPreIcon
        {
            get
            {
                return PreIconGet("ImpositionAutoDuplexPreIcon");
            }
            set
            {
                PreIconSet("ImpositionAutoDuplexPreIcon", value);
            }
        }
        public bool LayoutFormPrintPreIcon
        {
            get
            {
                return PreIconGet("LayoutFormPrintPreIcon");
            }
            set
            {
                PreIconSet("LayoutFormPrintPreIcon", value);
            }
        }
        public bool LayoutPaginationPreIcon
        {
            get
            {
                return PreIconGet("LayoutPaginationPreIcon");
            }
            set
            {
                PreIconSet("LayoutPaginationPreIcon", value);
            }
        }
        public bool LayoutWartermarkPreIcon
        {
            get
            {
                return PreIconGet("LayoutWartermarkPreIcon");
            }
            set
            {
                PreIconSet("LayoutWartermarkPreIcon", value);
            }
        }
        public bool PaperTrayForCoversPreIcon
        {
            get
            {
                return PreIconGet("PaperTrayForCoversPreIcon");
            }
            set
            {
                PreIconSet("PaperTrayForCoversPreIcon", value);
            }
        }
        public bool PaginationPreIcon
        {
            get
            {
                return PreIconGet("PaginationPreIcon");
            }
            set
            {
                PreIconSet("PaginationPreIcon", value);
            }
        }
        public bool FormPrintPreIcon
        {
            get
            {
                return PreIconGet("FormPrintPreIcon");
            }
            set
            {
                PreIconSet("FormPrintPreIcon", value);
            }
        }
        public bool FormPrintPositionPreIcon
        {
            get
            {
                return PreIconGet("FormPrintPositionPreIcon");
            }
            set
            {
                PreIconSet("FormPrintPositionPreIcon", value);
            }
        }
        public bool WatermarkPreIcon
        {
            get
            {
                return PreIconGet("WatermarkPreIcon");
            }
            set
            {
                PreIconSet("WatermarkPreIcon", value);
            }
        }
        public bool ColorPatchPreIcon
        {
            get
            {
                return PreIconGet("ColorPatchPreIcon");
            }
            set
            {
                PreIconSet("ColorPatchPreIcon", value);
            }
        }
        /// <summary>
        /// Example under MemberJob: setting the flag stores nothing and only raises notifications,
        /// and the getter reads the edited or loaded overwrite value, defaulting to false.
        /// </summary>
        public bool JobPropMemoPreIcon
        {
            get
            {
                return PreIconGet("JobPropMemoPreIcon");
            }
            set
            {
                PreIconSet("JobPropMemoPreIcon", value);
            }
        }
        public bool CustomMemoPreIcon
        {
            get
            {
                return PreIconGet("CustomMemoPreIcon");
            }
            set
            {
                PreIconSet("CustomMemoPreIcon", value);
            }
        }
        public bool CommentPreIcon
        {
            get
            {
                return PreIconGet("CommentPreIcon");
            }
            set
            {
                PreIconSet("CommentPreIcon", value);
            }
        }
        public bool JobSlugFontPreIcon
        {
            get
            {
                return PreIconGet("JobSlugFontPreIcon");
            }
            set
            {
                PreIconSet("JobSlugFontPreIcon", value);
            }
        }
        public bool JobSlugPositionPreIcon
        {
            get
            {
                return PreIconGet("JobSlugPositionPreIcon");
            }
            set
            {
                PreIconSet("JobSlugPositionPreIcon", value);
            }
        }
        public bool ColorModePreIcon
        {
            get
            {
                return PreIconGet("ColorModePreIcon");
            }
            set
            {
                PreIconSet("ColorModePreIcon", value);
            }
        }
        public bool BackSideColorModePreIcon
        {
            get
            {
                return PreIconGet("BackSideColorModePreIcon");
            }
            set
            {
                PreIconSet("BackSideColorModePreIcon", value);
            }
        }
        public bool CMYKColorCorrectionPreIcon
        {
            get
            {
                return PreIconGet("CMYKColorCorrectionPreIcon");
            }
            set
            {
                PreIconSet("CMYKColorCorrectionPreIcon", value);
            }
        }
        public bool CmykMakeUpPriorityPreIcon
        {
            get
            {
                return PreIconGet("CmykMakeUpPriorityPreIcon");
            }
            set
            {
                PreIconSet("CmykMakeUpPriorityPreIcon", value);
            }
        }
        public bool UsePdlCmykRenderingIntentPreIcon
        {
            get
            {
                return PreIconGet("UsePdlCmykRenderingIntentPreIcon");
            }
            set
            {
                PreIconSet("UsePdlCmykRenderingIntentPreIcon", value);
            }
        }
        public bool CmykRenderingIntentPreIcon
        {
            get
            {
                return PreIconGet("CmykRenderingIntentPreIcon");
            }
            set
            {
                PreIconSet("CmykRenderingIntentPreIcon", value);
            }
        }

        public bool PdfXIntentPreIcon
        {
            get
            {
                return PreIconGet("PdfXIntentPreIcon");
            }
            set
            {
                PreIconSet("PdfXIntentPreIcon", value);
            }
        }
        
        public bool CmykBlackPointCompensationPreIcon
        {
            get
            {
                return PreIconGet("CmykBlackPointCompensationPreIcon");
            }
            set
            {
                PreIconSet("CmykBlackPointCompensationPreIcon", value);
            }
        }
        public bool RGBColorCorrectionsPreIcon
        {
            get
            {
                return PreIconGet("RGBColorCorrectionsPreIcon");
            }
            set
            {
                PreIconSet("RGBColorCorrectionsPreIcon", value);
            }
        }
        public bool RgbMakeUpPriorityPreIcon
        {
            get
            {
                return PreIconGet("RgbMakeUpPriorityPreIcon");
            }
            set
            {
                PreIconSet("RgbMakeUpPriorityPreIcon", value);
            }
        }
        public bool UsePdlRgbRenderingIntentPreIcon
        {
            get
            {
                return PreIconGet("UsePdlRgbRenderingIntentPreIcon");
            }
            set
            {
                PreIconSet("UsePdlRgbRenderingIntentPreIcon", value);
            }
        }
        public bool RGBOutputIntentPreIcon
        {
            get
            {
                return PreIconGet("RGBOutputIntentPreIcon");
            }
            set
            {
                PreIconSet("RGBOutputIntentPreIcon", value);
            }
        }
        public bool RgbBlackPointCompensationPreIcon
        {
            get
            {
                return PreIconGet("RgbBlackPointCompensationPreIcon");
            }
            set
            {
                PreIconSet("RgbBlackPointCompensationPreIcon", value);
            }
        }
        public bool PreserveYellowPrimaryPreIcon
        {
            get
            {
                return PreIconGet("PreserveYellowPrimaryPreIcon");
            }
            set
            {
                PreIconSet("PreserveYellowPrimaryPreIcon", value);
            }
        }
        public bool ConvertCmykPreIcon
        {
            get
            {
                return PreIconGet("ConvertCmykPreIcon");
            }
            set
            {
                PreIconSet("ConvertCmykPreIcon", value);
            }
        }
        public bool PhotoImageEnhancementsPreIcon
        {
            get
            {
                return PreIconGet("PhotoImageEnhancementsPreIcon");
            }
            set
            {
                PreIconSet("PhotoImageEnhancementsPreIcon", value);
            }
        }
        public bool ColorProfileSettingPreIcon
        {
            get
            {
                return PreIconGet("ColorProfileSettingPreIcon");
            }
            set
            {
                PreIconSet("ColorProfileSettingPreIcon", value);
            }
        }
        /// <summary>
        /// In multi-selection with non-binder input on a TENCORE engine, setting this true is
        /// refused, as it is for ColorText and ImagePhoto. On any other engine it is accepted.
        /// </summary>
        public bool ColorPhotoPreIcon
        {
            get
            {
                return PreIconGet("ColorPhotoPreIcon");
            }
            set
            {
                PreIconSet("ColorPhotoPreIcon", value);
            }
        }
        public bool ColorTextPreIcon
        {
            get
            {
                return PreIconGet("ColorTextPreIcon");
            }
            set
            {
                PreIconSet("ColorTextPreIcon", value);
            }
        }
        public bool DensityTypePreIcon
        {
            get
            {
                return PreIconGet("DensityTypePreIcon");
            }
            set
            {
                PreIconSet("DensityTypePreIcon", value);
            }
        }
        public bool ColorReplacementPreIcon
        {
            get
            {
                return PreIconGet("ColorReplacementPreIcon");
            }
            set
            {
                PreIconSet("ColorReplacementPreIcon", value);
            }
        }
        public bool TotalTonerPreIcon
        {
            get
            {
                return PreIconGet("TotalTonerPreIcon");
            }
            set
            {
                PreIconSet("TotalTonerPreIcon", value);
            }
        }
        public bool CompositeSpotColorCorrectionPreIcon
        {
            get
            {
                return PreIconGet("CompositeSpotColorCorrectionPreIcon");
            }
            set
            {
                PreIconSet("CompositeSpotColorCorrectionPreIcon", value);
            }
        }
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            get
            {
                return PreIconGet("ApplyCMYKAdjustmenttoSpotColorsPreIcon");
            }
            set
            {
                PreIconSet("ApplyCMYKAdjustmenttoSpotColorsPreIcon", value);
            }
        }
        public bool BothColorPrintSimulationsPreIcon
        {
            get
            {
                return PreIconGet("BothColorPrintSimulationsPreIcon");
            }
            set
            {
                PreIconSet("BothColorPrintSimulationsPreIcon", value);
            }
        }
        /// <summary>
        /// Under an OptionKind other than MultiSelection, Template, BuildJob or MemberJob, the
        /// getter always returns false, and the setter stores nothing but still raises the four
        /// notifications.
        /// </summary>
        public bool BrightnessPreIcon
        {
            get
            {
                return PreIconGet("BrightnessPreIcon");
            }
            set
            {
                PreIconSet("BrightnessPreIcon", value);
            }
        }
        public bool SharpnessPreIcon
        {
            get
            {
                return PreIconGet("SharpnessPreIcon");
            }
            set
            {
                PreIconSet("SharpnessPreIcon", value);
            }
        }
        public bool ImagePhotoPreIcon
        {
            get
            {
                return PreIconGet("ImagePhotoPreIcon");
            }
            set
            {
                PreIconSet("ImagePhotoPreIcon", value);
            }
        }
        #endregion
    }
}
