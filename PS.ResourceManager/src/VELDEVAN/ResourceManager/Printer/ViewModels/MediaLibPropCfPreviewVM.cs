/*
 * Exposes the media-library property settings held in a MediaLibPropCfModel as bindable values for
 * a front/back preview of one sheet. Most properties do one of three things: pass model values
 * through, pick the front or back value with GetValueByFace according to FaceType, or convert
 * fixed millimetre sizes to CEP units through InternationalPreference. The X/Y display properties
 * then turn those CEP positions into dot counts with CepToDot. Setting FaceType re-raises change
 * notifications for every public property and fires OnFaceTypeChanged, so all face-dependent
 * values are read again. Model change notifications are forwarded to this view model from the
 * constructor.
 */
namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.ResourceManager.Printer.Models;
    using VELDEVAN.Services;

    /// <summary>
    /// メディアライブラリプロパティプレビュー画面のViewModelクラス
    /// </summary>
    public class MediaLibPropCfPreviewVM : PropsDialogViewModel<MediaLibPropCfModel>
    {
        /// <summary>
        /// Model flags such as RegistMarkUse, TomboMarkUse, VerifyCodeUse and PageNumberUse count
        /// as on only when they equal this value; PrintSide_TOF and PrintSide_ROF compare against
        /// it for the front face and against 0 for the back face.
        /// </summary>
        private const int USED = 1;

        /// <summary>
        /// CepToDot multiplies by this value and divides by RATIO_OF_INCH_TO_CEP, so one dot equals
        /// 24 CEP units (14400 / 600); the ROF and duplex mark sizes apply the inverse ratio.
        /// </summary>
        private const uint RESOLUTION = 600;
        /// <summary>
        /// Used as the divisor in CepToDot and as the multiplier in the ROF and duplex mark sizes;
        /// the integer division drops any remainder.
        /// </summary>
        private const uint RATIO_OF_INCH_TO_CEP = 14400;

        /// <summary>
        /// 表裏
        /// </summary>
        private CommonInfoEnum.COMM_FACE _faceType;

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaLibPropCfPreviewVM"/> class.
        /// </summary>
        /// <param name="model">プレビュー用モデルクラス</param>
        public MediaLibPropCfPreviewVM(MediaLibPropCfModel model)
            : base(model)
        {
            // Subscribes to the PropertyChanged event of the object returned by
            // DependentPropertyAttribute.Initialize for this view model and its model, so that
            // changes it reports reach this view model's bindings.
            Framework.ViewModels.DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged += (_, e) =>
                {
                    // Re-raises each reported property name unchanged on this view model, so
                    // bindings to that name refresh.
                    OnPropertyChanged(e.PropertyName);
                };

            // FaceList holds exactly two entries, front and back, each mapped to its GetString
            // display text; the setter is private and this is its only assignment.
            this.FaceList = new Dictionary<CommonInfoEnum.COMM_FACE, string>
            {
                [CommonInfoEnum.COMM_FACE.FRONT] = CommonInfoEnum.COMM_FACE.FRONT.GetString(),
                [CommonInfoEnum.COMM_FACE.BACK] = CommonInfoEnum.COMM_FACE.BACK.GetString(),
            };
        }

        /// <summary>
        /// 表示面が変更された時に発生するイベント
        /// </summary>
        public event System.EventHandler OnFaceTypeChanged;

        /// <summary>
        /// 全プロパティの変更を通知する
        /// </summary>
        public void RaiseAllPropertyChanged()
        {
            // GetProperties without binding flags returns every public property, instance and
            // static, including inherited ones. This notifies Preview_Background, FaceName and the
            // properties without DependentProperty attributes, such as ActRegX1 to ActRegY4.
            foreach (var property in GetType().GetProperties())
            {
                OnPropertyChanged(property.Name);
            }

            // The event is raised only when at least one handler is attached; invoking a null
            // delegate would throw NullReferenceException.
            if (OnFaceTypeChanged != null)
            {
                this.OnFaceTypeChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// 表示面
        /// </summary>
        public CommonInfoEnum.COMM_FACE FaceType
        {
            get
            {
                return this._faceType;
            }

            set
            {
                // Setting the face that is already selected returns early, so no notifications and
                // no OnFaceTypeChanged are raised.
                if (this._faceType == value)
                {
                    return;
                }

                // The field is stored before notifying, so every getter read during the refresh
                // sees the new face.
                this._faceType = value;
                // Notifies all public properties because positions, the TOF and ROF flags and the
                // active registration points depend on FaceType. Without this, switching from
                // FRONT to BACK would leave bindings showing front-side values.
                RaiseAllPropertyChanged();
                OnPropertyChanged("PreviewFace");
            }
        }

        /// <summary>
        /// 表示面の名称
        /// </summary>
        public string FaceName
        {
            get
            {
                // Derived from FaceType and not marked with DependentProperty; it refreshes
                // through RaiseAllPropertyChanged in the FaceType setter.
                return this.FaceType.GetString();
            }
        }

        /// <summary>
        /// 表示面の一覧
        /// </summary>
        public IDictionary<CommonInfoEnum.COMM_FACE, string> FaceList { get; private set; }

        /// <summary>
        /// 表示面が表面かどうかを判定する
        /// </summary>
        /// <returns>True:表面, False:裏面</returns>
        private bool IsFront()
        {
            // Any face value other than FRONT counts as not front, so GetValueByFace and the
            // ActReg Y formulas treat it the same way as BACK.
            return this.FaceType == CommonInfoEnum.COMM_FACE.FRONT;
        }

        /// <summary>
        /// mm値をCEP値に変換する
        /// </summary>
        /// <param name="mm">mm値</param>
        /// <returns>CEP値</returns>
        private static int MmToCep(double mm)
        {
            // Formats the double with ToString under the current culture and passes the text to
            // InternationalPreference.Current for conversion. The pin-hole, tombo, verify-code and
            // page-number sizes are all produced here on every read.
            return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
        }

        /// <summary>
        /// CEP値をドット値に変換する
        /// </summary>
        /// <returns>ドット値</returns>
        private static uint CepToDot(uint cep)
        {
            // A zero input returns zero directly; the general formula would also give 0.
            if (cep == 0)
            {
                return 0;
            }

            // Multiplies before dividing, so truncation happens once at the end. For example,
            // 14400 gives 14400 * 600 / 14400 = 600, while 50 gives 30000 / 14400 = 2, with the
            // remainder dropped.
            return (cep * RESOLUTION) / RATIO_OF_INCH_TO_CEP;
        }

        /// <summary>
        /// 表示面に応じた値を返す
        /// </summary>
        /// <param name="front">表面の値</param>
        /// <param name="back">裏面の値</param>
        /// <param name="sameAsFront">裏面が表面と同じ設定かどうか</param>
        private uint GetValueByFace(uint front, uint back, bool sameAsFront)
        {
            // The front value is used on the front face, and also on the back face when the back
            // is set to match the front. For example, front 100 and back 200 give 200 only when
            // FaceType is BACK and sameAsFront is false; otherwise they give 100.
            return IsFront() || sameAsFront ? front : back;
        }

        /// <summary>
        /// 用紙サイズ(Length)
        /// </summary>
        public uint PaperLengthValue
        {
            get { return Model.PaperLengthValue; }
        }

        /// <summary>
        /// 用紙サイズ(Width)
        /// </summary>
        public uint PaperWidthValue
        {
            get { return Model.PaperWidthValue; }
        }

        /// <summary>
        /// ピン穴
        /// </summary>
        public bool PinHole
        {
            get { return Model.PinHole; }
        }

        /// <summary>
        /// ピン穴余白
        /// </summary>
        public int PinHoleMargin
        {
            // The pin-hole margin, the left and vertical positions and the item size are all the
            // same fixed 4 mm, converted on every read.
            get { return MmToCep(4); }
        }

        /// <summary>
        /// ピン穴位置(左・横)
        /// </summary>
        public int PinHoleLeftHorPos
        {
            get { return MmToCep(4); }
        }

        /// <summary>
        /// ピン穴位置(右・横)
        /// </summary>
        [DependentProperty(nameof(PaperWidthValue))]
        public int PinHoleRightHorPos
        {
            // A zero width yields 0 instead of a negative offset. Otherwise the result is the
            // width minus MmToCep(8), cast to int, so a width smaller than that amount gives a
            // negative value.
            get { return PaperWidthValue == 0 ? 0 : (int)PaperWidthValue - MmToCep(8); }
        }

        /// <summary>
        /// ピン穴位置(縦)
        /// </summary>
        public int PinHoleVerPos
        {
            get { return MmToCep(4); }
        }

        /// <summary>
        /// ピン穴サイズ
        /// </summary>
        public int PinHoleItemSize
        {
            get { return MmToCep(4); }
        }

        /// <summary>
        /// ピン穴間隔
        /// </summary>
        public Thickness PinHoleSpace
        {
            get
            {
                // Only Bottom is set, to 8.7 mm converted to CEP, which leaves a vertical gap
                // after each pin-hole item and none on the other sides.
                return new Thickness() { Left = 0, Top = 0, Right = 0, Bottom = MmToCep(8.7) };
            }
        }

        /// <summary>
        /// ピン穴領域の高さ
        /// </summary>
        [DependentProperty(nameof(PaperLengthValue))]
        public int PinHoleAreaHeight
        {
            // A zero length yields 0; otherwise the height is the paper length reduced by a fixed
            // 6 units.
            get { return PaperLengthValue == 0 ? 0 : (int)PaperLengthValue - 6; }
        }

        /// <summary>
        /// ピン穴領域のクリッピング範囲
        /// </summary>
        [DependentProperty(nameof(PaperWidthValue))]
        [DependentProperty(nameof(PaperLengthValue))]
        public Rect PinHoleAreaClippingRect
        {
            get
            {
                // The rectangle starts at the origin and spans the paper width and
                // PinHoleAreaHeight; with a zero length its height is 0.
                return new Rect(0, 0, this.PaperWidthValue, this.PinHoleAreaHeight);
            }
        }

        /// <summary>
        /// プレプリント
        /// </summary>
        public bool PrePrintUse
        {
            get { return Model.IsPrePrint; }
        }

        /// <summary>
        /// 位置合わせマーク
        /// </summary>
        public bool RegistMarkUse
        {
            // Both conditions are required: the product must support registration marks and the
            // model flag must equal USED.
            get { return ProductDepend.Current.RegistMarkUse && Model.RegistMarkUse == USED; }
        }

        /// <summary>
        /// TOFマーク
        /// </summary>
        [DependentProperty("MarkType")]
        [DependentProperty("PrintSide_TOF")]
        public bool TOFMarkUse
        {
            get
            {
                // True only when the product supports TOF marks, pre-print is on, IsMarkType_TOF
                // is set and the face matches PrintSide_TOF (USED selects FRONT, 0 selects BACK).
                // For example, PrintSide_TOF = 1 shows the mark on FRONT and hides it on BACK, and
                // any other value hides it on both faces.
                return ProductDepend.Current.TOFMarkUse
                    && PrePrintUse
                    && ((FaceType == CommonInfoEnum.COMM_FACE.FRONT && Model.PrintSide_TOF == USED) ||
                       (FaceType == CommonInfoEnum.COMM_FACE.BACK && Model.PrintSide_TOF == 0)) &&
                    Model.IsMarkType_TOF;
            }
        }

        /// <summary>
        /// ROFマーク
        /// </summary>
        [DependentProperty("MarkType")]
        [DependentProperty("PrintSide_ROF")]
        public bool ROFMarkUse
        {
            get
            {
                // Applies the same face rule as TOFMarkUse, using PrintSide_ROF and
                // IsMarkType_ROF.
                return ProductDepend.Current.ROFMarkUse
                    && PrePrintUse
                    && ((FaceType == CommonInfoEnum.COMM_FACE.FRONT && Model.PrintSide_ROF == USED) ||
                        (FaceType == CommonInfoEnum.COMM_FACE.BACK && Model.PrintSide_ROF == 0 )) &&
                    Model.IsMarkType_ROF;
            }
        }

        /// <summary>
        /// 両面マーク
        /// </summary>
        public bool DUPMarkUse
        {
            get
            {
                // Reads the engine type of the first entry in DeviceInfo.Items. With an I220
                // engine the mark is shown regardless of the model's duplex setting; otherwise it
                // is shown only when Model.IsDuplex is set. In both cases the product must support
                // the mark.
                return ProductDepend.Current.DUPMarkUse && (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.I220 || Model.IsDuplex);
            }
        }

        /// <summary>
        /// 位置合わせマーク横サイズ
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorSize1")]
        [DependentProperty("RegistMark_HorSize2")]
        public uint RegistMarkHorSize
        {
            // The registration mark sizes and positions all use RegistMark_SameSide1 to decide
            // whether the back face reuses the front values.
            get { return GetValueByFace(Model.RegistMark_HorSize1, Model.RegistMark_HorSize2, Model.RegistMark_SameSide1); }
        }

        /// <summary>
        /// 位置合わせマーク縦サイズ
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_VerSize1")]
        [DependentProperty("RegistMark_VerSize2")]
        public uint RegistMarkVerSize
        {
            get { return GetValueByFace(Model.RegistMark_VerSize1, Model.RegistMark_VerSize2, Model.RegistMark_SameSide1); }
        }

        /// <summary>
        /// 位置合わせマーク位置(横)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        public uint RegistMarkHorPos
        {
            get { return GetValueByFace(Model.RegistMark_HorPos1, Model.RegistMark_HorPos2, Model.RegistMark_SameSide1); }
        }
        /// <summary>
        /// 位置合わせマーク位置(縦)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        public uint RegistMarkVerPos
        {
            get { return GetValueByFace(Model.RegistMark_VerPos1, Model.RegistMark_VerPos2, Model.RegistMark_SameSide1); }
        }

        /// <summary>
        /// アクティブ位置合わせ
        /// </summary>
        [DependentProperty("ActiveRegi_Hor")]
        [DependentProperty("ActiveRegi_Vert")]
        public bool ActiveRegUse
        {
            // Requires three things: the registration mark itself must be shown, a color
            // registration sensor must be installed in the current system configuration, and at
            // least one of the horizontal or vertical active registration options must be set.
            get { return RegistMarkUse && SystemConfiguration.Current.Installed_ColorRegiSensor && (Model.ActiveRegi_Hor || Model.ActiveRegi_Vert); }
        }


        /// <summary>
        /// アクティブ位置合わせ点1(横)
        /// </summary>
        public int ActRegX1
        {
            // ActRegX1 to ActRegY4 carry no DependentProperty attributes; they are refreshed when
            // FaceType changes, through RaiseAllPropertyChanged.
            get { return (int)this.RegistMarkHorPos; }
        }

        /// <summary>
        /// アクティブ位置合わせ点1(縦)
        /// </summary>
        public int ActRegY1
        {
            // On the back face the first point is moved down by the horizontal mark size.
            get { return this.IsFront() ? (int)this.RegistMarkVerPos : (int)this.RegistMarkVerPos + (int)this.RegistMarkHorSize; }
        }

        /// <summary>
        /// アクティブ位置合わせ点2(横)
        /// </summary>
        public int ActRegX2
        {
            get { return (int)this.RegistMarkHorPos; }
        }

        /// <summary>
        /// アクティブ位置合わせ点2(縦)
        /// </summary>
        public int ActRegY2
        {
            // Both faces use the same formula: the vertical mark size below Y1.
            get { return this.IsFront() ? this.ActRegY1 + (int)this.RegistMarkVerSize : this.ActRegY1 + (int)this.RegistMarkVerSize; }
        }

        /// <summary>
        /// アクティブ位置合わせ点3(横)
        /// </summary>
        public int ActRegX3
        {
            // Points 3 and 4 lie one horizontal mark size to the right of points 1 and 2.
            get { return this.ActRegX1 + (int)this.RegistMarkHorSize; }
        }

        /// <summary>
        /// アクティブ位置合わせ点3(縦)
        /// </summary>
        public int ActRegY3
        {
            // On the front face, Y3 continues from Y2 by the horizontal mark size; on the back
            // face it is twice RegistMarkVerSize, independent of the mark position.
            get { return this.IsFront() ? this.ActRegY2 + (int)this.RegistMarkHorSize : (int)this.RegistMarkVerSize * 2; }
        }

        /// <summary>
        /// アクティブ位置合わせ点4(横)
        /// </summary>
        public int ActRegX4
        {
            get { return this.ActRegX3; }
        }

        /// <summary>
        /// アクティブ位置合わせ点4(縦)
        /// </summary>
        public int ActRegY4
        {
            // On the front face, Y4 is Y3 minus the distance from Y1 to Y2; on the back face it is
            // Y3 minus the vertical mark size.
            get { return this.IsFront() ? this.ActRegY3 - (this.ActRegY2 - this.ActRegY1) : this.ActRegY3 - (int)this.RegistMarkVerSize; }
        }


        /// <summary>
        /// アクティブ位置合わせの頂点
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorSize1")]
        [DependentProperty("RegistMark_HorSize2")]
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        public PointCollection ActiveRegPoints
        {
            get
            {
                // Front-face example with HorPos 100, VerPos 200, HorSize 10 and VerSize 30: the
                // points are (100,200), (100,230), (110,240) and (110,210).
                Point point1 = new Point(this.ActRegX1, this.ActRegY1);
                Point point2 = new Point(this.ActRegX2, this.ActRegY2);
                Point point3 = new Point(this.ActRegX3, this.ActRegY3);
                Point point4 = new Point(this.ActRegX4, this.ActRegY4);
                // A new collection is built on every read, always in the order point1 to point4,
                // so any outline drawn from it follows that sequence.
                return new PointCollection() { point1, point2, point3, point4 };
            }
        }
        
        /// <summary>
        /// トンボマーク
        /// </summary>
        public bool TomboMarkUse
        {
            // Shown only when the product supports tombo marks and the model flag equals USED.
            get { return ProductDepend.Current.TomboMarkUse && Model.TomboMarkUse == USED; }
        }

        /// <summary>
        /// トンボマーク横サイズ
        /// </summary>
        public int TomboMarkHorSize
        {
            // Tombo marks have a fixed size of 5 mm by 5 mm; only their position comes from the
            // model.
            get { return MmToCep(5); }
        }

        /// <summary>
        /// トンボマーク縦サイズ
        /// </summary>
        public int TomboMarkVerSize
        {
            get { return MmToCep(5); }
        }

        /// <summary>
        /// トンボマーク位置(横)
        /// </summary>
        [DependentProperty("TomboMark_SameSide1")]
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        public uint TomboMarkHorPos
        {
            // Uses TomboMark_SameSide1 to decide whether the back face reuses the front position.
            get { return GetValueByFace(Model.TomboMark_HorPos1, Model.TomboMark_HorPos2, Model.TomboMark_SameSide1); }
        }

        /// <summary>
        /// トンボマーク位置(縦)
        /// </summary>
        [DependentProperty("TomboMark_SameSide1")]
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_VerPos2")]
        public uint TomboMarkVerPos
        {
            get { return GetValueByFace(Model.TomboMark_VerPos1, Model.TomboMark_VerPos2, Model.TomboMark_SameSide1); }
        }

        #region TOFマーク

        /// <summary>
        /// TOFマークの縦サイズ
        /// </summary>
        [DependentProperty(nameof(VerticleSize_TOF))]
        public uint VerticleSize_TOF
        {
            // The TOF sizes and positions pass the model value through unchanged for both faces,
            // unlike the registration, tombo, verify-code and page-number positions, which are
            // chosen per face.
            get { return Model.VerticleSize_TOF; }
        }

        /// <summary>
        /// TOFマークの横サイズ
        /// </summary>
        [DependentProperty(nameof(HorizonSize_TOF))]
        public uint HorizonSize_TOF
        {
            get { return Model.HorizonSize_TOF; }
        }

        /// <summary>
        /// TOFマークの横位置
        /// </summary>
        [DependentProperty(nameof(HorizonPos_TOF))]
        public uint HorizonPos_TOF
        {
            get { return Model.HorizonPos_TOF; }
        }

        /// <summary>
        /// TOFマークの縦位置
        /// </summary>
        [DependentProperty(nameof(VerticlePos_TOF))]
        public uint VerticlePos_TOF
        {
            get { return Model.VerticlePos_TOF; }
        }
        #endregion

        #region ROFマーク
        /// <summary>
        /// ROFマークの縦サイズ
        /// </summary>
        [DependentProperty(nameof(PinHole))]
        public uint VerticleSize_ROF
        {
            get
            {
                // The int product is computed before the cast and the uint division, so the result
                // is the number times 24. With pin holes this gives 684 * 14400 / 600 = 16416;
                // without them, 752 * 24 = 18048. CepToDot(16416) returns 684 again.
                return (uint)((PinHole ? 684 : 752) * RATIO_OF_INCH_TO_CEP) / RESOLUTION;
            }
        }

        /// <summary>
        /// ROFマークの横サイズ
        /// </summary>
        [DependentProperty(nameof(PinHole))]
        public uint HorizonSize_ROF
        {
            get
            {
                // With pin holes this gives 53 * 24 = 1272; without them, 120 * 24 = 2880.
                return (uint)((PinHole ? 53 : 120) * RATIO_OF_INCH_TO_CEP) / RESOLUTION;
            }
        }
        /// <summary>
        /// ROFマークの横位置
        /// </summary>
        [DependentProperty(nameof(HorizonPos_ROF))]
        public uint HorizonPos_ROF
        {
            // The ROF positions come straight from the model; only the ROF sizes depend on
            // PinHole.
            get { return Model.HorizonPos_ROF; }
        }

        /// <summary>
        /// ROFマークの縦位置
        /// </summary>
        [DependentProperty(nameof(VerticlePos_ROF))]
        public uint VerticlePos_ROF
        {
            get { return Model.VerticlePos_ROF; }
        }
        #endregion

        /// <summary>
        /// ROFマークの画像
        /// </summary>
        public BitmapImage Mark_ROF
        {
            // Looks up the image by key in the application resources on every read and casts it to
            // BitmapImage.
            get{ return (BitmapImage)Application.Current.Resources["Mark_ROF"];}
        }

        #region 両面マーク
        /// <summary>
        /// 両面マークの縦サイズ
        /// </summary>
        [DependentProperty(nameof(PinHole))]
        public uint VerticleSize_DUP
        {
            get
            {
                // Uses the same formula and values as VerticleSize_ROF: 16416 with pin holes,
                // 18048 without.
                return (uint)((PinHole ? 684 : 752) * RATIO_OF_INCH_TO_CEP) / RESOLUTION;
            }
        }

        /// <summary>
        /// 両面マークの横サイズ
        /// </summary>
        [DependentProperty(nameof(PinHole))]
        public uint HorizonSize_DUP
        {
            get
            {
                // Uses the same formula and values as HorizonSize_ROF: 1272 with pin holes, 2880
                // without.
                return (uint)((PinHole ? 53 : 120) * RATIO_OF_INCH_TO_CEP) / RESOLUTION;
            }
        }
        /// <summary>
        /// 両面マークの横位置
        /// </summary>
        [DependentProperty(nameof(DuplexMark_HorizonPos))]
        public uint DuplexMark_HorizonPos
        {
            get { return Model.DuplexMark_HorizonPos; }
        }
        
        /// <summary>
        /// 両面マークの縦位置
        /// </summary>
        [DependentProperty(nameof(DuplexMark_VerticlePos))]
        public uint DuplexMark_VerticlePos
        {
            get { return Model.DuplexMark_VerticlePos; }
        }
        #endregion

        /// <summary>
        /// 両面マークの画像
        /// </summary>
        public BitmapImage Mark_DUP
        {
            get {
                // Picks the duplex or single image by Model.IsDuplex alone, independent of the
                // selected face and of the engine type.
                return this.Model.IsDuplex ? (BitmapImage)Application.Current.Resources["Mark_DUP_Duplex"] : (BitmapImage)Application.Current.Resources["Mark_DUP_Single"];
            }
        }

        /// <summary>
        /// 検査コード
        /// </summary>
        public bool VerifyCodeUse
        {
            // Shown only when the product supports verify codes and the model flag equals USED.
            get { return ProductDepend.Current.VerifyCodeUse && Model.VerifyCodeUse == USED; }
        }

        /// <summary>
        /// 検査コード横サイズ
        /// </summary>
        public int VerifyCodeHorSize
        {
            // The verify code has a fixed size of 2.7 mm wide by 22.4 mm tall; only its position
            // comes from the model.
            get { return MmToCep(2.7); }
        }

        /// <summary>
        /// 検査コード縦サイズ
        /// </summary>
        public int VerifyCodeVerSize
        {
            get { return MmToCep(22.4); }
        }

        /// <summary>
        /// 検査コード位置(横)
        /// </summary>
        [DependentProperty("VerifyCode_SameSide1")]
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_HorPos2")]
        public uint VerifyCodeHorPos
        {
            // Uses VerifyCode_SameSide1 to decide whether the back face reuses the front position.
            get { return GetValueByFace(Model.VerifyCode_HorPos1, Model.VerifyCode_HorPos2, Model.VerifyCode_SameSide1); }
        }

        /// <summary>
        /// 検査コード位置(縦)
        /// </summary>
        [DependentProperty("VerifyCode_SameSide1")]
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_VerPos2")]
        public uint VerifyCodeVerPos
        {
            get { return GetValueByFace(Model.VerifyCode_VerPos1, Model.VerifyCode_VerPos2, Model.VerifyCode_SameSide1); }
        }

        /// <summary>
        /// ページ番号
        /// </summary>
        public bool PageNumberUse
        {
            // Shown only when the product supports page numbers and the model flag equals USED.
            get { return ProductDepend.Current.PageNumberUse && Model.PageNumberUse == USED; }
        }

        /// <summary>
        /// ページ番号横サイズ
        /// </summary>
        public int PageNumberHorSize
        {
            // The page number has a fixed size of 2.7 mm by 32 mm.
            get { return MmToCep(2.7); }
        }

        /// <summary>
        /// ページ番号縦サイズ
        /// </summary>
        public int PageNumberVerSize
        {
            get { return MmToCep(32); }
        }

        /// <summary>
        /// ページ番号位置(横)
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        public uint PageNumberHorPos
        {
            // Uses PageNumber_SameSide1 to decide whether the back face reuses the front position.
            get { return GetValueByFace(Model.PageNumber_HorPos1, Model.PageNumber_HorPos2, Model.PageNumber_SameSide1); }
        }

        /// <summary>
        /// ページ番号位置(縦)
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        public uint PageNumberVerPos
        {
            get { return GetValueByFace(Model.PageNumber_VerPos1, Model.PageNumber_VerPos2, Model.PageNumber_SameSide1); }
        }

        /// <summary>
        /// 位置合わせマーク表示位置(横)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_HorPos1")]
        [DependentProperty("RegistMark_HorPos2")]
        public uint RegX
        {
            // Converts the face-selected CEP position to dots. For example, a horizontal position
            // of 4800 gives 4800 * 600 / 14400 = 200.
            get { return CepToDot(this.RegistMarkHorPos); }
        }

        /// <summary>
        /// 位置合わせマーク表示位置(縦)
        /// </summary>
        [DependentProperty("RegistMark_SameSide1")]
        [DependentProperty("RegistMark_VerPos1")]
        [DependentProperty("RegistMark_VerPos2")]
        public uint RegY
        {
            get { return CepToDot(this.RegistMarkVerPos); }
        }

        /// <summary>
        /// トンボマーク表示位置(横)
        /// </summary>
        [DependentProperty("TomboMark_SameSide1")]
        [DependentProperty("TomboMark_HorPos1")]
        [DependentProperty("TomboMark_HorPos2")]
        public uint TomboX
        {
            // The tombo display position in dots is derived from the face-selected tombo position,
            // so it also changes with FaceType.
            get { return CepToDot(this.TomboMarkHorPos); }
        }

        /// <summary>
        /// トンボマーク表示位置(縦)
        /// </summary>
        [DependentProperty("TomboMark_SameSide1")]
        [DependentProperty("TomboMark_VerPos1")]
        [DependentProperty("TomboMark_VerPos2")]
        public uint TomboY
        {
            get { return CepToDot(this.TomboMarkVerPos); }
        }

        /// <summary>
        /// ページ番号表示位置(横)
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_HorPos1")]
        [DependentProperty("PageNumber_HorPos2")]
        public uint PageNumX
        {
            // Converts the face-selected page-number position to dots, truncating any remainder.
            get { return CepToDot(this.PageNumberHorPos); }
        }

        /// <summary>
        /// ページ番号表示位置(縦)
        /// </summary>
        [DependentProperty("PageNumber_SameSide1")]
        [DependentProperty("PageNumber_VerPos1")]
        [DependentProperty("PageNumber_VerPos2")]
        public uint PageNumY
        {
            get { return CepToDot(this.PageNumberVerPos); }
        }

        /// <summary>
        /// 検査コード表示位置(横)
        /// </summary>
        [DependentProperty("VerifyCode_SameSide1")]
        [DependentProperty("VerifyCode_HorPos1")]
        [DependentProperty("VerifyCode_HorPos2")]
        public uint InspectX
        {
            // Converts the face-selected verify-code position to dots, truncating any remainder.
            get { return CepToDot(this.VerifyCodeHorPos); }
        }

        /// <summary>
        /// 検査コード表示位置(縦)
        /// </summary>
        [DependentProperty("VerifyCode_SameSide1")]
        [DependentProperty("VerifyCode_VerPos1")]
        [DependentProperty("VerifyCode_VerPos2")]
        public uint InspectY
        {
            get { return CepToDot(this.VerifyCodeVerPos); }
        }

        /// <summary>
        /// TOFマーク表示位置(横)
        /// </summary>
        [DependentProperty(nameof(HorizonPos_TOF))]
        public uint TofX
        {
            // The TOF display position converts the model value directly, so it is the same on
            // both faces.
            get { return CepToDot(this.HorizonPos_TOF); }
        }

        /// <summary>
        /// TOFマーク表示位置(縦)
        /// </summary>
        [DependentProperty(nameof(VerticlePos_TOF))]
        public uint TofY
        {
            get { return CepToDot(this.VerticlePos_TOF); }
        }

        /// <summary>
        /// ROFマーク表示位置(横)
        /// </summary>
        [DependentProperty(nameof(HorizonPos_ROF))]
        public uint RofX
        {
            // The ROF display position converts the model value directly; it does not depend on
            // the face or on PinHole.
            get { return CepToDot(this.HorizonPos_ROF); }
        }

        /// <summary>
        /// ROFマーク表示位置(縦)
        /// </summary>
        [DependentProperty(nameof(VerticlePos_ROF))]
        public uint RofY
        {
            get { return CepToDot(this.VerticlePos_ROF); }
        }

        /// <summary>
        /// 両面マーク表示位置(横)
        /// </summary>
        [DependentProperty(nameof(DuplexMark_HorizonPos))]
        public uint DupX
        {
            // The duplex mark display position converts the model value directly, for both faces.
            get { return CepToDot(this.DuplexMark_HorizonPos); }
        }

        /// <summary>
        /// 両面マーク表示位置(縦)
        /// </summary>
        [DependentProperty(nameof(DuplexMark_VerticlePos))]
        public uint DupY
        {
            get { return CepToDot(this.DuplexMark_VerticlePos); }
        }

        /// <summary>
        /// 表示面選択の表示状態
        /// </summary>
        /// <remarks>
        /// It has only one passage so it does not show
        /// </remarks>
        public Visibility FaceSelectVisible
        {
            get
            {
                // Uses the same first-device I220 check as DUPMarkUse; with that engine the face
                // selector is collapsed, otherwise it is visible.
                return DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.I220 ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// プレビューの背景色
        /// </summary>
        public static SolidColorBrush Preview_Background
        {
            get
            {
                // Chooses the brush key by ThemeSetting.IsNewBrand. Although the property is
                // static, it is still included in the reflection pass in RaiseAllPropertyChanged.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)Application.Current.Resources["SCB_BGD_10"] : (SolidColorBrush)Application.Current.Resources["JobPreviewBackgroundBrush"];
            }
        }
    }
}
