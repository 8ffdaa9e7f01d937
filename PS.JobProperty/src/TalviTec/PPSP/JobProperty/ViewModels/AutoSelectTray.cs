/*
 * View model for a paper settings dialog over AutoSelectTrayModel. Most properties pass straight
 * through to the model. The enable flags, the weight list and the weight limits are computed from
 * PaperTypeUI and from the engine type of DeviceInfo.Items[0]. PaperTypeUI is read as a paper type
 * number and a flag joined by '_', except on the OKI engine, where IsSequenceEnabled reads an enum
 * name before '?'. DependentProperty attributes tie each computed property to PaperTypeUI or
 * PaperColor, and the constructor forwards every model change notification under the same name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using System.Windows;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Foundation.Controls;
using TalviTec.PPSP.JobProperty.Models.Utilities;
using System.Windows.Threading;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.Common;
using TalviTec.PPSP.JobProperty.Enumerations;
using TalviTec.PPSP.MSG.MessageBoxComponent;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Every property reads or writes Model, the AutoSelectTrayModel handed to the base class; no
    /// property has a backing field of its own.
    /// </summary>
    public class AutoSelectTray : PropsDialogViewModel<AutoSelectTrayModel>
    {
        #region Public property
       /// <summary>
        /// 用纸类型的显示值
       /// </summary>
        public string PaperTypeUI
        {
            get
            {
                return Model.PaperTypeUI;
            }
            set
            {
                Model.PaperTypeUI = value;
                // Only the CLTX engine also derives a weight from the new type; on other engines
                // MediaTypeWeight keeps its previous value.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CLTX)
                {
                    // The text before the first '_' must parse as an integer. Example: "21_0"
                    // gives 21, so MediaTypeWeight becomes "5"; "1_0" falls to the default case
                    // and becomes "3".
                    int mediaTypeIndex = int.Parse(value.Split('_')[0]);
                    switch (mediaTypeIndex)
                    {
                        case 3:
                        case 5:
                        case 7:
                        case 21:
                        case 22:
                            MediaTypeWeight = 5.ToString();
                            break;
                        // For the custom type, the item whose Value equals the whole PaperTypeUI
                        // string is looked up in PaperTypeCollection and its Weight is copied.
                        // With no match, the weight is left as it was.
                        case (int)PrintPaperType.Custom:
                            PaperTypeItemModel weightItem = this.PaperTypeCollection.FirstOrDefault(item => item.Value == this.PaperTypeUI);
                            if (weightItem != null)
                            {
                                MediaTypeWeight = weightItem.Weight.ToString();
                            }
                            break;
                        default:
                            MediaTypeWeight = 3.ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 用纸类型名
        /// </summary>
        public string PaperTypeCustomName
        {
            get
            {
                return Model.PaperTypeCustomName;
            }
            set
            {
                Model.PaperTypeCustomName = value;
            }
        }

        /// <summary>
        /// 用纸类型编号
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get
            {
                return Model.PaperTypeCustomNumber;
            }
            set
            {
                Model.PaperTypeCustomNumber = value;
            }
        }

        /// <summary>
        /// 控制用纸类型自定义是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsPaperTypeCustomNameEnabled
        {
            get
            {
                // The string must hold at least two '_'-separated integers here, because the
                // second one is parsed even though this getter only compares the first with 9.
                // Example: "9_0" gives true.
                string[] paperTypeSplitStr = PaperTypeUI.Split('_');
                int paperTypeValue = int.Parse(paperTypeSplitStr[0]);
                int isShowIcon = int.Parse(paperTypeSplitStr[1]);
                if (paperTypeValue == 9)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 是否预印刷专用纸。0：否 1：是
        /// </summary>
        public bool MediaTypePreprinted
        {
            get
            {
                // The model keeps this value as text: only the integer 1 reads as true, and the
                // setter writes "1" or "0".
                return (int.Parse(Model.MediaTypePreprinted)) == 1;
            }
            set
            {
                Model.MediaTypePreprinted = value?1.ToString():0.ToString();
            }
        }

        /// <summary>
        /// 控制用纸预印刷是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] paperTypeSplitStr = PaperTypeUI.Split('_');
                int paperTypeValue = int.Parse(paperTypeSplitStr[0]);
                int isShowIcon = int.Parse(paperTypeSplitStr[1]);
                // On CHM2, types 2, 6 and 13 return false directly, and types 3, 4, 8 and Custom
                // break out to the final false. Any other type returns true whatever the flag.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CHM2)
                {
                    switch (paperTypeValue)
                    {
                        case 2:
                        case 6:
                        case 13:
                            return false;
                        case 3:
                        case 4:
                        case 8:
                        case (int)PrintPaperType.Custom:
                            break;
                        default:
                            return true;
                    }
                }
                else
                {
                    // Other engines enable it only for Plain, 1 or 5 with flag 0, so "1_0" gives
                    // true and "1_1" gives false; every other type falls through to false.
                    if ((int)PrintPaperType.Plain == paperTypeValue || 1 == paperTypeValue || 5 == paperTypeValue)
                    {
                        if (isShowIcon == 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 是否预孔版用紙。0：否 1：是
        /// </summary>
        public string MediaTypeDrilled
        {
            get
            {
                return Model.MediaTypeDrilled;
            }
            set
            {
                Model.MediaTypeDrilled = value;
            }
        }

        /// <summary>
        /// 控制用纸预孔版是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsDrilledEnabled
        {
            get
            {
                string[] paperTypeSplitStr = PaperTypeUI.Split('_');
                int paperTypeValue = int.Parse(paperTypeSplitStr[0]);
                int isShowIcon = int.Parse(paperTypeSplitStr[1]);
                // On CHM2 the flag is ignored and only types 2, 6, 7, 12 and 13 disable it. Other
                // engines need one of the listed types and flag 0, so "8_0" gives true and "8_2"
                // gives false.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CHM2)
                {
                    switch (paperTypeValue)
                    {
                        case 2:
                        case 6:
                        case 7:
                        case 12:
                        case 13:
                            return false;
                        default:
                            return true;
                    }
                }
                else
                {
                    if ((int)PrintPaperType.Plain == paperTypeValue || 1 == paperTypeValue || 3 == paperTypeValue || 4 == paperTypeValue || 5 == paperTypeValue || 8 == paperTypeValue || (int)PrintPaperType.Custom == paperTypeValue)
                    {
                        if (isShowIcon == 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 纸张重量Value
        /// </summary>
        public string MediaTypeWeight
        {
            get
            {
                return Model.MediaTypeWeight;
            }
            set
            {
                Model.MediaTypeWeight = value;
            }
        }

        /// <summary>
        /// Rebuilt as a new list on each read, so each read returns a separate list object.
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public List<PaperWeightItemModel> PaperWeightCollection
        {
            get
            {
                // On CLTX, type 1 keeps only weights "2" to "4", and types 3, 5, 7, 21 and 22 keep
                // "5" to "11". These ranges contain the values "3" and "5" that the PaperTypeUI
                // setter writes for those types.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CLTX)
                {
                    int paperTypeValue = int.Parse(PaperTypeUI.Split('_')[0]);
                    switch (paperTypeValue)
                    {
                        case 1:
                            return Model.PaperWeightCollection.Where(item => item.Value == 2.ToString()
                                || item.Value == 3.ToString()
                                || item.Value == 4.ToString()).ToList();

                        case 3:
                        case 5:
                        case 7:
                        case 21:
                        case 22:
                            return Model.PaperWeightCollection.Where(item => item.Value == 5.ToString()
                                    || item.Value == 6.ToString()
                                    || item.Value == 7.ToString()
                                    || item.Value == 8.ToString()
                                    || item.Value == 9.ToString()
                                    || item.Value == 10.ToString()
                                    || item.Value == 11.ToString()).ToList();
                        default:
                            // Every other type on CLTX, and every type on other engines, gets a
                            // copy of the whole model collection.
                            return Model.PaperWeightCollection.ToList();
                    }
                }
                else
                {
                    return Model.PaperWeightCollection.ToList();
                }
            }
        }

        /// <summary>
        /// 控制用纸纸张厚度是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightEnabled
        {
            get
            {
                // Custom disables this weight choice but not MediaTypeWeightValue below, whose
                // switch lists only Envelope and ClearFilm.
                int paperTypeValue = int.Parse(PaperTypeUI.Split('_')[0]);
                switch (paperTypeValue)
                {
                    case (int)PrintPaperType.Envelope:
                    case (int)PrintPaperType.ClearFilm:
                    case (int)PrintPaperType.Custom:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Numeric weight held as an int in the model, separate from the text MediaTypeWeight
        /// chosen from PaperWeightCollection.
        /// </summary>
        public int MediaTypeWeightValue
        {
            get { return Model.MediaTypeWeightValue;}
            set { Model.MediaTypeWeightValue = value; }
        }

        /// <summary>
        /// Envelope and ClearFilm disable the numeric weight on every engine; the flag part of
        /// PaperTypeUI is not looked at.
        /// </summary>
        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightValueEnabled
        {
            get
            {
                int paperTypeValue = int.Parse(PaperTypeUI.Split('_')[0]);
                switch (paperTypeValue)
                {
                    case (int)PrintPaperType.Envelope:
                    case (int)PrintPaperType.ClearFilm:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>
        /// Bounds for the numeric stock weight: 52 to 350, or 52 to 400 when the engine is CHM2.
        /// </summary>
        private readonly int WEIGHT_VALUE_MIN = 52;
        private readonly int WEIGHT_VALUE_MAX = 350;
        private readonly int WEIGHT_VALUE_MAX_CHM2 = 400;

        public int StockWeightValueMax
        {
            get
            {
                return DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CHM2 ? WEIGHT_VALUE_MAX_CHM2 : WEIGHT_VALUE_MAX;
            }
        }

        public int StockWeightValueMin
        {
            get
            {
                return WEIGHT_VALUE_MIN;
            }
        }

        public string StockWeightValueRange
        {
            get
            {
                // Fills common_range_form with the two bounds, for example 52 and 400 on CHM2, or
                // 52 and 350 on other engines.
                return string.Format(JobPropertyStrings.common_range_form, this.StockWeightValueMin, this.StockWeightValueMax);
            }
        }


        /// <summary>
        /// モデルの用紙の色
        /// </summary>
        public string PaperColor
        {
            get
            {
                return Model.PaperColor;
            }
            set
            {
                Model.PaperColor = value;
            }
        }

        /// <summary>
        /// 用纸颜色的自定义名
        /// </summary>
        public string PaperColorCustomName
        {
            get
            {
                return Model.PaperColorCustomName;
            }
            set
            {
                Model.PaperColorCustomName = value;
            }
        }

        /// <summary>
        /// 控制用纸自定义名是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperColor")]
        public bool IsPaperColorCustomNameEnabled
        {
            get
            {
                // PaperColor must parse as an integer; only 18 enables the custom colour name.
                // This flag is tied to PaperColor rather than PaperTypeUI.
                if (int.Parse(PaperColor) == 18)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 用纸表面光泽类型设定
        /// </summary>
        public string MediaTypeGlossFine
        {
            get
            {
                return Model.MediaTypeGlossFine;
            }
            set
            {
                Model.MediaTypeGlossFine = value;
            }
        }

        /// <summary>
        /// 控制用纸光泽是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                string[] paperTypeSplitStr = PaperTypeUI.Split('_');
                int paperTypeValue = int.Parse(paperTypeSplitStr[0]);
                int isShowIcon = int.Parse(paperTypeSplitStr[1]);
                // There is no engine check here: the flag must be 0 and the type Plain or Custom,
                // so any nonzero flag disables gloss.
                if (isShowIcon == 0)
                {
                    if ((int)PrintPaperType.Plain == paperTypeValue || (int)PrintPaperType.Custom == paperTypeValue)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 用纸表面涂层设定
        /// </summary>
        public string MediaTypeCoatingMaterial
        {
            get
            {
                return Model.MediaTypeCoatingMaterial;
            }
            set
            {
                Model.MediaTypeCoatingMaterial = value;
            }
        }

        /// <summary>
        /// 控制表面涂层是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] paperTypeSplitStr = PaperTypeUI.Split('_');
                int paperTypeValue = int.Parse(paperTypeSplitStr[0]);
                int isShowIcon = int.Parse(paperTypeSplitStr[1]);
                // On CHM2 the flag is ignored; Plain, 7, 12 and Custom enable coating, and every
                // other type leaves the switch and reaches the final false.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CHM2)
                {
                    switch (paperTypeValue)
                    {
                        case (int)PrintPaperType.Plain:
                        case 7:
                        case 12:
                        case (int)PrintPaperType.Custom:
                            return true;
                    }
                }
                else
                {
                    // Other engines need flag 0 and one of Plain, 1, 3, 5, 7, 8 or Custom. For
                    // example, "7_0" gives true and "7_1" gives false.
                    if (isShowIcon == 0)
                    {
                        if ((int)PrintPaperType.Plain == paperTypeValue || 1 == paperTypeValue || 3 == paperTypeValue || 5 == paperTypeValue || 7 == paperTypeValue || 8 == paperTypeValue || (int)PrintPaperType.Custom == paperTypeValue)
                        {
                            return true;
                        }
                    }
                }


                return false;
            }
        }

        /// <summary>
        /// 早页/晚页模式
        /// </summary>
        public int MediaTypeSequence
        {
            get { return Model.MediaTypeSequence; }
            set
            {
                Model.MediaTypeSequence = value;
            }
        }

        /// <summary>
        /// 控制带页选择是否可编辑
        /// </summary>
        /// <returns>(bool)检查结果</returns>
        [DependentProperty("PaperTypeUI")]
        public bool IsSequenceEnabled
        {
            get
            {   //负责是否enable
                // The OKI engine reads the text before the first '?' as a COMM_CONV_MEDIA_TYPE
                // member name, which Enum.Parse requires to exist, and enables only the two custom
                // media types.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_OKI)
                {
                    string[] paperTypeValues = PaperTypeUI.Split('?');
                    COMM_CONV_MEDIA_TYPE convType = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), paperTypeValues[0]);
                    if ((convType == COMM_CONV_MEDIA_TYPE.MEDIA_CUSTOM_001) || (convType == COMM_CONV_MEDIA_TYPE.MEDIA_CUSTOM_002))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    string[] paperTypeValues = PaperTypeUI.Split('_');
                    // CLTX enables the sequence only for types 21 and 22, for example "22_0",
                    // whatever the flag.
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CLTX)
                    {
                        if (int.Parse(paperTypeValues[0]) == 21
                            || int.Parse(paperTypeValues[0]) == 22)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        int isShowIcon = int.Parse(paperTypeValues[1]);
                        // Other engines look only at the flag, which must be 1 or 3, so "4_3"
                        // enables it and "4_0" does not. This is the reverse of the flag-0 rule in
                        // the other enable checks.
                        if (isShowIcon == 1 || isShowIcon == 3)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Depends only on the engine type and carries no DependentProperty attribute: hidden on
        /// CLTX, shown on every other engine.
        /// </summary>
        public Visibility IsSequenceVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CLTX)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// PaperType collection
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get
            {
                // The same collection that the Custom branch of the PaperTypeUI setter searches
                // for a weight.
                return Model.PaperTypeCollection;
            }
        }
        #endregion Public property

        #region Constructor

        /// <summary>
        /// AutoSelectTray Constructor
        /// </summary>
        /// <param name="model">model</param>
        public AutoSelectTray(AutoSelectTrayModel model)
            : base(model)
        {
            // Subscribes to the PropertyChanged event of the object returned by
            // DependentPropertyAttribute.Initialize for this view model and its model.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += JobPropsViewModel_PropertyChanged;
        }

        #endregion Constructor

        #region event

        /// <summary>
        ///模型属性变更时运行的处理
        /// </summary>
        /// <param name="sender">事件发生源</param>
        /// <param name="e">属性变更通知参数</param>
        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the name unchanged on this view model, so bindings to the pass-through
            // properties update when the model changes.
            OnPropertyChanged(e.PropertyName);
        }

        #endregion event

    }
}
