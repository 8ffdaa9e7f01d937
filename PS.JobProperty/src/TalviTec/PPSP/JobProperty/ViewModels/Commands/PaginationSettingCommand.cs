/*
 * Opens the pagination settings dialog that matches the job's pagination mode and writes the
 * user's choice back into the job properties model. Both CanExecute and Execute parse the mode
 * string as an integer, and only the template mode and the job-properties mode enable the command.
 * In template mode, a template picker returns a two-entry list, and its second entry becomes the
 * template name. In job-properties mode, the current pagination values are packed into a PropDict
 * and shown in a touch or standard dialog. Each key that dialog returns is then copied back onto
 * the model with its own type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Pagination;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class PaginationSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public PaginationSettingCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Enabled only when the pagination unit is enabled and the mode is one of the two settings
        /// backed by a dialog. Any other numeric mode disables the command.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsPaginationUnitEnabled)
            {
                return false;
            }

            // PaginationMode must hold an integer string. int.Parse throws on null or non-numeric
            // text, and this method has no catch around it.
            int imposition = int.Parse(_viewModel.PaginationMode);

            if (imposition == (int)Services.CommonInfoEnum.COMM_PAGINATION_SETTING.COMM_PAGINATION_SETTING_USE_TEMPLATE ||
                imposition == (int)Services.CommonInfoEnum.COMM_PAGINATION_SETTING.COMM_PAGINATION_SETTING_USE_JOBPROPS)
            {
                return true;
            }

            return false;
        }

        public override void Execute(object parameter)
        {
            // Any exception while building or showing the dialogs is logged with its stack trace
            // at debug level only. The user sees no message, and Execute ends at that point.
            try
            {            
                int imposition = int.Parse(_viewModel.PaginationMode);
                switch (imposition)
                {
                    case (int)Services.CommonInfoEnum.COMM_PAGINATION_SETTING.COMM_PAGINATION_SETTING_USE_TEMPLATE:
                        // The factory is given the job's resource set name and local data mode
                        // before the dialog opens. The current template name is passed as the
                        // initial selection.
                        PaginationFactory factory = new PaginationFactory(true);
                        factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                        factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                        factory.ShowDialog((result, list) =>
                        {
                            // A null result leaves the template unchanged. Otherwise the result
                            // must be a List<string>, or the cast throws. Only a list of exactly
                            // two entries is used: {"x","T1"} sets PaginationTemplate to "T1",
                            // while a list of one or three entries is ignored.
                            if (list == null) { return; }
                            List<string> rsl = (List<string>)list;
                            if (rsl.Count == 2)
                            {
                                _viewModel.Model.PaginationTemplate = rsl[1];
                            }
                        }, _viewModel.Model.PaginationTemplate);
                        break;
                    case (int)Services.CommonInfoEnum.COMM_PAGINATION_SETTING.COMM_PAGINATION_SETTING_USE_JOBPROPS:
                        // paginationModel is the model object the view model holds at this moment,
                        // so the close callback below writes straight into the job properties
                        // being edited.
                        var paginationModel = _viewModel.Model;
                        // The keys in this dictionary are the contract with the pagination dialog.
                        // They must match the keys read back in onClosed exactly, including the
                        // capital G in PaginationBackGround and PaginationBackGroundColor, which
                        // differs from the model property names.
                        var dict = new PropDict();
                        dict.Add("Name", paginationModel.Name);
                        dict.Add("PaginationStartPage", paginationModel.PaginationStartPage);
                        dict.Add("PaginationEndPage", paginationModel.PaginationEndPage);
                        dict.Add("PaginationStartNumber", paginationModel.PaginationStartNumber);
                        dict.Add("PaginationTotalPagePrint", paginationModel.PaginationTotalPagePrint);
                        dict.Add("PaginationPreString", paginationModel.PaginationPreString);
                        dict.Add("PaginationPostString", paginationModel.PaginationPostString);
                        dict.Add("PaginationFontName", paginationModel.PaginationFontName);
                        dict.Add("PaginationFontSize", paginationModel.PaginationFontSize);
                        dict.Add("PaginationFontColor", paginationModel.PaginationFontColor);
                        dict.Add("PaginationBackGround", paginationModel.PaginationBackground);
                        dict.Add("PaginationBackGroundColor", paginationModel.PaginationBackgroundColor);
                        dict.Add("PaginationFrontPosition", paginationModel.PaginationFrontPosition);
                        dict.Add("PaginationBackPosition", paginationModel.PaginationBackPosition);
                        dict.Add("PaginationDistanceX", paginationModel.PaginationDistanceX);
                        dict.Add("PaginationDistanceY", paginationModel.PaginationDistanceY);

                        // Runs when the dialog closes. A null result changes nothing; a non-null
                        // result must be a PropDict. Each setting is copied back only if its key
                        // is present, so a dialog that returns a subset updates just those fields.
                        // The type passed to Get must match the model property: int for the page
                        // range, start number and distances; bool for the total-page flag; uint
                        // for font size, colours, background and positions.
                        Action<string, object> onClosed = (result, resultDict) =>
                        {
                            if (resultDict == null) { return; }
                            PropDict rsl = (PropDict)resultDict;
                            //Name
                            if (rsl.Contains("Name"))
                            {
                                paginationModel.Name = rsl.Get<string>("Name");
                            }
                            //PaginationStartPage
                            if (rsl.Contains("PaginationStartPage"))
                            {
                                paginationModel.PaginationStartPage = rsl.Get<int>("PaginationStartPage");
                            }
                            //PaginationEndPage
                            if (rsl.Contains("PaginationEndPage"))
                            {
                                paginationModel.PaginationEndPage = rsl.Get<int>("PaginationEndPage");
                            }
                            //PaginationStartNumber
                            if (rsl.Contains("PaginationStartNumber"))
                            {
                                paginationModel.PaginationStartNumber = rsl.Get<int>("PaginationStartNumber");
                            }
                            //PaginationTotalPagePrint
                            if (rsl.Contains("PaginationTotalPagePrint"))
                            {
                                paginationModel.PaginationTotalPagePrint = rsl.Get<bool>("PaginationTotalPagePrint");
                            }
                            //PaginationPreString
                            if (rsl.Contains("PaginationPreString"))
                            {
                                paginationModel.PaginationPreString = rsl.Get<string>("PaginationPreString");
                            }
                            //PaginationPostString                            
                            if (rsl.Contains("PaginationPostString"))
                            {
                                paginationModel.PaginationPostString = rsl.Get<string>("PaginationPostString");
                            }
                            //PaginationFontName
                            if (rsl.Contains("PaginationFontName"))
                            {
                                paginationModel.PaginationFontName = rsl.Get<string>("PaginationFontName");
                            }
                            //PaginationFontSize
                            if (rsl.Contains("PaginationFontSize"))
                            {
                                paginationModel.PaginationFontSize = rsl.Get<uint>("PaginationFontSize");
                            }
                            //PaginationFontColor
                            if (rsl.Contains("PaginationFontColor"))
                            {
                                paginationModel.PaginationFontColor = rsl.Get<uint>("PaginationFontColor");
                            }
                            //PaginationBackGround
                            if (rsl.Contains("PaginationBackGround"))
                            {
                                paginationModel.PaginationBackground = rsl.Get<uint>("PaginationBackGround");
                            }
                            //PaginationBackGroundColor
                            if (rsl.Contains("PaginationBackGroundColor"))
                            {
                                paginationModel.PaginationBackgroundColor = rsl.Get<uint>("PaginationBackGroundColor");
                            }
                            //PaginationFrontPosition
                            if (rsl.Contains("PaginationFrontPosition"))
                            {
                                paginationModel.PaginationFrontPosition = rsl.Get<uint>("PaginationFrontPosition");
                            }
                            //PaginationBackPosition
                            if (rsl.Contains("PaginationBackPosition"))
                            {
                                paginationModel.PaginationBackPosition = rsl.Get<uint>("PaginationBackPosition");
                            }
                            //PaginationDistanceX
                            if (rsl.Contains("PaginationDistanceX"))
                            {
                                paginationModel.PaginationDistanceX = rsl.Get<int>("PaginationDistanceX");
                            }
                            //PaginationDistanceY
                            if (rsl.Contains("PaginationDistanceY"))
                            {
                                paginationModel.PaginationDistanceY = rsl.Get<int>("PaginationDistanceY");
                            }
                        };

                        // The global pointing device setting picks the dialog: a touch layout when
                        // the device is Touch, the standard view otherwise. Both receive the same
                        // dictionary and the same close callback.
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropTouchJobPropView> touchDlgFactory = new PaginationTouchJobPropSettingFactory(dict);
                            touchDlgFactory.ShowDialog(onClosed);
                        }
                        else
                        {
                            DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView> dlgFactory = new PaginationSettingFactory(dict);
                            dlgFactory.ShowDialog(onClosed);
                        }                        
                        break;
                    // Any other mode opens no dialog.
                    default:
                        break;
                }
                
            }
            catch (Exception ex) { Logger.Debug(ex.StackTrace); }
        }
    }
}
