/*
 * Opens the dialog showing density colors for one CMYK channel, at 590 by 630. The channel comes
 * from the viewType of the CMYK_DENSITYCLOR_T passed in, and it sets the initial title;
 * ChangeTitle later retitles the open view with the same mapping. ShowDialog builds a
 * CalibDensityColorsModel from the device id, the factory and that value. Once Load succeeds, it
 * creates CalibDensityColorsVM, which also gets the factory, and then the view. A failed load logs
 * and cancels without a message.
 */
using TalviTec.PPSP.Framework.DataHandling.Conversions;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibDensityColorsFactory : TalviTec.PPSP.Framework.DialogFactory<TalviTec.PPSP.ResourceManager.Cms.Models.CalibDensityColorsModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibDensityColorsVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibDensityColorsView>
    {
        private const int DIALOG_HEIGHT = 630;

        private const int DIALOG_WIDTH = 590;

        /// <summary>
        /// Read from the first DeviceInfo entry and never replaced in this class, so the model
        /// always gets that device's id, and the list must be non-empty when the factory is built.
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;

        private PropDict _props = new TalviTec.PPSP.PrintService.PropDict();

        private TalviTec.PPSP.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T _cmykDensityColor;

        public CalibDensityColorsFactory(TalviTec.PPSP.ResourceManager.Cms.Views.CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            this.Height = 630.0;
            this.Width = 590.0;
            this._cmykDensityColor = cmykDensityColor;
            // viewType maps 1 to C, 2 to M, 3 to Y and 0 to K; any other value leaves Title
            // unassigned by this constructor.
            if (cmykDensityColor.viewType.Equals(1U))
            {
                this.Title = ApplicationStrings.calibrationProperties_c_lbl;
            }
            else if (cmykDensityColor.viewType.Equals(2U))
            {
                this.Title = ApplicationStrings.calibrationProperties_m_lbl;
            }
            else if (cmykDensityColor.viewType.Equals(3U))
            {
                this.Title = ApplicationStrings.calibrationProperties_y_lbl;
            }
            else if (cmykDensityColor.viewType.Equals(0U))
            {
                this.Title = ApplicationStrings.calibrationProperties_k_lbl;
            }
            this.Buttons = 8;
            // Relabels the same button value 8 assigned to Buttons with the close_btn string key.
            base.CustomizedButtonLabels(8, "close_btn");
        }

        /// <summary>
        /// Uses the constructor's mapping but writes to base.DialogView.Title instead of the
        /// factory's Title, so it acts on the view created by ShowDialog; an unmapped type changes
        /// nothing.
        /// </summary>
        public void ChangeTitle(uint type)
        {
            if (type.Equals(1U))
            {
                base.DialogView.Title = ApplicationStrings.calibrationProperties_c_lbl;
                return;
            }
            else if (type.Equals(2U))
            {
                base.DialogView.Title = ApplicationStrings.calibrationProperties_m_lbl;
                return;
            }
            else if (type.Equals(3U))
            {
                base.DialogView.Title = ApplicationStrings.calibrationProperties_y_lbl;
                return;
            }
            else if (type.Equals(0U))
            {
                base.DialogView.Title = ApplicationStrings.calibrationProperties_k_lbl;
                return;
            }
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            TalviTec.PPSP.ResourceManager.Cms.Models.CalibDensityColorsModel model = new TalviTec.PPSP.ResourceManager.Cms.Models.CalibDensityColorsModel(this._iotId, this, this._cmykDensityColor);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibDensityColorsVM viewModel = new TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibDensityColorsVM(model, this);
                    base.CreateDialogView(viewModel, callerback, false, null);
                    return;
                }
                TalviTec.PPSP.Foundation.Logger.Error("CalibDensityColors model load failed.", new object[0]);
                base.CancelOpening();
            });
        }
    }
}
