/*
 * Edits one color replacement definition: an input color given as CMYK or RGB with an acceptable
 * difference, mapped to an output color that is either CMYK values or a named spot color. Most
 * properties forward straight to the model, while the visibility and enabled flags are derived by
 * comparing the InType and OutType strings with ColorType names. The select command opens a spot
 * color picker and, when it returns data, writes the spot's preview CMYK components and its name
 * back to the model. Changing OutType re-evaluates whether that command can run, and Apply refuses
 * to finish for a non-CMYK output that has no spot name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System.Linq;
using VELDEVAN.PrintService;
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ColorReplaceのColorReplacePropDefinitionのVM
    /// </summary>
    public class ColorReplacePropDefinitionVM : PropsDialogViewModel<ColorReplacePropDefinitionModel>
    {
        /// <summary>
        /// This constant, LEFT_BRACKET and COMMA are used only to parse the preview color string
        /// returned by the spot picker.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        /// <summary>
        /// Created in the constructor; the OutType setter calls RaiseCanExecuteChanged on it, so it
        /// must exist before OutType is set through this view model.
        /// </summary>
        private RelayCommand<ColorReplacePropDefinitionVM> _selectCommand;


        /// <summary>
        /// 编辑状态标志
        /// </summary>
        public bool IsEdit
        {
            get => Model.IsEdit;
            set => Model.IsEdit = value;
        }

        /// <summary>
        /// spot色的CMYK值List取得
        /// </summary>
        public List<string> ColorCMYKList
        {
            // Holds the chosen spot's CMYK components as strings, filled by SelectExecute from the
            // picker's preview color.
            get => Model.ColorCMYKList;
            set => Model.ColorCMYKList = value;
        }

        /// <summary>
        /// name
        /// </summary>
        public string SpotName
        {
            get => Model.SpotName;
            set => Model.SpotName = value;
        }

        /// <summary>
        /// 入色域
        /// </summary>
        public string InType
        {
            get => Model.InType;
            set => Model.InType = value;
        }
        /// <summary>
        /// cmyk显示状态
        /// </summary>
        public Visibility InCmykVisibility
        {
            get
            {
                // InType must be non-null when read; the comparison is an exact, case-sensitive
                // match against the enum name.
                if (InType.Equals(ColorType.CMYK.ToString()))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// rgb显示状态
        /// </summary>
        public Visibility InRgbVisibility
        {
            get
            {
                // The CMYK and RGB input panels are mutually exclusive; a value matching neither
                // name hides both.
                if (InType.Equals(ColorType.RGB.ToString()))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// 入色 C
        /// </summary>
        public Double InC
        {
            get => Model.InC;
            set => Model.InC = value;
        }
        /// <summary>
        /// 入色 M
        /// </summary>
        public Double InM
        {
            get => Model.InM;
            set => Model.InM = value;
        }
        /// <summary>
        /// 入色 Y
        /// </summary>
        public Double InY
        {
            get => Model.InY;
            set => Model.InY = value;
        }
        /// <summary>
        /// 入色 K
        /// </summary>
        public Double InK
        {
            get => Model.InK;
            set => Model.InK = value;
        }
        /// <summary>
        /// 入色 R
        /// </summary>
        public int InR
        {
            get => Model.InR;
            set => Model.InR = value;
        }
        /// <summary>
        /// 入色 G
        /// </summary>
        public int InG
        {
            get => Model.InG;
            set => Model.InG = value;
        }
        /// <summary>
        /// 入色 B
        /// </summary>
        public int InB
        {
            get => Model.InB;
            set => Model.InB = value;
        }
        /// <summary>
        /// 入色预览
        /// </summary>
        public Color InColor
        {
            get => Model.InColor;
        }
        /// <summary>
        /// 容许差值
        /// </summary>
        public int Acceptable
        {
            // Bound to the acceptable difference input, whose limits come from AcceptableMin and
            // AcceptableMax below.
            get => Model.Acceptable;
            set => Model.Acceptable = value;
        }
        /// <summary>
        /// 出色域
        /// </summary>
        public string OutType
        {
            get => Model.OutType;
            set
            {
                Model.OutType = value;
                // Lets the spot select button re-check SelectCanExecute, so it is enabled only
                // while OutType is Spot.
                _selectCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// 出色cmykNumericupdown可用状态
        /// </summary>
        public bool OutCmykEnability
        {
            // CMYK output fields are enabled only for CMYK and the spot field only for Spot; any
            // other output type enables neither.
            get => OutType.Equals(ColorType.CMYK.ToString());
        }
        /// <summary>
        /// 出色spot可用状态
        /// </summary>
        public bool OutSpotEnability
        {
            get => OutType.Equals(ColorType.Spot.ToString());
        }
        /// <summary>
        /// 出色 C
        /// </summary>
        public Double OutC
        {
            get => Model.OutC;
            set => Model.OutC = value;
        }
        /// <summary>
        /// 出色 M
        /// </summary>
        public Double OutM
        {
            get => Model.OutM;
            set => Model.OutM = value;
        }
        /// <summary>
        /// 出色 Y
        /// </summary>
        public Double OutY
        {
            get => Model.OutY;
            set => Model.OutY = value;
        }
        /// <summary>
        /// 出色 K
        /// </summary>
        public Double OutK
        {
            get => Model.OutK;
            set => Model.OutK = value;
        }
        /// <summary>
        /// 出色预览
        /// </summary>
        public Color OutColor
        {
            get => Model.OutColor;
        }
        /// <summary>
        /// cmyk最小值限制值
        /// </summary>
        public double CmykMin
        {
            // These limits are exposed for the numeric inputs to bind to; this class does not
            // clamp any value against them itself.
            get => Model.CmykMin;
        }
        /// <summary>
        /// cmyk最大值限制值
        /// </summary>
        public double CmykMax
        {
            get => Model.CmykMax;
        }
        /// <summary>
        /// rgb最小值限制值
        /// </summary>
        public int RgbMin
        {
            get => Model.RgbMin;
        }
        /// <summary>
        /// rgb最大值限制值
        /// </summary>
        public int RgbMax
        {
            get => Model.RgbMax;
        }
        /// <summary>
        /// 容许值最小值限制值
        /// </summary>
        public int AcceptableMin
        {
            get => Model.AcceptableMin;
        }
        /// <summary>
        /// 容许值最大值限制值
        /// </summary>
        public int AcceptableMax
        {
            get => Model.AcceptableMax;
        }
        /// <summary>
        /// spotName的只读状态
        /// </summary>
        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly { get => !(OutType.Equals(ColorType.Spot.ToString()) && Model.IsLocalDataMode); }
        /// <summary>
        /// 是否显示spot色选择按钮
        /// </summary>
        public Visibility IsSelectBtnVisible {
            get
            {
                // In local data mode the picker button is hidden, and the spot name becomes
                // editable only while OutType is Spot; outside local mode the name is read-only
                // and set through the picker.
                if (Model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        string _outType = ColorType.RGB.ToString();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model"></param>
        public ColorReplacePropDefinitionVM(ColorReplacePropDefinitionModel model) : base(model)
        {
            // The command asks SelectCanExecute whether it may run; changes to OutType trigger
            // that check again.
            _selectCommand = new RelayCommand<ColorReplacePropDefinitionVM>(SelectExecute, SelectCanExecute);
        }

        /// <summary>
        /// 选择 Command
        /// </summary>
        public RelayCommand<ColorReplacePropDefinitionVM> SelectCommand
        {
            get
            {
                return _selectCommand;
            }
        }
        public void SelectExecute(object parameter)
        {
            // Passes the model's data mode, origin page and whether that origin is the job
            // property page, together with the resource set, profile name, profile type and spot
            // correction intent of the current profile.
            var factory = new ColorReplaceSelectSpotFactory(Model.IsLocalDataMode,Model.IsFromPage, Model.IsFromPage == WHERE_FROM_ENUM.JOBPROPERTY, Model.ResourceSetName, Model.ProfileName,
               Model.ProfileType, Model.SpotColorCorrectionIntent);
            // The current SpotName goes to the dialog as its last argument; the callback runs when
            // the dialog reports a result.
            factory.ShowDialog((result, dict) =>
            {
                // Only an OK result closes the dialog here; the returned data is still applied
                // whenever the dictionary is non-null, whatever the result.
                if (result.Equals(ServiceResult.OK.ToString()))
                {
                    factory.DialogView.Close();
                }
                if (dict != null)
                {
                    var previewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // e.g. a preview color "(10,20,30,40)" loses both brackets and splits on
                    // commas into the list "10","20","30","40".
                    ColorCMYKList = previewColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(COMMA).ToList();
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }
        public bool SelectCanExecute(object parameter)
        {
            // Same condition as OutSpotEnability: the picker is available only for a Spot output.
            return OutType.Equals(ColorType.Spot.ToString());
        }
        public override void Apply(Action<bool> completed)
        {
            // Any output type other than CMYK needs a spot name before saving; for CMYK output
            // this check is skipped and the base Apply runs directly.
            if (!OutType.Equals(ColorType.CMYK.ToString()))
            {
                if (string.IsNullOrEmpty(SpotName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "colorReplace_not_select_spotColor");
                    completed(false);
                    return;
                }
            }
            base.Apply(completed);
        }
    }
}
