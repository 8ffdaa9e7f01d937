/*
 * Backs the custom paper size property dialog. Name, comment, width, height and visibility flags
 * pass through to the model, and the unit is read from the model only. The allowed width and
 * height ranges come as ready-made strings from the first device in DeviceInfo.Items. The
 * constructor fixes the decimal places and step size for numeric input from the current unit.
 * IsNotUser locks editing except for one engine and logon level pairing.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Printer.Models;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public class PaperSizePropVM : PropsDialogViewModel<PaperSizePropModel>
    {
        private PaperSizePropModel _model;
        /// <summary>
        /// Defaults match the non-inch branch of the constructor; both are fixed once there and
        /// never changed afterwards.
        /// </summary>
        private UInt32 _DecimalPos = 1;
        private double _IncrementValue = 0.1;

        public PaperSizePropVM(PaperSizePropModel model) : base(model)
        {
            _model = model;

            // Inch values get two decimals and a 0.01 step, for example 8.50 goes to 8.51. Any
            // other unit gets one decimal and a 0.1 step, for example 210.0 goes to 210.1.
            if (InternationalPreference.Current.CurrentUnit == "inch")
            {
                _DecimalPos = 2;
                _IncrementValue = 0.01;
            }
            else
            {
                _DecimalPos = 1;
                _IncrementValue = 0.1;
            }
        }

        public string PaperSizeName
        {
            get
            {
                return _model.PaperSizeName;
            }
            set
            {
                _model.PaperSizeName = value;
            }
        }

        public string PaperSizeComment
        {
            get
            {
                return _model.PaperSizeComment;
            }
            set
            {
                _model.PaperSizeComment = value;
            }
        }

        public string PaperSizeWidth
        {
            get
            {
                return _model.PaperSizeWidth;
            }
            set
            {
                _model.PaperSizeWidth = value;
            }
        }

        public string PaperSizeHeight
        {
            get
            {
                return _model.PaperSizeHeight;
            }
            set // プロパティグリッド用バインド指定に必要
            {
                _model.PaperSizeHeight = value;
            }
        }

        public string PaperUnit
        {
            get
            {
                return _model.PaperUnit;
            }
            // The setter ignores the value, so the unit shown always comes from the model however
            // the binding writes to it.
            set // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public bool IsPaperSizeVisible
        {
            get
            {
                return _model.IsPaperSizeVisible;
            }
            set
            {
                _model.IsPaperSizeVisible = value;
            }
        }

        public bool IsPaperSizeCollapsed
        {
            get
            {
                return _model.IsPaperSizeCollapsed;
            }
            set
            {
                _model.IsPaperSizeCollapsed = value;
            }
        }

        /// <summary>
        /// Read-only here; edit mode is decided by the model.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                return _model.IsEditMode;
            }
        }

        public string PaperSizeMinWidth
        {
            get
            {
                // The limits are taken as preformatted strings from the first device and are not
                // parsed or checked here.
                return DeviceInfo.Items[0].CustomPaperSizeWidthMinString;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public string PaperSizeMaxWidth
        {
            get
            {
                return DeviceInfo.Items[0].CustomPaperSizeWidthMaxString;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public string PaperSizeMinHeight
        {
            get
            {
                return DeviceInfo.Items[0].CustomPaperSizeHeightMinString;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public string PaperSizeMaxHeight
        {
            get
            {
                return DeviceInfo.Items[0].CustomPaperSizeHeightMaxString;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public string PaperWidthRange
        {
            get
            {
                return DeviceInfo.Items[0].CustomPaperSizeWidthRange;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public string PaperHeightRange
        {
            get
            {
                return DeviceInfo.Items[0].CustomPaperSizeHeightRange;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public UInt32 DecimalPos
        {
            get
            {
                return _DecimalPos;
            }
            // The empty private setter leaves the value fixed by the constructor; bindings can
            // only read it.
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        public double IncrementValue
        {
            get
            {
                return _IncrementValue;
            }
            private set  // プロパティグリッド用バインド指定に必要
            {
            }
        }

        // SAのみ入れ替え編集可能とするためのIsNotUserプロパティ
        public bool IsNotUser
        {
            get
            {
                // Returns false only when both conditions hold. A PRAA engine under another logon
                // level returns true, and so does any other engine under service administration.
                if ((DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PRAA)
                    && (Foundation.SystemState.LogonState.CurrentLevel == Foundation.States.LogonLevel.ServiceAdministration))
                {
                    return false;
                }
                return true;
            }
        }
    }
}
