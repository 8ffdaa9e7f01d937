/*
 * Exposes the color-correction settings of a print job to the job property dialog. Most properties
 * read and write `Model` directly. Some change the representation: a fixed offset of 3 or 1, a
 * uint stored as a bool, or a uint shown as a string. Computed `Is…Enabled` flags combine a
 * `…UnitEnabled` gate with model values, and their `DependentProperty` attributes name the inputs
 * each flag is derived from. Visibility depends on whether the first device uses continuous
 * sheets, or on the market region. Tooltips are built lazily and bound to name properties, and
 * tooltip label strings depend on the logged-on user's authorities.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.JobProperty.ViewModels
{
	public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
	{

		#region カラーPDL専用機能制御用アクセサ

		#region 動作条件制御用・邦光機 4320/5320/6320/8420用

		/// <summary>
		/// CMYKとSpot版色が重なった場合の優先するアクセサ
		/// </summary>
		[DependentProperty(nameof(IsCMYKColorCorrectionUnitEnabled))]
		[DependentProperty("CmykColorCorrection")]
		[DependentProperty(nameof(ColorMode))]
		[DependentProperty(nameof(BackSideColorMode))]
		[DependentProperty(nameof(CmykColorCorrectionSystem))]
		public bool IsCmykSpotColorOverlapPriorityEnable
		{
			// Checks run in a fixed order, and the first failing one returns false. The model's
			// `CmykColorCorrectionSystem` value is returned only when the unit is enabled, both
			// sides have a nonzero color mode, and `CMYKColorCorrection` is on.
			get
			{
				if (IsCMYKColorCorrectionUnitEnabled == false)
					return false;
				// Both mode strings are parsed as integers, so a null or non-numeric value throws
				// instead of returning false. Example: `ColorMode` "1" with `BackSideColorMode`
				// "0" disables the option because the back side is 0.
				if (int.Parse(Model.ColorMode) == 0 || int.Parse(Model.BackSideColorMode) == 0)
					return false;
				if (CMYKColorCorrection == false)
					return false;
				return Model.CmykColorCorrectionSystem;
			}
		}

		/// <summary>
		/// Only the first entry of `DeviceInfo.Items` is consulted, so the list must hold at least
		/// one device when this is read.
		/// </summary>
		public Visibility IsCmykSpotColorOverlapPriorityVisible
		{
			get
			{
				// On a continuous-sheet device the overlap-priority option is hidden, and on other
				// devices it is shown.
				if (DeviceInfo.Items[0].IsContinuousSheet)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}

		}

		#endregion

		#region カラーPDLでNPSD機能を無償化。
		/// <summary>
		/// NPSD味付効果のRGB作成方法の優先順のアクセサ
		/// </summary>
		public bool CmykMakeUpPriority
		{
			// Like most plain accessors in this file, this one keeps no field of its own, so the
			// value always lives on `Model` and a write takes effect there immediately.
			get { return Model.CmykMakeUpPriority; }
			set { Model.CmykMakeUpPriority = value; }
		}
		/// <summary>
		/// 印刷時情報に指定されたグラフィックスレンダリング目的の、CMYKレンダリング目的を優先するか【レンダリング目的】のアクセサ
		/// </summary>
		public bool UsePdlCmykRenderingIntent
		{
			get { return Model.UsePdlCmykRenderingIntent; }
			set { Model.UsePdlCmykRenderingIntent = value; }
		}
		/// <summary>
		/// 印刷時情報に指定されたグラフィックスレンダリング目的が無い、CMYKレンダリング目的【レンダリング目的】のアクセサ
		/// </summary>
		public string CmykRenderingIntent
		{
			get { return Model.CmykRenderingIntent; }
			set { Model.CmykRenderingIntent = value; }
		}
		/// <summary>
		/// PDF/X出力調整【プロファイル】のアクセサ
		/// </summary>
		public uint PdfXIntent
		{
			get { return Model.PdfXIntent; }
			set { Model.PdfXIntent = value; }
		}
		/// <summary>
		/// CMYKブラックポイント補正【ブラックポイント補正】のアクセサ
		/// </summary>
		public uint CmykBlackPointCompensation
		{
			get { return Model.CmykBlackPointCompensation; }
			set { Model.CmykBlackPointCompensation = value; }
		}
		/// <summary>
		/// CMYK K版保持のアクセサ
		/// </summary>
		public uint CmykKPreservation
		{
			get { return Model.CmykKPreservation; }
			set { Model.CmykKPreservation = value; }
		}
		/// <summary>
		/// CMYK K版リセットのアクセサ
		/// </summary>
		public bool CmykKReset
		{
			get { return Model.CmykKReset; }
			set { Model.CmykKReset = value; }
		}
		/// <summary>
		/// CMYKK=100%リセットのアクセサ
		/// </summary>
		public uint CmykK100Reset
		{
			get { return Model.CmykK100Reset; }
			set { Model.CmykK100Reset = value; }
		}

		#endregion
		#endregion
		#region カラーマーカーカラー設定用アクセサ
		/// <summary>
		/// RGBカラー色補正を行うかの状態手段。
		/// </summary>
		public bool RgbColorCorrection
		{
			// This flag is the second gate for `IsImageCcModeCustomEnabled` and for the Apple RGB
			// and user-profile mode flags below.
			get { return Model.RgbColorCorrection; }
			set { Model.RgbColorCorrection = value; }
		}
		/// <summary>
		/// RGBカラー色補正の方法。
		/// </summary>
		public string RgbImageCcMode
		{
			// Holds a numeric code as a string. The flags below compare it as text against "2" and
			// "4".
			get { return Model.RgbImageCcMode; }
			set { Model.RgbImageCcMode = value; }
		}
		/// <summary>
		/// RGBカラー色補正でユーザープロファイルを使用する時の名称。
		/// </summary>
		public string RgbImageCcModeCustomName
		{
			get { return Model.RgbImageCcModeCustomName; }
			set { Model.RgbImageCcModeCustomName = value; }
		}
		/// <summary>
		/// カラーマーカーカラー補正の印刷対象をカラー画像のみに設定する
		/// </summary>
		public Visibility IsRgbColorCorrectionOnlyImageVisible
		{
			get
			{
				// This is the reverse of `IsCmykSpotColorOverlapPriorityVisible`: the only-image
				// option is shown on continuous-sheet devices and collapsed on the rest.
				if (!DeviceInfo.Items[0].IsContinuousSheet)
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
		/// カラーマーカーカラー補正の印刷対象をカラー画像のみに設定する
		/// </summary>
		public bool RgbColorCorrectionOnlyImage
		{
			get { return Model.RgbColorCorrectionOnlyImage; }
			set { Model.RgbColorCorrectionOnlyImage = value; }
		}
		/// <summary>
		/// RGBカラー色補正の【ユーザープロファイルを使用する時の名称】用のアクセサ。
		/// </summary>
		public ToolTip RgbImageCcModeCustomNameToolTip
		{
			get
			{
				// The tooltip is built on first access and cached in the field, so every later
				// read returns the same instance with its binding already set.
				if (_rgbImageCcModeCustomNameToolTip == null)
				{
					_rgbImageCcModeCustomNameToolTip = new ToolTip();
					// The binding names only a path and sets no `Source`, so it resolves against
					// whatever `DataContext` the tooltip has when shown. `nameof` keeps the path
					// in step if the property is renamed.
					Binding b = new Binding(nameof(RgbImageCcModeCustomName));
					// `OneWay` lets the tooltip follow the custom profile name without ever
					// writing back to it.
					b.Mode = BindingMode.OneWay;
					_rgbImageCcModeCustomNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _rgbImageCcModeCustomNameToolTip;
			}
		}
		/// <summary>
		/// RGBカラー色補正のガンマ。
		/// </summary>
		public string RgbImageGamma
		{
			get { return Model.RgbImageGamma; }
			set { Model.RgbImageGamma = value; }
		}

		/// <summary>
		/// RGBカラー色補正の白色点。
		/// </summary>
		public string RgbImageWhitePoint
		{
			get { return Model.RgbImageWhitePoint; }
			set { Model.RgbImageWhitePoint = value; }
		}

		public bool RgbMakeUpPriority
		{
			get { return Model.RgbMakeUpPriority; }
			set { Model.RgbMakeUpPriority = value; }
		}
		/// <summary>
		/// 印刷時情報に指定されたグラフィックスレンダリング目的の、RGBレンダリング目的を優先するか状態手段。
		/// </summary>
		public bool UsePdlRgbRenderingIntent
		{
			get { return Model.UsePdlRgbRenderingIntent; }
			set { Model.UsePdlRgbRenderingIntent = value; }
		}
		/// <summary>
		/// 印刷時情報に指定されたグラフィックスレンダリング目的が無い、RGBレンダリング目的。
		/// </summary>
		public string RgbRenderingIntent
		{
			get { return Model.RgbRenderingIntent; }
			set { Model.RgbRenderingIntent = value; }
		}
		/// <summary>
		/// デバイスレンダリング目的（テキスト・図形）に指定する【レンダリング方向】。
		/// </summary>
		public string TextRgbRenderingIntent
		{
			// The model stores a uint and the UI works with text. Example: "2" is stored as 2u.
			// `uint.Parse` throws on null, empty, negative or non-digit input, so the setter
			// accepts only whole non-negative numbers.
			get { return Model.TextRgbRenderingIntent.ToString(); }
			set { Model.TextRgbRenderingIntent = uint.Parse(value); }
		}
		/// <summary>
		/// RGBでブラックポイント補正の状態手段。
		/// </summary>
		public uint RgbBlackPointCompensation
		{
			get { return Model.RgbBlackPointCompensation; }
			set { Model.RgbBlackPointCompensation = value; }
		}

		/// <summary>
		/// RGB原色部保持を行うかの状態手段。 
		/// </summary>
		public bool PreserveYellowPrimary
		{
			get { return Model.PreserveYellowPrimary; }
			set { Model.PreserveYellowPrimary = value; }
		}
		/// <summary>
		/// RGB→CMYK変換指定（PDF/VT）を行うかの状態手段。 
		/// </summary>
		public bool ConvertCmyk
		{
			get { return Model.ConvertCmyk; }
			set { Model.ConvertCmyk = value; }
		}

		#region 動作条件制御用

		/// <summary>
		/// RGBカラー色補正を行うかのアクセサ
		/// </summary>
		[DependentProperty(nameof(IsRGBColorCorrectionsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		public bool IsImageCcModeCustomEnabled
		{
			get
			{
				// Returns false whenever the RGB unit is disabled, whatever `RgbColorCorrection`
				// holds; otherwise the result mirrors that flag.
				if (!IsRGBColorCorrectionsUnitEnabled)
					return false;
				return RgbColorCorrection;
			}
		}
		/// <summary>
		/// Apple RGB扱い(sRGB互換)を行うかのアクセサ
		/// </summary>
		[DependentProperty(nameof(IsRGBColorCorrectionsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(RgbImageCcMode))]
		public bool IsImageAppleRGBModeCustomEnabled
		{
			get
			{
				if (!IsRGBColorCorrectionsUnitEnabled)
					return false;
				// The comparison is exact string equality with "2", so "02" or " 2" do not match.
				// A null `RgbImageCcMode` gives false because `string.Equals(null)` returns false.
				if (RgbColorCorrection)
					return 2.ToString().Equals(RgbImageCcMode);
				return false;
			}
		}
		/// <summary>
		/// 指定プロファイルを使用を行うかのアクセサ
		/// </summary>
		[DependentProperty(nameof(IsRGBColorCorrectionsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(RgbImageCcMode))]
		public bool IsImageUserProfileModeCustomEnabled
		{
			get
			{
				if (!IsRGBColorCorrectionsUnitEnabled)
					return false;
				// Uses the same gate order as the Apple RGB flag, but enables only when the mode
				// string is exactly "4".
				if (RgbColorCorrection)
					return 4.ToString().Equals(RgbImageCcMode);
				return false;
			}
		}

		#endregion
		/// <summary>
		/// 自動画像補正を行うか【補正を行わない、全自動補正、補正を行う】のアクセサ
		/// </summary>
		public uint ImagePhotoAutoCorrection
		{
			// The flags below treat 1 as the only value that enables photo type and contents, and
			// treat 1 or 2 as enabling the divided-image option.
			get { return Model.ImagePhotoAutoCorrection; }
			set { Model.ImagePhotoAutoCorrection = value; }
		}
		#region 動作条件制御用

		/// <summary>
		/// 写真特性【画質優先、スピード優先】の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(ImagePhotoAutoCorrection))]
		public bool IsImagePhotoTypeEnabled
		{
			get
			{
				if (!IsPhotoImageEnhancementsUnitEnabled)
					return false;
				// Only `ImagePhotoAutoCorrection` == 1 enables the photo-type choice, so 0, 2 or
				// any other value leaves it disabled.
				return Model.ImagePhotoAutoCorrection == 1;
			}
		}

		/// <summary>
		/// 「写真合成時分割画像を構成する」【構成する】の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(ImagePhotoAutoCorrection))]
		[DependentProperty(nameof(RipMode))]
		public bool IsImageComposeDividedImageEnabled
		{
			get
			{
				// The order matters: the unit gate comes first, then `RipMode` "1" disables
				// regardless of auto correction, and only then do values 1 or 2 enable. Example:
				// `RipMode` "0" with auto correction 2 gives true, while `RipMode` "1" with auto
				// correction 2 gives false. A non-numeric `RipMode` makes `int.Parse` throw.
				if (!IsPhotoImageEnhancementsUnitEnabled)
					return false;
				else if (int.Parse(RipMode) == 1)
					return false;
				else if (Model.ImagePhotoAutoCorrection == 1 ||
					Model.ImagePhotoAutoCorrection == 2)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// 写真合成アプリと同じ分割で合成する有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(ImagePhotoAutoCorrection))]
		[DependentProperty(nameof(RipMode))]
		[DependentProperty(nameof(ImageComposeDividedImage))]
		public bool IsImageComposeAppDividedImageEnabled
		{
			get
			{
				// After the same unit and `RipMode` gates, this requires
				// `IsImageComposeDividedImageEnabled`. The result is therefore true only when the
				// divided-image option is available and `ImageComposeDividedImage` is also
				// checked.
				if (!IsPhotoImageEnhancementsUnitEnabled)
					return false;
				else if (int.Parse(RipMode) == 1)
					return false;
				else if (!IsImageComposeDividedImageEnabled)
					return false;
				else
					return ImageComposeDividedImage;
			}
		}

		/// <summary>
		/// 写真特性【景色、人物、平均、モノトーン】の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(ImagePhotoAutoCorrection))]
		[DependentProperty(nameof(ImagePhotoType))]
		public bool IsImagePhotoContentsEnabled
		{
			get
			{
				// `ImagePhotoType` "5" or "6" disables the contents choice before auto correction
				// is looked at. Example: type "5" with auto correction 1 gives false. Both
				// comparisons parse the string, so it must hold an integer.
				if (!IsPhotoImageEnhancementsUnitEnabled)
					return false;
				// モノトーンの場合はcontentを無効にする
				if (int.Parse(ImagePhotoType) == 5 ||
					int.Parse(ImagePhotoType) == 6)
					return false;
				// Past the photo-type check, the contents choice follows the same rule as the
				// photo-type flag: only auto correction 1 enables it.
				return Model.ImagePhotoAutoCorrection == 1;
			}
		}

		/// <summary>
		/// テクスチャ補正【補正なし、平均、指定面】の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsPhotoImageEnhancementsUnitEnabled))]
		[DependentProperty(nameof(RgbColorCorrection))]
		[DependentProperty(nameof(ImagePhotoType))]
		[DependentProperty(nameof(ImagePhotoAutoCorrection))]
		[DependentProperty(nameof(ImagePhotoTextureType))]
		public bool IsImageTextureEnabled
		{
			get
			{
				if (!IsPhotoImageEnhancementsUnitEnabled)
					return false;
				// `&&` evaluates the texture-type parse first, so a non-numeric
				// `ImagePhotoTextureType` throws even when the contents choice is disabled.
				// Texture type "0" always disables. Otherwise the result is whatever
				// `IsImagePhotoContentsEnabled` returns.
				return (int.Parse(Model.ImagePhotoTextureType) != 0 &&
					IsImagePhotoContentsEnabled);
			}
		}

		#endregion

		/// <summary>
		/// 写真合成時分割画像を構成するのアクセサ
		/// </summary>
		public bool ImageComposeDividedImage
		{
			// Read by `IsImageComposeAppDividedImageEnabled`, so unchecking this disables the
			// app-divided option.
			get { return Model.ImageComposeDividedImage; }
			set { Model.ImageComposeDividedImage = value; }
		}

		public Visibility ImageComposeDividedImageVisible
		{
			get
			{

				// This is the reverse of `IsRgbColorCorrectionOnlyImageVisible`: the divided-image
				// option is visible only on devices that do not use continuous sheets.
				if (!DeviceInfo.Items[0].IsContinuousSheet)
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
		/// 写真合成アプリと同じ分割で合成するのアクセサ
		/// </summary>
		public bool ImageComposeAppDividedImage
		{
			// The model stores a uint flag. Any stored value other than 1 reads as false, and a
			// write stores only 0 or 1. Example: a stored 2 reads false, and saving it back writes
			// 0.
			get { return Model.ImageComposeAppDividedImage == 1; }
			set { Model.ImageComposeAppDividedImage = value ? 1u : 0u; }
		}
		/// <summary>
		/// オートホワイトバランスのアクセサ
		/// </summary>
		public bool ImageAutoWhiteBalance
		{
			get { return Model.ImageAutoWhiteBalance; }
			set { Model.ImageAutoWhiteBalance = value; }
		}
		/// <summary>
		/// 人体肌色補正のアクセサ
		/// </summary>
		public bool ImagePersonSkinCorrection
		{
			get { return Model.ImagePersonSkinCorrection; }
			set { Model.ImagePersonSkinCorrection = value; }
		}
		/// <summary>
		/// 空色補正のアクセサ
		/// </summary>
		public bool ImageSkyColorCorrection
		{
			get { return Model.ImageSkyColorCorrection; }
			set { Model.ImageSkyColorCorrection = value; }
		}
		/// <summary>
		/// 写真特徴のアクセサ
		/// </summary>
		public string ImagePhotoType
		{
			// `IsImagePhotoContentsEnabled` parses this with `int.Parse`, so it must hold an
			// integer string whenever that flag is read.
			get { return Model.ImagePhotoType; }
			set { Model.ImagePhotoType = value; }
		}
		/// <summary>
		/// テクスチャ補正面のアクセサ
		/// </summary>
		public string ImagePhotoTextureType
		{
			// `IsImageTextureEnabled` parses this as an integer, and "0" means no texture
			// correction for that flag.
			get { return Model.ImagePhotoTextureType; }
			set { Model.ImagePhotoTextureType = value; }
		}
		/// <summary>
		/// 自動明度向上のアクセサ 
		/// </summary>
		public int ImageSRgbAutoBrightness
		{
			// The model keeps the value offset by 3, and the UI shows it centred on zero. Example:
			// stored 0 reads as -3, stored 3 reads as 0, and a UI value of 2 is stored as 5.
			// Contrast, vividness and texture below use the same mapping.
			get { return Model.ImageSRgbAutoBrightness - 3; }
			set { Model.ImageSRgbAutoBrightness = value + 3; }
		}
		/// <summary>
		/// コントラストのアクセサ 
		/// </summary>
		public int ImageContrast
		{
			get { return Model.ImageContrast - 3; }
			set { Model.ImageContrast = value + 3; }
		}
		/// <summary>
		/// 鮮やかさのアクセサ 
		/// </summary>
		public int ImageVividness
		{
			get { return Model.ImageVividness - 3; }
			set { Model.ImageVividness = value + 3; }
		}
		/// <summary>
		/// 逆光補正のモードのアクセサ 
		/// </summary>
		public bool ImageBacklightCorrectionMode
		{
			// Uses the same 1-means-true mapping as `ImageComposeAppDividedImage`: a stored value
			// other than 1 reads false, and writes store 0 or 1.
			get { return Model.ImageBacklightCorrectionMode == 1; }
			set { Model.ImageBacklightCorrectionMode = value ? 1u : 0u; }
		}

		/// <summary>
		/// 逆光補正のレベルのアクセサ 
		/// </summary>
		public uint ImageBacklightCorrectionLevel
		{
			// The model level is zero-based and the UI level is one-based. Example: stored 0 shows
			// as 1, and UI 3 is stored as 2. Both sides are uint, so with default unchecked
			// arithmetic a UI value of 0 wraps to `uint.MaxValue` on write.
			get { return Model.ImageBacklightCorrectionLevel + 1; }
			set { Model.ImageBacklightCorrectionLevel = value - 1; }
		}
		/// <summary>
		/// テクスチャ粒状性のアクセサ 
		/// </summary>
		public int ImageTexture
		{
			// Texture granularity uses the same offset-by-3 mapping as brightness: stored 3 reads
			// as 0.
			get { return Model.ImageTexture - 3; }
			set { Model.ImageTexture = value + 3; }
		}

		/// <summary>
		/// 肌色補正のアクセサ 
		/// </summary>
		public bool RgbSkinImprovement
		{
			get { return Model.RgbSkinImprovement; }
			set { Model.RgbSkinImprovement = value; }
		}

		/// <summary>
		/// 肌色補正のレベルのアクセサ 
		/// </summary>
		public uint RgbSkinImprovementLevel
		{
			// Uses the same one-based UI versus zero-based model mapping as the backlight level,
			// including the wrap when 0 is written.
			get { return Model.RgbSkinImprovementLevel + 1; }
			set { Model.RgbSkinImprovementLevel = value - 1; }
		}

		/// <summary>
		/// カラー印刷に肌色補正を反映する箇所のアクセサ 
		/// </summary>
		public string RgbSkinImprovementArea
		{
			// Converts between the model's uint and the UI's text. The setter has the same
			// `uint.Parse` rules as `TextRgbRenderingIntent`, so null or non-digit text throws.
			get { return Model.RgbSkinImprovementArea.ToString(); }
			set { Model.RgbSkinImprovementArea = uint.Parse(value); }
		}
		#region カラーマーカーカラー設定用プリンタ標準UIアクセサ
		/// <summary>
		/// カラーマーカーカラー設定用プリンタ標準UIアクセサ
		/// </summary>
		public bool PrinterStandardUI
		{
			get { return Model.PrinterStandardUI; }
			// `IsRenderingProfileEnabled` inverts this, so choosing the printer standard UI
			// disables the front-side profile selection.
			set { Model.PrinterStandardUI = value; }
		}
		#endregion
		#region 動作条件制御用

		/// <summary>
		/// カラープロファイルのプリンタ標準UIの有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorProfileSettingUnitEnabled))]
		[DependentProperty(nameof(PrinterStandardUI))]
		[DependentProperty(nameof(ColorMode))]
		[DependentProperty(nameof(BackSideColorMode))]
		[DependentProperty(nameof(ShadowTonePriority))]
		public bool IsRenderingProfileEnabled
		{
			get
			{
				// The unit gate comes first. After it, profile selection is enabled exactly when
				// the printer standard UI is not chosen.
				if (!IsColorProfileSettingUnitEnabled)
					return false;
				return !Model.PrinterStandardUI;
			}
		}
		#endregion
		/// <summary>
		/// AdobeRGBの.iccのフルパスのアクセサ
		/// </summary>
		public string RenderingProfileType
		{
			get { return Model.RenderingProfileType; }
			set { Model.RenderingProfileType = value; }
		}
		/// <summary>
		/// ユーザープロファイルの名称を指定するになられたときの名称のアクセサ
		/// </summary>
		public string RenderingProfileName
		{
			get { return Model.RenderingProfileName; }
			set { Model.RenderingProfileName = value; }
		}
		/// <summary>
		/// ユーザープロファイルの名称を指定するになられたときの名称の【ツールチップ】アクセサ
		/// </summary>
		public ToolTip RenderingProfileNameToolTip
		{
			get
			{
				// Uses the same lazy, cached, one-way tooltip pattern as
				// `RgbImageCcModeCustomNameToolTip`, here bound to `RenderingProfileName`.
				if (_renderingProfileNameToolTip == null)
				{
					_renderingProfileNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(RenderingProfileName));
					b.Mode = BindingMode.OneWay;
					_renderingProfileNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _renderingProfileNameToolTip;
			}
		}
		/// <summary>
		/// CMYK印刷の表裏面を同じ設定にするのアクセサ
		/// </summary>
		public bool RenderingProfileToBackSide
		{
			get { return Model.RenderingProfileToBackSide; }
			// When true, the front settings are applied to the back side, and both back-side flags
			// below report false.
			set { Model.RenderingProfileToBackSide = value; }
		}
		#region カラープロファイル用・(裏面)ユーザーインターフェース
		/// <summary>
		/// カラープロファイル用・(裏面)ユーザーインターフェース
		/// </summary>
		public bool PrinterStandardBackSideUI
		{
			get { return Model.PrinterStandardBackSideUI; }
			set { Model.PrinterStandardBackSideUI = value; }
		}
		#endregion

		#region 動作条件制御用

		/// <summary>
		/// 「(裏面)プリンタ標準のユーザーインターフェースを使用する」の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorProfileSettingUnitEnabled))]
		[DependentProperty(nameof(RenderingProfileToBackSide))]
		[DependentProperty(nameof(ColorMode))]
		[DependentProperty(nameof(BackSideColorMode))]
		[DependentProperty(nameof(ShadowTonePriority))]
		public bool IsPrinterStandardBackSideUIEnabled
		{
			get
			{
				// The back-side standard-UI checkbox is enabled only while the front profile is
				// not copied to the back.
				if (!IsColorProfileSettingUnitEnabled)
					return false;
				return !Model.RenderingProfileToBackSide;
			}
		}
		/// <summary>
		/// (裏面)カラープロファイル指定の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorProfileSettingUnitEnabled))]
		[DependentProperty(nameof(RenderingProfileToBackSide))]
		[DependentProperty(nameof(PrinterStandardBackSideUI))]
		[DependentProperty(nameof(ColorMode))]
		[DependentProperty(nameof(BackSideColorMode))]
		[DependentProperty(nameof(ShadowTonePriority))]
		public bool IsBackSideRenderingProfileEnabled
		{
			get
			{
				if (!IsColorProfileSettingUnitEnabled)
					return false;
				// Requires the back-side standard UI to be off and the back-side checkbox to be
				// enabled. Example: with `RenderingProfileToBackSide` true, the result is false
				// whatever `PrinterStandardBackSideUI` holds.
				return !Model.PrinterStandardBackSideUI && IsPrinterStandardBackSideUIEnabled;
			}
		}
		#endregion
		/// <summary>
		/// 「(裏面)AdobeRGBの.iccのフルパスのアクセサ
		/// </summary>
		public string BackSideRenderingProfileType
		{
			get { return Model.BackSideRenderingProfileType; }
			set { Model.BackSideRenderingProfileType = value; }
		}
		/// <summary>
		/// 「(裏面)ユーザープロファイルの名称を指定するになられたときの名称のアクセサ
		/// </summary>
		public string BackSideRenderingProfileName
		{
			get { return Model.BackSideRenderingProfileName; }
			set { Model.BackSideRenderingProfileName = value; }
		}
		/// <summary>
		/// カラープロファイル用・(裏面)ユーザープロファイルの名称を指定するになられたときの名称【ツールチップ】アクセサ。
		/// </summary>
		public ToolTip BackSideRenderingProfileNameToolTip
		{
			get
			{
				if (_backSideRenderingProfileNameToolTip == null)
				{
					// Uses the same lazy, cached, one-way tooltip pattern, bound to
					// `BackSideRenderingProfileName`.
					_backSideRenderingProfileNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(BackSideRenderingProfileName));
					b.Mode = BindingMode.OneWay;
					_backSideRenderingProfileNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _backSideRenderingProfileNameToolTip;
			}
		}
		/// <summary>
		/// カラー画像補正設定のカラープロファイルの設定に使用する機能の有効化状態・キメラ
		/// </summary>
		public Visibility IsColorProfileSettingCommentVisible
		{
			get
			{
				// The comment is collapsed only for the `CHINA` market region; every other region
				// shows it.
				if (SystemConfiguration.Current.MarketRegion == MarketRegionType.CHINA)
				{
					return Visibility.Collapsed;
				}
				else
				{
					return Visibility.Visible;
				}
			}
		}
		#region カラー画像補正用・ユーザー調整
		/// <summary>
		/// カラー画像補正用・ユーザー調整アクセサ
		/// </summary>
		public bool ImageUserAdjust
		{
			get { return Model.ImageUserAdjust; }
			set { Model.ImageUserAdjust = value; }
		}
		#endregion

		#region 動作条件制御用

		/// <summary>
		/// 「ユーザー調整を使用する」の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorPhotoUnitEnabled))]
		[DependentProperty(nameof(IsUserAdjustUnitEnabled))]
		[DependentProperty(nameof(ImageUserAdjust))]
		public bool IsImageUserAdjustEnable
		{
			get
			{
				// The gate depends on the engine. The `UPD_ENGINE_FS_C791X` engine is checked
				// against `IsUserAdjustUnitEnabled`, and every other engine against
				// `IsColorPhotoUnitEnabled`. Both are listed as dependencies so a change in either
				// is covered. Past the gate, the stored checkbox value is returned.
				if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_ENGINE_FS_C791X)
				{
					if (!IsUserAdjustUnitEnabled)
						return false;
				}
				else
				{
					if (!IsColorPhotoUnitEnabled)
						return false;
				}
				return Model.ImageUserAdjust;
			}
		}
		#endregion
		#region カラー画像補正用・トナーカーブ
		/// <summary>
		/// カラー画像補正用・トナーカーブ
		/// </summary>
		public bool ImageTonerCurve
		{
			get { return Model.ImageTonerCurve; }
			// `IsImageTonerCurveEnable` returns this model value only while the color photo unit
			// is enabled.
			set { Model.ImageTonerCurve = value; }
		}
		#endregion

		#region 動作条件制御用

		/// <summary>
		/// 「トナーカーブを使用する」の有効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorPhotoUnitEnabled))]
		[DependentProperty(nameof(ImageTonerCurve))]
		public bool IsImageTonerCurveEnable
		{
			get
			{
				if (!IsColorPhotoUnitEnabled)
					return false;
				return Model.ImageTonerCurve;
			}
		}
		#endregion
		#region カラー画像補正用ユーザー調整名称
		/// <summary>
		/// カラー画像補正用・ユーザー調整名称
		/// </summary>
		public string ImageUserAdjustName
		{
			get { return Model.ImageUserAdjustName; }
			set { Model.ImageUserAdjustName = value; }
		}
		#endregion
		/// <summary>
		/// カラー画像補正用ユーザー調整用テーブル名称の【ツールチップ】アクセサ。
		/// </summary>
		public ToolTip ImageUserAdjustNameToolTip
		{
			get
			{
				if (_imageUserAdjustNameToolTip == null)
				{
					// Uses the same lazy, cached, one-way tooltip pattern, bound to
					// `ImageUserAdjustName`.
					_imageUserAdjustNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(ImageUserAdjustName));
					b.Mode = BindingMode.OneWay;
					_imageUserAdjustNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _imageUserAdjustNameToolTip;
			}
		}
		/// <summary>
		/// カラー画像補正用ユーザー調整の【ツールチップ】アクセサ。
		/// </summary>
		public string ColorPhotoUserToolTip
		{
			get
			{
				// A user whose `AddAuthorities` contains the exact entry "ResourceOpe" sees the
				// edit label, and everyone else sees the refer label. The check runs on every
				// read, so the label follows the current logon state.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}
		/// <summary>
		/// プリント条件項目のユーザー調整の【ツールチップ】アクセサ。
		/// </summary>
		public string ImageUserAdjustToolTip
		{
			get
			{
				// Applies the same authority rule as `ColorPhotoUserToolTip`, so both return the
				// same label for a given user.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}

		/// <summary>
		/// カラー画像補正用・トナーカーブ名称
		/// </summary>
		public string ImageTonerCurveName
		{
			get { return Model.ImageTonerCurveName; }
			set { Model.ImageTonerCurveName = value; }
		}
		/// <summary>
		/// カラー画像補正用トナーカーブ用テーブル名称の【ツールチップ】アクセサ。
		/// </summary>
		public ToolTip ImageTonerCurveNameToolTip
		{
			get
			{
				if (_imageTonerCurveNameToolTip == null)
				{
					// Uses the same lazy, cached, one-way tooltip pattern, bound to
					// `ImageTonerCurveName`.
					_imageTonerCurveNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(ImageTonerCurveName));
					b.Mode = BindingMode.OneWay;
					_imageTonerCurveNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _imageTonerCurveNameToolTip;
			}
		}
		/// <summary>
		/// カラー画像補正用・トナー濃度階調調整の【ツールチップ】アクセサ。
		/// </summary>
		public string ColorPhotoDensityToolTip
		{
			get
			{
				// Uses the same "ResourceOpe" authority test to choose between the edit and refer
				// labels for the density button.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}
		#region カラー画像補正設定用・文字画像をカラー画像取扱とする
		/// <summary>
		/// カラー画像補正設定用・文字画像をカラー画像取扱とする
		/// </summary>
		public bool ColorImageSettingToText
		{
			get { return Model.ColorImageSettingToText; }
			set { Model.ColorImageSettingToText = value; }
		}
		#endregion

		/// <summary>
		/// カラー画像補正設定用・文字画像をカラー画像取扱とする
		/// [UI用]
		/// </summary>
		public bool ColorImageSettingToTextUI
		{
			// This is a separate model field from `ColorImageSettingToText`. The `…Enabled` flags
			// that use the `IsUserAdjustUnitEnabled` gate read this one, while the flags gated by
			// `IsColorTextUnitEnabled` read the other.
			get { return Model.ColorImageSettingToTextUI; }
			set { Model.ColorImageSettingToTextUI = value; }
		}
		#region 動作条件制御用

		/// <summary>
		/// 「画像設定をテキスト/グラフィックス画像設定に反映」による「文字画像の鮮鋭性別個設定」の
		/// 「ユーザー調整を使用する」の無効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorTextUnitEnabled))]
		[DependentProperty(nameof(ColorImageSettingToText))]
		[DependentProperty(nameof(TextUserAdjust))]

		public bool TextFontUserAdjust
		{
			get
			{
				// Returns true only when the text unit is enabled, image settings are not applied
				// to text, and text user adjust is on. Example: with `ColorImageSettingToText`
				// true, the result is false even if `TextUserAdjust` is set.
				if (!IsColorTextUnitEnabled)
					return false;
				if (!ColorImageSettingToText && Model.TextUserAdjust)
					return true;
				return false;
			}
		}

		/// <summary>
		/// 「文字画像の鮮鋭性別個設定」による「ユーザー調整を使用する」の無効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsUserAdjustUnitEnabled))]
		[DependentProperty(nameof(ColorImageSettingToTextUI))]
		[DependentProperty(nameof(TextUserAdjust))]
		public bool IsTextFontUserAdjustEnabled
		{
			get
			{
				if (!IsUserAdjustUnitEnabled)
					return false;
				// The sense is the reverse of `TextFontUserAdjust`: here the UI flag must be true,
				// together with text user adjust, for the result to be true.
				if (ColorImageSettingToTextUI && Model.TextUserAdjust)
					return true;
				return false;
			}
		}
		#endregion
		#region カラー画像補正用・文字ユーザー調整
		/// <summary>
		/// カラー画像補正用・文字ユーザー調整
		/// </summary>
		public bool TextUserAdjust
		{
			get { return Model.TextUserAdjust; }
			// The computed text flags read `Model.TextUserAdjust` directly, so their result
			// changes as soon as this setter writes.
			set { Model.TextUserAdjust = value; }
		}
		#endregion
		#region 動作条件制御用

		/// <summary>
		/// 「画像設定をテキスト/グラフィックス画像設定に反映」による「カラー画像補正用設定」の
		///	「ユーザー調整を使用する」の無効化状態のアクセサ
		/// </summary>
		/// <value>
		/// 画像設定をテキスト/グラフィックス画像設定に反映あり: false, 画像設定をテキスト/グラフィックス画像設定に反映なし: true
		/// </value>
		[DependentProperty(nameof(IsColorTextUnitEnabled))]
		[DependentProperty(nameof(ColorImageSettingToText))]
		public bool UserEnabled
		{
			get
			{
				if (!IsColorTextUnitEnabled)
					return false;
				// After the unit gate, the result is the inverse of `ColorImageSettingToText`,
				// matching the value documentation above.
				return !ColorImageSettingToText;
			}
		}
		/// <summary>
		/// 「画像設定をテキスト/グラフィックス画像設定に反映」による「カラー文字画像補正用設定」の
		/// 「ユーザー調整を使用する」の無効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsUserAdjustUnitEnabled))]
		[DependentProperty(nameof(ColorImageSettingToTextUI))]
		public bool IsTextUserEnabled
		{
			get
			{
				if (!IsUserAdjustUnitEnabled)
					return false;
				// After the user-adjust unit gate, the result mirrors the UI flag rather than
				// inverting it.
				return ColorImageSettingToTextUI;
			}
		}

		/// <summary>
		/// 「画像設定をテキスト/グラフィックス画像設定に反映」による「文字画像補正の鮮鋭性別個設定」の
		///	「トナーカーブを使用する」の無効化状態のアクセサ
		/// </summary>
		[DependentProperty(nameof(IsColorTextUnitEnabled))]
		[DependentProperty(nameof(ColorImageSettingToText))]
		[DependentProperty(nameof(TextTonerCurve))]
		public bool TextFontTonerCurve
		{
			get
			{
				if (!IsColorTextUnitEnabled)
					return false;
				// Follows the same rule as `TextFontUserAdjust`, but tests `TextTonerCurve`: the
				// result is true only when settings are not applied to text and the text toner
				// curve is on.
				if (!ColorImageSettingToText && Model.TextTonerCurve)
					return true;
				return false;
			}

		}
		#endregion
		#region カラー画像補正用文字トナーカーブ
		/// <summary>
		/// カラー画像補正用文字トナーカーブ
		/// </summary>
		public bool TextTonerCurve
		{
			get { return Model.TextTonerCurve; }
			set { Model.TextTonerCurve = value; }
		}
		#endregion
		/// <summary>
		/// カラー画像補正文字用ユーザー調整用テーブル名称
		/// </summary>
		public string TextUserAdjustName
		{
			get { return Model.TextUserAdjustName; }
			set { Model.TextUserAdjustName = value; }
		}
		/// <summary>
		/// カラー画像補正文字用ユーザー調整用テーブル名称の【ツールチップ】アクセサ。
		/// </summary>
		public ToolTip TextUserAdjustNameToolTip
		{
			get
			{
				if (_textUserAdjustNameToolTip == null)
				{
					// Uses the same lazy, cached, one-way tooltip pattern, bound to
					// `TextUserAdjustName`.
					_textUserAdjustNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(TextUserAdjustName));
					b.Mode = BindingMode.OneWay;
					_textUserAdjustNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _textUserAdjustNameToolTip;
			}
		}
		/// <summary>
		/// カラー画像補正用テキスト・ユーザー調整の【ツールチップ】アクセサ。
		/// </summary>
		public string ColorTextUserToolTip
		{
			get
			{
				// Uses the same "ResourceOpe" authority test, choosing the edit label for the text
				// user-adjust button.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}
		/// <summary>
		/// プリント条件項目のユーザー調整の【ツールチップ】アクセサ。
		/// </summary>
		public string TextUserAdjustToolTip
		{
			get
			{
				// Applies the same authority rule again, so this and `ColorTextUserToolTip` always
				// agree.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}
		/// <summary>
		/// カラー画像補正文字用トナーカーブテーブル名称
		/// </summary>
		public string TextTonerCurveName
		{
			get { return Model.TextTonerCurveName; }
			set { Model.TextTonerCurveName = value; }
		}
		/// <summary>
		/// カラー画像文字補正用トナーカーブテーブル名称の【ツールチップ】アクセサ。
		/// </summary>
		public ToolTip TextTonerCurveNameToolTip
		{
			get
			{
				if (_textTonerCurveNameToolTip == null)
				{
					// Uses the same lazy, cached, one-way tooltip pattern, bound to
					// `TextTonerCurveName`.
					_textTonerCurveNameToolTip = new ToolTip();
					Binding b = new Binding(nameof(TextTonerCurveName));
					b.Mode = BindingMode.OneWay;
					_textTonerCurveNameToolTip.SetBinding(ContentControl.ContentProperty, b);
				}
				return _textTonerCurveNameToolTip;
			}
		}
		/// <summary>
		/// カラー画像補正用・トナー濃度階調調整の【ツールチップ】アクセサ。
		/// </summary>
		public string ColorTextDensityToolTip
		{
			get
			{
				// Uses the same authority test for the text density button, returning the edit or
				// refer label.
				if (Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
				{
					return Foundation.Resources.Messages.ApplicationStrings.common_edit_btn;
				}
				return Foundation.Resources.Messages.ApplicationStrings.common_refer_btn;
			}
		}
		#region カラー画像補正用・トナー濃度階調調整
		/// <summary>
		/// カラー画像補正用・トナー濃度階調調整
		/// </summary>
		public string DensityType
		{
			get { return Model.DensityType; }
			set { Model.DensityType = value; }
		}
		/// <summary>
		/// 「面別設定」適用時にRIP後ドキュメント設定のカラー画像補正設定優先設定参照
		/// </summary>
		public bool ReplaceColorSettings
		{
			// Reads and writes the model flag directly, with no conversion and no enable gate in
			// this class.
			get { return Model.ReplaceColorSettings; }
			set { Model.ReplaceColorSettings = value; }
		}
		#endregion
		#endregion
	}
}
