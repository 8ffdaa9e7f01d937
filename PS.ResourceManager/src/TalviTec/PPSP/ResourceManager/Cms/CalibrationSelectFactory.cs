/*
 * Shows an 810 by 515 OK/Cancel dialog listing calibration files, with an option to preselect one
 * by name. Both callback overloads end up in the three-argument ShowDialog. That method loads a
 * CalibrationSelectModel and, on success, builds the view model and dialog. After the view has
 * loaded, it selects the file whose name matches. If loading fails, the error is logged and
 * CancelOpening is called; no message is shown and the callback is not used.
 */
using System;
using System.Resources;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.NETConfigDeviceWorkflow;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibrationSelectFactory : TalviTec.PPSP.Framework.DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView>
    {

        public CalibrationSelectFactory()
        {
            Width = 810;
            Height = 515;

            this.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.colorRes_Calibration_txt_lbl; // "Calibliation";
            this.Buttons = Foundation.Controls.MessageButtons.OKCancel;
        }

        #region override methods

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }

            throw new System.NotImplementedException();
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        /// <param name="callerback">callback function</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passing null for selectName means no file is preselected.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// execute display of dialog.
        /// </summary>
        /// <param name="callerback">callback function</param>
        /// <param name="selectName">Selecting file name</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            // create model
            var model = new CalibrationSelectModel(this);

            // get data
            model.Load(ret =>
            {
                if (ret == true)
                {
                    // create viewmdel
                    var vm = new CalibrationSelectVM(model);

                    // create dialog
                    CreateDialogView(vm, callerback);

                    // Preselection waits for the view's Loaded event, so it happens after the
                    // dialog view exists rather than right after the view model is built.
                    this.DialogView.Loaded += (s, e) =>
                        {
                            if (selectName != null)
                            {
                                foreach (CalibFileItemModel file in vm.FileList)
                                {
                                    // The match is an exact, case-sensitive string comparison, and
                                    // the loop does not stop at the first match. For example, with
                                    // selectName "A" and files [A, B], A is selected; if two files
                                    // were named "A", the later one would end up selected.
                                    if (file.FileName == selectName)
                                    {
                                        vm.SelectedItem = file;
                                    }
                                }
                            }
                        };
                }
                else
                {
                    // The load result is written into the log text; the user sees nothing, and
                    // only CancelOpening is called.
                    Logger.Error("Calibrationget calib file list failed by Other from {0}", ret);
                    CancelOpening();
                    return;
                }
            });
        }


        #endregion
    }
}
