using System;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// Model of the inspection area setting: the name, type, code settings, position and size of
    /// the area the editor hands over (or of a new one), kept inside the paper; Apply hands them
    /// back to the editor.
    /// </summary>
    public class InspectionShapeSettingModel : PropsDialogModel
    {
        private readonly PropDict _dict;
        private readonly InspectionShapeSettingFactory _factory;

        public InspectionShapeSettingModel(PropDict dict, InspectionShapeSettingFactory factory)
        {
            _dict = dict;
            _factory = factory;
            CoordinateDecimalPlaces = 2;
            AreaTypeList = new ObservableCollection<InspectionNewButtonBoxModel>();
        }

        public ShapeSettingMode ShapeSettingMode { get; set; }
        public string AreaName { get; set; }
        public int AreaType { get; set; }
        public string CodeInspectionMethod { get; set; }
        public string CodeFormat { get; set; }
        public string Rotation { get; set; }
        public double XCoordinate { get; set; }
        public double YCoordinate { get; set; }
        public double CustomWidth { get; set; }
        public double CustomHeight { get; set; }
        public double MinCustomWidth { get; set; }
        public double MaxCustomWidth { get; set; }
        public double MinCustomHeight { get; set; }
        public double MaxCustomHeight { get; set; }
        public double MinCustomX { get; set; }
        public double MaxCustomX { get; set; }
        public double MinCustomY { get; set; }
        public double MaxCustomY { get; set; }
        public double MaxPaperSizeWidth { get; set; }
        public double MaxPaperSizeLength { get; set; }
        public uint CoordinateDecimalPlaces { get; set; }

        /// <summary>
        /// Set while the model closes the dialog itself, so the window's close does not cancel.
        /// </summary>
        public bool IsAutoWindowClose { get; set; }

        public ObservableCollection<InspectionNewButtonBoxModel> AreaTypeList { get; private set; }

        /// <summary>
        /// Reads the paper and the area (the selected one of the list, when an index is given) and
        /// sets the bounds: the area keeps the minimum size and stays on the paper.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ShapeSettingMode = _dict.Get<ShapeSettingMode>("ShapeSettingMode");
            MaxPaperSizeWidth = _dict.Get<double>("PaperSizeWidth");
            MaxPaperSizeLength = _dict.Get<double>("PaperSizeLength");
            MinCustomWidth = _dict.Get<double>("ShapeMinW");
            MinCustomHeight = _dict.Get<double>("ShapeMinH");
            MaxCustomWidth = MaxPaperSizeWidth;
            MaxCustomHeight = MaxPaperSizeLength;
            MinCustomX = 0;
            MinCustomY = 0;
            MaxCustomX = MaxPaperSizeWidth - MinCustomWidth;
            MaxCustomY = MaxPaperSizeLength - MinCustomHeight;

            var areas = _dict.Contains("DataList") ? _dict.Get<ObservableCollection<InspectionAreaModel>>("DataList") : null;
            int index = _dict.Contains("ShapeIndex") ? _dict.Get<int>("ShapeIndex") : -1;
            if (areas != null && index >= 0 && index < areas.Count)
            {
                InspectionAreaModel area = areas[index];
                AreaName = area.Name;
                AreaType = area.VariableInspection;
                CodeInspectionMethod = area.CodeInspectionMethod;
                CodeFormat = area.CodeFormat;
                Rotation = area.Rotation;
                XCoordinate = area.XCoordinate;
                YCoordinate = area.YCoordinate;
                CustomWidth = area.CustomWidth;
                CustomHeight = area.CustomHeight;
            }
            else
            {
                CustomWidth = MinCustomWidth;
                CustomHeight = MinCustomHeight;
            }

            PropDict inspection = new PropDict();
            inspection.Add("VariableName", ApplicationStrings.Variable_Inspection);
            inspection.Add("VariableColor", InspectionCommon.Current._colorInspection.ToString());
            AreaTypeList.Add(new InspectionNewButtonBoxModel(inspection));
            PropDict exclusion = new PropDict();
            exclusion.Add("VariableName", ApplicationStrings.Variable_Exclusion);
            exclusion.Add("VariableColor", InspectionCommon.Current._colorExclusion.ToString());
            AreaTypeList.Add(new InspectionNewButtonBoxModel(exclusion));
            completed(true);
        }

        /// <summary>
        /// Hands the area's settings back to the editor and closes the dialog.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            dict.Add("AreaName", AreaName);
            dict.Add("AreaType", AreaType);
            dict.Add("CodeInspectionMethod", CodeInspectionMethod);
            dict.Add("CodeFormat", CodeFormat);
            dict.Add("Rotation", Rotation);
            dict.Add("XCoordinate", XCoordinate);
            dict.Add("YCoordinate", YCoordinate);
            dict.Add("CustomWidth", CustomWidth);
            dict.Add("CustomHeight", CustomHeight);
            IsAutoWindowClose = true;
            _factory.SetFactoryProps(string.Empty, dict);
            completed(true);
        }

        /// <summary>
        /// Ends the setting without an area, when the window is closed: the editor gets no
        /// settings back.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            _factory.SetFactoryProps(string.Empty, null);
            completed(true);
        }
    }
}
