/*
 * Keeps the raster image viewer's per-toner density rows, toner check flags, device-link command
 * state and register point markers in step with the model. Density updates run in a fixed order.
 * SetPixelInformation first stores the raw pixel category and a filtered copy. Then every
 * ColorConcentrationData item is filled through one reused ColorConcentration object, which the
 * Check methods load and SetColorConcentrationItem writes into the item's image, numbers and
 * texts. Mouse positions are mapped back to preview-image pixels by undoing the rotation. Register
 * points are cleared and rebuilt per call, and each point's margin sign picks one of four marker
 * variants.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the raster image viewer.
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// DeviceLink Select Command Class.
        /// </summary>
        public partial class DeviceLinkSelectCommand : ICommand
        {
            /// <summary>
            /// Notifies listeners that ability to execute this command has changed.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Copying the event into a local before the null test means a handler that
                // unsubscribes between the test and the call cannot cause a null dereference.
                EventHandler eventHandler = CanExecuteChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Checks if the command can be executed with current parameter.
            /// </summary>
            /// <param name="parameter">The parameter to use when determining if this command can execute.</param>
            /// <returns>true if this command can be executed; otherwise, false.</returns>
            public bool CanExecute(object parameter)
            {
                // This starting value is overwritten on every path, so the result depends only on
                // the branches below.
                bool canDO = true;
                if (parameter != null)
                {
                    // The parameter must be the view model itself; any other non-null type makes
                    // this cast throw InvalidCastException instead of returning false.
                    RasterImageViewerVM rasterImageViewerVM = (RasterImageViewerVM)parameter;
                    // The command is enabled only when the viewer is not modeless and CMYK color
                    // correction is checked; either condition failing disables it.
                    if (!rasterImageViewerVM.IsModeless && rasterImageViewerVM.IsCMYKColorCorrectionChecked)
                    {
                        canDO = true;
                    }
                    else
                    {
                        canDO = false;
                    }
                }
                else
                {
                    // A null parameter, which can happen before the binding supplies the view
                    // model, always disables the command.
                    canDO = false;
                }
                return canDO;
            }

            /// <summary>
            /// Occurs when changes occur that affect whether or not the command should execute.
            /// </summary>
            public event EventHandler CanExecuteChanged;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is checked black.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is checked black; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckedK
        {
            get
            {
                return _model.IsCheckedK;
            }
            set
            {
                // The model is updated before ChangeColorImage runs, so anything that method reads
                // back from the model already sees the new value; index 3 is the slot this flag
                // uses in that method.
                _model.IsCheckedK = value;
                // The toner flags pass fixed slots to ChangeColorImage: 3 for this flag, 4 for CT,
                // 5 for ST front and 6 for ST back, so a change to that method's numbering must be
                // matched here.
                ChangeColorImage(3, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is checked clear.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is checked clear; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckedCT
        {
            get
            {
                return _model.IsCheckedCT;
            }
            set
            {
                // Same pattern as IsCheckedK, using slot 4.
                _model.IsCheckedCT = value;
                ChangeColorImage(4, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is checked st front].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is checked st front]; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckedSTFront
        {
            get
            {
                return _model.IsCheckedSTFront;
            }
            set
            {
                // Same pattern, using slot 5; the density rows later read this flag to choose the
                // special-toner on or off image for the ST front row.
                _model.IsCheckedSTFront = value;
                ChangeColorImage(5, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is checked st back].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is checked st back]; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckedSTBack
        {
            get
            {
                return _model.IsCheckedSTBack;
            }
            set
            {
                // Same pattern, using slot 6; the ST back density row reads this flag.
                _model.IsCheckedSTBack = value;
                ChangeColorImage(6, value);
            }
        }

        /// <summary>
        /// Sets the color concentration data.
        /// </summary>
        /// <param name="pixelInformation">The pixel information.</param>
        /// <param name="org">The original color information.</param>
        /// <param name="modified">The modified color information.</param>
        public void SetColorConcentrationData(string pixelInformation, XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // Pixel information must be set first, because CheckXyzRivminifinisherColor copies
            // PixelInformation and OldPixelInformation into each row's data, and a reversed order
            // would render rows against the previous pixel's category.
            SetPixelInformation(pixelInformation);
            SetColorConcentration(org, modified);
        }

        /// <summary>
        /// Sets the CMYK concentration data.
        /// </summary>
        /// <param name="pixelInformation">The pixel information.</param>
        /// <param name="cmykBefore">cmyk Before.</param>
        /// <param name="cmykAfter">cmyk After.</param>
        /// <param name="colorAter">color After.</param>
        public void SetCMYKConcentrationData(string pixelInformation, XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter)
        {
            // Same order as SetColorConcentrationData, but this path fills the three device-link
            // densities and writes the CMYK before/after and color-after fields of each item
            // rather than the plain before/after fields.
            SetPixelInformation(pixelInformation);
            SetCMYKConcentration(cmykBefore, cmykAfter, colorAter);
        }


        /// <summary>
        /// Sets the register point property.
        /// </summary>
        /// <param name="registerPointDict">The register point dictionary.</param>
        public void SetRegisterPointProperty(Dictionary<int, Point> registerPointDict)
        {
            // Clearing first makes the dictionary hold only this call's points; without it, the
            // Add calls in SetPointInfomation would throw ArgumentException for any point number
            // already stored by an earlier call.
            _registerPointMarginDict.Clear();

            // Only numbers 1 to 10 are handled by SetPointInfomation; other keys are skipped and
            // never stored. Markers whose numbers are absent from this dictionary are not touched
            // here and keep their previous visibility and margin.
            foreach (int i in registerPointDict.Keys)
            {
                SetPointInfomation(registerPointDict, i);
            }
        }

        /// <summary>
        /// Gets the actual pixel.
        /// </summary>
        /// <param name="mouseX">The mouse x axis.</param>
        /// <param name="mouseY">The mouse y axis.</param>
        /// <returns>The actual pixel.</returns>
        private ActualPixel GetActualPixel(double mouseX, double mouseY)
        {
            ActualPixel actualPixel = new ActualPixel();
            // Scales the canvas position by the image-to-canvas size ratio and undoes the display
            // rotation. For 90 and 270 the canvas axes are swapped, so the image width is divided
            // by the canvas height and the image height by the canvas width.
            switch (ImageRotationAngle)
            {
                case 0:
                    // Example: image 1000 by 500 on a 500 by 250 canvas, mouse at (100, 50) gives
                    // X = 100 * 2 = 200 and Y = 50 * 2 = 100.
                    actualPixel.X = mouseX * (PagePreViewImageWidth / ImageCanvasWidth);
                    actualPixel.Y = mouseY * (PagePreViewImageHeight / ImageCanvasHeight);
                    break;
                case 90:
                    // Example: image 1000 by 500 on a 250-wide, 500-tall canvas, mouse at (50,
                    // 100) gives X = 100 * (1000 / 500) = 200 and Y = 500 - 50 * (500 / 250) =
                    // 400.
                    actualPixel.X = mouseY * (PagePreViewImageWidth / ImageCanvasHeight);
                    actualPixel.Y = PagePreViewImageHeight - (mouseX * (PagePreViewImageHeight / ImageCanvasWidth));
                    break;
                case 180:
                    // Both axes are mirrored. For example, image 1000 by 500 on a 500 by 250
                    // canvas with the mouse at (100, 50) gives X = 1000 - 200 = 800 and Y = 500 -
                    // 100 = 400.
                    actualPixel.X = PagePreViewImageWidth - (mouseX * (PagePreViewImageWidth / ImageCanvasWidth));
                    actualPixel.Y = PagePreViewImageHeight - (mouseY * (PagePreViewImageHeight / ImageCanvasHeight));
                    break;
                case 270:
                    // Mirror of the 90 case: the canvas Y axis runs backwards along the image
                    // width, and the canvas X axis runs forwards along the image height.
                    actualPixel.X = PagePreViewImageWidth - (mouseY * (PagePreViewImageWidth / ImageCanvasHeight));
                    actualPixel.Y = mouseX * (PagePreViewImageHeight / ImageCanvasWidth);
                    break;
                // Any other angle leaves X and Y as the new ActualPixel holds them, so only
                // right-angle rotations produce a mapped position.
                default:
                    break;
            }
            // Only the lower bound is enforced; a mouse position left of or above the image is
            // pulled to 0, and no upper limit is applied to either axis.
            if (actualPixel.X < 0)
            {
                actualPixel.X = 0;
            }
            if (actualPixel.Y < 0)
            {
                actualPixel.Y = 0;
            }

            return actualPixel;
        }

        /// <summary>
        /// Sets the point visibility status.
        /// </summary>
        /// <param name="pointNo">The point no.</param>
        /// <param name="PointMargin">The point margin.</param>
        private void SetPointVisibilityStatus(int pointNo, Thickness PointMargin)
        {
            // Picks exactly one of the four marker variants from the signs of the margin's Left
            // and Top. A value of exactly 0 counts as non-negative.
            if (PointMargin.Left < 0)
            {
                if (PointMargin.Top < 0)
                {
                    // Left and Top both negative: only the fourth variant is shown.
                    SetRegisterPointVisibility(
                            pointNo,
                            Visibility.Collapsed,
                            Visibility.Collapsed,
                            Visibility.Collapsed,
                            Visibility.Visible);
                }
                else
                {
                    // Left negative and Top zero or positive: only the third variant is shown.
                    SetRegisterPointVisibility(
                            pointNo,
                            Visibility.Collapsed,
                            Visibility.Collapsed,
                            Visibility.Visible,
                            Visibility.Collapsed);
                }
            }
            else
            {
                if (PointMargin.Top < 0)
                {
                    // Left zero or positive and Top negative: only the second variant is shown.
                    SetRegisterPointVisibility(
                            pointNo,
                            Visibility.Collapsed,
                            Visibility.Visible,
                            Visibility.Collapsed,
                            Visibility.Collapsed);
                }
                else
                {
                    // Left and Top both zero or positive: only the first variant is shown.
                    SetRegisterPointVisibility(
                            pointNo,
                            Visibility.Visible,
                            Visibility.Collapsed,
                            Visibility.Collapsed,
                            Visibility.Collapsed);
                }
            }
        }

        /// <summary>
        /// Sets the pixel information.
        /// </summary>
        /// <param name="pixelInformation">The pixel information.</param>
        private void SetPixelInformation(string pixelInformation)
        {
            // The unfiltered category is always kept, because
            // CheckIsCheckedPhotoAndPixelInformation tests it to find photo or text pixels whose
            // display switch is off, which the filtered PixelInformation can no longer show.
            OldPixelInformation = pixelInformation;
            // Text pixels keep their category only while text display is checked; otherwise the
            // shown category is blanked. For example, raw Text with IsCheckedText false gives
            // PixelInformation empty and OldPixelInformation Text.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(pixelInformation))
            {
                if (IsCheckedText)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    PixelInformation = string.Empty;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(pixelInformation))
            {
                // Photo pixels follow the same rule as text, gated by IsCheckedPhoto.
                if (IsCheckedPhoto)
                {
                    PixelInformation = pixelInformation;
                }
                else
                {
                    PixelInformation = string.Empty;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(pixelInformation)
                    || ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(pixelInformation))
            {
                // Spot color and black text are passed through regardless of any check flag.
                PixelInformation = pixelInformation;
            }
            else
            {
                // Any other category clears the displayed value. A null argument also ends here,
                // because Equals with a null argument returns false.
                PixelInformation = string.Empty;
            }
        }

        /// <summary>
        /// Sets the color concentration.
        /// </summary>
        /// <param name="org">The original color information.</param>
        /// <param name="modified">The modified color information.</param>
        private void SetColorConcentration(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // One ColorConcentration instance is reused for every row. This works only because
            // each switch branch sets the same fields, so a field that some branches set and
            // others skip would carry over from the previous row.
            ColorConcentration colorData = new ColorConcentration();

            // Each row is filled from the density of the color its XyzRivminifinisherColor names,
            // so the rows' order and count come from ColorConcentrationData alone.
            foreach (var item in ColorConcentrationData)
            {
                CheckXyzRivminifinisherColor(org, modified, colorData, item);
            }
        }

        /// <summary>
        /// Sets the CMYK concentration.
        /// </summary>
        /// <param name="cmykBefore">cmyk Before.</param>
        /// <param name="cmykAfter">cmyk After.</param>
        /// <param name="colorAter">color After.</param>
        private void SetCMYKConcentration(XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter)
        {
            // Fresh instance per call, so the plain original/modified densities stay at their
            // defaults on this path, and only the three device-link densities are filled.
            ColorConcentration colorData = new ColorConcentration();

            // Every row goes through the device-link variant, which ends by calling
            // SetColorConcentrationItem with isDeviceLinkEdit set to true.
            foreach (var item in ColorConcentrationData)
            {
                CheckXyzRivminifinisherCmyk(cmykBefore, cmykAfter, colorAter, colorData, item);
            }
        }

        /// <summary>
        /// Checks the XYZ rivminifinisher cmyk.
        /// </summary>
        /// <param name="cmykBefore">cmyk Before.</param>
        /// <param name="cmykAfter">cmyk After.</param>
        /// <param name="colorAter">color After.</param>
        /// <param name="colorData">Color Data.</param>
        /// <param name="item">Color Concentration Item.</param>
        private void CheckXyzRivminifinisherCmyk(XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter, ColorConcentration colorData, ColorConcentrationItemModel item)
        {
            // PixelInformation is the filtered category and OldPixelInformation the raw one; both
            // must already be set by SetPixelInformation for this call.
            colorData.pixelInformation = PixelInformation;
            colorData.oldpixelInformation = OldPixelInformation;
            colorData.item = item;
            // Maps the row's color to its check flag, the ON/OFF image resource keys and the
            // matching field of each of the three color-info structures.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_C:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.cmykBefore_density = cmykBefore.densityC;
                    colorData.cmykAfter_density = cmykAfter.densityC;
                    colorData.colorAfter_density = colorAter.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_M:
                    colorData.IsColorChecked = IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.cmykBefore_density = cmykBefore.densityM;
                    colorData.cmykAfter_density = cmykAfter.densityM;
                    colorData.colorAfter_density = colorAter.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_Y:
                    colorData.IsColorChecked = IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.cmykBefore_density = cmykBefore.densityY;
                    colorData.cmykAfter_density = cmykAfter.densityY;
                    colorData.colorAfter_density = colorAter.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_K:
                    colorData.IsColorChecked = IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.cmykBefore_density = cmykBefore.densityK;
                    colorData.cmykAfter_density = cmykAfter.densityK;
                    colorData.colorAfter_density = colorAter.densityK;
                    break;
                // ST front and ST back share the same special-toner images and differ only in
                // their check flag and density fields.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_ST_Front:
                    colorData.IsColorChecked = IsCheckedSTFront;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.cmykBefore_density = cmykBefore.densityST_Front;
                    colorData.cmykAfter_density = cmykAfter.densityST_Front;
                    colorData.colorAfter_density = colorAter.densityST_Front;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_ST_Back:
                    colorData.IsColorChecked = IsCheckedSTBack;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.cmykBefore_density = cmykBefore.densityST_Back;
                    colorData.cmykAfter_density = cmykAfter.densityST_Back;
                    colorData.colorAfter_density = colorAter.densityST_Back;
                    break;
                // An unrecognized color value is treated as cyan, so such a row shows cyan images
                // and cyan densities rather than failing.
                default:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.cmykBefore_density = cmykBefore.densityC;
                    colorData.cmykAfter_density = cmykAfter.densityC;
                    colorData.colorAfter_density = colorAter.densityC;
                    break;
            }
            // The true flag sends the values to the CMYK before/after and color-after fields
            // instead of the plain before/after fields.
            SetColorConcentrationItem(colorData, true);
        }

        /// <summary>
        /// Checks the XYZ rivminifinisher color.
        /// </summary>
        /// <param name="org">orginal.</param>
        /// <param name="modified">modified.</param>
        /// <param name="colorData">Color Data.</param>
        /// <param name="item">Color Concentration Item.</param>
        private void CheckXyzRivminifinisherColor(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified, ColorConcentration colorData, ColorConcentrationItemModel item)
        {
            // Same preparation as the CMYK variant, but only the original and modified densities
            // are loaded.
            colorData.pixelInformation = PixelInformation;
            colorData.oldpixelInformation = OldPixelInformation;
            colorData.item = item;
            // The switch mirrors the CMYK variant case for case, including the cyan fallback, so a
            // color added to one switch needs the same case in the other.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_C:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.o_density = org.densityC;
                    colorData.m_density = modified.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_M:
                    colorData.IsColorChecked = IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.o_density = org.densityM;
                    colorData.m_density = modified.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_Y:
                    colorData.IsColorChecked = IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.o_density = org.densityY;
                    colorData.m_density = modified.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_K:
                    colorData.IsColorChecked = IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.o_density = org.densityK;
                    colorData.m_density = modified.densityK;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_ST_Front:
                    colorData.IsColorChecked = IsCheckedSTFront;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.o_density = org.densityST_Front;
                    colorData.m_density = modified.densityST_Front;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.XYZ_RIVMINIFINISHER_COLOR_ST_Back:
                    colorData.IsColorChecked = IsCheckedSTBack;
                    colorData.resourceOn = "RIV_ProcessButton_SpecialTonerON";
                    colorData.resourceOff = "RIV_ProcessButton_SpecialTonerOFF";
                    colorData.o_density = org.densityST_Back;
                    colorData.m_density = modified.densityST_Back;
                    break;
                // Unknown colors fall back to cyan here too.
                default:
                    colorData.IsColorChecked = IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.o_density = org.densityC;
                    colorData.m_density = modified.densityC;
                    break;
            }
            // The default false flag selects the plain before/after fields and the m_density-based
            // after text.
            SetColorConcentrationItem(colorData);
        }

        /// <summary>
        /// Sets the color concentration item.
        /// </summary>
        /// <param name="colorData">Color Data.</param>
        private void SetColorConcentrationItem(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // A checked toner shows the ON image, and its numbers depend on the pixel category. An
            // unchecked toner shows the OFF image and all of its numbers are zeroed.
            if (colorData.IsColorChecked)
            {
                // The image comes from the application-level resource dictionary by key; a
                // resource of another type under that key would make this cast throw.
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOn];
                CheckIsCheckedPhotoAndPixelInformation(colorData, isDeviceLinkEdit);
            }
            else
            {
                // Unchecked toner: densities are never shown, whatever the pixel category.
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOff];
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = (double)0;
                    // Zero texts are formatted through GetDensityToPercent with false, while real
                    // densities elsewhere pass true.
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = (double)0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = (double)0;
                    // Because IsColorChecked is false, SetColorAfterApplyViewText starts from the
                    // literal "0%", and it then shows that, blanks it, or uses an empty string
                    // depending on the pixel category and the edit flags.
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else
                {
                    // The non-device-link path sets the after value here, but leaves its text to
                    // SetColorAfterApplyViewText.
                    colorData.item.ColorConcentrationAfterApply = (double)0;
                    colorData.item.ColorConcentrationBeforeApply = (double)0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
            }
        }

        /// <summary>
        /// Checks if checked photo and pixel information.
        /// </summary>
        /// <param name="colorData">Color Data.</param>
        private void CheckIsCheckedPhotoAndPixelInformation(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // Photo
            if (!IsCheckedPhoto && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.oldpixelInformation))
            {
                // Reached when the raw category is Photo but photo display is off. The row is
                // zeroed, and the after text is blank when IsNotPhotoEdit is set and a zero
                // percentage otherwise.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = (double)0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = (double)0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = (double)0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotPhotoEdit ? string.Empty : _model.GetDensityToPercent(0, false); ;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApply = (double)0;
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotPhotoEdit ? string.Empty : _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = (double)0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }
            }

            // Text
            else if (!IsCheckedText && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.oldpixelInformation))
            {
                // Same zeroing for raw Text pixels while text display is off, using IsNotTextEdit
                // to blank the after text. This is checked only after the photo case, so the photo
                // case takes precedence.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = (double)0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = (double)0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = (double)0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotTextEdit ? string.Empty : _model.GetDensityToPercent(0, false);
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApply = (double)0;
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotTextEdit ? string.Empty : _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = (double)0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }
            }

            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(colorData.pixelInformation))
            {
                // Black text is tested on the filtered category, which SetPixelInformation always
                // passes through. Such pixels always show zero in every field, and no edit flag
                // can blank the after text.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = (double)0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = (double)0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = (double)0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = _model.GetDensityToPercent(0, false);
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApply = (double)0;
                    colorData.item.ColorConcentrationAfterApplyViewText = _model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = (double)0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(0, false);
                }
            }

            else
            {
                // Only here are real densities shown: the pixel's category is displayed, or it is
                // spot color, or it is not one of the gated categories.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = Convert.ToDouble(colorData.cmykBefore_density);
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = _model.GetDensityToPercent(colorData.cmykBefore_density, true);
                    colorData.item.ColorConcentrationCMYKAfterApply = Convert.ToDouble(colorData.cmykAfter_density);
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = _model.GetDensityToPercent(colorData.cmykAfter_density, true);
                    colorData.item.ColorConcentrationColorAfterApply = Convert.ToDouble(colorData.colorAfter_density);
                    // The color-after text is left to SetColorAfterApplyViewText, which can blank
                    // it by pixel category or edit flag.
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else
                {
                    // The after value comes from the modified density and the before value from
                    // the original density; only the before text is formatted here.
                    colorData.item.ColorConcentrationAfterApply = Convert.ToDouble(colorData.m_density);
                    colorData.item.ColorConcentrationBeforeApply = Convert.ToDouble(colorData.o_density);
                    colorData.item.ColorConcentrationBeforeApplyViewText = _model.GetDensityToPercent(colorData.o_density, true);
                    SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
            }
        }

        /// <summary>
        /// Sets the color after apply view text.
        /// </summary>
        /// <param name="colorData">Color Data.</param>
        private void SetColorAfterApplyViewText(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // The literal "0%" is used only when the toner is unchecked; a checked toner replaces
            // it with the formatted after density.
            string textData = "0%";

            if (colorData.IsColorChecked)
            {
                // The device-link path formats the color-after density, and the plain path formats
                // the modified density.
                if (isDeviceLinkEdit)
                {
                    textData = _model.GetDensityToPercent(colorData.colorAfter_density, true);
                }
                else
                {
                    textData = _model.GetDensityToPercent(colorData.m_density, true);
                }
            }

            // Categories are matched on the filtered PixelInformation, so a gated category whose
            // display is off falls through to the final branch and gets an empty after text.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.pixelInformation))
            {
                // Photo pixels show the text unless IsNotPhotoEdit is set; the device-link flag
                // only chooses which item field receives it.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotPhotoEdit ? string.Empty : textData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotPhotoEdit ? string.Empty : textData;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.pixelInformation))
            {
                // Text pixels follow the same rule, gated by IsNotTextEdit.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotTextEdit ? string.Empty : textData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotTextEdit ? string.Empty : textData;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(colorData.pixelInformation))
            {
                // Spot color pixels follow the same rule, gated by IsNotSpotEdit.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = IsNotSpotEdit ? string.Empty : textData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = IsNotSpotEdit ? string.Empty : textData;
                }
            }
            else
            {
                // Every other category, including black text and an empty category, gets an empty
                // after text.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = string.Empty;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = string.Empty;
                }
            }
        }

        /// <summary>
        /// Sets the point infomation.
        /// </summary>
        private void SetPointInfomation(Dictionary<int, Point> registerPointDict, int pointNo)
        {
            // Point numbers 1 to 10 each drive their own marker properties, named in the case
            // comments. Each case makes the marker visible, places it, records the source point
            // and then picks the marker variant from the margin's sign.
            switch (pointNo)
            {
                case 1: // Red
                    RedPointVisibility = Visibility.Visible;
                    // The margin is computed from the marker size and the point; the next steps
                    // read it back through the property just set.
                    RedPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    // Stores the source point, not the computed margin. The key is always present
                    // in registerPointDict, because the caller iterates that dictionary's keys,
                    // and it cannot already be in this dictionary, because the caller cleared it
                    // first.
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    // Must run after the margin is assigned, since the variant choice depends on
                    // the sign of that margin's Left and Top.
                    SetPointVisibilityStatus(pointNo, RedPointMargin);
                    break;
                case 2: // Yellow
                    YellowPointVisibility = Visibility.Visible;
                    YellowPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, YellowPointMargin);
                    break;
                case 3: // Green
                    GreenPointVisibility = Visibility.Visible;
                    GreenPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, GreenPointMargin);
                    break;
                case 4: // LightBlue
                    LightBluePointVisibility = Visibility.Visible;
                    LightBluePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, LightBluePointMargin);
                    break;
                case 5: // Blue
                    BluePointVisibility = Visibility.Visible;
                    BluePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, BluePointMargin);
                    break;
                case 6: // Pink
                    PinkPointVisibility = Visibility.Visible;
                    PinkPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, PinkPointMargin);
                    break;
                case 7: // Orange
                    OrangePointVisibility = Visibility.Visible;
                    OrangePointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, OrangePointMargin);
                    break;
                case 8: // SpringGreen
                    SpringGreenPointVisibility = Visibility.Visible;
                    SpringGreenPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, SpringGreenPointMargin);
                    break;
                case 9: // BlueViolet
                    BlueVioletPointVisibility = Visibility.Visible;
                    BlueVioletPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, BlueVioletPointMargin);
                    break;
                case 10: // Gray
                    GrayPointVisibility = Visibility.Visible;
                    GrayPointMargin = GetRegisterPointMargin(PointWidth, PointHeight, registerPointDict[pointNo]);
                    _registerPointMarginDict.Add(pointNo, registerPointDict[pointNo]);
                    SetPointVisibilityStatus(pointNo, GrayPointMargin);
                    break;
                // Numbers outside 1 to 10 are ignored: no marker changes and nothing is recorded.
                default:
                    break;
            }
        }
    }
}
