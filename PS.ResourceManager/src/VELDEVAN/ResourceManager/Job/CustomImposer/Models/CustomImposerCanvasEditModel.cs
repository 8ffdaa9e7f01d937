/*
 * Backs the dialog that edits the position and size of one thumbnail placed on a canvas. Load
 * reads the thumbnail's ThumbItemData, divides its on-screen values by the canvas zoom and
 * converts them from UI to Cep values, keeping both an editable copy and an Origin copy. The check
 * methods test a proposed coordinate or size against the canvas edge, and some also against a
 * minimum size, showing a warning and returning false on overflow. Apply compares the edited
 * values with the Origin copies and re-runs the width and height checks if anything changed, then
 * scales the values back by the zoom and writes them to the thumbnail's image, text box, data and
 * control size.
 */
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Models
{
    /// <summary>
    /// カスタムイポーザ キャンパス編集モデル
    /// </summary>
    public class CustomImposerCanvasEditModel : Framework.Models.PropsDialogModel
    {

		/// <summary>
		/// Thumbnail being edited. Its DataContext must be a ThumbItemData, because Load and Apply
		/// cast it with as and use the result without a null check. Its Content is either an Image
		/// or a TextBox, and Apply resizes both.
		/// </summary>
		public ContentControl ChooseCanvasThumb;

		/// <summary>
		/// キャンパス変更チェック用フラグ
		/// </summary>
		public bool EditModified;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="chooseCanvasThumb">キャンパス編集対象のサムネイル</param>
		public CustomImposerCanvasEditModel(ContentControl chooseCanvasThumb)
		{
			ChooseCanvasThumb = chooseCanvasThumb;
			// Only Apply sets this to true, and nothing here sets it back, so once a change has
			// been seen on this instance, every later Apply runs the checks again.
			EditModified = false;
		}

        /// <summary>
        /// キャンパス番号プロパティ
        /// </summary>
        public string PageNo { get; set; }

        /// <summary>
        /// X位置プロパティ
        /// </summary>
        public double XCoordinate { get; set; }

        /// <summary>
        /// Y位置プロパティ
        /// </summary>
        public double YCoordinate { get; set; }

        /// <summary>
        /// 幅プロパティ
        /// </summary>
        public double PageWidth { get; set; }

        /// <summary>
        /// 高さプロパティ
        /// </summary>
        public double PageHeight { get; set; }


		/// <summary>
		/// X位置プロパティ(初期値）)
		/// </summary>
		public double OriginXCoordinate { get; set; }

		/// <summary>
		/// Y位置プロパティ(初期値)
		/// </summary>
		public double OriginYCoordinate { get; set; }

		/// <summary>
		/// 幅プロパティ(初期値))
		/// </summary>
		public double OriginPageWidth { get; set; }

		/// <summary>
		/// 高さプロパティ(初期値)
		/// </summary>
		public double OriginPageHeight { get; set; }

		/// <summary>
		/// 縦横比保持プロパティ(初期値)
		/// </summary>
		public bool OriginAspectratioKeep { get; set; }

		/// <summary>
		/// 縦横比保持プロパティ
		/// </summary>
		public bool AspectratioKeep { get; set; }

		/// <summary>
		/// 縦横比(横/縦)
		/// </summary>
		public double Aspectratio { get; set; }

		/// <summary>
		/// キャンパス幅プロパティ(100%)
		/// </summary>
		public double CanvasWidth { get; set; }

		/// <summary>
		/// キャンパス高さプロパティ(100%)
		/// </summary>
		public double CanvasHeight { get; set; }

		/// <summary>
		/// キャンパス倍率プロパティ(%)
		/// </summary>
		public double CanvasMagnification { get; set; }

		/// <summary>
		/// 読み込み処理を実装します。
		/// </summary>
		/// <param name="completed">処理完了後に実行するアクション</param>
		public override void Load(Action<bool> completed)
        {
			var thumbData = ChooseCanvasThumb.DataContext as ThumbItemData;

			PageNo = thumbData.PageNo;

			// The thumbnail stores the zoom as a percentage and this keeps it as a factor: 150
			// becomes 1.5. Dividing the on-screen values by it gives their size at 100%, so a
			// thumbnail 300 wide at 150% is treated as 200 before conversion.
			CanvasMagnification = thumbData.CanvasMagnification / 100.0;

			//X座標初期値設定
            XCoordinate      = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.ThumbCanvasX / CanvasMagnification);
            //Y座標初期値設定
            YCoordinate      = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.ThumbCanvasY / CanvasMagnification);
            //幅初期値設定
            PageWidth        = Framework.InternationalPreference.Current.ConvertUiToCep(ChooseCanvasThumb.Width / CanvasMagnification);
            //高さ初期値設定
            PageHeight       = Framework.InternationalPreference.Current.ConvertUiToCep(ChooseCanvasThumb.Height / CanvasMagnification);
            //X座標初期値設定(初期値)
            OriginXCoordinate = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.ThumbCanvasX / CanvasMagnification);
			//Y座標初期値設定(初期値)
			OriginYCoordinate = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.ThumbCanvasY / CanvasMagnification);
			//幅初期値設定(初期値)
			OriginPageWidth = Framework.InternationalPreference.Current.ConvertUiToCep(ChooseCanvasThumb.Width / CanvasMagnification);
			//高さ初期値設定(初期値)
			OriginPageHeight = Framework.InternationalPreference.Current.ConvertUiToCep(ChooseCanvasThumb.Height / CanvasMagnification);
			//アスペクト比初期値設定
			this.Aspectratio = thumbData.ImageAspectRatio;
			//縦横比保持フラグ
			OriginAspectratioKeep = thumbData.AspectratioKeep;
			// The editable flag starts equal to the Origin flag, so Apply counts it as a change
			// only if the user toggles it.
			AspectratioKeep = OriginAspectratioKeep;
			//キャンパス幅初期値設定
			this.CanvasWidth = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.OriginCanvasWidth);
			//キャンパス高さ初期値設定
			this.CanvasHeight = Framework.InternationalPreference.Current.ConvertUiToCep(thumbData.OriginCanvasHeight);

			// Loading is synchronous and always reports success.
			completed(true);
        }

		/// <summary>
		/// 更新された座標がキャンパスを超えないかチェック
		/// </summary>
		/// <param name="updateXCoordinate">更新値</param>
		/// <returns>
		/// true...	OK
		/// false...	NG
		/// </returns>
		public bool updateXCoordinateCheck(double updateXCoordinate)
		{
			// The stored Cep values are turned back into UI numbers so that they can be compared
			// with updateXCoordinate, which is expected in UI units.
			var canvasWidth		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.CanvasWidth));
			var chooseWidth		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.PageWidth));

			// The sum is rounded down to two decimals before comparing. With a canvas 210 wide and
			// a page 100 wide, x = 110.004 gives 210.00 and passes, while x = 110.01 gives 210.01
			// and fails.
			if (Framework.InternationalPreference.Current.RoundDown((updateXCoordinate + chooseWidth), 2) > canvasWidth)
			{
				// The warning is shown asynchronously with an empty callback, so false is returned
				// at once without waiting for the user.
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新された座標がキャンパスを超えないかチェック
		/// </summary>
		/// <param name="updateYCoordinate">更新値</param>
		/// <returns>
		/// true...	OK
		/// false...	NG
		/// </returns>
		public bool updateYCoordinateCheck(double updateYCoordinate)
		{
			// Same as the X check, on the vertical axis: updateYCoordinate is in UI units and the
			// stored height values are converted to match.
			var canvasHeight		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.CanvasHeight));
			var chooseHeight		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.PageHeight));

			if (Framework.InternationalPreference.Current.RoundDown((updateYCoordinate + chooseHeight), 2) > canvasHeight)
			{
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			return true;
		}


		/// <summary>
		/// 更新された値がキャンパスや、許容範囲内にいるか
		/// </summary>
		/// <param name="updateWidth">更新された値(double)</param>
		/// <param name="rangeMin">画像編集で許容している制限値(minの値)</param>
		/// <returns>
		/// trueの場合、処理はOK
		/// falseの場合、処理はNG
		/// </returns>
		public bool updateWidthCheck(double updateWidth, double rangeMin)
		{
			// Here the raw Cep values are compared with no conversion or rounding, so updateWidth
			// must be a Cep value.
			if (XCoordinate + updateWidth > CanvasWidth)
			{
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			// A width below the minimum is rejected with no message. The overflow test runs first,
			// so a value that fails both shows the overflow warning.
			if (updateWidth < rangeMin)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// 更新された値がキャンパスや、許容範囲内にいるか
		/// </summary>
		/// <param name="updateHeight">更新された値(double)</param>
		/// <param name="rangeMin">画像編集で許容している制限値(minの値)</param>
		/// <returns>
		/// trueの場合、処理はOK
		/// falseの場合、処理はNG
		/// </returns>
		public bool updateHeightCheck(double updateHeight, double rangeMin)
		{
			//キャンパス外にはみ出してるかどうか
			if (YCoordinate + updateHeight > CanvasHeight)
			{
				// As in the width version, the overflow test comes before the silent minimum test.
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			//最小値より小さくなったかチェック
			if (updateHeight < rangeMin)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新された値がキャンパスや、許容範囲内にいるか
		/// </summary>
		/// <param name="updateWidth">更新された値(double)</param>
		/// <returns>
		/// trueの場合、処理はOK
		/// falseの場合、処理はNG
		/// </returns>
		public bool updateWidthCheck(double updateWidth)
		{
			// Only the minimum test uses this rounded width. The overflow test below rounds the
			// sum instead.
			var chooseWidth				= Framework.InternationalPreference.Current.RoundDown(updateWidth, 2);
			var chooseXCoordinate		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.XCoordinate));
			var canvasWidth				= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.CanvasWidth));
			// The minimum is the finished-size width minimum of the first printer device entry,
			// converted to UI units so that it can be compared with updateWidth.
			var rangeMinWidth			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(Framework.Printer.DeviceInfo.Items[0].FinishedSizeWidthMin));

			//キャンパス外にはみ出してるかどうか
			if (Framework.InternationalPreference.Current.RoundDown((updateWidth + chooseXCoordinate), 2) > canvasWidth)
			{
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			//最小値より小さくなったかチェック
			if (chooseWidth < rangeMinWidth)
			{
				// Falling below the printer minimum returns false with no message.
				return false;
			}

			return true;
		}


		/// <summary>
		/// 更新された値がキャンパスや、許容範囲内にいるか
		/// </summary>
		/// <param name="updateHeight">更新された値(double)</param>
		/// <returns>
		/// trueの場合、処理はOK
		/// falseの場合、処理はNG
		/// </returns>
		public bool updateHeightCheck(double updateHeight)
		{
			// Vertical counterpart of the UI-unit width check. The minimum comes from the first
			// device's FinishedSizeHeightMin.
			var chooseHeight			= Framework.InternationalPreference.Current.RoundDown(updateHeight, 2);
			var chooseYCoordinate		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.YCoordinate));
			var canvasHeight			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.CanvasHeight));
			var rangeMinHeight			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(Framework.Printer.DeviceInfo.Items[0].FinishedSizeHeightMin));

			//キャンパス外にはみ出してるかどうか
			if (Framework.InternationalPreference.Current.RoundDown((updateHeight + chooseYCoordinate), 2) > canvasHeight)
			{
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error");

				return false;
			}

			//最小値より小さくなったかチェック
			if (chooseHeight < rangeMinHeight)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新された値(高さ)がキャンパスを超えていないかどうか
		/// </summary>
		/// <param name="updateHeight">更新された値(縦方向のサイズ)</param>
		/// <returns>
		/// falseの場合、エラー
		/// trueの場合、処理は続ける
		/// </returns>
		/// <remarks>
		/// 縦横比を固定した際は、高さ = 幅 × 縦横比固定値となるので、
		/// 高さを更新すると幅の値も同時に更新される
		/// </remarks>
		public bool updateHeightAspectratioKeepCheck(double updateHeight)
		{
			//キャンパス外にはみ出してるかどうか
			if (YCoordinate + updateHeight > CanvasHeight)
			{
				// Uses a separate message key from the plain height checks, so the warning can
				// tell the user about the aspect-ratio lock.
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error_AspectratioKeep_Check");

				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新された値(高さ)がキャンパスを超えていないかどうか
		/// </summary>
		/// <param name="updateHeight">更新された値(縦方向のサイズ)</param>
		/// <param name="isUi">
		/// true...	 表示値による編集を行う場合
		/// false... 数値による編集を行う場合
		/// </param>
		/// <returns>
		/// falseの場合、エラー
		/// trueの場合、処理は続ける
		/// </returns>
		/// <remarks>
		/// 縦横比を固定した際は、高さ = 幅 × 縦横比固定値となるので、
		/// 高さを更新すると幅の値も同時に更新される
		/// </remarks>
		public bool updateHeightAspectratioKeepCheck(double updateHeight, bool isUi = false)
		{
			if (!isUi)	
			{
				// A call with a single argument binds to the one-parameter overload, so this
				// overload runs only when isUi is passed. When isUi is false, the raw Cep
				// comparison is used.
				return updateHeightAspectratioKeepCheck(updateHeight);
			}

			//キャンパス外にはみ出してるかどうか
			var chooseHeight			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(updateHeight));
			// Even when isUi is true, updateHeight is converted from Cep to UI here, so it is
			// still expected as a Cep value.
			var chooseYCoordinate		= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.YCoordinate));
			var canvasHeight			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(this.CanvasHeight));
			var rangeMinWidth			= double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(Framework.Printer.DeviceInfo.Items[0].FinishedSizeWidthMin));

			// No minimum-size test is made on this path, only the canvas edge.
			if (chooseYCoordinate + chooseHeight > canvasHeight)
			{
				Framework.AsyncMessage.ShowWarningMessageOK((s, e) => { }, "CustomImposerCanvasEdit_Error_AspectratioKeep_Check");

				return false;
			}

			return true;
		}


		/// <summary>
		/// 決定処理を実装します。
		/// </summary>
		/// <param name="completed">処理完了後に実行するアクション</param>
		public override void Apply(Action<bool> completed)
        {
			var thumbData = ChooseCanvasThumb.DataContext as ThumbItemData;

            // Comparison is exact on double values, so any change made by editing counts, however
            // small.
            if (XCoordinate != OriginXCoordinate || YCoordinate != OriginYCoordinate ||
                PageWidth != OriginPageWidth || PageHeight != OriginPageHeight || OriginAspectratioKeep != AspectratioKeep)
            {
                EditModified = true;
            }

            if (EditModified)
            {
                //幅チェック　に渡す値は、CEPからUIの値の形にして渡す
                if (!updateWidthCheck(double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(PageWidth))))
                {
                    // On failure nothing is written back to the thumbnail, and the dialog is told
                    // the apply did not succeed.
                    completed(false);
                    return;
                }
                //高さチェック
                if (!updateHeightCheck(double.Parse(Framework.InternationalPreference.Current.ConvertCepToUi(PageHeight))))
                {
                    completed(false);
                    return;
                }
            }

			// This reverses Load: Cep values are multiplied by the zoom factor and then converted
			// to UI. At 200%, a PageWidth that came from a UI width of 100 becomes 100 again.
			var x		= XCoordinate * CanvasMagnification;
			var y		= YCoordinate * CanvasMagnification;
			var width	= PageWidth * CanvasMagnification;
			var height	= PageHeight * CanvasMagnification;
			// Exactly one of these casts succeeds, depending on what the thumbnail shows. The
			// other control is then taken from thumbData's ChangeMode counterpart, so both
			// representations get the same size.
			Image img = ChooseCanvasThumb.Content as Image;
			System.Windows.Controls.TextBox textBoxThumb = ChooseCanvasThumb.Content as System.Windows.Controls.TextBox;

            // サイズの初期値を設定する場合、OriginComboBoxChangeTextBox、OriginComboBoxChangeImageで初期値を設定しているため、
            // ここの処理はOriginComboBoxChangeTextBox、OriginComboBoxChangeImageと同じ処理が必要
			if(img != null)
			{
				textBoxThumb = thumbData.ChangeModeTextBox;
			}
			else
			{
				img = thumbData.ChangeModeImage;
			}

			//サイズの変更
			img.Width = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(width, 10));
			// The image gets the unrotated size. Only the text box gets the rotation below.
			img.Height = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(height, 10));

			//回転
			textBoxThumb.LayoutTransform = new RotateTransform
				(
					thumbData.Angle
                );
			// A LayoutTransform of 90 or 270 degrees turns the text box on its side, so its own
			// width must be the displayed height and the other way round, or the text would wrap
			// to the wrong extent.
			if (thumbData.Angle == 90 ||  thumbData.Angle == 270)
			{
				textBoxThumb.MaxWidth = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(height, 10));
				textBoxThumb.Width = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(height, 10));
				textBoxThumb.Height = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(width, 10));
			}
			else
			{
				textBoxThumb.MaxWidth = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(width, 10));
				textBoxThumb.Width = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(width, 10));
				textBoxThumb.Height = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(height, 10));
			}
			thumbData.ThumbCanvasX = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(x, 10));
			thumbData.ThumbCanvasY = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(y, 10));
			// The zoom cancels out, so this is the ratio of the Cep sizes: a page 100 by 50 stores
			// 2.0.
			thumbData.ImageAspectRatio = width / height;
			thumbData.AspectratioKeep = AspectratioKeep;

			// Writing the scaled size back to the control keeps it in step with Load, which reads
			// Width and Height from here on the next edit.
			ChooseCanvasThumb.Width = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(width, 10));
			ChooseCanvasThumb.Height = Convert.ToDouble(Framework.InternationalPreference.Current.ConvertCepToUi(height, 10));

			// Reached only when both checks passed, or when nothing was changed and the checks
			// were skipped.
			completed(true);
        }
    }
}
