/*
 * Keeps the job property summary in step with property changes and builds the list of special
 * pages (repeat, covers, inserts, exceptions) for a job. A PropertyChanged handler maps a changed
 * property name to summary units through the JobPropertyUnitConstituents settings. That settings
 * tree is loaded once into _unitRoot and shared with CheckUnitIsDefault and CheckUnitIsModified.
 * The handler then updates and refreshes the matching summary rows. SpecialPageItems fetches saved
 * special pages from the job service, from history or from the current job, and
 * CreateSpecialPageItems turns the result into a sorted collection through
 * CreateSpecialPagesCollection. UpdateSpecialPagesCollection rebuilds the cover entries from the
 * model's own cover properties, and ResetSpecialPages drops the cache so a new fetch starts.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.JobProperty.Comparer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// プロパティ(項目名、Keyのみ)
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
    {
        /// <summary>
        /// プロパティの状態が変わったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobPropsBaseModel_PropertyChangedForSummary(object sender, PropertyChangedEventArgs e)
        {
            // Units whose pre-icon property changed. This list gets at most one entry, because a
            // pre-icon match ends the scan of all units.
            List<string> PreIconList = new List<string>();
            // Units that own an Item whose Mainkey is the changed property, followed by the names
            // in that unit's UpdateTarget attribute.
            List<string> IconList = new List<string>();

            string propertyName = e.PropertyName;

            // Whichever of this handler, CheckUnitIsDefault or CheckUnitIsModified runs first
            // loads the settings tree into _unitRoot. Later calls reuse the cached tree instead of
            // reading the settings again.
            if (_unitRoot == null)
            {
                ItemsReader ir = new ItemsReader();
                _unitRoot = ir.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement item in _unitRoot.Elements(XName.Get("Unit")))
            {
                // Each Unit element needs a Name attribute. If it is missing, .Value is read on
                // null and throws NullReferenceException.
                string unitName = item.Attribute(XName.Get("Name")).Value;

                // A property named as the unit name followed by PREICON is that unit's pre-icon.
                // The break leaves the outer loop, so later units are not scanned, but IconList
                // keeps any entries added from earlier units.
                if(propertyName == unitName + PREICON)
                {
                    PreIconList.Add(unitName);
                    break;
                }

                // Otherwise the property is matched against each Item's Mainkey. One property can
                // appear in several units, and every unit where it appears is added.
                foreach (XElement item2 in item.Elements(XName.Get("Item")))
                {
                    if (propertyName == item2.Attribute(XName.Get("Mainkey")).Value)
                    {
                        // The unit name must equal a summary row's ItemClassType.Name for that row
                        // to be refreshed below.
                        IconList.Add(unitName);

                        // UpdateTarget names extra rows to refresh together with this unit.
                        // Example: a Mainkey match in unit A whose UpdateTarget is "B,C" gives
                        // IconList A, B, C.
                        System.Xml.Linq.XAttribute targets = item.Attribute(XName.Get("UpdateTarget"));
                        if(targets == null)
                        {
                            break;
                        }

                        // Split does not trim, so in "B, C" the second name keeps its leading
                        // space and matches no row's class name.
                        string[] targetArray = targets.Value.Split(',');
                        foreach (string target in targetArray)
                        {
                            IconList.Add(target);
                        }

                        // Only the first matching Item in a unit counts. This break leaves only
                        // the Item loop, so the next unit is still checked.
                        break;
                    }
                }
            }

            // 多部数モードであるなら、黄色ドットのみを変更
            if (OptionKind == PrintOptionKind.MultiSelection)
            {
                // In multi-selection mode a pre-icon change takes priority. When PreIconList has
                // an entry, IconList is ignored even if it is also filled.
                if(PreIconList.Count > 0)
                {
                    foreach (string pre in PreIconList)
                    {
                        foreach (PropertyItemUnit item3 in SummaryItemListAll)
                        {
                            // Each unit other than ImpositionSettingsFile refreshes only the row
                            // whose class name equals the unit name. ImpositionSettingsFile
                            // refreshes the fixed group of ten rows listed below.
                            if (pre != "ImpositionSettingsFile")
                            {
                                if (item3.ItemClassType.Name == pre)
                                {
                                    // 黄色ドットを変更
                                    item3.Changed = PreIconGet(pre + PREICON);
                                    // The row is refreshed after Changed is set, so it redraws
                                    // with the new pre-icon state.
                                    RefreshSummaryItem(item3);
                                }
                            }
                            else
                            {
                                if (item3.ItemClassType.Name == "ImpositionSettingsFile"
                                 || item3.ItemClassType.Name == "ImpositionAutoDuplex"
                                 || item3.ItemClassType.Name == "NupNum"
                                 || item3.ItemClassType.Name == "NupLayout"
                                 || item3.ItemClassType.Name == "Fitting"
                                 || item3.ItemClassType.Name == "Binding"
                                 || item3.ItemClassType.Name == "BookletSubset"
                                 || item3.ItemClassType.Name == "BindingMargin"
                                 || item3.ItemClassType.Name == "PaperTrayForCovers"
                                 || item3.ItemClassType.Name == "BookletCoverPrintMode")
                                {
                                    // 黄色ドットを変更
                                    item3.Changed = PreIconGet(pre + PREICON);
                                    RefreshSummaryItem(item3);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only IsNotDefault is recomputed here. In multi-selection mode Changed is
                    // left as it is, while the single-selection branch also recomputes it.
                    foreach (string icon in IconList)
                    {
                        foreach (PropertyItemUnit item3 in SummaryItemListAll)
                        {
                            if (item3.ItemClassType.Name == icon)
                            {
                                // An UpdateTarget name is checked against the Unit element of that
                                // same name. A name with no Unit definition yields true, which
                                // makes IsNotDefault false.
                                item3.IsNotDefault = !CheckUnitIsDefault(icon);

                                RefreshSummaryItem(item3);
                            }
                        }
                    }
                }
                
                // This return keeps the single-selection branch below from also running.
                return;
            }
            else
            // 以下は単部数モードのとき
            {
                // In single-selection mode the priority is reversed: Mainkey matches come first,
                // and the pre-icon list is used only when IconList is empty.
                if(IconList.Count > 0)
                {
                    foreach (string icon in IconList)
                    {
                        foreach (PropertyItemUnit item3 in SummaryItemListAll)
                        {
                            if (item3.ItemClassType.Name == icon)
                            {
                                // Changed is true when any item of the unit is in _modifiedDict.
                                // IsNotDefault is true when any checked item differs from its
                                // registered default.
                                item3.Changed = CheckUnitIsModified(icon);
                                item3.IsNotDefault = !CheckUnitIsDefault(icon);
                                RefreshSummaryItem(item3);
                            }
                        }
                    }
                }
                else
                {
                    foreach (string pre in PreIconList)
                    {
                        // 黄色ドット
                        foreach (PropertyItemUnit item in SummaryItemListAll)
                        {
                            // The grouping matches the multi-selection branch, but here
                            // ImpositionSettingsFile covers eleven rows, adding
                            // ImpositionSettingsFileFIMP.
                            if(pre != "ImpositionSettingsFile")
                            {
                                if (item.ItemClassType.Name == pre)
                                {
                                    // In this mode the pre-icon value goes to Overwrite, whereas
                                    // multi-selection writes it to Changed.
                                    item.Overwrite = PreIconGet(pre + PREICON);

                                    RefreshSummaryItem(item);
                                }
                            }
                            else
                            {
                                if (item.ItemClassType.Name == "ImpositionSettingsFile"
                                 || item.ItemClassType.Name == "ImpositionAutoDuplex"
                                 || item.ItemClassType.Name == "NupNum"
                                 || item.ItemClassType.Name == "NupLayout"
                                 || item.ItemClassType.Name == "Fitting"
                                 || item.ItemClassType.Name == "Binding"
                                 || item.ItemClassType.Name == "BookletSubset"
                                 || item.ItemClassType.Name == "BindingMargin"
                                 || item.ItemClassType.Name == "PaperTrayForCovers"
                                 || item.ItemClassType.Name == "BookletCoverPrintMode"
                                 || item.ItemClassType.Name == "ImpositionSettingsFileFIMP")
                                {
                                    item.Overwrite = PreIconGet(pre + PREICON);

                                    RefreshSummaryItem(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 対象を構成するアイテムが、デフォルト値か否か
        /// </summary>
        /// <param name="targetUnitName"></param>
        public bool CheckUnitIsDefault(string targetUnitName)
        {
            // The result starts as true. An unknown unit name, or a unit whose items are all
            // excluded, therefore counts as default.
            bool targetValue = true;

            if (_unitRoot == null)
            {
                ItemsReader ir = new ItemsReader();
                _unitRoot = ir.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement item in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = item.Attribute(XName.Get("Name")).Value;

                // The scan continues past a match, so several Unit elements sharing a Name are all
                // checked.
                if (unitName != targetUnitName)
                {
                    continue;
                }

                foreach (XElement item2 in item.Elements(XName.Get("Item")))
                {
                    bool isDefaultCheckTarget = true;
                    System.Xml.Linq.XAttribute defaultCheck = item2.Attribute(XName.Get("IsNotDefaultTarget"));
                    // An absent IsNotDefaultTarget attribute means the item is checked. bool.Parse
                    // accepts only true or false (case ignored, surrounding spaces trimmed); any
                    // other text throws FormatException to the caller.
                    if(defaultCheck != null && !bool.Parse(defaultCheck.Value))
                    {
                        isDefaultCheckTarget = false;
                    }
                    if (isDefaultCheckTarget)
                    {
                        // The first non-default item decides the result. The break leaves only
                        // this unit's Item loop.
                        if (!CheckPropertyIsDefault(item2.Attribute(XName.Get("Mainkey")).Value))
                        {
                            targetValue = false;
                            break;
                        }
                    }
                }
            }

            return targetValue;
        }

        /// <summary>
        /// 対象がデフォルト値か否か
        /// </summary>
        /// <param name="propertyName"></param>
        public bool CheckPropertyIsDefault(string propertyName)
        {

            // A property with no registered default counts as default, and so does every property
            // when the wrapper is null.
            if (DefaultProeprtyDictWrapper != null
                && DefaultProeprtyDictWrapper.Contains(propertyName))
            {
                // The first entry whose key matches is compared with the current value, read
                // through Get<T> for the default's runtime type. Example: a default boxed as int 3
                // with Get<int> returning 3 gives true, and returning 4 gives false.
                foreach (var defaultProperty in DefaultProeprtyDictWrapper.item)
                {
                    try
                    {
                        // If a matching entry's value is none of the listed types, nothing is
                        // returned here. The loop then moves on, and the method can end with true.
                        if (defaultProperty.key == propertyName)
                        {
                            if (defaultProperty.val is string)
                            {
                                // Strings are compared with the == operator, which is ordinal and
                                // case-sensitive: "A4" and "a4" differ.
                                return Get<string>(propertyName) == (string)defaultProperty.val;
                            }
                            else if (defaultProperty.val is double)
                            {
                                // Doubles are compared exactly, so any rounding difference counts
                                // as a change from the default.
                                return Get<double>(propertyName) == (double)defaultProperty.val;
                            }
                            else if (defaultProperty.val is int)
                            {
                                return Get<int>(propertyName) == (int)defaultProperty.val;
                            }
                            else if (defaultProperty.val is uint)
                            {
                                return Get<uint>(propertyName) == (uint)defaultProperty.val;
                            }
                            else if (defaultProperty.val is bool)
                            {
                                return Get<bool>(propertyName) == (bool)defaultProperty.val;
                            }
                            else if (defaultProperty.val is DateTime)
                            {
                                return Get<DateTime>(propertyName) == (DateTime)defaultProperty.val;
                            }
                            else if (defaultProperty.val.GetType().IsEnum)
                            {
                                // Unboxing an enum to uint works only when the enum's underlying
                                // type is uint. For any other underlying type this line throws
                                // InvalidCastException, which the catch below handles.
                                return Get<uint>(propertyName) == (uint)defaultProperty.val;
                            }
                        }
                    }
                    catch (InvalidCastException e)
                    {
                        // A type mismatch between the stored value and the default's type is
                        // logged with the expected type, then rethrown to the caller.
                        Logger.Error("{0} is not registered as {1}", propertyName, defaultProperty.val.GetType());
                        throw e;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 対象しグループ内に「更新されたか否か」と取得する
        /// </summary>
        public bool CheckUnitIsModified(string targetUnitName)
        {
            // Returns true when any Item Mainkey of the named unit is in _modifiedDict. Unlike
            // CheckUnitIsDefault, it ignores IsNotDefaultTarget, so excluded items still count as
            // modified.
            bool returnValue = false;
            if (_unitRoot == null)
            {
                ItemsReader ir = new ItemsReader();
                _unitRoot = ir.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement item in _unitRoot.Elements(XName.Get("Unit")))
            {
                string unitName = item.Attribute(XName.Get("Name")).Value;

                if (unitName != targetUnitName)
                {
                    continue;
                }

                foreach (XElement item2 in item.Elements(XName.Get("Item")))
                {
                    if (_modifiedDict.Contains(item2.Attribute(XName.Get("Mainkey")).Value))
                    {
                        returnValue = true;
                        break;
                    }
                }
            }

            return returnValue;
        }


        #region Special Pages Properties

        /// <summary>
        /// 選択中の項目
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Comparing before assigning keeps the event from firing when the same item is set
                // again.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Resets the Special Page items so that they are regenerated on the next access.
        /// </summary>
        private void ResetSpecialPages()
        {
            // Clearing the cache and then reading the property starts a new fetch right away
            // instead of waiting for the next access. The value read is discarded.
            _specialPageItems = null;
            var items = SpecialPageItems;
        }

        /// <summary>
        /// Flag indicating whether or not Special Pages exist
        /// </summary>
        public bool IsSpecialPageSettings
        {
            get
            {
                // Reading SpecialPageItems can start a service fetch when nothing is cached. If
                // the result arrives through a later callback, this returns false until the
                // collection is replaced.
                if (SpecialPageItems.Count() == 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Special Page settings for Inserts & Exceptions.
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            get
            {
                // A cached collection is returned as it is, even when empty. A new fetch happens
                // only after the field is set back to null, by ResetSpecialPages or by the setter.
                if (this._specialPageItems != null)
                {
                    return this._specialPageItems;
                }
                // The field is null at this point, so a new empty collection is created. Callers
                // hold this instance until CreateSpecialPageItems replaces it.
                this._specialPageItems = this._specialPageItems ?? new ObservableCollection<SpecialPagesItemModel>();
                this._specialPageItems.Clear();
                // A nonzero HistoryId reads the special pages stored with that history record.
                // Zero reads the job's current special pages by job id and member id.
                if (this.HistoryId != 0)
                {
                    PropDict inparam = new PropDict();
                    // The history query takes its keys as a PropDict of uint values named JobId,
                    // MemberId and InHistoryId.
                    inparam.Add<uint>("JobId", this.Id);
                    inparam.Add<uint>("MemberId", this.MemberId);
                    inparam.Add<uint>("InHistoryId", this.HistoryId);
                    Services.ServiceLocator.Job.GetHistorySpecialPages(inparam, (result, array) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            // CreateSpecialPageItems swaps in a new collection and raises
                            // SpecialPageItems. Anyone holding the instance returned below must
                            // re-read the property to see the fetched items.
                            this.CreateSpecialPageItems(array);
                        }
                        else
                        {
                            // On failure, ExceptionPage in _originalDict is set to false and the
                            // empty collection stays cached.
                            this._originalDict.Set<bool>("ExceptionPage", false);
                        }
                    });
                }
                else
                {
                    Services.ServiceLocator.Job.GetSpecialPagesProps(this.Id, this.MemberId, (result, array) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            this.CreateSpecialPageItems(array);
                        }
                        else
                        {
                            this._originalDict.Set<bool>("ExceptionPage", false);
                        }
                    });
                }

                // This may be the still-empty collection if the service callback has not run yet.
                return this._specialPageItems;
            }
            set
            {
                // The setter raises the change even when the same instance is assigned.
                this._specialPageItems = value;
                this.OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// Special Pages Setting を作成する
        /// </summary>
        public void CreateSpecialPageItems(PropArray array)
        {
            List<SpecialPagesItemModel> specialPageList = CreateSpecialPagesCollection(array);
            // The old collection is replaced, not refilled, so code holding the previous instance
            // keeps its old contents.
            this._specialPageItems = new ObservableCollection<SpecialPagesItemModel>(specialPageList);
            OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// 目的のSpecial Page Typeのリストを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<SpecialPagesItemModel> GetSpecialPageTypedList(SpecialPageTypeEnum type)
        {
            List<SpecialPagesItemModel> retList = new List<SpecialPagesItemModel>();

            // This reads the backing field directly, so no fetch is started. The field must
            // already hold a collection, otherwise Count throws NullReferenceException.
            if (this._specialPageItems.Count > 0)
            {
                foreach (var unit in this._specialPageItems)
                {
                    // Matching items keep the order they have in the cached collection. An empty
                    // list is returned when no item has the given type.
                    if (unit.SpecialPageType == type)
                    {
                        retList.Add(unit);
                    }
                }
            }

            return retList;
        }

        /// <summary>
        /// Printer側で保持されているSpecialPageItemsの取得
        /// </summary>
        public List<SpecialPagesItemModel> CreateSpecialPagesCollection(PropArray array)
        {
            // Entries are collected in this order: repeat, front cover, back cover, then service
            // records. The sort at the end sets the final order.
            List<SpecialPagesItemModel> ret = new List<SpecialPagesItemModel>();

            try
            {
                // The tray key shown in the UI becomes 200 only for tray 25 with media type 2.
                // Tray 25 with media type 1 stays 25, and any other tray keeps its number. The
                // same mapping is applied to the back cover and to every record below.
                int frontCoverTraKey = FrontCoverTray;
                if (FrontCoverTray == 25 && FrontCoverMediaType == 2)
                {
                    frontCoverTraKey = 200;
                }

                // The repeat entry carries only its page count and index 0. No other media fields
                // are set on it.
                if (this.RepeatExceptionPage == true)
                {
                    SpecialPagesItemModel repeatCaptured = new SpecialPagesItemModel(new PropDict());
                    repeatCaptured.SpecialPageType = SpecialPageTypeEnum.TYPE_REPEAT;
                    repeatCaptured.IndexPage = 0;
                    repeatCaptured.RepeatExceptionPageNum = this.RepeatExceptionPageNum;
                    ret.Add(repeatCaptured);
                }

                // Front cover fields are copied from the model's FrontCover properties, not from
                // the service array.
                if (this.AddFrontCover == true)
                {
                    SpecialPagesItemModel frontCoverItem = new SpecialPagesItemModel(new PropDict());
                    frontCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;

                    frontCoverItem.CoverSide = this.PrintFrontCoverSide;
                    frontCoverItem.TrayUI = frontCoverTraKey;
                    frontCoverItem.MediaName = this.FrontCoverMediaName;
                    frontCoverItem.MediaPaperSizeType = this.FrontCoverMediaPaperSizeType;
                    frontCoverItem.MediaPaperSizeName = this.FrontCoverMediaPaperSizeName;
                    frontCoverItem.MediaPaperSizeWidth = this.FrontCoverMediaPaperSizeWidth;
                    frontCoverItem.MediaPaperSizeLength = this.FrontCoverMediaPaperSizeLength;
                    frontCoverItem.MediaPaperColor = this.FrontCoverMediaPaperColor;
                    frontCoverItem.MediaCustomPaperColor = this.FrontCoverMediaCustomPaperColor;
                    frontCoverItem.MediaPaperType = this.FrontCoverMediaPaperType;
                    frontCoverItem.MediaCustomPaperType = this.FrontCoverMediaCustomPaperType;
                    frontCoverItem.MediaCustomPaperNumber = this.FrontCoverMediaCustomPaperNumber;
                    frontCoverItem.MediaWeight = this.FrontCoverMediaWeight;
                    frontCoverItem.MediaWeightValue = this.FrontCoverMediaWeightValue;
                    frontCoverItem.MediaPreprinted = this.FrontCoverMediaPreprinted;
                    frontCoverItem.MediaDrilled = this.FrontCoverMediaDrilled;
                    frontCoverItem.MediaTabbed = this.FrontCoverMediaTabbed;
                    frontCoverItem.MediaCoatingMaterial = this.FrontCoverMediaCoatingMaterial;
                    frontCoverItem.MediaSequence = this.FrontCoverMediaSequence;
                    frontCoverItem.MediaGlossFine = this.FrontCoverMediaGlossFine;
                    frontCoverItem.MediaFeedAssist = this.FrontCoverMediaFeedAssist;
                    frontCoverItem.MediaUseDevice = this.FrontCoverMediaUseDevice;

                    // 用紙種類名を取得
                    frontCoverItem.MediaPaperTypeName = GetMediaPaperTypeName(
                        frontCoverItem.TrayUI,
                        this.FrontCoverMediaPaperType,
                        this.FrontCoverMediaCoatingMaterial,
                        this.FrontCoverMediaTabbed,
                        this.FrontCoverMediaDrilled,
                        this.FrontCoverMediaPreprinted,
                        this.FrontCoverMediaWeight,
                        this.FrontCoverMediaFeedAssist
                        );

                    // Formatting runs after every field, including MediaPaperTypeName, has been
                    // copied.
                    frontCoverItem.FormatAsFrontCoverItem();
                    ret.Add(frontCoverItem);
                }
                Int32 backCoverTrayKey = BackCoverTray;
                if (BackCoverTray == 25 && BackCoverMediaType == 2)
                {
                    backCoverTrayKey = 200;
                }
                // The back cover is built the same way as the front, from the BackCover
                // properties, using the mapped backCoverTrayKey.
                if (this.AddBackCover == true)
                {
                    SpecialPagesItemModel backCoverItem = new SpecialPagesItemModel(new PropDict());
                    backCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;

                    backCoverItem.CoverSide = this.PrintBackCoverSide;
                    backCoverItem.TrayUI = backCoverTrayKey;
                    backCoverItem.MediaName = this.BackCoverMediaName;
                    backCoverItem.MediaPaperSizeType = this.BackCoverMediaPaperSizeType;
                    backCoverItem.MediaPaperSizeName = this.BackCoverMediaPaperSizeName;
                    backCoverItem.MediaPaperSizeWidth = this.BackCoverMediaPaperSizeWidth;
                    backCoverItem.MediaPaperSizeLength = this.BackCoverMediaPaperSizeLength;
                    backCoverItem.MediaPaperColor = this.BackCoverMediaPaperColor;
                    backCoverItem.MediaCustomPaperColor = this.BackCoverMediaCustomPaperColor;
                    backCoverItem.MediaPaperType = this.BackCoverMediaPaperType;
                    backCoverItem.MediaCustomPaperType = this.BackCoverMediaCustomPaperType;
                    backCoverItem.MediaCustomPaperNumber = this.BackCoverMediaCustomPaperNumber;
                    backCoverItem.MediaWeight = this.BackCoverMediaWeight;
                    backCoverItem.MediaWeightValue = this.BackCoverMediaWeightValue;
                    backCoverItem.MediaPreprinted = this.BackCoverMediaPreprinted;
                    backCoverItem.MediaDrilled = this.BackCoverMediaDrilled;
                    backCoverItem.MediaTabbed = this.BackCoverMediaTabbed;
                    backCoverItem.MediaCoatingMaterial = this.BackCoverMediaCoatingMaterial;
                    backCoverItem.MediaSequence = this.BackCoverMediaSequence;
                    backCoverItem.MediaGlossFine = this.BackCoverMediaGlossFine;
                    backCoverItem.MediaFeedAssist = this.BackCoverMediaFeedAssist;
                    backCoverItem.MediaUseDevice = this.BackCoverMediaUseDevice;

                    // 用紙種類名を取得
                    backCoverItem.MediaPaperTypeName = GetMediaPaperTypeName(
                        backCoverItem.TrayUI,
                        this.BackCoverMediaPaperType,
                        this.BackCoverMediaCoatingMaterial,
                        this.BackCoverMediaTabbed,
                        this.BackCoverMediaDrilled,
                        this.BackCoverMediaPreprinted,
                        this.BackCoverMediaWeight,
                        this.BackCoverMediaFeedAssist
                        );

                    backCoverItem.FormatAsBackCoverItem();
                    ret.Add(backCoverItem);
                }

                // Service records are used only while InsertsAndExceptions is on. An empty array
                // turns the flag off, so a later UpdateSpecialPagesCollection clears the cached
                // list.
                if (this.InsertsAndExceptions)
                {
                    if (array.Length > 0)
                    {
                        // Each record is read by key with Get<T>. The requested type must match
                        // how the service stored each key.
                        foreach (PropDict record in array.item)
                        {
                            SpecialPagesItemModel item = new SpecialPagesItemModel(new PropDict());

                            item.Tray = record.Get<int>("Tray");
                            item.MediaType = record.Get<int>("MediaType");
                            item.MediaName = record.Get<string>("MediaName");
                            item.MediaTray = record.Get<int>("MediaTray");
                            // TrayUI starts as the raw tray and goes through the same
                            // 25-with-type-2 to 200 mapping as the covers.
                            item.TrayUI = item.Tray;
                            if (item.Tray == 25 && item.MediaType == 2)
                            {
                                item.TrayUI = 200;
                            }

                            item.MediaPaperSizeType = record.Get<int>("MediaPaperSizeType");
                            item.MediaPaperSizeName = record.Get<string>("MediaPaperSizeName");
                            item.MediaPaperSizeWidth = record.Get<int>("MediaPaperSizeWidth");
                            item.MediaPaperSizeLength = record.Get<int>("MediaPaperSizeLength");
                            item.MediaPaperColor = record.Get<string>("MediaPaperColor");
                            item.MediaCustomPaperColor = record.Get<string>("MediaCustomPaperColor");
                            item.MediaPaperType = record.Get<string>("MediaPaperType");
                            item.MediaCustomPaperType = record.Get<string>("MediaCustomPaperType");
                            item.MediaCustomPaperNumber = record.Get<int>("MediaCustomPaperNumber");
                            item.MediaWeight = record.Get<string>("MediaWeight");
                            item.MediaWeightValue = record.Get<int>("MediaWeightValue");
                            item.MediaPreprinted = record.Get<string>("MediaPreprinted");
                            item.MediaDrilled = record.Get<string>("MediaDrilled");
                            item.MediaTabbed = record.Get<string>("MediaTabbed");
                            item.MediaCoatingMaterial = record.Get<string>("MediaCoatingMaterial");
                            item.MediaSequence = record.Get<int>("MediaSequence");
                            item.MediaGlossFine = record.Get<string>("MediaGlossFine");
                            // MediaFeedAssist and MediaUseDevice are read as uint. Every other
                            // numeric field in this record is read as int.
                            item.MediaFeedAssist = record.Get<uint>("MediaFeedAssist");
                            item.MediaUseDevice = record.Get<uint>("MediaUseDevice");


                            // 用紙種類名を取得
                            item.MediaPaperTypeName = GetMediaPaperTypeName(
                                item.TrayUI,
                                record.Get<string>("MediaPaperType"),
                                record.Get<string>("MediaCoatingMaterial"),
                                record.Get<string>("MediaTabbed"),
                                record.Get<string>("MediaDrilled"),
                                record.Get<string>("MediaPreprinted"),
                                record.Get<string>("MediaWeight"),
                                record.Get<uint>("MediaFeedAssist")
                                );

                            // SpecialPageType is stored as an int and cast to the enum. Records of
                            // any other type are added with their media fields set but are not
                            // formatted.
                            item.SpecialPageType = (SpecialPageTypeEnum)record.Get<int>("SpecialPageType");
                            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                            {
                                // The position mode and the later exception modes are stored as
                                // text of their int values; for example, a mode of 1 becomes "1".
                                item.InsertsPosition = record.Get<int>("InsertSheetPositionMode").ToString();
                                item.InsertsPage = record.Get<int>("InsertPosition");
                                item.InsertsQuantity = record.Get<int>("NumberOfSheet");

                                item.FormatAsInsertItem();
                            }
                            else if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                            {
                                item.ExceptionsPageRangeMode = record.Get<string>("PageRangeMode");
                                item.ExceptionsPageRange = record.Get<string>("PageRange");
                                item.ExceptionsBothSidedPrint = record.Get<int>("DuplexMode").ToString();
                                item.ExceptionsColorMode = record.Get<int>("ColorMode").ToString();
                                item.ExceptionsImageShift = record.Get<int>("PrintPosition").ToString();
                                // The four shift values are read as separate width and length
                                // numbers for the front and back sides, each with its own Mag
                                // value below.
                                item.ExceptionsSide1ShiftX = record.Get<int>("PrintPositionFrontWidth");
                                item.ExceptionsSide1ShiftY = record.Get<int>("PrintPositionFrontLength");
                                item.ExceptionsSide2ShiftX = record.Get<int>("PrintPositionBackWidth");
                                item.ExceptionsSide2ShiftY = record.Get<int>("PrintPositionBackLength");

                                item.PrintPositionFrontWidthMag = record.Get<int>("PrintPositionFrontWidthMag");
                                item.PrintPositionFrontLengthMag = record.Get<int>("PrintPositionFrontLengthMag");
                                item.PrintPositionBackWidthMag = record.Get<int>("PrintPositionBackWidthMag");
                                item.PrintPositionBackLengthMag = record.Get<int>("PrintPositionBackLengthMag");

                                // The page range text is parsed into a PageRangeItem first,
                                // because FormatAsExceptionItem takes that parsed form.
                                PageRangeItem pageRange = item.CreatePageRangeItem(item.ExceptionsPageRange);
                                item.FormatAsExceptionItem(pageRange);
                            }

                            ret.Add(item);
                        }
                    }
                    else
                    {
                        this.InsertsAndExceptions = false;
                    }
                }
                // Sorting runs only for two or more entries. If the comparer throws, the error is
                // logged and the list keeps its insertion order.
                if (ret.Count > 1)
                {
                    try
                    {
                        ret.Sort(new SpecialPagesComparer());
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception, such as a FormatException from int.Parse in
                // GetMediaPaperTypeName, is logged at debug level. The entries built so far are
                // returned, so a failure part-way gives a shorter list instead of an error.
                Logger.Debug(ex.StackTrace);
            }

            return ret;
        }

        /// <summary>
        /// Special Pages Setting の 「用紙種類」フィールドに表示する字句を取得する
        /// </summary>
        /// <param name="mediaPaperType"></param>
        /// <returns></returns>
        private string GetMediaPaperTypeName(
            int    trayUI,
            string mediaPaperType,
            string mediaCoatingMaterial,
            string mediaTabbed,
            string mediaDrilled,
            string mediaPreprinted,
            string mediaWeight,
            uint   mediaFeedAssist)
        {
            // A name is produced only when the first device reports engine UPDENGN_D1 and the UI
            // tray key is 200. Every other case returns an empty string. Items needs at least one
            // entry for this check.
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPDENGN_D1
            && trayUI == 200)
            {
                // 既存仕様によるMediaTypeName（Printer.Rulesで生成されたもの）を生成済みの状態と仮定し、それを基に組合せを算出する。
                MediaTypeInfoItemModel originalMediaTypeInfo = new Framework.Printer.Models.MediaTypeInfoItemModel(Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_NONE)
                {
                    PaperType = (Services.CommonInfoEnum.COMM_MEDIA_TYPE)int.Parse(mediaPaperType),
                    CoatingMaterial = (Services.CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)int.Parse(mediaCoatingMaterial),
                    Tabbed = (Services.CommonInfoEnum.COMM_MEDIA_TABBED)int.Parse(mediaTabbed),
                    Drilled = (Services.CommonInfoEnum.COMM_MEDIA_DRILLED)int.Parse(mediaDrilled),
                    Preprinted = (Services.CommonInfoEnum.COMM_MEDIA_PREPRINTED)int.Parse(mediaPreprinted),
                    Weight = (Services.CommonInfoEnum.COMM_MEDIA_WEIGHT)int.Parse(mediaWeight),
                    FeedAssist = (Services.CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)mediaFeedAssist
                };

                // The combined media description is converted to the media type used by engine
                // UPDENGN_D2, and the name of that type is what the paper type field shows.
                Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE mediaType = MediaTypeInfoConverter.GetConvertMediaType(
                    originalMediaTypeInfo,
                    Services.UPRTStructuresEnum.UPD_ENGINE.UPDENGN_D2);

                return EnumUtility.GetString(mediaType);
            }

            return string.Empty;
        }

        /// <summary>
        /// Special Pages Setting をプロパティから作成する
        /// </summary>
        public void UpdateSpecialPagesCollection()
        {
            
            try
            {
                // With inserts and exceptions off, the cached list is emptied and shouldClear
                // passes that state to the add helpers. With them on, the existing entries stay in
                // place.
                bool shouldClear = false;
                if (!this.InsertsAndExceptions)
                {
                    if (this._specialPageItems != null)
                    {
                        this._specialPageItems.Clear();
                    }
                    shouldClear = true;
                }


                // The same tray mapping applies here as in CreateSpecialPagesCollection: tray 25
                // with media type 2 becomes 200.
                int frontCoverTray = this.FrontCoverTray;
                if (this.FrontCoverTray == 25 && this.FrontCoverMediaType == 2)
                {
                    frontCoverTray = 200;
                }

                // The cover is rebuilt from the model's current FrontCover properties, so edits
                // made in the UI reach the special page list.
                if (this.AddFrontCover == true)
                {
                    SpecialPagesItemModel frontCoverItem = new SpecialPagesItemModel(new PropDict());
                    frontCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;

                    frontCoverItem.CoverSide = this.PrintFrontCoverSide;
                    frontCoverItem.TrayUI = frontCoverTray;
                    frontCoverItem.MediaName = this.FrontCoverMediaName;
                    frontCoverItem.MediaPaperSizeType = this.FrontCoverMediaPaperSizeType;
                    frontCoverItem.MediaPaperSizeName = this.FrontCoverMediaPaperSizeName;
                    frontCoverItem.MediaPaperSizeWidth = this.FrontCoverMediaPaperSizeWidth;
                    frontCoverItem.MediaPaperSizeLength = this.FrontCoverMediaPaperSizeLength;
                    frontCoverItem.MediaPaperColor = this.FrontCoverMediaPaperColor;
                    frontCoverItem.MediaCustomPaperColor = this.FrontCoverMediaCustomPaperColor;
                    frontCoverItem.MediaPaperType = this.FrontCoverMediaPaperType;
                    frontCoverItem.MediaCustomPaperType = this.FrontCoverMediaCustomPaperType;
                    frontCoverItem.MediaCustomPaperNumber = this.FrontCoverMediaCustomPaperNumber;
                    frontCoverItem.MediaWeight = this.FrontCoverMediaWeight;
                    frontCoverItem.MediaWeightValue = this.FrontCoverMediaWeightValue;
                    frontCoverItem.MediaPreprinted = this.FrontCoverMediaPreprinted;
                    frontCoverItem.MediaDrilled = this.FrontCoverMediaDrilled;
                    frontCoverItem.MediaTabbed = this.FrontCoverMediaTabbed;
                    frontCoverItem.MediaCoatingMaterial = this.FrontCoverMediaCoatingMaterial;
                    frontCoverItem.MediaSequence = this.FrontCoverMediaSequence;
                    frontCoverItem.MediaGlossFine = this.FrontCoverMediaGlossFine;
                    frontCoverItem.MediaFeedAssist = this.FrontCoverMediaFeedAssist;
                    frontCoverItem.MediaUseDevice = this.FrontCoverMediaUseDevice;

                    frontCoverItem.FormatAsFrontCoverItem();

                    // The formatted cover and the clear flag go to AddFrontCoverPage. This method
                    // does not sort the entries.
                    AddFrontCoverPage(frontCoverItem, shouldClear);
                }

                Int32 backCoverTray = this.BackCoverTray;
                if (this.BackCoverTray == 25 && this.BackCoverMediaType == 2)
                {
                    backCoverTray = 200;
                }
                if (this.AddBackCover == true)
                {
                    SpecialPagesItemModel backCoverItem = new SpecialPagesItemModel(new PropDict());
                    backCoverItem.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;

                    backCoverItem.CoverSide = this.PrintBackCoverSide;
                    backCoverItem.TrayUI = backCoverTray;
                    backCoverItem.MediaName = this.BackCoverMediaName;
                    backCoverItem.MediaPaperSizeType = this.BackCoverMediaPaperSizeType;
                    backCoverItem.MediaPaperSizeName = this.BackCoverMediaPaperSizeName;
                    backCoverItem.MediaPaperSizeWidth = this.BackCoverMediaPaperSizeWidth;
                    backCoverItem.MediaPaperSizeLength = this.BackCoverMediaPaperSizeLength;
                    backCoverItem.MediaPaperColor = this.BackCoverMediaPaperColor;
                    backCoverItem.MediaCustomPaperColor = this.BackCoverMediaCustomPaperColor;
                    backCoverItem.MediaPaperType = this.BackCoverMediaPaperType;
                    backCoverItem.MediaCustomPaperType = this.BackCoverMediaCustomPaperType;
                    backCoverItem.MediaCustomPaperNumber = this.BackCoverMediaCustomPaperNumber;
                    backCoverItem.MediaWeight = this.BackCoverMediaWeight;
                    backCoverItem.MediaWeightValue = this.BackCoverMediaWeightValue;
                    backCoverItem.MediaPreprinted = this.BackCoverMediaPreprinted;
                    backCoverItem.MediaDrilled = this.BackCoverMediaDrilled;
                    backCoverItem.MediaTabbed = this.BackCoverMediaTabbed;
                    backCoverItem.MediaCoatingMaterial = this.BackCoverMediaCoatingMaterial;
                    backCoverItem.MediaSequence = this.BackCoverMediaSequence;
                    backCoverItem.MediaGlossFine = this.BackCoverMediaGlossFine;
                    backCoverItem.MediaFeedAssist = this.BackCoverMediaFeedAssist;
                    backCoverItem.MediaUseDevice = this.BackCoverMediaUseDevice;

                    backCoverItem.FormatAsBackCoverItem();
                    // The back cover is handed over with the same shouldClear value as the front
                    // cover, after the front cover.
                    AddBackCoverPage(backCoverItem, shouldClear);
                }

                // The event is raised once after both covers, so bindings refresh even when the
                // collection instance is unchanged.
                OnPropertyChanged("SpecialPageItems");
            }
            catch (Exception ex)
            {
                // Exceptions are logged at debug level and swallowed. If the failure comes before
                // this point, no change notification is raised.
                Logger.Debug(ex.StackTrace);
            }
        }

        #endregion // Special Pages Properties
    }
}
