/*
 * A dialog view-model for placing a rectangular block on a sheet of paper, exposing the model's
 * X/Y position and width/height along with their minimum and maximum bounds and formatted range
 * texts. The position setters and size setters each check whether position plus size plus the
 * left/top margin runs past the paper, and if so they adjust the partner value, so one assignment
 * can run the other setter. The CodeFormat and Rotation setters work out margins from format and
 * rotation types held in the shared InspectionCommon.Current, rebuild every bound, clamp the
 * position, and then pick a default or minimum size. Rotation compares the stored old rotation
 * with the new one and writes the new value only at the end.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// 検査設備 ブロック零設定画面のView-Model
    /// </summary>
    public class InspectionShapeSettingVM : PropsDialogViewModel<InspectionShapeSettingModel>
    {
        #region プロパティ

        #region 画面項目

        /// <summary>
        /// カスタムブロック幅(最小)
        /// </summary>
        public double MinCustomWidth
        {
            // Every Min/Max bound getter returns the model value rounded to
            // CoordinateDecimalPlaces, while its setter stores the raw value. A bound read back
            // through this class can therefore differ slightly from what was assigned, and the
            // Rotation setter's swap copies these rounded values.
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MinCustomWidth, this.CoordinateDecimalPlaces);
            }
            set { Model.MinCustomWidth = value; }
        }

        /// <summary>
        /// カスタムブロック幅(最大)
        /// </summary>
        public double MaxCustomWidth
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MaxCustomWidth, this.CoordinateDecimalPlaces);
            }
            set { Model.MaxCustomWidth = value; }
        }

        /// <summary>
        /// カスタムブロック高さ(最小)
        /// </summary>
        public double MinCustomHeight
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MinCustomHeight, this.CoordinateDecimalPlaces);
            }
            set { Model.MinCustomHeight = value; }
        }

        /// <summary>
        /// カスタムブロック高さ(最大)
        /// </summary>
        public double MaxCustomHeight
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MaxCustomHeight, this.CoordinateDecimalPlaces);
            }
            set { Model.MaxCustomHeight = value; }
        }

        /// <summary>
        /// X座標(最小)
        /// </summary>
        public double MinCustomX
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MinCustomX, this.CoordinateDecimalPlaces);
            }
            set { Model.MinCustomX = value; }
        }

        /// <summary>
        /// X座標(最大)
        /// </summary>
        public double MaxCustomX
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MaxCustomX, this.CoordinateDecimalPlaces);
            }
            set { Model.MaxCustomX = value; }
        }

        /// <summary>
        /// Y座標(最小)
        /// </summary>
        public double MinCustomY
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MinCustomY, this.CoordinateDecimalPlaces);
            }
            set { Model.MinCustomY = value; }
        }

        /// <summary>
        /// Y座標(最大)
        /// </summary>
        public double MaxCustomY
        {
            get
            {
                // 座標値の表示桁数で丸める
                return InspectionCommon.Current.RoundNum(Model.MaxCustomY, this.CoordinateDecimalPlaces);
            }
            set { Model.MaxCustomY = value; }
        }

        /// <summary>
        /// X座標入力の範囲
        /// </summary>
        [DependentProperty("MinCustomX")]
        [DependentProperty("MaxCustomX")]
        public string XCoordinateRange
        {
            get
            {
                // Both ends are read through the rounded getters and formatted as fixed-point with
                // CoordinateDecimalPlaces digits, then inserted into the shared range format
                // string. The DependentProperty attributes name the two bounds this text is built
                // from.
                return string.Format(ApplicationStrings.Inspection_Common_Range,
                                     InternationalPreference.Current.ConvertNumFormat(this.MinCustomX, this.CoordinateDecimalPlaces, "F"),
                                     InternationalPreference.Current.ConvertNumFormat(this.MaxCustomX, this.CoordinateDecimalPlaces, "F"));
            }
        }

        /// <summary>
        /// Y座標入力の範囲
        /// </summary>
        [DependentProperty("MinCustomY")]
        [DependentProperty("MaxCustomY")]
        public string YCoordinateRange
        {
            get
            {
                return string.Format(ApplicationStrings.Inspection_Common_Range,
                                     InternationalPreference.Current.ConvertNumFormat(this.MinCustomY, this.CoordinateDecimalPlaces, "F"),
                                     InternationalPreference.Current.ConvertNumFormat(this.MaxCustomY, this.CoordinateDecimalPlaces, "F"));
            }
        }

        /// <summary>
        /// ブロック幅の入力範囲
        /// </summary>
        [DependentProperty("MinCustomWidth")]
        [DependentProperty("MaxCustomWidth")]
        public string CustomWidthRange
        {
            get
            {
                return string.Format(ApplicationStrings.Inspection_Common_Range,
                                     InternationalPreference.Current.ConvertNumFormat(this.MinCustomWidth, this.CoordinateDecimalPlaces, "F"),
                                     InternationalPreference.Current.ConvertNumFormat(this.MaxCustomWidth, this.CoordinateDecimalPlaces, "F"));
            }
        }

        /// <summary>
        /// ブロック長の入力範囲
        /// </summary>
        [DependentProperty("MinCustomHeight")]
        [DependentProperty("MaxCustomHeight")]
        public string CustomHeightRange
        {
            get
            {
                return string.Format(ApplicationStrings.Inspection_Common_Range,
                                     InternationalPreference.Current.ConvertNumFormat(this.MinCustomHeight, this.CoordinateDecimalPlaces, "F"),
                                     InternationalPreference.Current.ConvertNumFormat(this.MaxCustomHeight, this.CoordinateDecimalPlaces, "F"));
            }
        }

        /// <summary>
        /// 最大用紙幅（幅）
        /// </summary>
        public double MaxPaperSizeWidth
        {
            get
            {
                // Read-only. The paper's full width is the outer limit that the position, size and
                // margins below are checked against.
                return Model.MaxPaperSizeWidth;
            }
        }

        /// <summary>
        /// 最大用紙長（高さ）
        /// </summary>
        public double MaxPaperSizeLength
        {
            get
            {
                return Model.MaxPaperSizeLength;
            }
        }
        #endregion

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">ビジネスロジック</param>
        public InspectionShapeSettingVM(InspectionShapeSettingModel model)
            : base(model)
        {
            // Subscribes to the PropertyChanged event of the object returned by
            // DependentPropertyAttribute.Initialize, so change names raised there reach this
            // view-model's own notifications.
            DependentPropertyAttribute
                .Initialize(this, model)
                .PropertyChanged += InspectionShapeSettingVM_PropertyChanged;
        }

        /// <summary>
        /// ビジネスロジックのプロパティ変更通知イベント
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">プロパティ情報</param>
        void InspectionShapeSettingVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is forwarded as is, so a change raised under a model name notifies the
            // same-named property of this view-model.
            OnPropertyChanged(e.PropertyName);
        }

        #endregion

        #region Add
        public string AreaName
        {
            get
            {
                return Model.AreaName;
            }
            set
            {
                Model.AreaName = value;
            }
        }

        public int AreaType
        {
            get
            {
                return Model.AreaType;
            }
            set
            {
                Model.AreaType = value;
            }
        }

        /// <summary>
        /// 形状検査用Combox情報の集合
        /// </summary>
        public ObservableCollection<InspectionNewButtonBoxModel> AreaTypeList
        {
            get
            {
                // Returns the model's collection instance, so items added to or removed from it
                // are seen by anything bound here.
                return Model.AreaTypeList;
            }
        }
        /// <summary>
        /// X座標
        /// </summary>
        public string XCoordinateTitle
        {
            get
            {
                return ApplicationStrings.area_XCoordinate;
            }
        }
        public double XCoordinate
        {
            get
            {
                return Model.XCoordinate;
            }
            set
            {
                // The new position is stored before the check, so the CustomWidth value read below
                // is compared against the new X.
                Model.XCoordinate = value;
                // The right edge is X + width + MinCustomX (the left margin), rounded to two
                // places whatever CoordinateDecimalPlaces is. Example: paper width 100, margin 5,
                // X set to 60, width 50 gives 115, which is over 100 by 15.
                if (this.MaxPaperSizeWidth < InspectionCommon.Current.RoundNum(value + this.CustomWidth + this.MinCustomX, 2))
                {
                    // The shrunk width works out to MaxPaperSizeWidth - MinCustomX - X, which is
                    // 35 in the example. If that is below the minimum width, for example 40, the
                    // minimum is used and the block still overruns. Assigning CustomWidth runs its
                    // setter, which may then move X again.
                    if (this.CustomWidth - (value + this.CustomWidth + this.MinCustomX - this.MaxPaperSizeWidth) < MinCustomWidth)
                    {
                        this.CustomWidth = this.MinCustomWidth;
                    }
                    else
                    {
                        // The width shrinks by exactly the overrun, so the right edge lands on the
                        // paper width (60 + 35 + 5 = 100 in the example).
                        this.CustomWidth = this.CustomWidth - (value + this.CustomWidth + this.MinCustomX - this.MaxPaperSizeWidth);
                    }

                }

            }
        }
        /// <summary>
        /// Y座標
        /// </summary>
        public string YCoordinateTitle
        {
            get
            {
                return ApplicationStrings.area_YCoordinate;
            }
        }
        public double YCoordinate
        {
            get
            {
                return Model.YCoordinate;
            }
            set
            {
                Model.YCoordinate = value;
                // This is the vertical twin of the X check: Y + height + the top margin MinCustomY
                // is compared with the paper length, rounded to two places. Any overrun is taken
                // off CustomHeight, never going below MinCustomHeight.
                if (this.MaxPaperSizeLength < InspectionCommon.Current.RoundNum(value + this.CustomHeight + this.MinCustomY, 2))
                {
                    if (this.CustomHeight - (value + this.CustomHeight + this.MinCustomY - this.MaxPaperSizeLength) < MinCustomHeight)
                    {
                        this.CustomHeight = this.MinCustomHeight;
                    }
                    else
                    {
                        this.CustomHeight = this.CustomHeight - (value + this.CustomHeight + this.MinCustomY - this.MaxPaperSizeLength);
                    }
                }
            }
        }
        /// <summary>
        /// 幅
        /// </summary>
        public string CustomWidthTitle
        {
            get
            {
                // The shape unit held in InspectionCommon.Current is inserted into the localized
                // width label.
                return string.Format(ApplicationStrings.area_customWidth, InspectionCommon.Current._shapeUnit);
            }
        }
        public double CustomWidth
        {
            get
            {
                return Model.CustomWidth;
            }
            set
            {
                Model.CustomWidth = value;
                // The width is stored first. If the new width plus the current X plus the left
                // margin runs past the paper, X is moved instead of the width. The check reads the
                // unrounded Model.MaxPaperSizeWidth.
                if (Model.MaxPaperSizeWidth < InspectionCommon.Current.RoundNum(value + this.XCoordinate + this.MinCustomX, 2))
                {
                    // X is moved to the unrounded Model.MaxCustomWidth minus the new width, but
                    // never below MinCustomX. Example: MaxCustomWidth 90 and width 50 give X = 40,
                    // and 50 + 40 + 5 = 95 fits inside 100. Assigning XCoordinate runs its setter,
                    // which can shrink the width again.
                    if (Model.MaxCustomWidth - value < MinCustomX)
                    {
                        this.XCoordinate = MinCustomX;
                    }
                    else
                    {
                        this.XCoordinate = Model.MaxCustomWidth - value;
                    }
                }
            }
        }
        /// <summary>
        /// 長さ
        /// </summary>
        public string CustomHeightTitle
        {
            get
            {
                return string.Format(ApplicationStrings.area_customHeight, InspectionCommon.Current._shapeUnit);
            }
        }
        public double CustomHeight
        {
            get
            {
                return Model.CustomHeight;
            }
            set
            {
                Model.CustomHeight = value;
                // This is the vertical twin of the width rule. If it overruns, Y becomes
                // Model.MaxCustomHeight minus the new height, with MinCustomY as the lowest value.
                if (Model.MaxPaperSizeLength < InspectionCommon.Current.RoundNum(value + this.YCoordinate + this.MinCustomY, 2))
                {
                    if (Model.MaxCustomHeight - value < MinCustomY)
                    {
                        this.YCoordinate = MinCustomY;
                    }
                    else
                    {
                        this.YCoordinate = Model.MaxCustomHeight - value;
                    }
                }
            }
        }
        /// <summary>
        /// 座標の増減値
        /// </summary>
        public double CoordinateIncrement
        {
            // The step is a fixed 0.01 and does not follow CoordinateDecimalPlaces.
            get { return 0.01; }
        }
        /// <summary>
        /// 座標値の小数点以下の表示桁数
        /// </summary>
        public uint CoordinateDecimalPlaces
        {
            // Every rounding and range text in this class uses this digit count.
            get { return Model.CoordinateDecimalPlaces; }
        }
        #endregion



        public ShapeSettingMode ShapeSettingMode
        {
            get { return Model.ShapeSettingMode; }
            set { Model.ShapeSettingMode = value; }
        }

        public string CodeInspectionMethod
        {
            get { return Model.CodeInspectionMethod; }
            set { Model.CodeInspectionMethod = value; }
        }

        public string CodeFormat
        {
            get { return Model.CodeFormat; }
            set
            {
                // The value is stored first, so this.CodeFormat below reads the new format. Note
                // that int.Parse throws on any non-numeric format text.
                Model.CodeFormat = value;
                double marginX;
                double marginY;
                marginX = 0;
                marginY = 0;

                // In the two decode modes with a format set, the current minimum size comes from
                // the chosen format. In any other case format 0 is used.
                if (((this.ShapeSettingMode == ShapeSettingMode.NewDecode) || (this.ShapeSettingMode == ShapeSettingMode.EditDecode)) && (this.CodeFormat != null))
                {
                    // When the current rotation is "2" or "4", the shared swap flag is raised for
                    // this one call so the minimum width and length come back exchanged. Formats
                    // "7" and "8" are left out, which matches IsRotationEnabled turning rotation
                    // off for them.
                    if ((Rotation == "2") || (Rotation == "4"))
                    {
                        if ((value != "7") && (value != "8"))
                        {
                            InspectionCommon.Current.isMiniWidthLengthSwap = true;
                        }
                    }
                    // The flag is lowered right after the call so later
                    // SetCurrentSelectShapeMinSize calls are not affected.
                    InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(this.CodeFormat));
                    InspectionCommon.Current.isMiniWidthLengthSwap = false;
                }
                else
                {
                    InspectionCommon.Current.SetCurrentSelectShapeMinSize(0);
                }
                // These minimums must be copied before the bounds below, because MaxCustomX and
                // MaxCustomY are worked out from Model.MinCustomWidth and Model.MinCustomHeight.
                this.MinCustomWidth = InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH;
                this.MinCustomHeight = InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH;

                //1：ブロック種類タイプ[コードサイズ設定画面].
                //formatFlag：ブロック種類タイプ.
                bool formatFlag = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(value ?? "0"));

                //2：計測位置算出タイプ[コードサイズ設定画面].
                //rotationFlag：計測位置算出タイプ.
                bool rotationFlag = InspectionCommon.Current.SetRotationType(this.Rotation);

                // There are three margin cases. If both types are set, the margin goes on X only.
                // If only the format type is set, the margin goes on Y only. If the format type is
                // not set, both axes get SHAPE_MARGIN whatever the rotation type is.
                if (formatFlag == true && rotationFlag == true)
                {
                    marginX = InspectionCommon.Current.SHAPE_MARGIN;
                }
                else if (formatFlag == true && rotationFlag == false)
                {
                    marginY = InspectionCommon.Current.SHAPE_MARGIN;
                }
                else
                {
                    marginX = InspectionCommon.Current.SHAPE_MARGIN;
                    marginY = InspectionCommon.Current.SHAPE_MARGIN;
                }

                // Example: paper width 100, marginX 5, minimum width 10 give MaxCustomWidth 90,
                // MaxCustomX 85 and MinCustomX 5, which keeps room for a margin on both sides.
                MaxCustomWidth = Model.MaxPaperSizeWidth - 2 * marginX;
                MaxCustomHeight = Model.MaxPaperSizeLength - 2 * marginY;
                MaxCustomY = Model.MaxPaperSizeLength - marginY - Model.MinCustomHeight;
                MaxCustomX = Model.MaxPaperSizeWidth - marginX - Model.MinCustomWidth;

                //X座標（最小）、Y座標（最小）設定
                this.MinCustomY = marginY;
                this.MinCustomX = marginX;
                // The lower clamps run before the upper ones, so if a minimum ever exceeds its
                // maximum the maximum wins. Each assignment goes through the coordinate setter and
                // may shrink the width or height.
                if (this.XCoordinate < this.MinCustomX)
                {
                    this.XCoordinate = this.MinCustomX;
                }
                if (this.YCoordinate < this.MinCustomY)
                {
                    this.YCoordinate = this.MinCustomY;
                }
                if (this.XCoordinate > this.MaxCustomX)
                {
                    this.XCoordinate = this.MaxCustomX;
                }
                if (this.YCoordinate > this.MaxCustomY)
                {
                    this.YCoordinate = this.MaxCustomY;
                }

                // The defaults are refreshed for the new format (null counts as 0) before they are
                // read below.
                InspectionCommon.Current.SetDefaultCustomSize(true, int.Parse(this.CodeFormat ?? "0"));
                // Size is chosen in three ways. In the first, when both the menu-list and click
                // flags are set, formats 4 and 5 use the minimum size and any other format uses
                // the defaults.
                if (InspectionCommon.Current.isMenuListDecodeFlg == true && InspectionCommon.Current.IsClickFlg == true)
                {
                    if ((int.Parse(this.CodeFormat ?? "0") == 4) || (int.Parse(this.CodeFormat ?? "0") == 5))
                    {
                        this.CustomWidth = MinCustomWidth;
                        this.CustomHeight = MinCustomHeight;
                    }
                    else
                    {
                        this.CustomWidth = InspectionCommon.Current.DefaultCustomWidth;
                        this.CustomHeight = InspectionCommon.Current.DefaultCustomHeight;
                    }
                }
                else if (InspectionCommon.Current.isMenuListDecodeFlg == false
                    && this.ShapeSettingMode == ShapeSettingMode.NewDecode)
                {
                    // In a new decode block opened outside the menu list, the default width and
                    // height are used as they are when the rotation type is set, and swapped when
                    // it is not.
                    if (rotationFlag == true)
                    {
                        this.CustomWidth = InspectionCommon.Current.DefaultCustomWidth;
                        this.CustomHeight = InspectionCommon.Current.DefaultCustomHeight;
                    }
                    else
                    {
                        this.CustomWidth = InspectionCommon.Current.DefaultCustomHeight;
                        this.CustomHeight = InspectionCommon.Current.DefaultCustomWidth;
                    }
                }
                else
                {
                    // In any other case, such as editing, the existing size is kept and only
                    // raised up to the new minimums.
                    if (this.CustomWidth < MinCustomWidth)
                    {
                        this.CustomWidth = MinCustomWidth;
                    }
                    if (this.CustomHeight < MinCustomHeight)
                    {
                        this.CustomHeight = MinCustomHeight;
                    }
                }
            }
        }
        public string Rotation
        {
            get { return Model.Rotation; }
            set
            {
                // The swap happens only when the rotation moves between the {"1","3"} group and
                // the {"2","4"} group. "1" to "3", or setting the same value, changes nothing
                // except the stored rotation. Rotation still returns the old value here because
                // the model is written last.
                if ((Rotation == "1" && (value == "2" || value == "4")) ||
                    (Rotation == "3" && (value == "2" || value == "4")) ||
                    (Rotation == "2" && (value == "1" || value == "3")) ||
                    (Rotation == "4" && (value == "1" || value == "3")))
                {
                    // ブロック幅(最小)と、ブロック高さ(最小)を入れ替え             
                    double oldMinWidth = MinCustomWidth;
                    // Width/height minimums and the X/Y minimums are exchanged so that the bounds
                    // follow the turned block.
                    this.MinCustomWidth = this.MinCustomHeight;
                    this.MinCustomHeight = oldMinWidth;

                    //(X座標,Y座標)を入れ替える
                    double oldMinX = this.MinCustomX;
                    this.MinCustomX = this.MinCustomY;
                    this.MinCustomY = oldMinX;

                    //計測位置算出タイプ.
                    double marginX;
                    // The margins stay 0 and rotationFlag stays false unless the mode is a decode
                    // mode with a format set.
                    double marginY;
                    marginX = 0;
                    marginY = 0;
                    bool rotationFlag = false;

                    // Unlike the CodeFormat setter, the rotation type is taken from the new value,
                    // because the old one is still stored.
                    if (((this.ShapeSettingMode == ShapeSettingMode.NewDecode) || (this.ShapeSettingMode == ShapeSettingMode.EditDecode)) && (this.CodeFormat != null))
                    {
                        //1：ブロック種類タイプ[コードサイズ設定画面].
                        bool formatFlag = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(this.CodeFormat));

                        //2：計測位置算出タイプ[コードサイズ設定画面].
                        //rotationFlag：計測位置算出タイプ.
                        rotationFlag = InspectionCommon.Current.SetRotationType(value);

                        if (formatFlag == true && rotationFlag == true)
                        {
                            marginX = InspectionCommon.Current.SHAPE_MARGIN;
                        }
                        else if (formatFlag == true && rotationFlag == false)
                        {
                            marginY = InspectionCommon.Current.SHAPE_MARGIN;
                        }
                        else
                        {
                            marginX = InspectionCommon.Current.SHAPE_MARGIN;
                            marginY = InspectionCommon.Current.SHAPE_MARGIN;
                        }
                    }

                    //X座標（最大）、XY座標 (最大) 
                    MaxCustomX = Model.MaxPaperSizeWidth - Model.MinCustomWidth - marginX;
                    MaxCustomY = Model.MaxPaperSizeLength - Model.MinCustomHeight - marginY;

                    //X座標（最小）、Y座標（最小）
                    this.MinCustomX = marginX;
                    // After the swap the bounds are rebuilt in the same way as in the CodeFormat
                    // setter, and X and Y are then clamped low first, then high.
                    this.MinCustomY = marginY;
                    MaxCustomHeight = Model.MaxPaperSizeLength - 2 * marginY;
                    MaxCustomWidth = Model.MaxPaperSizeWidth - 2 * marginX;
                    if (this.XCoordinate < this.MinCustomX)
                    {
                        this.XCoordinate = this.MinCustomX;
                    }
                    if (this.YCoordinate < this.MinCustomY)
                    {
                        this.YCoordinate = this.MinCustomY;
                    }
                    if (this.XCoordinate > this.MaxCustomX)
                    {
                        this.XCoordinate = this.MaxCustomX;
                    }
                    if (this.YCoordinate > this.MaxCustomY)
                    {
                        this.YCoordinate = this.MaxCustomY;
                    }

                    // Here the swap flag is raised for every format, with no "7"/"8" exception.
                    // The call to SetCurrentSelectShapeMinSize updates the shared minimums, but
                    // they are not copied back into MinCustomWidth or MinCustomHeight here.
                    InspectionCommon.Current.isMiniWidthLengthSwap = true;
                    InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(this.CodeFormat));
                    // This is the same three-way size choice as in the CodeFormat setter, using
                    // the rotationFlag computed for the new rotation.
                    if (InspectionCommon.Current.isMenuListDecodeFlg == true && InspectionCommon.Current.IsClickFlg == true)
                    {
                        if ((int.Parse(this.CodeFormat) == 4) || (int.Parse(this.CodeFormat) == 5))
                        {
                            this.CustomWidth = MinCustomWidth;
                            this.CustomHeight = MinCustomHeight;
                        }
                        else
                        {
                            this.CustomWidth = InspectionCommon.Current.DefaultCustomWidth;
                            this.CustomHeight = InspectionCommon.Current.DefaultCustomHeight;
                        }
                    }
                    else if (InspectionCommon.Current.isMenuListDecodeFlg == false
                        && this.ShapeSettingMode == ShapeSettingMode.NewDecode)
                    {
                        if (rotationFlag == true)
                        {
                            this.CustomWidth = InspectionCommon.Current.DefaultCustomWidth;
                            this.CustomHeight = InspectionCommon.Current.DefaultCustomHeight;
                        }
                        else
                        {
                            this.CustomWidth = InspectionCommon.Current.DefaultCustomHeight;
                            this.CustomHeight = InspectionCommon.Current.DefaultCustomWidth;
                        }
                    }
                    else
                    {
                        if (this.CustomWidth < MinCustomWidth)
                        {
                            this.CustomWidth = MinCustomWidth;
                        }
                        if (this.CustomHeight < MinCustomHeight)
                        {
                            this.CustomHeight = MinCustomHeight;
                        }
                    }
                }

                // The shared swap flag is lowered on both paths, including when no swap took
                // place.
                InspectionCommon.Current.isMiniWidthLengthSwap = false;
                // The new rotation is stored last, so every earlier read of Rotation in this
                // setter saw the previous value.
                Model.Rotation = value;
            }
        }

        [DependentProperty("CodeFormat")]
        public bool IsRotationEnabled
        {
            get
            {
                // Rotation is off when no format is set and for formats 7 and 8. Any other numeric
                // format turns it on.
                if (this.CodeFormat != null)
                {
                    return (int.Parse(this.CodeFormat) != 7 && int.Parse(this.CodeFormat) != 8);
                }
                else
                {
                    return false;
                }
            }
        }

        #region 通常ブロック　Visibility　control

        public Visibility IsNormalVisibility
        {
            get
            {
                // Only the plain New and Edit modes show the normal block fields.
                if (this.ShapeSettingMode == ShapeSettingMode.New
                    || this.ShapeSettingMode == ShapeSettingMode.Edit)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion

        #region コードブロック　Visibility　control

        public Visibility IsDecodeVisibility
        {
            get
            {
                // Only the two decode modes show the code block fields.
                if (this.ShapeSettingMode == ShapeSettingMode.NewDecode
                    || this.ShapeSettingMode == ShapeSettingMode.EditDecode)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion
        #region 詳細表示　Visibility　control

        public Visibility IsPositionVisibility
        {
            get
            {
                // The position detail is shown only when the shared menu-list decode flag is off,
                // whatever ShapeSettingMode is.
                if (InspectionCommon.Current.isMenuListDecodeFlg == false)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        #endregion

        /// <summary>
        /// 「×」を選択すると、設定画面処理をキャンセルする。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベントハンドル</param>
        public void ShapeSettingWindowClose(object sender, System.EventArgs e)
        {
            // The model's Cancel runs only when the window was not closed automatically, and its
            // result callback does nothing.
            if (Model.IsAutoWindowClose == false)
            {
                Model.Cancel((res) => { });
            }
        }
    }
}
