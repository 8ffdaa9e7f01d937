using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Conversion;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.LCDSManager;
#if PPSPCTL
using TalviTec.PPSP.Controls.JobProperties.Converters;
#endif
using TalviTec.PPSP.Services.UIManager;
using System.Xml.Linq;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class AutoSelectTrayModel : PropsDialogModel
    {
        #region プロパティ

        private JobPropsBaseModel _parentModel = null;
        private AutoSelectTrayDialogFactory _factory = null;

        public AutoSelectTrayModel(JobPropsBaseModel model, AutoSelectTrayDialogFactory factory)
        {
            _parentModel = model;
            _factory = factory;

            _originalDict.Add("PaperType", model.PaperType);
            _originalDict.Add("PaperTypeCustomName", model.PaperTypeCustomName);
            _originalDict.Add("PaperTypeCustomNumber", model.PaperTypeCustomNumber);
            _originalDict.Add("MediaTypeTabbed", model.MediaTypeTabbed);
            _originalDict.Add("MediaTypeSequence", model.MediaTypeSequence);
            _originalDict.Add("PaperColor", model.PaperColor);
            _originalDict.Add("PaperColorCustomName", model.PaperColorCustomName);
            _originalDict.Add("MediaTypeWeight", model.MediaTypeWeight);
            _originalDict.Add("MediaTypeWeightValue", model.MediaTypeWeightValue);
            _originalDict.Add("MediaTypeDrilled", model.MediaTypeDrilled);
            _originalDict.Add("MediaTypeGlossFine", model.MediaTypeGlossFine);
            _originalDict.Add("MediaTypeCoatingMaterial", model.MediaTypeCoatingMaterial);
            _originalDict.Add("MediaTypePreprinted", model.MediaTypePreprinted);
            _originalDict.Add("MediaTypeFeedAssist", model.MediaTypeFeedAssist);
            _originalDict.Add("PaperTypeD", model.PaperTypeD);

            if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IRIDESSE_PRODUCTION_PRESS)
            {
                //変換テーブルを使って、SystemA-ConvertUIの値に変換
                var convMedia = (COMM_CONV_MEDIA_TYPE)0;
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(new MediaTypeInfoItemModel
                {
                    PaperType = (COMM_MEDIA_TYPE)Int32.Parse(model.PaperType),
                    Tabbed = (COMM_MEDIA_TABBED)Int32.Parse(model.MediaTypeTabbed),
                    CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)Int32.Parse(model.MediaTypeCoatingMaterial),
                    Preprinted = (COMM_MEDIA_PREPRINTED)Int32.Parse(model.MediaTypePreprinted),
                    Drilled = (COMM_MEDIA_DRILLED)Int32.Parse(model.MediaTypeDrilled),
                }, out convMedia, DeviceInfo.Items[0].EngineType);

                if (convMedia == COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1)
                {
                    _originalDict.Add("PaperTypeUI", ((int)convMedia).ToString() + "_" + PaperTypeCustomNumber.ToString());
                }
                else
                {
                    _originalDict.Add("PaperTypeUI", ((int)convMedia).ToString());
                }

                initializePaperTypeCollection();
                initializePaperWeightCollection();
            }
            else if(DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_SYSTEM_C)
            {
                bool isClient = (model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility);

                var mediaInfoModel = new MediaTypeInfoItemModel
                {
                    PaperType = (COMM_MEDIA_TYPE)Int32.Parse(model.PaperType),
                    CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)Int32.Parse(model.MediaTypeCoatingMaterial),
                    Tabbed = (COMM_MEDIA_TABBED)Int32.Parse(model.MediaTypeTabbed),
                    Drilled = (COMM_MEDIA_DRILLED)Int32.Parse(model.MediaTypeDrilled),
                    Preprinted = (COMM_MEDIA_PREPRINTED)Int32.Parse(model.MediaTypePreprinted),
                    Weight = (COMM_MEDIA_WEIGHT)Int32.Parse(model.MediaTypeWeight),
                    FeedAssist = (COMM_MEDIA_FEED_ASSIST)model.MediaTypeFeedAssist
                };

                COMM_CONV_MEDIA_TYPE convMedia = isClient ? (COMM_CONV_MEDIA_TYPE)(int)model.PaperTypeD : MediaTypeInfoConverter.GetConvertMediaType(mediaInfoModel);

                if (convMedia == COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1)
                {
                    _originalDict.Add("PaperTypeUI", ((int)convMedia).ToString() + "?" + PaperTypeCustomNumber.ToString());
                }
                else
                {
                    _originalDict.Add("PaperTypeUI", convMedia.ToString());
                }
                initializePaperTypeCollection(isClient);
            }
            else
            {
                _originalDict.Add("PaperTypeUI", PaperType + "_" + MediaTypeTabbed);
            }
        }

        /// <summary>
        /// 用紙タイプコレクション
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection { get; private set; }
        private void initializePaperTypeCollection(bool isClient = false)
        {
            PaperTypeCollection = new ObservableCollection<PaperTypeItemModel>();

            /* コンボボックス設定ファイル読み込み */
            var parser = new ItemsReader();
            var parent = parser.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var pg in parent.Elements(XName.Get("ItemGroup")))
            {
                if (pg.Attribute(XName.Get("KeyName")).Value != "JobPropCombo_PaperTypeNumber") continue;

                foreach (var pi in pg.Elements(XName.Get("Item")))
                {
                    var item = new PaperTypeItemModel();
                    var value = pi.Attribute(XName.Get("Value")).Value;
                    var parse = pi.Attribute(XName.Get("Resource")).Value.Split('.');
                    if (parse[0] == "JobPropertyStrings")
                    {
                        item.DisplayName = JobPropertyStrings.ResourceManager.GetString(parse[1]);
                    }
                    else if (parse[0] == "EnumStrings")
                    {
                        item.DisplayName = EnumStrings.ResourceManager.GetString(parse[1]);
                    }
                    item.Value = value;
                    PaperTypeCollection.Add(item);
                }
            }
            foreach (var index in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                var item = new PaperTypeItemModel();
                item.DisplayName = index.Name;
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IRIDESSE_PRODUCTION_PRESS)
                {
                    item.Value = ((int)COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1).ToString() + "_"
                        + index.Index.ToString();
                }
                else if (isClient)
                {
                    item.Value = (COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_RESERVED_CUSTOM + index.Index - 1).ToString();
                }
                else
                {
                    item.Value = ((int)COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1).ToString() + "?"
                        + index.Index.ToString();
                }
                item.Type = (int)index.Type;
                item.Weight = (int)index.Weight;
                PaperTypeCollection.Add(item);
            }
        }

        public string PaperTypeUI
        {
            get { return Get<string>("PaperTypeUI"); }
            set { Set("PaperTypeUI", value); }
        }

        /// <summary>
        /// 用紙タイプaverPPS2から渡って来た値ミックスした何か
        /// </summary>
        public string PaperType
        {
            get { return Get<string>("PaperType"); }
            set { Set("PaperType", value); }
        }

        public uint PaperTypeD
        {
            get { return Get<uint>("PaperTypeD"); }
            set { Set("PaperTypeD", value); }
        }

        public string PaperTypeCustomName
        {
            get { return Get<string>("PaperTypeCustomName"); }
            set { Set("PaperTypeCustomName", value); }
        }

        public int PaperTypeCustomNumber
        {
            get { return Get<int>("PaperTypeCustomNumber"); }
            set { Set("PaperTypeCustomNumber", value); }
        }

        /// <summary>
        /// 表面／裏面タブ aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string MediaTypeTabbed
        {
            get { return Get<string>("MediaTypeTabbed"); }
            set { Set("MediaTypeTabbed", value); }
        }

        public int MediaTypeSequence
        {
            get { return Get<int>("MediaTypeSequence"); }
            set { Set("MediaTypeSequence", value); }
        }

        /// <summary>
        /// 用紙色 aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string PaperColor
        {
            get { return Get<string>("PaperColor"); }
            set { Set("PaperColor", value); }
        }

        public string PaperColorCustomName
        {
            get { return Get<string>("PaperColorCustomName"); }
            set { Set("PaperColorCustomName", value); }
        }

        /// <summary>
        /// 用紙厚 aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string MediaTypeWeight
        {
            get { return Get<string>("MediaTypeWeight"); }
            set { Set("MediaTypeWeight", value); }
        }

        public int MediaTypeWeightValue
        {
            get { return Get<int>("MediaTypeWeightValue"); }
            set { Set("MediaTypeWeightValue", value); }
        }

        /// <summary>
        /// 用紙坪量コレクション
        /// </summary>
        public ObservableCollection<PaperWeightItemModel> PaperWeightCollection { get; private set; }

        private void initializePaperWeightCollection()
        {
            PaperWeightCollection = new ObservableCollection<PaperWeightItemModel>();

            /* コンボボックス設定ファイル読み込み */
            var parser = new ItemsReader();
            var parent = parser.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var pg in parent.Elements(XName.Get("ItemGroup")))
            {
                if (pg.Attribute(XName.Get("KeyName")).Value != "JobPropCombo_BasisWeight") continue;

                foreach (var pi in pg.Elements(XName.Get("Item")))
                {
                    var item = new PaperWeightItemModel();
                    var res = pi.Attribute(XName.Get("Resource")).Value;
                    item.Name = JobPropertyStrings.ResourceManager.GetString(res.Substring(res.IndexOf('.') + 1));
                    var value = pi.Attribute(XName.Get("Value")).Value;
                    item.Value = value;
                    PaperWeightCollection.Add(item);
                }
            }
        }

        /// <summary>
        /// 孔数 absence, found, unprotable aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string MediaTypeDrilled
        {
            get { return Get<string>("MediaTypeDrilled"); }
            set { Set("MediaTypeDrilled", value); }
        }

        /// <summary>
        /// 光沢 fine aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string MediaTypeGlossFine
        {
            get { return Get<string>("MediaTypeGlossFine"); }
            set { Set("MediaTypeGlossFine", value); }
        }

        /// <summary>
        /// 塗工剤 aversys2から渡って来た値ミックスした何か
        /// </summary>
        public string MediaTypeCoatingMaterial
        {
            get { return Get<string>("MediaTypeCoatingMaterial"); }
            set { Set("MediaTypeCoatingMaterial", value); }
        }

        /// <summary>
        /// 地色後印刷 could_be_printed, already_printed
        /// </summary>
        public string MediaTypePreprinted
        {
            get { return Get<string>("MediaTypePreprinted"); }
            set { Set("MediaTypePreprinted", value); }
        }

        /// <summary>
        /// 密着性
        /// </summary>
        public uint MediaTypeFeedAssist
        {
            get { return Get<uint>("MediaTypeFeedAssist"); }
            set { Set("MediaTypeFeedAssist", value); }
        }

        #endregion

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            if (_modifiedDict.Length > 0)
            {
                if (_modifiedDict.Contains("PaperTypeUI"))
                {
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_IRIDESSE_PRODUCTION_PRESS)
                    {
                        //変換テーブルを使って、user_11マッピングを細かい項目に変換
                        var mediaInfo = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.MEDIA_TYPE_EMPTY);
                        string[] media = PaperTypeUI.Split('_');
                        MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo((COMM_CONV_MEDIA_TYPE)Int32.Parse(media[0]), out mediaInfo);
                        if (mediaInfo.PaperType == COMM_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1)
                        {
                            PaperTypeCustomNumber = Int32.Parse(media[1]);
                            var item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item1 => item1.Index == PaperTypeCustomNumber);
                            PaperTypeCustomName = item.Name;
                        }
                        else
                        {
                            PaperTypeCustomNumber = 1;
                            PaperTypeCustomName = "";
                        }

                        PaperType = ((int)mediaInfo.PaperType).ToString();
                        MediaTypeTabbed = ((int)mediaInfo.Tabbed).ToString();
                        MediaTypeCoatingMaterial = ((int)mediaInfo.CoatingMaterial).ToString();
                        MediaTypePreprinted = ((int)mediaInfo.Preprinted).ToString();
                        MediaTypeDrilled = ((int)mediaInfo.Drilled).ToString();
                    }
                    else if(DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_SYSTEM_C)
                    {
                        bool isClient = (_parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility);

                        string[] media = PaperTypeUI.Split('?');

                        var convMediaType = (COMM_CONV_MEDIA_TYPE)System.Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), media[0]);

                        var mediaInfo = MediaTypeInfoConverter.GetMediaTypeInfo(convMediaType);
                        if (mediaInfo != null)
                        {
                            if (mediaInfo.PaperType == COMM_MEDIA_TYPE.MEDIA_TYPE_USER_11_RESERVED1)
                            {
                                PaperTypeCustomNumber = Int32.Parse(media[1]);
                                var item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item1 => item1.Index == PaperTypeCustomNumber);
                                PaperTypeCustomName = item.Name;
                            }
                            else
                            {
                                PaperTypeCustomNumber = 1;
                                PaperTypeCustomName = "";
                            }
                            PaperType = ((int)mediaInfo.PaperType).ToString();
                            MediaTypeCoatingMaterial = ((int)mediaInfo.CoatingMaterial).ToString();
                            MediaTypeTabbed = ((int)mediaInfo.Tabbed).ToString();
                            MediaTypeDrilled = ((int)mediaInfo.Drilled).ToString();
                            MediaTypePreprinted = ((int)mediaInfo.Preprinted).ToString();
                            MediaTypeWeight = ((int)mediaInfo.Weight).ToString();
                            MediaTypeFeedAssist = (uint)(int)mediaInfo.FeedAssist;
                        }
                        
                        if(isClient)
                        {
                            PaperTypeD = (uint)(int)convMediaType;
                        }
                    }
                    else
                    {
                        string[] media = PaperTypeUI.Split('_');
                        PaperType = media[0];
                        MediaTypeTabbed = media[1];
                    }


                }

                _factory.SetFactoryProps(null, _modifiedDict);
            }
            completed(true);
        }
    }

    public class PaperTypeItemModel : ItemModel
    {
        public string DisplayName { get; set; }

        public string Value { get; set; }

        public int Type { get; set; }

        public int Weight { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
