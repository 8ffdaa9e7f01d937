/*
 * Tracks a boolean "pre-icon" flag for each settings unit of the job property editor, and keeps
 * those flags in step with the per-item overwrite entries and with the multi-edit selection. The
 * unit and item structure comes from the "JobPropertyUnitConstituents" XML root. Each method loads
 * that root through ItemsReader the first time it is needed and caches it in _unitRoot. PreIconSet
 * routes a change by OptionKind: multi-selection edits go to _multiEditDict, and template and
 * joint-job edits go to _overwriteModifiedDict. Unless a multi-selection rule rejects the key, it
 * ends by raising a fixed set of property notifications. InitializeOverwriteProperty seeds unit
 * flags from item OVERWRITE entries, UpdateOverwriteProperty spreads edited unit flags back over
 * the items, and UpdateMultiEditProperty rebuilds _modifiedDict from the units chosen for
 * multi-edit.
 */
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.Portability;
using VELDEVAN.Controls;
using Telerik.Windows.Controls;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using TextBlock = System.Windows.Controls.TextBlock;
using CheckBox = System.Windows.Controls.CheckBox;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        #region preiconvisibility

        // Preicon  Private Method
        private void PreIconSet(string key, bool value)
        {
            // In multi-selection mode a flag marks a unit for multi-edit and lives in
            // _multiEditDict. A true value is first checked against rules that test the literal
            // key text. A rejected key returns at once, so nothing is stored and no notification
            // is raised. A false value removes the key instead, so "off" means the key is absent,
            // not stored as false.
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                if (value)
                {
                    // For JPEG, TIFF and JFIF input, only "CopiesPreIcon" is rejected, and the
                    // device-dependent rules in the else branch are skipped entirely for these
                    // data types.
                    if ((DataType == CommonInfoEnum.COMM_INPUT_FILE.JPEG)
                        || (DataType == CommonInfoEnum.COMM_INPUT_FILE.TIFF)
                        || (DataType == CommonInfoEnum.COMM_INPUT_FILE.JFIF))
                    {
                        if (key == "CopiesPreIcon")
                            return;
                    }
                    else
                    {
                        // For every other data type, "OverwritePdlNumOfCopiesPreIcon" is rejected
                        // outright. The remaining rules read only the first entry of
                        // DeviceInfo.Items.
                        if (key == "OverwritePdlNumOfCopiesPreIcon")
                            return;
                        // A monochrome device rejects the five color and image keys. A color
                        // device rejects the screen, user-adjust and extended graphics keys
                        // instead, so exactly one of the two sets is excluded for non-image data.
                        if (!DeviceInfo.Items[0].IsColor)
                        {
                            if (key == "ColorPhotoPreIcon" ||
                                key == "ColorTextPreIcon" ||
                                key == "ImagePhotoPreIcon" ||
                                key == "ImageTextPreIcon" ||
                                key == "GraphicsTreatmentPreIcon")
                                return;
                        }
                        else
                        {
                            if (key == "ScreenPreIcon" ||
                                key == "UserAdjustPreIcon" ||
                                key == "GraphicsTreatmentExPreIcon")
                                return;
                        }
                        // The sheet-type rule is applied after, and independently of, the color
                        // rule. Continuous-sheet devices reject the delivery-mode key, and other
                        // devices reject the reverse-order finishing and output-delivery keys.
                        // Example: a color, non-continuous device with data that is not JPEG, TIFF
                        // or JFIF rejects "ScreenPreIcon" and "OutputDeliveryPreIcon" but accepts
                        // "ColorPhotoPreIcon".
                        if (DeviceInfo.Items[0].IsContinuousSheet)
                        {
                            if (key == "OutputDeliveryModePreIcon")
                                return;
                        }
                        else
                        {
                            if (key == "ReverseOrderFinishingPreIcon" || key == "OutputDeliveryPreIcon")
                                return;
                        }
                    }

                    // Only keys that pass every rule reach this point. Storing true makes the key
                    // present, which is what the Contains checks in UpdateMultiEditProperty look
                    // for.
                    _multiEditDict.Set<Boolean>(key, true);
                }
                else
                {
                    // The Contains guard means that clearing a key that was never set does no harm
                    // and still ends with the notifications below.
                    if (_multiEditDict.Contains(key))
                        _multiEditDict.Remove(key);
                }
            }
            else if (OptionKind == PrintOptionKind.Template)
                _overwriteModifiedDict.Set<bool>(key, value);
            else if (OptionKind == PrintOptionKind.JointJob)
            {
                // In joint-job mode, turning a flag off while JointJobImposition is set is allowed
                // only for a unit whose XML JointJobType is "AlwaysSelect". Turning a flag on, or
                // any change made without imposition, goes straight into _overwriteModifiedDict.
                if (JointJobImposition && (value==false))
                {
                    bool is_alwaysselect_item=false;
                    // Joint-job mode may reach this lookup before any other method has run, so it
                    // repeats the same lazy load of _unitRoot.
                    if (_unitRoot == null)
                    {
                        var itemreader = new ItemsReader();
                        _unitRoot = itemreader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                    }
                    // The unit is found by rebuilding its key as the Name attribute plus PREICON.
                    // A key that matches no unit leaves is_alwaysselect_item false and so gets the
                    // warning. Example: clearing Name+PREICON for a unit whose JointJobType is
                    // anything other than "AlwaysSelect" shows "JointJobImposition_check_msg" and
                    // leaves _overwriteModifiedDict untouched.
                    foreach (XElement xeUnit in _unitRoot.Elements(XName.Get("Unit")))
                    {
                        string unitName = xeUnit.Attribute(XName.Get("Name")).Value;
                        if (unitName + PREICON == key)
                        {
                            // The loop breaks only on a match whose type is "AlwaysSelect". A
                            // matching unit of another type does not stop it, so any later units
                            // are still checked.
                            if (xeUnit.Attribute(XName.Get("JointJobType")).Value == "AlwaysSelect")
                            {
                                is_alwaysselect_item = true;
                                break;
                            }
                        }
                    }
                    // After the warning no value is stored, but control still falls through to the
                    // notification call below.
                    if (is_alwaysselect_item)
                        _overwriteModifiedDict.Set<bool>(key, value);
                    else
                        AsyncMessage.ShowWarningMessage(null, "JointJobImposition_check_msg");
                }
                else
                    _overwriteModifiedDict.Set<bool>(key, value);
            }

            // Reached in every mode: after the joint-job warning, and also for an OptionKind that
            // matches none of the three branches and stores nothing. Only the multi-selection
            // early returns skip it.
            OnPreIconPropertyChanged(key);
        }

        // On Preicon PropertyChanged 
        protected void OnPreIconPropertyChanged(string key)
        {
            // Raises four names derived from the key: the key itself, the key plus "Type", and two
            // "Is...Enabled" names built from the key with its last PREICON.Length characters cut
            // off. Example: a key formed as unit name "X" plus PREICON yields X+PREICON,
            // X+PREICON+"Type", "IsXUnitEnabled" and "IsXPreIconEnabled". The cut is by length
            // only and does not check the suffix. A key shorter than PREICON makes Remove throw
            // ArgumentOutOfRangeException.
            OnPropertyChanged(key);
            OnPropertyChanged(key + "Type");
            OnPropertyChanged("Is" + key.Remove(key.Length - (PREICON.Length)) + "UnitEnabled");
            OnPropertyChanged("Is" + key.Remove(key.Length - (PREICON.Length)) + "PreIconEnabled");
        }

        /// <summary>
        /// Seeds _overwriteOriginalDict with one flag per unit, keyed by Name plus PREICON, taken
        /// from the item+OVERWRITE entry of the unit's first Item element. _modifiedDict takes
        /// precedence over _originalDict, and a unit whose first item has the entry in neither
        /// dictionary gets no flag. Pairs with UpdateOverwriteProperty, which spreads an edited
        /// unit flag back over all of the unit's items.
        /// </summary>
        public void InitializeOverwriteProperty()
        {
            // The settings root is loaded once and cached in _unitRoot. Every method in this part
            // repeats the same lazy load, so any of them may be the first to run.
            if (_unitRoot==null)
            {
                var itemreader = new ItemsReader();
                _unitRoot = itemreader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement xeUnit in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = xeUnit.Attribute(XName.Get("Name")).Value;
                foreach (XElement xeItem in xeUnit.Elements(XName.Get("Item")))
                {
                    string item = xeItem.Attribute(XName.Get("Mainkey")).Value;
                    try
                    {
                        // The break that follows, in both the success path and the catch path,
                        // makes the first Item element the sole source for the unit. Example: a
                        // unit with items a and b, where only b has an OVERWRITE entry, gets no
                        // flag at all.
                        if (this._modifiedDict.Contains(item + OVERWRITE))
                            _overwriteOriginalDict.Add<bool>(unitName + PREICON, _modifiedDict.Get<bool>(item + OVERWRITE));
                        else if (this._originalDict.Contains(item + OVERWRITE))
                            _overwriteOriginalDict.Add<bool>(unitName + PREICON, _originalDict.Get<bool>(item + OVERWRITE));
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged and only that unit is abandoned, so the other units
                        // are still seeded.
                        Logger.Error(ex.Message);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes each edited unit flag from _overwriteModifiedDict onto item+OVERWRITE in
        /// _modifiedDict, for every Item of that unit, so a single template toggle covers all of
        /// its items. Units absent from _overwriteModifiedDict leave their items' entries as they
        /// were.
        /// </summary>
        protected void UpdateOverwriteProperty()
        {
            // The emptiness check comes before the XML load, so a model with no edits never reads
            // the settings root here.
            if (_overwriteModifiedDict.Length == 0)
                return;
            if (_unitRoot == null)
            {
                var itemreader = new ItemsReader();
                _unitRoot = itemreader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement xeUnit in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = xeUnit.Attribute(XName.Get("Name")).Value;
                if (_overwriteModifiedDict.Contains(unitName+PREICON))
                {
                    // Example: unit U with items p and q, and U+PREICON set to false, gives
                    // p+OVERWRITE = false and q+OVERWRITE = false in _modifiedDict.
                    foreach (XElement xeItem in xeUnit.Elements(XName.Get("Item")))
                    {
                        string item = xeItem.Attribute(XName.Get("Mainkey")).Value;
                        try
                        {
                            this._modifiedDict.Set<bool>(item + OVERWRITE, _overwriteModifiedDict.Get<bool>(unitName + PREICON));
                        }
                        catch (Exception ex)
                        {
                            // The error is logged per item and the loop goes on to the next item.
                            // InitializeOverwriteProperty, by contrast, stops at the first item.
                            Logger.Error(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls PreIconSet with true for the key of every unit in the XML, so the mode-specific
        /// rules apply to each one. In multi-selection the rejected keys stay unset; in template or
        /// joint-job mode each unit gets true in _overwriteModifiedDict. One batch of notifications
        /// is raised for each accepted unit.
        /// </summary>
        public void SetOnAllMultiEditProperty()
        {
            if (_unitRoot == null)
            {
                var itemreader = new ItemsReader();
                _unitRoot = itemreader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement xeUnit in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = xeUnit.Attribute(XName.Get("Name")).Value;
                try
                {
                    PreIconSet(unitName + PREICON, true);
                }
                catch (Exception ex)
                {
                    // A failure for one unit is logged, and the remaining units are still
                    // processed.
                    Logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Turns on every flag whose key in props contains PREICON. The values in props are
        /// ignored, so an entry holding false still switches its flag on, subject to the PreIconSet
        /// rules. Null or empty props does nothing.
        /// </summary>
        public void SetOnMultiEditProperty(PropDict props)
        {
            if (props != null && props.Length > 0)
            {
                foreach (PropKeyValue keyValue in props.item)
                {
                    // IndexOf is a substring search, so a key containing PREICON anywhere matches,
                    // not only a key that ends with it.
                    if (keyValue.key.IndexOf(PREICON) > -1)
                        PreIconSet(keyValue.key, true);
                }
            }
        }

        /// <summary>
        /// Commits pending edits, then restarts the modified set with only the items of units
        /// marked for multi-edit. It merges _modifiedDict into _originalDict and replaces
        /// _modifiedDict with an empty PropDict. It then copies back from _originalDict the entries
        /// whose keys are Mainkeys of units flagged in _multiEditDict.
        /// </summary>
        protected void UpdateMultiEditProperty()
        {
            // This check must happen before the reset below, because afterwards _modifiedDict no
            // longer holds the template name.
            bool isHasAppliedTemplateName = false;
            if(_modifiedDict.Contains(JobAttribute.AppliedTemplateName))
            {
                isHasAppliedTemplateName = true;
            }
            // Merging first keeps the edits made before this call in _originalDict before
            // _modifiedDict is discarded.
            _originalDict.Merge(_modifiedDict);
            this._modifiedDict = new PropDict();

            if (_unitRoot == null)
            {
                var itemreader = new ItemsReader();
                _unitRoot = itemreader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            List<string> item_list = new List<string>();
            // gets items that should be changed from Modify dictionary
            foreach (XElement xeUnit in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = xeUnit.Attribute(XName.Get("Name")).Value;
                // The unit named JobAttribute.JobName is never copied back, even when flagged.
                // Presence in _multiEditDict is enough, since false flags are removed rather than
                // stored. Example: units A (items a1, a2) and B (item b1), with only A flagged,
                // give item_list = a1, a2.
                if (unitName != JobAttribute.JobName.ToString()
                    && _multiEditDict.Contains(unitName + PREICON))
                {
                    foreach (XElement xeItem in xeUnit.Elements(XName.Get("Item")))
                    {
                        item_list.Add(xeItem.Attribute(XName.Get("Mainkey")).Value);
                    }
                }
            }

            if (item_list.Count > 0)
            {
                // Entries are copied with a typed Set chosen from the runtime type of the value.
                // string, double, int, uint, bool and DateTime keep their type, and enums go
                // through Set<UInt32>. A value of any other type is skipped and drops out of
                // _modifiedDict. Example: original a1 = 3 (int) and a2 = "x" give modified a1 as
                // Int32 3 and a2 as String "x".
                foreach (PropKeyValue keyValue in _originalDict.item)
                {
                    if (item_list.Contains(keyValue.key))
                    {
                        if (keyValue.val is string)
                            _modifiedDict.Set<String>(keyValue.key, (String)keyValue.val);
                        else if (keyValue.val is double)
                            _modifiedDict.Set<Double>(keyValue.key, (Double)keyValue.val);
                        else if (keyValue.val is int)
                            _modifiedDict.Set<Int32>(keyValue.key, (Int32)keyValue.val);
                        else if (keyValue.val is uint)
                            _modifiedDict.Set<UInt32>(keyValue.key, (UInt32)keyValue.val);
                        else if (keyValue.val is bool)
                            _modifiedDict.Set<Boolean>(keyValue.key, (Boolean)keyValue.val);
                        else if (keyValue.val is DateTime)
                            _modifiedDict.Set<DateTime>(keyValue.key, (DateTime)keyValue.val);
                        else if (keyValue.val.GetType().IsEnum)
                            _modifiedDict.Set<UInt32>(keyValue.key, (UInt32)keyValue.val);
                    }
                }
            }

            // The applied template name is re-added from _originalDict after the merge. A name
            // that was pending before the reset therefore stays in the modified set even when no
            // flagged unit lists it.
            if(isHasAppliedTemplateName)
            {
                _modifiedDict.Set<String>( JobAttribute.AppliedTemplateName,_originalDict.Get<String>(JobAttribute.AppliedTemplateName));
            }

            // TemplateStatus is set to the inverse of NeedTemplateStatusRefresh as the last step,
            // after the modified set has been rebuilt.
            this.TemplateStatus = !NeedTemplateStatusRefresh;
        }

        /// <summary>
        /// Each property below forwards to PreIconGet and PreIconSet with its JobAttribute key and
        /// adds no logic of its own, so the mode rules, filtering and notifications in PreIconSet
        /// apply to every setter. A setter call raises notifications even when the value is
        /// unchanged, because PreIconSet does not compare against the current state.
        /// </summary>
        public bool RIPTypePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RIPTypePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RIPTypePreIcon, value);
            }
        }
        /// <summary>
        /// The filters in PreIconSet compare against string literals, not JobAttribute members.
        /// Whether a setter here is ever rejected in multi-selection therefore depends on the text
        /// its JobAttribute key holds.
        /// </summary>
        public bool DestinationTypePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.DestinationTypePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.DestinationTypePreIcon, value);
            }
        }
        public bool RIPAfterReceivingPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RIPAfterReceivingPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RIPAfterReceivingPreIcon, value);
            }
        }
        public bool RasterTypePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RasterTypePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RasterTypePreIcon, value);
            }
        }
        public bool PrintAfterRipPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PrintAfterRipPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PrintAfterRipPreIcon, value);
            }
        }
        public bool SaveRipDataPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SaveRipDataPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SaveRipDataPreIcon, value);
            }
        }
        /// <summary>
        /// In joint-job mode with imposition on, assigning false here shows the warning unless the
        /// unit whose Name plus PREICON equals this key is marked "AlwaysSelect".
        /// </summary>
        public bool AllowJobToBeDeletedPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AllowJobToBeDeletedPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AllowJobToBeDeletedPreIcon, value);
            }
        }
        public bool XObjectCacheModePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.XObjectCacheModePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.XObjectCacheModePreIcon, value);
            }
        }
        public bool PrintEmailHeaderPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PrintEmailHeaderPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PrintEmailHeaderPreIcon, value);
            }
        }
        public bool UseFilePropertyPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.UseFilePropertyPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.UseFilePropertyPreIcon, value);
            }
        }
        public bool AutoJobStartPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AutoJobStartPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AutoJobStartPreIcon, value);
            }
        }
        /// <summary>
        /// Assigning false in multi-selection removes the key from _multiEditDict, so
        /// UpdateMultiEditProperty will not copy this unit's items back into the modified set.
        /// </summary>
        public bool SecurePrintPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SecurePrintPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SecurePrintPreIcon, value);
            }
        }
        public bool ResourcePasswordPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ResourcePasswordPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ResourcePasswordPreIcon, value);
            }
        }
        public bool NotifyJobCompletionByEmailPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.NotifyJobCompletionByEmailPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.NotifyJobCompletionByEmailPreIcon, value);
            }
        }
        public bool RequireAuthenticationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RequireAuthenticationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RequireAuthenticationPreIcon, value);
            }
        }
        /// <summary>
        /// In template mode the value, true or false, is stored in _overwriteModifiedDict.
        /// UpdateOverwriteProperty later spreads it over the unit's items.
        /// </summary>
        public bool RGBWarningPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RGBWarningPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RGBWarningPreIcon, value);
            }
        }
        public bool SpotColorWarningPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SpotColorWarningPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SpotColorWarningPreIcon, value);
            }
        }
        public bool InkQuantityWarningPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.InkQuantityWarningPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.InkQuantityWarningPreIcon, value);
            }
        }
        public bool HairlineWarningPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.HairlineWarningPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.HairlineWarningPreIcon, value);
            }
        }
        public bool OverprintWarningPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.OverprintWarningPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.OverprintWarningPreIcon, value);
            }
        }

        /// <summary>
        /// For an OptionKind other than multi-selection, template or joint job, assigning here
        /// stores nothing but still raises the four notifications.
        /// </summary>
        public bool DetectQRCodePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.DetectQRCodePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.DetectQRCodePreIcon, value);
            }
        }

        public bool FolderPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FolderPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FolderPreIcon, value);
            }
        }

        public bool TagsPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.TagsPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.TagsPreIcon, value);
            }
        }
        public bool PrintCoverPagePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PrintCoverPagePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PrintCoverPagePreIcon, value);
            }
        }
        public bool JobPropSheetPrintPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.JobPropSheetPrintPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.JobPropSheetPrintPreIcon, value);
            }
        }
        public bool CoverPageTrayPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CoverPageTrayPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CoverPageTrayPreIcon, value);
            }
        }
        public bool JobCommentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.JobCommentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.JobCommentPreIcon, value);
            }
        }
        /// <summary>
        /// The getter result comes from PreIconGet, so what a bound view shows depends on which
        /// dictionary that method reads for the current mode.
        /// </summary>
        public bool LcdsRscSetNamePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsRscSetNamePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsRscSetNamePreIcon, value);
            }
        }
        public bool LcdsJdlNamePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsJdlNamePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsJdlNamePreIcon, value);
            }
        }
        public bool LcdsJdeNamePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsJdeNamePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsJdeNamePreIcon, value);
            }
        }
        public bool LcdsSpecifyAs400PreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsSpecifyAs400PreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsSpecifyAs400PreIcon, value);
            }
        }
        public bool OverwritePdlFeederClusterPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.OverwritePdlFeederClusterPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.OverwritePdlFeederClusterPreIcon, value);
            }
        }
        public bool FeederClusterPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FeederClusterPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FeederClusterPreIcon, value);
            }
        }
        /// <summary>
        /// In multi-selection, true is rejected for data that is not JPEG, TIFF or JFIF whenever
        /// this key's text equals the literal "OverwritePdlNumOfCopiesPreIcon". For JPEG, TIFF and
        /// JFIF data that literal is not filtered.
        /// </summary>
        public bool OverwritePdlNumOfCopiesPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.OverwritePdlNumOfCopiesPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.OverwritePdlNumOfCopiesPreIcon, value);
            }
        }
        public bool PauseByOTextPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PauseByOTextPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PauseByOTextPreIcon, value);
            }
        }
        public bool DisplayITextPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.DisplayITextPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.DisplayITextPreIcon, value);
            }
        }
        public bool LcdsOpeInfoPageBehaviorPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsOpeInfoPageBehaviorPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsOpeInfoPageBehaviorPreIcon, value);
            }
        }
        public bool LcdsAccSumPageBehaviorPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsAccSumPageBehaviorPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsAccSumPageBehaviorPreIcon, value);
            }
        }
        public bool LcdsExceptionPageBehaviorPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsExceptionPageBehaviorPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsExceptionPageBehaviorPreIcon, value);
            }
        }
        public bool LcdsDefaultA4PreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LcdsDefaultA4PreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LcdsDefaultA4PreIcon, value);
            }
        }
        public bool AfpdsAttachmentNamePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AfpdsAttachmentNamePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AfpdsAttachmentNamePreIcon, value);
            }
        }
        /// <summary>
        /// The setter passes on whatever value it receives. In multi-selection only true values go
        /// through the filters, and false always removes the key.
        /// </summary>
        public bool AfpAbortMaskPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AfpAbortMaskPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AfpAbortMaskPreIcon, value);
            }
        }
        public bool HighLightMarkPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.HighLightMarkPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.HighLightMarkPreIcon, value);
            }
        }
        public bool PclSyteRoPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PclSyteRoPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PclSyteRoPreIcon, value);
            }
        }
        public bool PclCustomPaperSizePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PclCustomPaperSizePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PclCustomPaperSizePreIcon, value);
            }
        }
        public bool AutoJobExportPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AutoJobExportPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AutoJobExportPreIcon, value);
            }
        }
        public bool IpdsAttachmentNamePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.IpdsAttachmentNamePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.IpdsAttachmentNamePreIcon, value);
            }
        }
        public bool IpdsMakeExceptionInfoPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.IpdsMakeExceptionInfoPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.IpdsMakeExceptionInfoPreIcon, value);
            }
        }
        public bool IpdsNotifyPositionCheckErrorPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.IpdsNotifyPositionCheckErrorPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.IpdsNotifyPositionCheckErrorPreIcon, value);
            }
        }
        public bool IpdsNotifyUndefCharErrorPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.IpdsNotifyUndefCharErrorPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.IpdsNotifyUndefCharErrorPreIcon, value);
            }
        }
        /// <summary>
        /// The notifications for this setter include "Is...UnitEnabled" and "Is...PreIconEnabled"
        /// names derived by cutting PREICON.Length characters off the key, so the key must be at
        /// least that long.
        /// </summary>
        public bool PaperTrayPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PaperTrayPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PaperTrayPreIcon, value);
            }
        }
        public bool AutoSelectTrayPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.AutoSelectTrayPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.AutoSelectTrayPreIcon, value);
            }
        }
        public bool PageSizeControlPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PageSizeControlPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PageSizeControlPreIcon, value);
            }
        }
        public bool PhysicalPrintPageRangePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PhysicalPrintPageRangePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PhysicalPrintPageRangePreIcon, value);
            }
        }
        public bool OutputSheetRangePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.OutputSheetRangePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.OutputSheetRangePreIcon, value);
            }
        }
        public bool DivideByRecordsPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.DivideByRecordsPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.DivideByRecordsPreIcon, value);
            }
        }
        public bool ChangePaperSizePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ChangePaperSizePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ChangePaperSizePreIcon, value);
            }
        }
        public bool FittenToPaperPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FittenToPaperPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FittenToPaperPreIcon, value);
            }
        }
        public bool PagePrintOnCenterPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PagePrintOnCenterPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PagePrintOnCenterPreIcon, value);
            }
        }
        public bool ImageOrientationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ImageOrientationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ImageOrientationPreIcon, value);
            }
        }

        public bool LogicalPrintPageRangePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LogicalPrintPageRangePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LogicalPrintPageRangePreIcon, value);
            }
        }
        public bool FinishBoxTypePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FinishBoxTypePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FinishBoxTypePreIcon, value);
            }
        }
        public bool SlipSheetInsertBeforeJobPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SlipSheetInsertBeforeJobPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SlipSheetInsertBeforeJobPreIcon, value);
            }
        }
        public bool SlipSheetInsertAfterJobPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SlipSheetInsertAfterJobPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SlipSheetInsertAfterJobPreIcon, value);
            }
        }
        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SlipSheetInsertBetweenCopiesRecordsPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SlipSheetInsertBetweenCopiesRecordsPreIcon, value);
            }
        }
        public bool SpecialPagesViewPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.SpecialPagesViewPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.SpecialPagesViewPreIcon, value);
            }
        }
        public bool ResourceSetPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ResourceSetPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ResourceSetPreIcon, value);
            }
        }
        /// <summary>
        /// Sets two keys from one assignment, each through its own full PreIconSet pass. Each key
        /// is filtered separately and raises its own notifications, and in joint-job mode clearing
        /// them can show the warning twice. The getter reads only the first key.
        /// </summary>
        public bool ImpositionSettingsFilePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ImpositionSettingsFilePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ImpositionSettingsFilePreIcon, value);
                this.PreIconSet(JobAttribute.ImpositionSettingsPreIcon, value);
            }
        }
        public bool ImpositionAutoDuplexPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ImpositionAutoDuplexPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ImpositionAutoDuplexPreIcon, value);
            }
        }
        public bool LayoutFormPrintPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LayoutFormPrintPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LayoutFormPrintPreIcon, value);
            }
        }
        public bool LayoutPaginationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LayoutPaginationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LayoutPaginationPreIcon, value);
            }
        }
        public bool LayoutWartermarkPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.LayoutWartermarkPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.LayoutWartermarkPreIcon, value);
            }
        }
        public bool PaperTrayForCoversPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PaperTrayForCoversPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PaperTrayForCoversPreIcon, value);
            }
        }
        public bool BookletCoverPrintModePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.BookletCoverPrintModePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.BookletCoverPrintModePreIcon, value);
            }
        }
        /// <summary>
        /// Toggling this flag in template mode does not touch item entries until
        /// UpdateOverwriteProperty runs.
        /// </summary>
        public bool CopyNumberMemoPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CopyNumberMemoPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CopyNumberMemoPreIcon, value);
            }
        }
        public bool PaginationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PaginationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PaginationPreIcon, value);
            }
        }
        public bool FormPrintPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FormPrintPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FormPrintPreIcon, value);
            }
        }
        public bool FormPrintPositionPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.FormPrintPositionPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.FormPrintPositionPreIcon, value);
            }
        }
        public bool WatermarkPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.WatermarkPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.WatermarkPreIcon, value);
            }
        }
        public bool ColorPatchPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ColorPatchPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ColorPatchPreIcon, value);
            }
        }
        public bool JobPropMemoPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.JobPropMemoPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.JobPropMemoPreIcon, value);
            }
        }
        public bool CustomMemoPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CustomMemoPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CustomMemoPreIcon, value);
            }
        }
        public bool CommentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CommentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CommentPreIcon, value);
            }
        }
        public bool JobSlugFontPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.JobSlugFontPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.JobSlugFontPreIcon, value);
            }
        }
        public bool JobSlugPositionPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.JobSlugPositionPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.JobSlugPositionPreIcon, value);
            }
        }
        public bool MemoPositionBasisPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.MemoPositionBasisPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.MemoPositionBasisPreIcon, value);
            }
        }
        public bool ColorModePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ColorModePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ColorModePreIcon, value);
            }
        }
        public bool BackSideColorModePreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.BackSideColorModePreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.BackSideColorModePreIcon, value);
            }
        }
        /// <summary>
        /// SetOnAllMultiEditProperty and SetOnMultiEditProperty reach the same PreIconSet path as
        /// this setter, so bulk changes and single changes follow the same rules.
        /// </summary>
        public bool CMYKColorCorrectionPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CMYKColorCorrectionPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CMYKColorCorrectionPreIcon, value);
            }
        }
        public bool CmykMakeUpPriorityPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CmykMakeUpPriorityPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CmykMakeUpPriorityPreIcon, value);
            }
        }
        public bool UsePdlCmykRenderingIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.UsePdlCmykRenderingIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.UsePdlCmykRenderingIntentPreIcon, value);
            }
        }
        public bool CmykRenderingIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CmykRenderingIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CmykRenderingIntentPreIcon, value);
            }
        }
        public bool PdfXIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PdfXIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PdfXIntentPreIcon, value);
            }
        }
        public bool CmykBlackPointCompensationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.CmykBlackPointCompensationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.CmykBlackPointCompensationPreIcon, value);
            }
        }
        public bool RGBColorCorrectionsPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RGBColorCorrectionsPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RGBColorCorrectionsPreIcon, value);
            }
        }
        public bool RgbMakeUpPriorityPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RgbMakeUpPriorityPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RgbMakeUpPriorityPreIcon, value);
            }
        }
        public bool UsePdlRgbRenderingIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.UsePdlRgbRenderingIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.UsePdlRgbRenderingIntentPreIcon, value);
            }
        }
        public bool RGBOutputIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RGBOutputIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RGBOutputIntentPreIcon, value);
            }
        }
        public bool TextRgbRenderingIntentPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.TextRgbRenderingIntentPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.TextRgbRenderingIntentPreIcon, value);
            }
        }
        public bool RgbBlackPointCompensationPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.RgbBlackPointCompensationPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.RgbBlackPointCompensationPreIcon, value);
            }
        }
        public bool PreserveYellowPrimaryPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PreserveYellowPrimaryPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PreserveYellowPrimaryPreIcon, value);
            }
        }
        public bool ConvertCmykPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ConvertCmykPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ConvertCmykPreIcon, value);
            }
        }
        public bool PhotoImageEnhancementsPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.PhotoImageEnhancementsPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.PhotoImageEnhancementsPreIcon, value);
            }
        }
        /// <summary>
        /// As with the other flags, a value set here reaches item OVERWRITE entries only through
        /// UpdateOverwriteProperty, or item values only through UpdateMultiEditProperty, depending
        /// on the mode it was set in.
        /// </summary>
        public bool ColorProfileSettingPreIcon
        {
            get
            {
                return this.PreIconGet(JobAttribute.ColorProfileSettingPreIcon);
            }
            set
            {
                this.PreIconSet(JobAttribute.ColorProfileSettingPreIcon, value);
            }
        }

        #endregion preiconvisibility
    }
}
