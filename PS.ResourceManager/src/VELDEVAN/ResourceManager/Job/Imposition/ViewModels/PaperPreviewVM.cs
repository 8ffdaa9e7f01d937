/*
 * Drives the preview of one printed sheet face: the paper size, the pin-hole guides, and four
 * marks (registration, tombo, verification code, page number). Each mark position comes from a
 * pair of model fields: the first is used for the front face and the second for the back. Sizes
 * are either model values or fixed millimetre amounts converted to Cep. A mark shows only while
 * the model marks it used and the preview is visible, and visibility stays false while the model
 * is empty. When the model reports an update, every public property is announced again and then
 * OnViewModelUpdated fires.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels {
    public class PaperPreviewVM : DefaultDialogViewModel<PaperPreviewModel> {
        /// <summary>
        /// Starts with an empty handler, so RaiseAllPropertyChanged can raise it without a null
        /// check.
        /// </summary>
        public event EventHandler OnViewModelUpdated = (a, b) => { };

        private bool _isVisible = false;
        /// <summary>
        /// Set once in the constructor; it decides which field of each model pair (1 or 2)
        /// GetFaceValue returns.
        /// </summary>
        private readonly CustomLayoutEnum.FACE_TYPE _faceType;

        public PaperPreviewVM(PaperPreviewModel model, CustomLayoutEnum.FACE_TYPE faceType) : base(model) {
            _faceType = faceType;
            // The model update event names no property, so the handler refreshes them all.
            Model.OnModelPropertyUpdated += RaiseAllPropertyChanged;
        }

        private void RaiseAllPropertyChanged(object sender, EventArgs e) {
            // Reflection lists every public property, the derived ones too (pin-hole geometry,
            // point lists, info strings), so none goes stale. Listeners on OnViewModelUpdated run
            // only after all these notifications.
            foreach(var p in GetType().GetProperties()) {
                OnPropertyChanged(p.Name);
            }
            OnViewModelUpdated(this, EventArgs.Empty);
        }

        public bool IsVisible {
            // Reads false while the model is Empty, whatever value was set; the setter still
            // stores its value and the getter shows it once the model has data.
            get { return !Model.Empty && _isVisible; }
            set {
                // Setting the same value again raises nothing. The four *Use properties are
                // announced again because MarkUsed reads IsVisible.
                if (_isVisible == value)
                    return;

                _isVisible = value;
                OnPropertyChanged("IsVisible");
                OnPropertyChanged("RegistMarkUse");
                OnPropertyChanged("TomboMarkUse");
                OnPropertyChanged("VerifyCodeUse");
                OnPropertyChanged("PageNumberUse");
            }
        }

        /// <summary>
        /// A hidden preview reports every mark as unused without changing the model.
        /// </summary>
        private bool MarkUsed(CustomLayoutEnum.MARK_USE mark) {
            if (!IsVisible)
                return false;

            return mark.Is(CustomLayoutEnum.MARK_USE.USED);
        }

        private bool IsFront() {
            return _faceType.Is(CustomLayoutEnum.FACE_TYPE.FRONT);
        }

        /// <summary>
        /// Example: on a back face, RegistMarkHorPos returns Model.RegistMarkHorPos2.
        /// </summary>
        private uint GetFaceValue(uint front, uint back) {
            return IsFront() ? front : back;
        }


        /// <summary>
        /// 대지 세로 사이즈
        /// </summary>
        public uint PaperLengthValue {
            get { return Model.PaperLengthValue; }
        }
        /// <summary>
        /// 대지 가로 사이즈
        /// </summary>
        public uint PaperWidthValue {
            get { return Model.PaperWidthValue; }
        }


        /// <summary>
        /// 대지 X 오프셋
        /// </summary>
        public int PreviewOffsetX {
            // The same canvas origin that item offsets add, so the paper lines up with items at
            // offset 0.
            get { return 57600; }
        }

        /// <summary>
        /// 대지 Y 오프셋
        /// </summary>
        public int PreviewOffsetY {
            get { return 14400; }
        }

        /// <summary>
        /// 핀홀 IN/OUT 여부
        /// </summary>
        public bool PinHole {
            get { return Model.PinHole; }
        }

        /// <summary>
        /// 핀홀 Paper 간 간격 (단위 : Cep)
        /// </summary>
        public int PinHoleMargin {
            // This margin and the left hole X, the hole Y and the hole size below are each a fixed
            // 4 mm, converted to Cep on every read.
            get { return ConvertUnitUtility.MmToCep(4); }
        }

        /// <summary>
        /// 핀홀 좌측 구멍의 X 위치 (단위 : Cep)
        /// </summary>
        public int PinHoleLeftHorPos {
            get { return ConvertUnitUtility.MmToCep(4); }
        }

        /// <summary>
        /// 핀홀 우측 구멍의 X 위치 (단위 : Cep)
        /// </summary>
        [DependentProperty("PaperWidthValue")]
        public int PinHoleRightHorPos {
            get {
                // With zero width the subtraction would give a negative position, so 0 is returned
                // instead.
                if (PaperWidthValue == 0) {
                    return 0;
                }

                var rightPinPosMillimeter = 8;
                // The right hole sits 8 mm in from the right edge. The width is cast to int first,
                // so the sum is signed and no uint wrap can occur.
                return (int)PaperWidthValue - ConvertUnitUtility.MmToCep(rightPinPosMillimeter);
            }
        }

        /// <summary>
        /// 핀홀 구멍의 Y 위치 (단위 : Cep)
        /// </summary>
        public int PinHoleVerPos {
            get { return ConvertUnitUtility.MmToCep(4); }
        }

        /// <summary>
        /// 핀홀 구멍 Size (단위 : Cep)
        /// </summary>
        public int PinHoleItemSize {
            get { return ConvertUnitUtility.MmToCep(4); }
        }

        /// <summary>
        /// 핀홀 간격 (단위 : Cep)
        /// </summary>
        public Thickness PinHoleSpace {
            get {
                // Only the bottom gap of 8.7 mm is set; left, top and right stay 0.
                return new Thickness {
                    Left = 0,
                    Top = 0,
                    Right = 0,
                    Bottom = ConvertUnitUtility.MmToCep(8.7)
                };
            }
        }

        /// <summary>
        /// 핀홀 전체 영역 High (단위 : Cep)
        /// </summary>
        [DependentProperty("PaperLengthValue")]
        public int PinHoleAreaHeight {
            get {
                // Zero length returns 0 rather than -6.
                if (PaperLengthValue == 0) {
                    return 0;
                }

                // The 6 is subtracted in Cep directly, not converted from millimetres like the
                // other pin-hole values.
                var height = 6;
                return (int)PaperLengthValue - height;
            }
        }


        /// <summary>
        /// 핀홀 전체 영역 표시
        /// </summary>
        [DependentProperty("PaperWidthValue")]
        [DependentProperty("PaperLengthValue")]
        public RectangleGeometry PinHoleAreaClippingRect {
            get {
                // The clip spans the full paper width and PinHoleAreaHeight; with no paper both
                // are 0 and the clip is empty.
                return new RectangleGeometry {
                    RadiusX = 0,
                    RadiusY = 0,
                    Rect = new Rect(0, 0,
                    PaperWidthValue, PinHoleAreaHeight)
                };
            }
        }


        /// <summary>
        /// 색상 레지마크 사용 여부
        /// </summary>
        public bool RegistMarkUse {
            get { return MarkUsed(Model.RegistMarkUse); }
        }

        /// <summary>
        /// Unlike the fixed tombo, verification-code and page-number sizes, registration mark sizes
        /// come from the model, per face.
        /// </summary>
        public uint RegistMarkHorSize {
            get { return GetFaceValue(Model.RegistMarkHorSize1,
                                      Model.RegistMarkHorSize2); }
        }

        public uint RegistMarkVerSize {
            get { return GetFaceValue(Model.RegistMarkVerSize1,
                                      Model.RegistMarkVerSize2); }
        }

        /// <summary>
        /// 색상 레지마크 X 값
        /// </summary>
        public uint RegistMarkHorPos {
            get { return GetFaceValue(Model.RegistMarkHorPos1,
                                      Model.RegistMarkHorPos2); }
        }

        /// <summary>
        /// 색상 레지마크 Y 값
        /// </summary>
        public uint RegistMarkVerPos {
            get { return GetFaceValue(Model.RegistMarkVerPos1,
                                      Model.RegistMarkVerPos2); }
        }

        public bool ActiveRegUse {
            get {
                // Needs three things: the registration mark shown (visible and used), a colour
                // registration sensor installed, and horizontal or vertical active registration
                // switched on in the model.
                return RegistMarkUse &&
                       SystemConfiguration.Current.Installed_ColorRegiSensor &&
                       (Model.ActiveRegi_Hor || Model.ActiveRegi_Vert);
            }
        }

        public PointCollection ActiveRegPoints {
            get {
                // With X = RegistMarkHorPos, H = HorSize and V = VerSize, the front face gives
                // (X,V), (X,2V), (X+H,2V+H), (X+H,V+H), and the back gives (X,V+H), (X,2V+H),
                // (X+H,2V), (X+H,V). Example with X=0, H=100, V=200: the front is (0,200),
                // (0,400), (100,500), (100,300), and the back is (0,300), (0,500), (100,400),
                // (100,200). The two faces slant in opposite directions.
                var GointOneX = ((int)RegistMarkHorPos);
                var GointOneY = (int)(IsFront() ? RegistMarkVerSize : RegistMarkVerSize + RegistMarkHorSize);

                var GointTwoX = (int)RegistMarkHorPos;
                var GointTwoY = (IsFront() ? GointOneY + (int)RegistMarkVerSize :
                                             GointOneY + (int)RegistMarkVerSize);

                var GointThreeX = GointOneX + (int)RegistMarkHorSize;
                var GointThreeY = (int)(IsFront() ? GointTwoY + RegistMarkHorSize :
                                                    RegistMarkVerSize * 2);

                var GointFourX = GointThreeX;
                var GointFourY = (IsFront() ? GointThreeY - (GointTwoY - GointOneY) :
                                              GointThreeY - (int)RegistMarkVerSize);

                // Points go 1, 2, 3, 4, so the polygon is traced around its edges instead of
                // crossing itself.
                return new PointCollection {
                    new Point(GointOneX, GointOneY),
                    new Point(GointTwoX, GointTwoY),
                    new Point(GointThreeX, GointThreeY),
                    new Point(GointFourX, GointFourY)
                };
            }
        }

        /// <summary>
        /// 톰보 사용 여부
        /// </summary>
        public bool TomboMarkUse {
            get { return MarkUsed(Model.TomboMarkUse); }
        }

        /// <summary>
        /// 톰보 가로 사이즈 (단위 : Cep)
        /// </summary>
        public int TomboMarkHorSize {
            // Tombo size is a fixed 5 mm on both axes and is not read from the model.
            get { return ConvertUnitUtility.MmToCep(5); }
        }

        /// <summary>
        /// 톰보 세로 사이즈 (단위 : Cep)
        /// </summary>
        public int TomboMarkVerSize {
            get { return ConvertUnitUtility.MmToCep(5); }
        }

        /// <summary>
        /// 톰보 X 값
        /// </summary>
        public uint TomboMarkHorPos {
            get { return GetFaceValue(Model.TomboMarkHorPos1,
                                      Model.TomboMarkHorPos2); }
        }

        /// <summary>
        /// 톰보 Y 값
        /// </summary>
        public uint TomboMarkVerPos {
            get { return GetFaceValue(Model.TomboMarkVerPos1,
                                      Model.TomboMarkVerPos2); }
        }

        /// <summary>
        /// 검사코드 사용 여부
        /// </summary>
        public bool VerifyCodeUse {
            get { return MarkUsed(Model.VerifyCodeUse); }
        }

        /// <summary>
        /// 검사코드 가로 사이즈 (단위 : Cep)
        /// </summary>
        public int VerifyCodeHorSize {
            // The verification code box is a fixed 2.7 by 22.4 mm, whatever the face.
            get { return ConvertUnitUtility.MmToCep(2.7); }
        }

        /// <summary>
        /// 검사코드 세로 사이즈 (단위 : Cep)
        /// </summary>
        public int VerifyCodeVerSize {
            get { return ConvertUnitUtility.MmToCep(22.4); }
        }

        /// <summary>
        /// 검사코드 X 값
        /// </summary>
        public uint VerifyCodeHorPos {
            get { return GetFaceValue(Model.VerifyCodeHorPos1,
                                      Model.VerifyCodeHorPos2); }
        }

        /// <summary>
        /// 검사코드 Y 값
        /// </summary>
        public uint VerifyCodeVerPos {
            get { return GetFaceValue(Model.VerifyCodeVerPos1,
                                      Model.VerifyCodeVerPos2); }
        }

        /// <summary>
        /// 페이지 번호 사용 여부
        /// </summary>
        public bool PageNumberUse {
            get { return MarkUsed(Model.PageNumberUse); }
        }

        /// <summary>
        /// 페이지 번호 가로 사이즈 (단위 : Cep)
        /// </summary>
        public int PageNumberHorSize {
            // The page number box is a fixed 2.7 by 32 mm, whatever the face.
            get { return ConvertUnitUtility.MmToCep(2.7); }
        }

        /// <summary>
        /// 페이지 번호 세로 사이즈 (단위 : Cep)
        /// </summary>
        public int PageNumberVerSize {
            get { return ConvertUnitUtility.MmToCep(32); }
        }

        /// <summary>
        /// 페이지 넘버 X 값
        /// </summary>
        public uint PageNumberHorPos {
            get { return GetFaceValue(Model.PageNumberHorPos1,
                                      Model.PageNumberHorPos2); }
        }

        /// <summary>
        /// 페이지 넘버 Y 값
        /// </summary>
        public uint PageNumberVerPos {
            get { return GetFaceValue(Model.PageNumberVerPos1,
                                      Model.PageNumberVerPos2); }
        }

        #region [INFO TEXT FUNCTIONS]

        public string RegX {
            get {
                // Each info string takes the position for the current face, casts the uint to int,
                // and converts from Cep to the UI unit with two decimals; the other info strings
                // below follow the same pattern.
                return ConvertUnitUtility.CepToUiDoubleString((int)RegistMarkHorPos, 2);
            }
        }

        public string RegY {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)RegistMarkVerPos, 2);
            }
        }

        public string TomboX {
            get {
                return  ConvertUnitUtility.CepToUiDoubleString((int)TomboMarkHorPos, 2);
            }
        }
        public string TomboY {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)TomboMarkVerPos, 2);
            }
        }

        public string InspectX {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)VerifyCodeHorPos, 2);
            }
        }

        public string InspectY {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)VerifyCodeVerPos, 2);
            }
        }

        
        public string PageNumX {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)PageNumberHorPos, 2);
            }
        }

        public string PageNumY {
            get {
                return ConvertUnitUtility.CepToUiDoubleString((int)PageNumberVerPos, 2);
            }
        }

        #endregion

    }
}
