/*
 * Drives the dialog where the user picks which property controls appear in the MySettings view. It
 * keeps two lists. The left buffer holds every selectable item, and a filtered, category-grouped
 * view of it shows only items whose Visibility is true. The right list, CurrentItemList, holds the
 * chosen items. An item is hidden on the left while it sits on the right. The constructor fills
 * both lists from the static summary items and the view model's current contents. Apply persists
 * the right list as comma-joined type names, and ResetSettings reads that same format back.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using static VELDEVAN.Controls.Theme;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace VELDEVAN.JobProperty.MySettings.Models
{
    public class PropertyListItem
    {
        /// <summary>
        /// Items start visible, so a new item appears on the left until it is placed in the current
        /// list.
        /// </summary>
        public PropertyListItem(string title, Type type, string category = null)
        {
            Title = title;
            ItemClassType = type;
            Category = category;
            Visibility = true;
        }

        public string Category { get; set; }
        public string Title { get; set; }
        public Type ItemClassType { get; set; }
        public bool Visibility { get; set; }
        public ThemeColor ThemeColor { get; set; }
        /// <summary>
        /// MemberwiseClone makes a shallow copy: the copy shares Title, Category and the Type
        /// reference but has its own Visibility flag, so hiding the original on the left does not
        /// affect the copy placed on the right.
        /// </summary>
        public PropertyListItem Copy()
        {
            return this.MemberwiseClone() as PropertyListItem;
        }
    }

    public class PropertyControlModel : PropsDialogModel
    {

        public PropertyControlModel(JobPropsViewModel vm)
        {
            _vm = vm;
            SelectableItemListBuffer = new System.Collections.ObjectModel.ObservableCollection<PropertyListItem>();

            // The filtered collection wraps the buffer and passes only items with Visibility true.
            // Hiding an item therefore removes it from the selectable view once the filter is
            // reapplied.
            FilteredSummaryItemListAll = new FilteredCollection<PropertyListItem>(SelectableItemListBuffer);
            FilteredSummaryItemListAll.FilterAction = (item, kwd) =>
            {
                return item.Visibility;
            };

            SelectablePropertyItems = new ListCollectionView(FilteredSummaryItemListAll);

            CurrentItemList = new System.Collections.ObjectModel.ObservableCollection<PropertyListItem>();
            CurrentPropertyItems = new ListCollectionView(CurrentItemList);
            // コンボボックスにカテゴリ用の属性を追加
            SelectablePropertyItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            // ComboBox蘭の項目追加場所指定
            SelectablePropertyItems.NewItemPlaceholderPosition = NewItemPlaceholderPosition.AtBeginning;

            CreateMySettingsItemList();
        }

        public ListCollectionView SelectablePropertyItems { get; set; }
        public ObservableCollection<PropertyListItem> SelectableItemListBuffer { get; set; }
        public FilteredCollection<PropertyListItem> FilteredSummaryItemListAll { get; set; }

        public ListCollectionView CurrentPropertyItems { get; set; }

        // この配列に合せてリストを初期化
        // 右リスト
        public ObservableCollection<PropertyListItem> CurrentItemList { get; set; }

        private JobPropsViewModel _vm;

        private PropertyListItem list;
        public PropertyListItem ListItem
        {
            get { return list; }
            set
            {
                list = value;
                OnPropertyChanged("ListItem");
            } // 左リスト
        }

        private PropertyListItem list2;
        public PropertyListItem ListItem2
        {
            get { return list2; }
            set
            {
                list2 = value;
                OnPropertyChanged("ListItem2");
            }
        }

        /// <summary>
        /// Rebuilds the right list from a comma-separated list of type names. For "A,B", every item
        /// is first made visible, then the items whose ItemClassType.Name is A and then B are
        /// hidden and appended in that order. Names with no match are skipped, and an empty string
        /// yields an empty right list.
        /// </summary>
        public void ResetSettings(string settingsStr)
        {
            CurrentItemList.Clear();
            ListItem = null;
            ListItem2 = null;

            foreach (var item in SelectableItemListBuffer)
            {
                item.Visibility = true;
            }
            var settingsArray = settingsStr.Split(',');
            foreach (var setting in settingsArray)
            {
                // Matching here uses the type's simple Name because the stored settings string
                // holds only names, unlike CreateMySettingsItemList, which compares Type objects.
                PropertyListItem item = SelectableItemListBuffer.FirstOrDefault(x => x.ItemClassType.Name == setting);

                if (item != null)
                {
                    item.Visibility = false;
                    CurrentItemList.Add(item);
                }
            }

            UpdateSelectableItemList(null);
        }

        /// <summary>
        /// Reapplies the visibility filter to the whole buffer, then reports success synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            UpdateSelectableItemList(null);
            completed(true);
        }

        /// <summary>
        /// コンボボックス(メニュー)の項目リストの更新
        /// </summary>
        /// <param name="item"></param>
        public void UpdateSelectableItemList(PropertyListItem item = null)
        {
            // A null item reapplies the filter to every entry. Passing an item re-evaluates only
            // that one, which is what the add and delete commands use after changing a single
            // item's Visibility.
            if (item == null)
            {
                FilteredSummaryItemListAll.ApplyFilter(); // 全履歴フィルター
            }
            else
            {
                FilteredSummaryItemListAll.ApplyFilterToSpecifiedItem(item);
            }
        }

        /// <summary>
        /// The source list depends on IsFIMP, and only entries accepted by IsDisplayTarget become
        /// selectable. Controls already in the view model's ViewContents are then moved to the
        /// right list in their existing order, matched by exact runtime type.
        /// </summary>
        public void CreateMySettingsItemList()
        {
            ObservableCollection<PropertyItemUnit> itemSorce;
            if (_vm.Model.IsFIMP)
            {
                itemSorce = JobPropsBaseModel.StaticSummaryItemListFIMP;
            }
            else
            {
                itemSorce = JobPropsBaseModel.StaticSummaryItemListAll;
            }

            foreach (var item in itemSorce)
            {
                // MySettings両方対応画面
                if (_vm.Model.IsDisplayTarget(item))
                {
                    var PropertyStringsItem = new PropertyListItem(item.DisplayName, item.ItemClassType, item.Category);
                    SelectableItemListBuffer.Add(PropertyStringsItem);
                }
            }

            if (_vm.ViewContents.Count > 0)
            {
                foreach (var fe in _vm.ViewContents)
                {
                    var item = SelectableItemListBuffer.FirstOrDefault(x => x.ItemClassType == fe.GetType());

                    if (item != null)
                    {
                        item.Visibility = false;
                        CurrentItemList.Add(item);
                    }
                }
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // The static view lists are cleared first so they can be rebuilt from the right list
            // in its current order.
            JobPropsBaseModel.ViewContents.Clear();
            JobPropsBaseModel.ViewContentsReadOnly.Clear();
            JobPropsBaseModel.ViewTitles.Clear();

            if (CurrentItemList == null) return;

            // Driver版の場合はPreferenceファイルに書き込みを行う
            string displayStr = "";
            foreach (var item in CurrentItemList)
            {
                // A comma is added only after the first name, so two items A and B produce "A,B",
                // the same format ResetSettings splits.
                if (!string.IsNullOrWhiteSpace(displayStr)) displayStr += ",";

                displayStr += item.ItemClassType.Name;
                // Each chosen type is registered twice, once with false and once with true as the
                // second argument. The Template option kind is passed as the third argument.
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, false, (_vm.Model.OptionKind == PrintOptionKind.Template));
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, true, (_vm.Model.OptionKind == PrintOptionKind.Template));
            }

            _vm.Model.UpdateMySettingThemeColor();

            // Driver and DropUtility store the string in the product settings and complete at
            // once. Other kinds send it with the current logon level and user through SetUserInfo
            // and complete in its callback without inspecting the result.
            if (_vm.Model.OptionKind == PrintOptionKind.Driver || _vm.Model.OptionKind == PrintOptionKind.DropUtility)
            {
                AppSettings.Product.MySettings = displayStr;
                completed(true);
            }
            else
            {
                // MySettings.jsonにないキーは初期値になる。
                var dict = new PropDict();
                dict.Add("LogonLevel", (uint)VELDEVAN.Foundation.SystemState.LogonState.CurrentLevel);
                dict.Add("LogonUser", VELDEVAN.Foundation.SystemState.LogonState.CurrentUserName);
                dict.Set("MySettings", displayStr);
                ServiceLocator.General.SetUserInfo(dict, (dict2, res) =>
                {
                    completed(true);
                });
            }
        }

        /// <summary>
        /// Restores the right list to the default settings string, through the same parsing used
        /// for saved settings.
        /// </summary>
        public override void Reset()
        {
            ResetSettings(JobPropsBaseModel.DefaultSettings);
        }

        /// <summary>
        /// Reports the dialog as modified no matter what the lists contain.
        /// </summary>
        public override bool Modified
        {
            get
            {
                return true;
            }
        }
    }
}
