/*
 * Builds two lists for a settings dialog. The first is a pool of selectable property items,
 * filtered and grouped by category. The second is an ordered list of the items currently chosen.
 * Construction fills the pool from JobPropsBaseModel.StaticSummaryItemListAll, then moves every
 * item matching the view model's ViewContents into the current list and hides it from the pool. An
 * item's Visibility flag decides whether it passes the pool filter, and UpdateSelectableItemList
 * must be called after flags change for the view to follow. Apply joins the current items' type
 * names with commas and stores the string either in AppSettings or on the server, and
 * ResetSettings parses such a string back into the lists.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.MySettings.Models
{
    /// <summary>
    /// The inherited Load, Apply, Modified and Reset members are overridden below.
    /// </summary>
    public class PropertyControlModel : PropsDialogModel
    {
        /// <summary>
        /// job properties view model instance
        /// </summary>
        private JobPropsViewModel _vm;

        /// <summary>
        /// Gets or sets the SelectablePropertyItems.
        /// </summary>
        public ListCollectionView SelectablePropertyItems { get; set; }

        /// <summary>
        /// Gets or sets the SelectableItemListBuffer.
        /// </summary>
        public ObservableCollection<PropertyListItem> SelectableItemListBuffer { get; set; }

        /// <summary>
        /// Gets or sets the FilteredSummaryItemListAll.
        /// </summary>
        public FilteredCollection<PropertyListItem> FilteredSummaryItemListAll { get; set; }

        /// <summary>
        /// Gets or sets the CurrentPropertyItems.
        /// </summary>
        public ListCollectionView CurrentPropertyItems { get; set; }

        /// <summary>
        /// Gets or sets the CurrentItemList.
        /// </summary>
        public ObservableCollection<PropertyListItem> CurrentItemList { get; set; }

        /// <summary>
        /// list
        /// </summary>
        private PropertyListItem list;

        /// <summary>
        /// Gets or sets the CurrentItem.
        /// </summary>
        public PropertyListItem ListItem
        {
            get { return this.list; }
            set
            {
                this.list = value;
                // Raises PropertyChanged with the property name so any listener on this model sees
                // the selection change.
                this.OnPropertyChanged("ListItem");
            }
        }

        /// <summary>
        /// list
        /// </summary>
        private PropertyListItem list2;

        /// <summary>
        /// Gets or sets the CurrentItem.
        /// </summary>
        public PropertyListItem ListItem2
        {
            get { return list2; }
            set
            {
                this.list2 = value;
                this.OnPropertyChanged("ListItem2");
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="vm">job properties view model instance</param>
        public PropertyControlModel(JobPropsViewModel vm)
        {
            this._vm = vm;
            this.SelectableItemListBuffer = new ObservableCollection<PropertyListItem>();
            this.FilteredSummaryItemListAll = new FilteredCollection<PropertyListItem>(this.SelectableItemListBuffer);
            // The keyword argument is ignored: an item passes the filter only while its Visibility
            // is true.
            this.FilteredSummaryItemListAll.FilterAction = (item, kwd) =>
            {
                return item.Visibility;
            };
            // The view wraps the filtered collection rather than the raw buffer, so hidden items
            // drop out of it.
            this.SelectablePropertyItems = new ListCollectionView(this.FilteredSummaryItemListAll);
            this.CurrentItemList = new ObservableCollection<PropertyListItem>();
            this.CurrentPropertyItems = new ListCollectionView(this.CurrentItemList);
            
            // Groups the selectable view by each item's Category property.
            this.SelectablePropertyItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            this.SelectablePropertyItems.NewItemPlaceholderPosition = NewItemPlaceholderPosition.AtBeginning;
            // Runs last because it needs the collections built above and the stored view model.
            CreateMySettingsItemList();
        }


        /// <summary>
        /// リセット処理
        /// </summary>
        /// <param name="settingsStr"></param>
        public void ResetSettings(string settingsStr)
        {
            
            //Current項目を全部クリア
            this.CurrentItemList.Clear();
            // Both selections are cleared because the items they pointed to may no longer be in
            // the lists.
            this.ListItem = null;
            this.ListItem2 = null;

            //Current項目を全部Visibleの状態にして、
            foreach (var e in this.SelectableItemListBuffer)
            {
                // Every pool item is made selectable again before the names in the string hide
                // some of them.
                e.Visibility = true;
            }


            // Example: "A,B" gives ["A","B"], and each entry is matched against the short Name of
            // an item's type. Names with no match are skipped. A name given twice hides the same
            // pool item again and adds a second copy.
            string[] arr = settingsStr.Split(new char[] { ',' });
            for (int i = 0; i < arr.Length; i++)
            {
                string setting = arr[i];
                PropertyListItem copy = this.SelectableItemListBuffer.FirstOrDefault(item => item.ItemClassType.Name == setting);
                if (null != copy)
                {                    
                    copy.Visibility = false;
                    // Adds a memberwise copy, made after Visibility was set to false, so the
                    // current list holds a separate object.
                    this.CurrentItemList.Add(copy.Copy());
                }
            }
            // Reapplies the filter so the items hidden above leave the selectable view.
            this.UpdateSelectableItemList();
        }

        /// <summary>
        /// DataLoad
        /// <description>
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.UpdateSelectableItemList();
            // Load does no fetching; it only refreshes the filter and reports success at once.
            completed(true);
        }

        /// <summary>
        /// Update the item list.
        /// </summary>
        public void UpdateSelectableItemList(PropertyListItem item = null)
        {
            // With no argument the whole collection is refiltered; otherwise only the given item
            // is re-evaluated.
            if (item == null)
            {
                this.FilteredSummaryItemListAll.ApplyFilter();
                return;
            }
            this.FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(item);
        }

        /// <summary>
        /// 設定画面基の候補リストを作成する
        /// </summary>
        public void CreateMySettingsItemList()
        {
           
            foreach (var item in JobPropsBaseModel.StaticSummaryItemListAll)
            {
                // DisplayMode,ExitTypeによって表示判定を行う
                if (!this._vm.Model.IsDisplayTarget(item, 1))
                {
                    continue;
                }

                // A new item starts with Visibility true, so it is selectable until the step below
                // hides it.
                var tmp = new PropertyListItem(item.DisplayName, item.ItemClassType, item.Category);
                this.SelectableItemListBuffer.Add(tmp);
            }

            if (this._vm.ViewContents.Count != 0)
            {
                foreach (FrameworkElement viewContent in this._vm.ViewContents)
                {
                    // Matches by exact runtime type of the element, so an element with no pool
                    // entry of that type is ignored.
                    var tmp = this.SelectableItemListBuffer.FirstOrDefault(item => item.ItemClassType == viewContent.GetType());
                    if (null != tmp)
                    {
                        tmp.Visibility = false;
                        // Here the pool instance itself is added, not a copy, and the current list
                        // keeps the order of ViewContents.
                        this.CurrentItemList.Add(tmp);
                    }
                }
            }
           
        }

        /// <summary>
        /// DataApply
        /// <description>
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The shared static lists are emptied before being rebuilt from the current list.
            JobPropsBaseModel.ViewContents.Clear();
            JobPropsBaseModel.ViewContentsReadOnly.Clear();
            JobPropsBaseModel.ViewTitles.Clear();
            if (null == this.CurrentItemList)
            {
                return;
            }
            string MySettings = "";
            foreach (PropertyListItem Item in this.CurrentItemList)
            {
                // Skips the separator before the first name, so items of types A and B give "A,B".
                if (!String.IsNullOrWhiteSpace(MySettings))
                {
                    MySettings += ",";
                }
                MySettings += Item.ItemClassType.Name;
                // Called once with false and once with true for every current item.
                JobPropsBaseModel.AddViewContents(Item.ItemClassType.Name, false);
                JobPropsBaseModel.AddViewContents(Item.ItemClassType.Name, true);
            }

            // For Driver or DropUtility the string is kept only in the local product settings, and
            // the dialog completes without contacting the server.
            if (this._vm.Model.OptionKind == PrintOptionKind.Driver
                || this._vm.Model.OptionKind == PrintOptionKind.DropUtility)
            {
                // ドライバは設定情報をAPPSETTING.XMLへ反映する。
                ((AppSettings)AppSettings.Product).MySettings = MySettings;
                completed(true);
                return;
            }

            // サーバーと接続して、設定情報を変更する。
            var dict = new PropDict();
            // Other kinds send the logon level, user name and setting string to SetUserInfo.
            dict.Add<uint>("LogonLevel", (uint)SystemState.LogonState.CurrentLevel);
            dict.Add<string>("LogonUser", SystemState.LogonState.CurrentUserName);
            dict.Set<string>("MySettings", MySettings);
            ServiceLocator.General.SetUserInfo(dict, (_dict, result) =>
            {
                // Completion reports true whatever result the callback receives.
                completed(true);
                return;
            });
        }

        /// <summary>
        /// Mark of state changes.
        /// </summary>
        public override bool Modified
        {
            get
            {
                // Always reports true.
                return true;
            }
        }

        /// <summary>
        /// Sets the default value to all.
        /// </summary>
        public override void Reset()
        {
            // Reset rebuilds both lists from the default comma-separated setting string.
            this.ResetSettings(JobPropsBaseModel.DefaultSettings);

        }
    }
}
