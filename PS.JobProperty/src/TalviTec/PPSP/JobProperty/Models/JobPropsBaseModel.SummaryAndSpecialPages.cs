/*
 * Keeps a job-property summary list in step with the model and builds the model's list of special
 * pages. InitializeSummary picks the unit list, wraps it in a keyword-filtered collection and a
 * view grouped by Category, and subscribes a PropertyChanged handler. That handler, ResetSummary
 * and the Check* helpers map property names to summary units through the XML root
 * "JobPropertyUnitConstituents". They use that mapping to set each unit's Changed, IsNotDefault or
 * Overwrite flag. The XML root is shared in _unitRoot and loaded lazily by whichever method needs
 * it first. Special pages come from cover and repeat properties on the model plus a PropArray
 * fetched from the job service, and are cached in _specialPageItems.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Data;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Controls.NumberInput;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {

        #region public メンバ

        /// <summary>
        /// Recomputes every summary flag from scratch: it clears Changed on all units, rebuilds
        /// IsNotDefault from the XML mapping, rebuilds Overwrite for BuildJob and Template, and
        /// then refreshes the view. It does nothing while SummaryItemListAll is null, for example
        /// before InitializeSummary has assigned a list.
        /// </summary>
        public void ResetSummary()
        {
            if (this.SummaryItemListAll != null)
            {
                foreach (PropertyItemUnit item in SummaryItemListAll)
                {
                    // Changed is cleared here rather than recomputed, so a unit is marked again
                    // only when the PropertyChanged handler later sees one of its keys change.
                    item.Changed = false;
                }

                // Called only after the null check above, because InitializeIsDefaultSummary
                // iterates SummaryItemListAll without checking it.
                this.InitializeIsDefaultSummary();
                // Overwrite is rebuilt only for BuildJob and Template; in every other option kind
                // units keep their current Overwrite value.
                if (this.OptionKind == PrintOptionKind.BuildJob || this.OptionKind == PrintOptionKind.Template)
                {
                    this.InitializeOverwriteSummary();
                }

                // Runs after all three flag passes so the refresh reflects their final values.
                RefreshAllSummaryItem();
            }
        }
        /// <summary>
        /// Sets up the summary pipeline: static unit list, then a FilteredCollection with a filter
        /// delegate taking the item and a keyword, then a ListCollectionView grouped by Category.
        /// For LCDS input data the Lcds list is used; for every other DataType the full list is
        /// used.
        /// </summary>
        public void InitializeSummary()
        {
            // From here on every PropertyChanged of the model also updates summary flags; each
            // call to this method adds one more subscription.
            base.PropertyChanged += this.JobPropsBaseModel_PropertyChangedForSummary;

            //220b Lite対応の場合
            this.SummaryItemListAll = DataType == CommonInfoEnum.COMM_INPUT_FILE.COMM_INFO_LCDS_FILE
                ? this.StaticSummaryItemListLcds
                : this.StaticSummaryItemListAll;

            // When the chosen static list is null, neither the filtered collection nor the view is
            // created, so FilteredSummaryItemListAll and SummaryItems keep their previous values.
            if (this.SummaryItemListAll != null)
            {
                // The filtered collection wraps the same list instance, so flags changed on its
                // items by the handler are visible through the view.
                this.FilteredSummaryItemListAll = new FilteredCollection<PropertyItemUnit>(this.SummaryItemListAll);

                // The filter tests in a fixed order: display target, then SummaryFilterType, then
                // the Fitting imposition gate, then the keyword. Any failing step rejects the item
                // before the keyword is looked at. For example, with SummaryFilterType "1" an item
                // whose Changed is false is hidden even if its name matches the keyword.
                this.FilteredSummaryItemListAll.FilterAction = (item, kwd) =>
                {
                    //表示対象でないプロパティは除外
                    if (false == IsDisplayTarget(item)) { return false; }

                    //必要なユニットだけ抽出
                    if (SummaryFilterType == "0")
                    {
                        //NOP
                    }
                    else if (SummaryFilterType == "1")
                    {
                        //変更のあったものだけ抽出
                        if (!item.Changed) { return false; }
                    }
                    else if (SummaryFilterType == "2")
                    {
                        //デフォルト設定でないものだけ抽出
                        if (!item.IsNotDefault) { return false; }
                    }

                    // Extra gate for filter types "1" and "2" only. A Fitting unit whose Category
                    // contains the Nup layout title stays only when ImpositionTypeUI parses to 3,
                    // and one in the booklet category only when it parses to 4. Fitting units in
                    // other categories pass unchanged.
                    if (SummaryFilterType == "1" || SummaryFilterType == "2")
                    {
                        //拡大縮小の対象・設定状態ユニット
                        if (item.ItemClassType == typeof(Fitting))
                        {
                            //割付け設定を抽出
                            if (item.Category.Contains(JobPropertyStrings.LayoutNupView_Title))
                            {
                                // int.Parse throws FormatException if ImpositionTypeUI is not an
                                // integer string, so this value must hold digits whenever a type
                                // "1" or "2" filter sees a Fitting unit.
                                if (int.Parse(ImpositionTypeUI) != 3)
                                {
                                    return false;
                                }
                            }
                            //製本印刷時設定を抽出
                            else if (item.Category.Contains(JobPropertyStrings.LayoutBookletView_Title))
                            {
                                if (int.Parse(ImpositionTypeUI) != 4)
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    //検索キーワード指定があれば
                    if (!string.IsNullOrEmpty(kwd))
                    {
                        //名称で検索
                        if (item.DisplayName != null && item.DisplayName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1) { return true; }

                        //値で検索
                        if (item.DisplayContent != null && item.DisplayContent.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1) { return true; }

                        // A keyword was given but matched neither field, so the item is hidden.
                        // Matching is a culture-aware, case-insensitive substring test: keyword
                        // "dup" matches a DisplayName of "Duplex", and null fields are simply
                        // skipped.
                        return false;
                    }
                    else
                    {
                        // With a null or empty keyword, every item that survived the earlier steps
                        // is shown.
                        return true;
                    }
                };

                // The view sits on the filtered collection, so it lists only the items the filter
                // accepted.
                this.SummaryItems = new ListCollectionView(FilteredSummaryItemListAll);
                // Grouping uses the Category property string, so items with equal Category text
                // share one group header.
                this.SummaryItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            }
        }

        /// <summary>
        /// Instance form of the display rule, filling in this model's OptionKind and DataType; type
        /// defaults to 0.
        /// </summary>
        public bool IsDisplayTarget(PropertyItemUnit item, uint type = 0)
        {
            return IsDisplayTargetStatic(item, type, this.OptionKind, this.DataType);
        }

        /// <summary>
        /// Decides whether a unit may appear, from its ItemClassType, a type code, the option kind
        /// and the first device entry. Each rule only returns false. Every unit class not named
        /// below, or not hit by its rule, falls through to true. Since an item has one
        /// ItemClassType, at most one class rule fires, plus the device rule at the end.
        /// </summary>
        public static bool IsDisplayTargetStatic(PropertyItemUnit item, uint type = 0, PrintOptionKind option = PrintOptionKind.Normal, CommonInfoEnum.COMM_INPUT_FILE dataType = CommonInfoEnum.COMM_INPUT_FILE.COMM_INFO_NULL)
        {
            //ジョブ名の判定
            if (item.ItemClassType == typeof(JobName))
            {
                // JobName is hidden for type 1 or 2 and for the Template, Driver and DropUtility
                // option kinds; JobId below uses the same rule.
                if (type == 1 || type == 2 || option == PrintOptionKind.Template || option == PrintOptionKind.Driver || option == PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }

            //ジョブIDの判定
            if (item.ItemClassType == typeof(JobId))
            {
                if (type == 1 || type == 2 || option == PrintOptionKind.Template || option == PrintOptionKind.Driver || option == PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }

            //印刷枚数
            if (item.ItemClassType == typeof(NumOfPages))
            {
                // NumOfPages differs from the job name rule in that type 2 alone does not hide it.
                if (type == 1 || option == PrintOptionKind.Template || option == PrintOptionKind.Driver || option == PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }

            //印刷部数
            if (item.ItemClassType == typeof(Copies))
            {
                // Copies is hidden only for type 1, whatever the option kind.
                if (type == 1)
                {
                    return false;
                }
            }

            //Drop&Go保留(印刷データ受信後RIP処理を行う)
            if (item.ItemClassType == typeof(RIPAfterReceiving))
            {
                // RIPAfterReceiving is the reverse of the job name rule: it appears only for
                // Template, Driver or DropUtility, and never for type 1.
                if (type == 1 || (option != PrintOptionKind.Template && option != PrintOptionKind.Driver && option != PrintOptionKind.DropUtility))
                {
                    return false;
                }
            }

            // RequireAuthentication is hidden for Driver and DropUtility, while UserName and
            // Account below are shown only for those two kinds, so the two groups never appear
            // together.
            if (item.ItemClassType == typeof(RequireAuthentication))
            {
                if (option == PrintOptionKind.Driver || option == PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }
            if (item.ItemClassType == typeof(UserName))
            {
                if (option != PrintOptionKind.Driver && option != PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }
            if (item.ItemClassType == typeof(Account))
            {
                if (option != PrintOptionKind.Driver && option != PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }
            
            //指定ページ設定は、テンプレートの場合、サマリからは非表示
            if (item.ItemClassType == typeof(SpecialPagesView))
            {
                // SpecialPagesView is hidden for Driver and DropUtility; for Template and all
                // other kinds it passes this rule.
                if (option == PrintOptionKind.Driver || option == PrintOptionKind.DropUtility)
                {
                    return false;
                }
            }

            //220b対応
            if (DeviceInfo.Items[0].IsContinuousSheet == false)
            {
                // The nine imposition-related units are hidden for type 1 or 2 on such a device;
                // the same nine names are fanned out in the PropertyChanged handler.
                if (item.ItemClassType == typeof(ImpositionSettingsFile)
                    || item.ItemClassType == typeof(ImpositionAutoDuplex)
                    || item.ItemClassType == typeof(NupNum)
                    || item.ItemClassType == typeof(NupLayout)
                    || item.ItemClassType == typeof(Fitting)
                    || item.ItemClassType == typeof(Views.Binding)
                    || item.ItemClassType == typeof(BookletSubset)
                    || item.ItemClassType == typeof(BindingMargin)
                    || item.ItemClassType == typeof(PaperTrayForCovers))
                {
                    if (type == 1 || type == 2)
                    {
                        return false;
                    }
                }

                // The favorite settings-file unit is instead hidden for type 0.
                if (item.ItemClassType == typeof(ImpositionSettingsFileFavorite))
                {
                    if (type == 0) //TargetOptionのType0はUserDefaultSettings
                    {
                        return false;
                    }
                }
            }

            // Reached by any item no rule rejected.
            return true;
        }

        /// <summary>
        /// Sets IsNotDefault on every summary unit named by a Unit element in the XML. Each Item
        /// child counts unless its IsNotDefaultTarget attribute parses as false. The first counted
        /// Item whose Mainkey differs from its default stops the scan and marks the unit. For
        /// example, a Unit with two Items where only the second says IsNotDefaultTarget="false" is
        /// judged on the first Mainkey alone. A Unit with no counted Items leaves IsNotDefault
        /// false. SummaryItemListAll must be non-null.
        /// </summary>
        public void InitializeIsDefaultSummary()
        {
            // The same lazy load appears in each method that reads _unitRoot, so any of them can
            // run first and the document is read at most once per model.
            if (this._unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                this._unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            //親ノード
            foreach (XElement elem in this._unitRoot.Elements(XName.Get("Unit")))
            {
                // A Unit element without a Name attribute makes .Value throw
                // NullReferenceException.
                var unitName = elem.Attribute(XName.Get("Name")).Value;

                //対象となる設定値
                foreach (PropertyItemUnit item in SummaryItemListAll)
                {
                    // Matching uses the simple Type.Name, so the XML names classes without
                    // namespaces.
                    if (item.ItemClassType.Name == unitName)
                    {
                        //UserDefaultSettings時
                        bool escapeFlag = true;

                        //ユニットの中を巡回して
                        foreach (XElement node in elem.Elements(XName.Get("Item")))
                        {
                            // bool.Parse accepts "true" or "false" in any letter case; any other
                            // text throws FormatException.
                            XAttribute attributeForDefaultcheck = node.Attribute(XName.Get("IsNotDefaultTarget"));
                            //デフォルトチェック対象であれば
                            if ((attributeForDefaultcheck == null) || bool.Parse(attributeForDefaultcheck.Value))
                            {
                                //デフォルト設定の確認をする
                                if (CheckPropertyIsDefault(node.Attribute(XName.Get("Mainkey")).Value) == false)
                                {
                                    //プロパティにデフォルトと異なっている場合はあるとする
                                    escapeFlag = false;
                                    break;
                                }
                            }
                        }
                        // escapeFlag stays true only when no counted key differed, so IsNotDefault
                        // is its inverse.
                        item.IsNotDefault = escapeFlag == false;
                    }
                }
            }

        }

        /// <summary>
        /// Sets each matched unit's Overwrite from PreIconGet, keyed by the unit name with PREICON
        /// appended. The PropertyChanged handler recognises the same key form, which keeps a later
        /// check-box change consistent with this initial pass.
        /// </summary>
        public void InitializeOverwriteSummary()
        {
            //Overwrite - 2行ユニットにチェックボックスの状態を反映
            if (this._unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                this._unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            //親ノード
            foreach (XElement elem in this._unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = elem.Attribute(XName.Get("Name")).Value;

                //対象となる設定値
                foreach (PropertyItemUnit item in SummaryItemListAll)
                {
                    if (item.ItemClassType.Name == unitName)
                    {
                        //UserDefaultSettings時
                        item.Overwrite = this.PreIconGet(unitName + PREICON);
                    }
                }
            }
        }

        /// <summary>
        /// Maps one changed property name to the summary units it affects. A name equal to a Unit
        /// Name plus PREICON goes to target1list. A name equal to an Item Mainkey goes to
        /// target2list along with the Unit's UpdateTarget names. The lists then drive Changed,
        /// IsNotDefault or Overwrite depending on OptionKind. Names matching nothing leave both
        /// lists empty and change nothing.
        /// </summary>
        private void JobPropsBaseModel_PropertyChangedForSummary(object sender, PropertyChangedEventArgs e)
        {
            //1行ユニットリスト(変更の影響を受けて強調表示する2行ユニットの名前)
            List<String> target1list = new List<String>();
            //2行ユニットリスト(影響を受けて強調表示する2行ユニット以外の名前)
            List<String> target2list = new List<String>();

            var propertyName = e.PropertyName;

            if (this._unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                this._unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            //親ノード
            foreach (XElement elem in this._unitRoot.Elements(XName.Get("Unit")))
            {
                var unitName = elem.Attribute(XName.Get("Name")).Value;
                //Liteの2行ユニット
                if (propertyName == unitName + PREICON)
                {
                    target1list.Add(unitName);
                    // This break leaves the Unit loop entirely, so Units after the matched one are
                    // not examined for this property name.
                    break;
                }

                //子ノード
                foreach (XElement node in elem.Elements(XName.Get("Item")))
                {
                    //対象キーが見つかったら
                    if (propertyName == node.Attribute(XName.Get("Mainkey")).Value)
                    {
                        // Inside a Unit only the first Item with this Mainkey is used, but the
                        // outer loop goes on. A Mainkey listed under several Units therefore adds
                        // each of those Units.
                        var unitName2 = elem.Attribute(XName.Get("Name")).Value;
                        //ユニット名
                        target2list.Add(unitName2); //Summaryは1行ユニットでリストを上書

                        //影響を受けるユニットがある場合
                        XAttribute attribute = elem.Attribute(XName.Get("UpdateTarget"));
                        if (attribute != null)
                        {
                            //上記ユニット名に影響を受ける他要素名を追加
                            foreach (string name in attribute.Value.Split(','))
                            {
                                target2list.Add(name);
                            }
                        }
                        break;
                    }
                }

            }

            // In MultiSelection a pre-icon change takes priority, and key changes only recompute
            // IsNotDefault. Outside MultiSelection key changes take priority, and pre-icon changes
            // set Overwrite rather than Changed.
            if (this.OptionKind == PrintOptionKind.MultiSelection)
            {
                if (target1list.Count != 0)
                {
                    foreach (String targetName in target1list)
                    {
                        foreach (PropertyItemUnit item in this.SummaryItemListAll)
                        {
                            // Every unit except ImpositionSettingsFile updates only itself. The
                            // ImpositionSettingsFile pre-icon instead fans out to the nine
                            // imposition-related units, all taking the value read under the
                            // ImpositionSettingsFile key.
                            if (targetName != "ImpositionSettingsFile")
                            {
                                if (item.ItemClassType.Name == targetName)
                                {
                                    item.Changed = this.PreIconGet(targetName + PREICON);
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
                                    )
                                {
                                    item.Changed = this.PreIconGet(targetName + PREICON);
                                    RefreshSummaryItem(item);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (target2list.Count != 0)
                    {
                        foreach (string targetName in target2list)
                        {
                            foreach (PropertyItemUnit item in this.SummaryItemListAll)
                            {
                                if (item.ItemClassType.Name == targetName)
                                {
                                    // IsNotDefault is the inverse of CheckUnitIsDefault,
                                    // re-evaluated against the current values.
                                    item.IsNotDefault = (this.CheckUnitIsDefault(targetName) == false);

                                    RefreshSummaryItem(item);
                                }
                            }
                        }

                    }
                }
            }
            else
            {
                if (target2list.Count != 0)
                {
                    foreach (string targetName in target2list)
                    {
                        foreach (PropertyItemUnit item in this.SummaryItemListAll)
                        {
                            if (item.ItemClassType.Name == targetName)
                            {
                                // Changed comes from _modifiedDict through CheckUnitIsModified, so
                                // it reflects recorded modifications rather than a comparison with
                                // defaults.
                                item.Changed = this.CheckUnitIsModified(targetName);
                                item.IsNotDefault = (this.CheckUnitIsDefault(targetName) == false);

                                RefreshSummaryItem(item);
                            }
                        }
                    }

                }
                else if (target1list.Count != 0)
                {
                    foreach (String targetName in target1list)
                    {
                        foreach (PropertyItemUnit item in this.SummaryItemListAll)
                        {
                            if (targetName != "ImpositionSettingsFile")
                            {
                                if (item.ItemClassType.Name == targetName)
                                {
                                    item.Overwrite = this.PreIconGet(targetName + PREICON);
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
                                    )
                                {
                                    item.Overwrite = this.PreIconGet(targetName + PREICON);
                                    RefreshSummaryItem(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ユニットの中の設定整合表示での対象項目のデフォルト状態を確認します
        /// </summary>
        /// <param name="targetUnitName">間わせ先のユニットの名前</param>
        /// <returns></returns>
        public bool CheckUnitIsDefault(string targetUnitName)
        {
            // Returns true unless some counted Item of the named Unit differs from its default; an
            // unknown unit name also yields true. If several Unit elements share the name, each is
            // scanned, and a mismatch in any of them makes the result false.
            bool escapeFlag = true;

            if (this._unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                this._unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            //親ノード
            foreach (XElement elem in this._unitRoot.Elements(XName.Get("Unit")))
            {
                //探しているユニットかどうか
                if (elem.Attribute(XName.Get("Name")).Value == targetUnitName)
                {
                    //ユニットの中を巡回して
                    foreach (XElement node in elem.Elements(XName.Get("Item")))
                    {
                        XAttribute attributeForDefaultcheck = node.Attribute(XName.Get("IsNotDefaultTarget"));
                        //デフォルトチェック対象であれば
                        if ((attributeForDefaultcheck == null) || bool.Parse(attributeForDefaultcheck.Value))
                        {
                            //デフォルト設定の確認をする
                            if (CheckPropertyIsDefault(node.Attribute(XName.Get("Mainkey")).Value) == false)
                            {
                                //プロパティにデフォルトと異なっている場合はあるとする
                                escapeFlag = false;
                                break;
                            }
                        }
                    }
                }
            }

            // escapeFlag is never set back to true, so one mismatch in any matching Unit decides
            // the result.
            return escapeFlag;
        }

        /// <summary>
        /// プロパティの状態が通常初期値と一致しているか
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns></returns>
        public bool CheckPropertyIsDefault(string propertyName)
        {
            // A property with no entry in DefaultProeprtyDictWrapper, or no wrapper at all, counts
            // as default and returns true. Otherwise the first entry with the same key is compared
            // with the current value read through Get<T>. T is chosen from the runtime type of the
            // stored default.
            if (this.DefaultProeprtyDictWrapper != null && this.DefaultProeprtyDictWrapper.Contains(propertyName))
            {
                foreach (PropKeyValue property in this.DefaultProeprtyDictWrapper.item)
                {
                    try
                    {
                        if (property.key == propertyName)
                        {
                            // Equality is plain ==, so strings compare by value and doubles must
                            // match exactly.
                            if (typeof(string) == property.val.GetType())
                            {
                                return (string)this.Get<string>(propertyName) == (string)property.val;
                            }
                            else if (typeof(double) == property.val.GetType())
                            {
                                return (double)this.Get<double>(propertyName) == (double)property.val;
                            }
                            else if (typeof(int) == property.val.GetType())
                            {
                                return (int)this.Get<int>(propertyName) == (int)property.val;
                            }
                            else if (typeof(uint) == property.val.GetType())
                            {
                                return (uint)this.Get<uint>(propertyName) == (uint)property.val;
                            }
                            else if (typeof(bool) == property.val.GetType())
                            {
                                return (bool)this.Get<bool>(propertyName) == (bool)property.val;
                            }
                            else if (typeof(DateTime) == property.val.GetType())
                            {
                                return (DateTime)this.Get<DateTime>(propertyName) == (DateTime)property.val;
                            }
                            else if (property.val.GetType().IsEnum)
                            {
                                // Enum defaults are compared as uint, so both the stored default
                                // and the property read must unbox as uint.
                                return (uint)this.Get<uint>(propertyName) == (uint)property.val;
                            }
                        }
                    }
                    catch (InvalidCastException e)
                    {
                        // Any InvalidCastException from the comparisons is logged with the key and
                        // the default's type and then passed on to the caller, so a wrongly typed
                        // default stops the whole summary pass.
                        Logger.Error("{0} is not registered as {1}", propertyName, property.val.GetType());
                        throw e;
                    }
                }
            }
            // Also reached when the matching entry's type is none of those listed, so such a
            // property counts as default.
            return true;
        }

        /// <summary>
        /// ユニットの中がマイグレーション処理もされて全くデフォルト状態がどうかの確認をします
        /// </summary>
        /// <param name="targetUnitName">間わせ先のユニットの名前</param>
        /// <returns>変更ありならtrue</returns>
        public bool CheckUnitIsModified(string targetUnitName)
        {
            // Returns true as soon as any Item Mainkey of the named Unit is found in
            // _modifiedDict. Unlike CheckUnitIsDefault, IsNotDefaultTarget is ignored, so every
            // Item counts. An unknown unit name returns false.
            bool escapeFlag = false;

            if (this._unitRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                this._unitRoot = reader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }

            //親ノード
            foreach (XElement elem in this._unitRoot.Elements(XName.Get("Unit")))
            {
                //探しているユニットかどうか
                if (elem.Attribute(XName.Get("Name")).Value == targetUnitName)
                {
                    //ユニットの中を巡回して
                    foreach (XElement node in elem.Elements(XName.Get("Item")))
                    {
                        //プロパティにデフォルトと異なっている場合はあるとする
                        if (this._modifiedDict.Contains(node.Attribute(XName.Get("Mainkey")).Value))
                        {
                            escapeFlag = true;
                            break;
                        }
                    }
                }
            }

            return escapeFlag;
        }

        #endregion ---


        #region データリストに登録したいモデルのメンバー
        /// <summary>
        /// Backing field for SelectedItem; starts null.
        /// </summary>
        private Framework.Models.ItemModel _selectedItem = null;

        public Framework.Models.ItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set
            {
                // Notifies only when the new value differs by !=, so assigning the same item again
                // raises nothing.
                if (this._selectedItem != value)
                {
                    this._selectedItem = value;
                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }
        #endregion ---

        #region 指定ページの特別処理
        /// <summary>
        /// Forces a reload: clearing the field makes the getter below fetch from the job service
        /// again. The local exists only to invoke the getter.
        /// </summary>
        private void ResetSpecialPages()
        {
            this._specialPageItems = null;//_specialPageItemsを空にしSpecialPageItemsから初期化する
            var temp = this.SpecialPageItems;
        }

        /// <summary>
        ///  指定ページの有効判定
        /// </summary>
        public bool IsSpecialPageSettings
        {
            // Reading this property triggers the getter of SpecialPageItems, so the first read, or
            // the first after ResetSpecialPages, calls the job service.
            get
            {
                if (this.SpecialPageItems.Count() == 0) return false;

                return true;
            }
        }
        /// <summary>
        ///  指定ページ
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            // Returns the cached collection when present. Otherwise it asks the job service for
            // this Id and MemberId, and on result 0 rebuilds the items from the returned array.
            // The returned reference is whatever _specialPageItems holds after the service call:
            // the built collection if the callback has already run, otherwise the empty one made
            // here, with the replacement announced through OnPropertyChanged.
            get
            {
                if (this._specialPageItems != null)
                    return this._specialPageItems;

                // The field is null at this point, so a fresh empty collection is assigned and the
                // Clear below finds nothing to remove.
                this._specialPageItems = this._specialPageItems ?? new ObservableCollection<SpecialPagesItemModel>();

                this._specialPageItems.Clear();

                Services.ServiceLocator.Job.GetSpecialPagesProps(this.Id, this.MemberId, (result, array) =>
                {
                    // Any non-zero result skips building and records ExceptionPage as false in
                    // _originalDict, leaving the collection empty.
                    if (result == 0)
                    {
                        CreateSpecialPageItems(array);
                        return;
                    }
                    _originalDict.Set<bool>("ExceptionPage", false);
                });

                return this._specialPageItems;
            }
            // Replaces the collection without contacting the service; a null value makes the next
            // get reload.
            set
            {
                this._specialPageItems = value;
                this.OnPropertyChanged("SpecialPageItems");
            }
        }

        /// <summary>
        /// Builds the item list from the array and replaces the cached collection with a new
        /// instance. Bindings to the old instance see the new one only through the PropertyChanged
        /// raised here.
        /// </summary>
        public void CreateSpecialPageItems(TalviTec.PPSP.PrintService.PropArray array)
        {
            List<SpecialPagesItemModel> specialPages = CreateSpecialPagesCollection(array);

            this._specialPageItems = new ObservableCollection<SpecialPagesItemModel>(specialPages);

            this.OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Returns the cached items of one type in their current order. It reads the field
        /// directly, so it never triggers a load. _specialPageItems must already be set by
        /// SpecialPageItems or CreateSpecialPageItems, or the Count access throws
        /// NullReferenceException.
        /// </summary>
        public List<SpecialPagesItemModel> GetSpecialPageTypedList(SpecialPageTypeEnum type)
        {
            List<SpecialPagesItemModel> list = new List<SpecialPagesItemModel>();
            if (this._specialPageItems.Count > 0)
            {
                foreach (SpecialPagesItemModel item in this._specialPageItems)
                {
                    if (item.SpecialPageType == type)
                    {
                        list.Add(item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Assembles special pages in a fixed order: repeat entry, front cover, back cover, then
        /// one entry per PropDict in array. The result is then sorted with SpecialPagesComparer
        /// when there is more than one item. Cover and repeat entries come from this model's
        /// properties, while insert and exception entries come from the array.
        /// </summary>
        public List<SpecialPagesItemModel>  CreateSpecialPagesCollection(TalviTec.PPSP.PrintService.PropArray array)
        {
            List<SpecialPagesItemModel> specialPages = new List<SpecialPagesItemModel>();

            TalviTec.PPSP.PrintService.PropDict dict;

            try
            {
                // The tray shown in the UI is remapped: a front cover tray of 25 with stock type 2
                // becomes TrayUI 200, while tray 25 with any other stock type stays 25.
                int frontCoverTray = this.FrontCoverTray;
                if (FrontCoverTray == 25 && FrontCoverStockType == 2) frontCoverTray = 200;


                //繰り返し例外ページ
                if (RepeatExceptionPage)
                {
                    // Each entry wraps its own new, empty PropDict, so entries never share one
                    // dictionary.
                    dict = new TalviTec.PPSP.PrintService.PropDict();

                    SpecialPagesItemModel specialPagesItemModel = new SpecialPagesItemModel(dict);
                    specialPagesItemModel.SpecialPageType = SpecialPageTypeEnum.TYPE_REPEAT;
                    // The repeat entry always gets IndexPage 0 and takes its count from
                    // RepeatExceptionPageNum.
                    specialPagesItemModel.IndexPage = 0;
                    specialPagesItemModel.RepeatExceptionPageNum = RepeatExceptionPageNum;

                    specialPages.Add(specialPagesItemModel);
                }

                //表紙
                if (AddFrontCover)
                {
                    dict = new TalviTec.PPSP.PrintService.PropDict();

                    SpecialPagesItemModel specialPagesItemModel = new SpecialPagesItemModel(dict);
                    specialPagesItemModel.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
                    specialPagesItemModel.CoverSide = this.PrintFrontCoverSide;
                    specialPagesItemModel.TrayUI = frontCoverTray;

                    specialPagesItemModel.StockName = FrontCoverStockName;
                    specialPagesItemModel.StockPaperSizeType = FrontCoverStockPaperSizeType;
                    specialPagesItemModel.StockPaperSizeName = FrontCoverStockPaperSizeName;
                    specialPagesItemModel.StockPaperSizeWidth = FrontCoverStockPaperSizeWidth;
                    specialPagesItemModel.StockPaperSizeLength = FrontCoverStockPaperSizeLength;
                    specialPagesItemModel.StockPaperColor = FrontCoverStockPaperColor;
                    specialPagesItemModel.StockCustomPaperColor = FrontCoverStockCustomPaperColor;
                    specialPagesItemModel.StockPaperType = FrontCoverStockPaperType;
                    specialPagesItemModel.StockCustomPaperType = FrontCoverStockCustomPaperType;
                    specialPagesItemModel.StockCustomPaperNumber = FrontCoverStockCustomPaperNumber;
                    specialPagesItemModel.StockWeight = FrontCoverStockWeight;
                    specialPagesItemModel.StockWeightValue = FrontCoverStockWeightValue;
                    specialPagesItemModel.StockPreprinted = FrontCoverStockPreprinted;
                    specialPagesItemModel.StockDrilled = FrontCoverStockDrilled;
                    specialPagesItemModel.StockTabbed = FrontCoverStockTabbed;
                    specialPagesItemModel.StockCoatingMaterial = FrontCoverStockCoatingMaterial;
                    specialPagesItemModel.StockSequence = FrontCoverStockSequence;
                    specialPagesItemModel.StockGlossFine = FrontCoverStockGlossFine;
                    specialPagesItemModel.StockFeedAssist = FrontCoverStockFeedAssist;

                    // Called after every stock field is copied, so the formatting sees the
                    // complete front cover settings; the back cover below follows the same pattern
                    // with the BackCover properties.
                    specialPagesItemModel.FormatAsFrontCoverItem();

                    specialPages.Add(specialPagesItemModel);
                }

                //背表紙
                int backCoverTray = this.BackCoverTray;
                // Same tray remapping as for the front cover, using BackCoverTray and
                // BackCoverStockType.
                if (BackCoverTray == 25 && BackCoverStockType == 2) backCoverTray = 200;

                //背表紙
                if (AddBackCover)
                {
                    dict = new TalviTec.PPSP.PrintService.PropDict();

                    SpecialPagesItemModel specialPagesItemModel = new SpecialPagesItemModel(dict);
                    specialPagesItemModel.SpecialPageType = SpecialPageTypeEnum.TYPE_BACKCOVER;
                    specialPagesItemModel.CoverSide = this.PrintBackCoverSide;
                    specialPagesItemModel.TrayUI = backCoverTray;

                    specialPagesItemModel.StockName = BackCoverStockName;
                    specialPagesItemModel.StockPaperSizeType = BackCoverStockPaperSizeType;
                    specialPagesItemModel.StockPaperSizeName = BackCoverStockPaperSizeName;
                    specialPagesItemModel.StockPaperSizeWidth = BackCoverStockPaperSizeWidth;
                    specialPagesItemModel.StockPaperSizeLength = BackCoverStockPaperSizeLength;
                    specialPagesItemModel.StockPaperColor = BackCoverStockPaperColor;
                    specialPagesItemModel.StockCustomPaperColor = BackCoverStockCustomPaperColor;
                    specialPagesItemModel.StockPaperType = BackCoverStockPaperType;
                    specialPagesItemModel.StockCustomPaperType = BackCoverStockCustomPaperType;
                    specialPagesItemModel.StockCustomPaperNumber = BackCoverStockCustomPaperNumber;
                    specialPagesItemModel.StockWeight = BackCoverStockWeight;
                    specialPagesItemModel.StockWeightValue = BackCoverStockWeightValue;
                    specialPagesItemModel.StockPreprinted = BackCoverStockPreprinted;
                    specialPagesItemModel.StockDrilled = BackCoverStockDrilled;
                    specialPagesItemModel.StockTabbed = BackCoverStockTabbed;
                    specialPagesItemModel.StockCoatingMaterial = BackCoverStockCoatingMaterial;
                    specialPagesItemModel.StockSequence = BackCoverStockSequence;
                    specialPagesItemModel.StockGlossFine = BackCoverStockGlossFine;
                    specialPagesItemModel.StockFeedAssist = BackCoverStockFeedAssist;

                    specialPagesItemModel.FormatAsBackCoverItem();

                    specialPages.Add(specialPagesItemModel);
                }

                //インサート・例外ページ
                if (this.InsertsAndExceptions)
                {
                    // An empty array with the flag set clears InsertsAndExceptions on the model
                    // itself, so building the list can change the job setting. A null array throws
                    // and ends the build through the outer catch.
                    if (array.Length == 0)
                    {
                        this.InsertsAndExceptions = false;
                    }
                    else
                    {
                        // array.item must cast to object[] whose elements are PropDict instances;
                        // any other element type throws InvalidCastException and ends the build
                        // through the outer catch.
                        foreach (TalviTec.PPSP.PrintService.PropDict innerDict in (object[])array.item)
                        {
                            dict = new TalviTec.PPSP.PrintService.PropDict();

                            SpecialPagesItemModel specialPagesItemModel = new SpecialPagesItemModel(dict);

                            specialPagesItemModel.Tray = innerDict.Get<int>("Tray");
                            specialPagesItemModel.StockType = innerDict.Get<int>("StockType");
                            specialPagesItemModel.StockName = innerDict.Get<string>("StockName");
                            specialPagesItemModel.StockTray = innerDict.Get<int>("StockTray");
                            specialPagesItemModel.TrayUI = specialPagesItemModel.Tray;
                            // Remapping per entry uses that entry's own Tray and StockType, so an
                            // entry read with Tray 25 and StockType 2 shows TrayUI 200.
                            if (specialPagesItemModel.Tray == 25 && specialPagesItemModel.StockType == 2) specialPagesItemModel.TrayUI = 200;

                            specialPagesItemModel.StockPaperSizeType = innerDict.Get<int>("StockPaperSizeType");
                            specialPagesItemModel.StockPaperSizeName = innerDict.Get<string>("StockPaperSizeName");
                            specialPagesItemModel.StockPaperSizeWidth = innerDict.Get<int>("StockPaperSizeWidth");
                            specialPagesItemModel.StockPaperSizeLength = innerDict.Get<int>("StockPaperSizeLength");
                            specialPagesItemModel.StockPaperColor = innerDict.Get<string>("StockPaperColor");
                            specialPagesItemModel.StockCustomPaperColor = innerDict.Get<string>("StockCustomPaperColor");
                            specialPagesItemModel.StockPaperType = innerDict.Get<string>("StockPaperType");
                            specialPagesItemModel.StockCustomPaperType = innerDict.Get<string>("StockCustomPaperType");
                            specialPagesItemModel.StockCustomPaperNumber = innerDict.Get<int>("StockCustomPaperNumber");
                            specialPagesItemModel.StockWeight = innerDict.Get<string>("StockWeight");
                            specialPagesItemModel.StockWeightValue = innerDict.Get<int>("StockWeightValue");
                            specialPagesItemModel.StockPreprinted = innerDict.Get<string>("StockPreprinted");
                            specialPagesItemModel.StockDrilled = innerDict.Get<string>("StockDrilled");
                            specialPagesItemModel.StockTabbed = innerDict.Get<string>("StockTabbed");
                            specialPagesItemModel.StockCoatingMaterial = innerDict.Get<string>("StockCoatingMaterial");
                            specialPagesItemModel.StockSequence = innerDict.Get<int>("StockSequence");
                            specialPagesItemModel.StockGlossFine = innerDict.Get<string>("StockGlossFine");
                            specialPagesItemModel.StockFeedAssist = innerDict.Get<uint>("StockFeedAssist");

                            // The page type is read as an int and cast. Types other than inserts
                            // and exceptions keep only the tray and stock fields, skip formatting,
                            // and are still added.
                            specialPagesItemModel.SpecialPageType = (SpecialPageTypeEnum)innerDict.Get<int>("SpecialPageType");
                            if (specialPagesItemModel.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                            {
                                // Numeric modes are kept as their string form, so an
                                // InsertSheetPositionMode of 1 becomes "1".
                                specialPagesItemModel.InsertsPosition = innerDict.Get<int>("InsertSheetPositionMode").ToString();
                                specialPagesItemModel.InsertsPage = innerDict.Get<int>("InsertPosition");
                                specialPagesItemModel.InsertsQuantity = innerDict.Get<int>("NumberOfSheet");

                                specialPagesItemModel.FormatAsInsertItem();
                            }
                            else if (specialPagesItemModel.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                            {
                                specialPagesItemModel.ExceptionsPageRangeMode = innerDict.Get<string>("PageRangeMode");
                                specialPagesItemModel.ExceptionsPageRange = innerDict.Get<string>("PageRange");
                                specialPagesItemModel.ExceptionsBothSidedPrint = innerDict.Get<int>("DuplexMode").ToString();
                                specialPagesItemModel.ExceptionsColorMode = innerDict.Get<int>("ColorMode").ToString();

                                specialPagesItemModel.ExceptionsImageShift = innerDict.Get<int>("PrintPosition").ToString();

                                specialPagesItemModel.ExceptionsSide1ShiftX = innerDict.Get<int>("PrintPositionFrontWidth");
                                specialPagesItemModel.ExceptionsSide1ShiftY = innerDict.Get<int>("PrintPositionFrontLength");
                                specialPagesItemModel.ExceptionsSide2ShiftX = innerDict.Get<int>("PrintPositionBackWidth");
                                specialPagesItemModel.ExceptionsSide2ShiftY = innerDict.Get<int>("PrintPositionBackLength");

                                specialPagesItemModel.PrintPositionFrontWidthMag = innerDict.Get<int>("PrintPositionFrontWidthMag");
                                specialPagesItemModel.PrintPositionFrontLengthMag = innerDict.Get<int>("PrintPositionFrontLengthMag");
                                specialPagesItemModel.PrintPositionBackWidthMag = innerDict.Get<int>("PrintPositionBackWidthMag");
                                specialPagesItemModel.PrintPositionBackLengthMag = innerDict.Get<int>("PrintPositionBackLengthMag");

                                // The page-range text is parsed into a PageRangeItem first,
                                // because FormatAsExceptionItem takes that parsed form.
                                PageRangeItem pageRangeItem = specialPagesItemModel.CreatePageRangeItem(specialPagesItemModel.ExceptionsPageRange);

                                specialPagesItemModel.FormatAsExceptionItem(pageRangeItem);
                            }

                            specialPages.Add(specialPagesItemModel);
                        }
                    }
                }

                //指定ページ追加の終了。ソートする
                if (specialPages.Count > 1)
                {
                    try
                    {
                        // A comparer failure is logged and the list is returned in the state Sort
                        // left it, instead of discarding the pages.
                        specialPages.Sort(new SpecialPagesComparer());
                    }
                    catch (Exception err)
                    {
                        Logger.Error(err.Message);
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure while building is logged only at Debug level, and the caller still
                // receives the entries added before the failure, with no other sign of the error.
                Logger.Debug(e.StackTrace);
            }

            return specialPages;
        }
        #endregion--
    }
}
