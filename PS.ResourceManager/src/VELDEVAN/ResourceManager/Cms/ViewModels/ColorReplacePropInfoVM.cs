/*
 * Fills the property panel that lists one color replacement profile's definitions.
 * LoadColorReplacePropInfo clears the panel and requests the profile's data by name and resource
 * set through ResourceProxy. In the asynchronous callback it turns each definition record into
 * three units: input color, output color and acceptable difference, all sharing a numbered menu
 * label. UpdateSettingList then wraps those units as item models in a ListCollectionView grouped
 * by Title for display. Selecting an item copies its preview colors to the panel's swatches, and
 * any non-OK load clears the panel and shows a warning whose OK dispatches a refresh event.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Propパネルで表示する情報のVM
    /// </summary>
    public class ColorReplacePropInfoVM : ViewModelBase
    {
        private string _name = string.Empty;
        private string _comment = string.Empty;
        private Color _inColorValues;
        private Color _outColorValues;
        /// <summary>
        /// Collapsed until a load succeeds; the load callback builds the display list only after
        /// setting this to Visible.
        /// </summary>
        private Visibility _colorVisibility = Visibility.Collapsed;
        /// <summary>
        /// Rebuilt by UpdateSettingList over _settingItemListAll; set to null whenever the panel is
        /// cleared.
        /// </summary>
        private ListCollectionView _settingItemList;
        private ColorReplacePropInfoItemModel _selectedSettingItem;
        /// <summary>
        /// Raw units appended by AddPropertyUnit, three per definition, which CreateSettingList
        /// converts into item models.
        /// </summary>
        private ObservableCollection<ColorReplacePropInfoUnit> _propertyUnitList = new ObservableCollection<ColorReplacePropInfoUnit>();
        /// <summary>
        /// Item models shown in the grouped view; UpdateSettingList fills it from the units only
        /// while it is empty.
        /// </summary>
        private ObservableCollection<ColorReplacePropInfoItemModel> _settingItemListAll = new ObservableCollection<ColorReplacePropInfoItemModel>();

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            set
            {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
            get
            {
                return _comment;
            }
        }
        /// <summary>
        /// 入力色
        /// </summary>
        public Color InColorValues
        {
            get { return _inColorValues; }
            set
            {
                _inColorValues = value;
                OnPropertyChanged(nameof(InColorValues));
            }
        }
        /// <summary>
        /// 出力色
        /// </summary>
        public Color OutColorValues
        {
            get { return _outColorValues; }
            set
            {
                _outColorValues = value;
                OnPropertyChanged(nameof(OutColorValues));
            }
        }
        public Visibility ColorVisibility
        {
            get { return _colorVisibility; }
            set
            {
                _colorVisibility = value;
                OnPropertyChanged(nameof(ColorVisibility));
            }
        }
        /// <summary>
        /// 设定值
        /// </summary>
        public ListCollectionView SettingItemList
        {
            get { return _settingItemList; }
            set
            {
                _settingItemList = value;
                OnPropertyChanged(nameof(SettingItemList));
            }
        }
        /// <summary>
        /// definition的list
        /// </summary>
        public ObservableCollection<ColorReplacePropInfoUnit> PropertyUnitList
        {
            get { return _propertyUnitList; }
            set
            {
                _propertyUnitList = value;
                OnPropertyChanged(nameof(PropertyUnitList));
            }
        }
        /// <summary>
        /// 选中的propertyinfo
        /// </summary>
        public ColorReplacePropInfoItemModel SelectedSettingItem
        {
            get { return _selectedSettingItem; }
            set
            {
                _selectedSettingItem = value;
                OnPropertyChanged(nameof(SelectedSettingItem));
                // A null selection, as set while clearing, leaves the current preview colors as
                // they are.
                if (SelectedSettingItem != null)
                {
                    InColorValues = SelectedSettingItem.PreviewIn;
                    OutColorValues = SelectedSettingItem.PreviewOut;
                }
            }
        }
        /// <summary>
        /// definition的所有list
        /// </summary>
        public ObservableCollection<ColorReplacePropInfoItemModel> SettingItemListAll
        {
            get { return _settingItemListAll; }
            set
            {
                _settingItemListAll = value;
                OnPropertyChanged(nameof(SettingItemListAll));
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorReplacePropInfoVM()
        {
        }

        /// <summary>
        /// 属性一览情报初始化
        /// </summary>
        public void LoadColorReplacePropInfo(ItemModel SelectedItem, string jobPropResourceSet)
        {
            // Clears everything, including Name, before the request so the previous profile is not
            // shown while the response is pending.
            ColorReplacePropInfoClear(true);
            var param = new PropDict();
            // SelectedItem must be a ProFileItemModel, since it is cast to that type here and
            // again in the callback.
            param.Add("Name", ((ProFileItemModel)SelectedItem).Name);
            Name = ((ProFileItemModel)SelectedItem).Name;
            param.Add("RsName", jobPropResourceSet);
            // 载入属性一览情报
            ResourceProxy.GetColorSubstLoadData(param,
                (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        int count = array.Length;
                        // The last element is a title record, not a definition; e.g. with Length
                        // 4, elements 0 to 2 are definitions and element 3 is the title, so at
                        // least one element is expected.
                        PropDict title = (PropDict)array.item[count - 1];
                        // The response is applied only when the title has no Name or its Name
                        // equals the one requested, so a response for a profile that is no longer
                        // current after a newer load is dropped.
                        if (!title.Contains("Name") || Name.Equals(title.Get<string>("Name")))
                        {
                            // Keeps Name (false) so the panel keeps showing the name that the
                            // response was matched against.
                            ColorReplacePropInfoClear(false);
                            Comment = ((ProFileItemModel)SelectedItem).Comment;
                            ColorVisibility = Visibility.Visible;
                            for (var i = 0; i < count - 1; i++)
                            {
                                ColorReplacementListItemModel showItem = new ColorReplacementListItemModel((PropDict)array.item[i]);
                                showItem.IsFromColorReplace = true;
                                // 1个目，预览用颜色取得
                                if (i == 0)
                                {
                                    // Only the first definition sets the panel's initial swatches;
                                    // later selections replace them through SelectedSettingItem.
                                    InColorValues = showItem.InColorValues;
                                    OutColorValues = showItem.OutColorValues;
                                }

                                // e.g. with a localized prefix "Definition", the record at i = 1
                                // gets the label "Definition2", which all three of its units
                                // share.
                                StringBuilder sbMenu = new StringBuilder();
                                sbMenu.Append(ApplicationStrings.colorReplacePropInfo_define);
                                sbMenu.Append((i + 1).ToString());
                                // 入色
                                ColorReplacePropInfoUnit inValueModel = new ColorReplacePropInfoUnit();
                                inValueModel.Menu = sbMenu.ToString();
                                inValueModel.DisplayName = DataGridStrings.colorReplaceProp_in;
                                inValueModel.DisplayContent = showItem.InValue;
                                inValueModel.PreviewIn = showItem.InColorValues;
                                inValueModel.PreviewOut = showItem.OutColorValues;
                                inValueModel.ColorValues = showItem.InColorValues;
                                inValueModel.ColorVisibility = Visibility.Visible;
                                this.AddPropertyUnit(inValueModel);

                                // 出色
                                ColorReplacePropInfoUnit outValueModel = new ColorReplacePropInfoUnit();
                                outValueModel.Menu = sbMenu.ToString();
                                outValueModel.DisplayName = DataGridStrings.colorReplaceProp_out;
                                outValueModel.DisplayContent = showItem.OutValue;
                                outValueModel.PreviewIn = showItem.InColorValues;
                                outValueModel.PreviewOut = showItem.OutColorValues;
                                outValueModel.ColorValues = showItem.OutColorValues;
                                outValueModel.ColorVisibility = Visibility.Visible;
                                this.AddPropertyUnit(outValueModel);

                                // 容许差值
                                ColorReplacePropInfoUnit skipValueModel = new ColorReplacePropInfoUnit();
                                skipValueModel.Menu = sbMenu.ToString();
                                skipValueModel.DisplayName = DataGridStrings.colorReplaceProp_maxDif;
                                skipValueModel.DisplayContent = showItem.AcceptableValue.ToString();
                                skipValueModel.PreviewIn = showItem.InColorValues;
                                skipValueModel.PreviewOut = showItem.OutColorValues;
                                skipValueModel.ColorValues = new Color();
                                // The difference row has no color; Hidden keeps the swatch's space
                                // in the layout, unlike Collapsed, so the rows stay aligned.
                                skipValueModel.ColorVisibility = Visibility.Hidden;
                                this.AddPropertyUnit(skipValueModel);
                            }
                            // ColorVisibility was set to Visible above, so the list is built for
                            // every matching response, even one with no definitions.
                            if (ColorVisibility.Equals(Visibility.Visible))
                            {
                                UpdateSettingList();
                            }
                        }
                    }
                    else if (result == ResourceResult.RscExist)
                    {
                        // Both failure branches clear Name as well, unlike the successful path.
                        ColorReplacePropInfoClear();
                        Logger.Error("ColorReplace not exist");
                    }
                    else
                    {
                        ColorReplacePropInfoClear();
                        Logger.Error("ColorReplace is error");
                    }
                    //下面的情报读取错误时提示消息框
                    if (result != ResourceResult.OK)
                    {
                        // Shown for every non-OK result after the panel is cleared; pressing OK
                        // dispatches a ColorReplace_SaveAs_Refresh event for other listeners to
                        // react to.
                        AsyncMessage.ShowWarningMessage((sender2, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                var dict = new ServerEvent();
                                dict.type = "ColorReplace_SaveAs_Refresh";
                                ServiceLocator.Event.DispatchEvent(dict);
                            }
                                
                        }, 1, "common_resource_property_failed");
                    }

                }
            );
        }
        /// <summary>
        /// プロパティー一覧情報を追加する
        /// </summary>
        /// <param name="propUnit">プロパティー情報 Model</param>
        public void AddPropertyUnit(ColorReplacePropInfoUnit propUnit)
        {
            // Adds to the units only; the displayed list changes only when UpdateSettingList runs.
            this.PropertyUnitList.Add(propUnit);
        }
        /// <summary>
        /// 一覧情報を作る
        /// </summary>
        public void CreateSettingList()
        {
            // Each unit becomes one item model, so the list holds three items per definition.
            foreach (ColorReplacePropInfoUnit propUnit in this.PropertyUnitList)
            {
                ColorReplacePropInfoItemModel model = new ColorReplacePropInfoItemModel(propUnit);
                this.SettingItemListAll.Add(new ColorReplacePropInfoItemModel(propUnit));
            }

        }

        /// <summary>
        /// 一覧情報を再作成する
        /// </summary>
        public void UpdateSettingList()
        {
            //SettingItemListAll中有数据时，不做操作
            if (!this.SettingItemListAll.Any())
            {
                // Builds only when empty; the clear at the start of each load empties it, so each
                // load builds it once.
                this.CreateSettingList();
            }
            
            // Assigns the field directly and raises the notification by hand after grouping is
            // added, so bindings receive a view that is already grouped.
            this._settingItemList = new ListCollectionView(SettingItemListAll);
            // Groups by the item models' Title property.
            this._settingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            OnPropertyChanged(nameof(SettingItemList));
        }

        /// <summary>
        /// 清空PrpInfo
        /// </summary>
        public void ColorReplacePropInfoClear(bool isCheck = true)
        {
            // Passing false keeps Name, which the load callback has just matched against the
            // response.
            if (isCheck)
            {
                Name = string.Empty;
            }
            Comment = string.Empty;
            InColorValues = new Color();
            OutColorValues = new Color();
            ColorVisibility = Visibility.Collapsed;
            SettingItemList = null;
            // The selection setter ignores null, so the swatches reset above stay empty.
            SelectedSettingItem = null;
            SettingItemListAll.Clear();
            PropertyUnitList.Clear();
           
        }
    }
}
