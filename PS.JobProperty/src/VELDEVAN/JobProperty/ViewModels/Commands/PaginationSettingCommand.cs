/*
 * Opens a pagination settings dialog for a job's properties and writes the user's choices back
 * into the view model's Model. The string PaginationMode selects the dialog. Mode 1 shows a
 * template picker seeded with the current template name. Mode 2 copies sixteen model fields into a
 * PropDict, shows either the touch or the non-touch editor depending on the configured pointing
 * device, and copies the returned keys back. CanExecute and Execute parse the same mode string,
 * and CanExecute also requires IsPaginationUnitEnabled. Execute applies results only inside the
 * dialog callbacks and logs any exception it catches instead of rethrowing it.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.ResourceManager.Job.Views;
using System.Collections.Generic;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// PaginationSetting画面表示Command
    /// </summary>
    public class PaginationSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// CanExecute and Execute read this view model and its Model on every call, so they act on
        /// the current mode and values rather than on those present when the command was built.
        /// </summary>
        public PaginationSettingCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Modes 1 and 2 open a dialog. Mode 0 and unknown modes keep the command disabled, and a
        /// non-numeric mode throws here.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            // This check runs before the parse, so a disabled unit returns false even when
            // PaginationMode is not a number and would otherwise throw.
            if (!_viewModel.IsPaginationUnitEnabled) return false;
            // For example, "2" parses to 2 and returns true, while "3" falls to default and
            // returns false. The case 0 and default branches give the same result.
            switch (int.Parse(_viewModel.PaginationMode))
            {
                case 1:
                case 2:
                    return true;
                case 0:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Execute does not repeat the IsPaginationUnitEnabled check from CanExecute, so calling it
        /// directly still opens a dialog for modes 1 and 2.
        /// </summary>
        public override void Execute(object parameter)
        {
            try
            {
                // This is the same parse as in CanExecute, but here a FormatException from a
                // non-numeric mode goes to the catch below instead of reaching the caller.
                switch (int.Parse(_viewModel.PaginationMode))
                {
                    // Mode 1 picks a stored pagination template by name.
                    case 1:
                        // The resource set name and the local-data flag are set on the factory
                        // before ShowDialog, which is the order this code keeps.
                        var factory1 = new PaginationFactory(true);
                        factory1.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                        factory1.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                        // The current template name is the last argument, so the picker receives
                        // the existing choice. The first callback argument, res, is never read.
                        // Only the shape of list decides whether anything changes.
                        factory1.ShowDialog((res, list) =>
                        {
                            // A null result, for example from a dialog that returned nothing,
                            // leaves PaginationTemplate unchanged.
                            if (list == null) return;
                            // This is a direct cast, so a result that is not a List<string> throws
                            // InvalidCastException instead of being skipped. For example, a result
                            // of {"x", "T1"} sets PaginationTemplate to "T1".
                            var com_list = (List<string>)list;
                            // The result is a two-item list whose second item is the template
                            // name; any other count changes nothing.
                            if (com_list.Count == 2)
                                _viewModel.Model.PaginationTemplate = com_list[1];
                        }, _viewModel.Model.PaginationTemplate);
                        // The callback holds no reference to factory1. Its only effect is the
                        // assignment to _viewModel.Model.PaginationTemplate.
                        break;
                    // Mode 2 edits the individual pagination fields directly.
                    case 2:
                        // Both callbacks capture this local, so they write to this Model instance
                        // whenever the dialog reports a result.
                        var model = _viewModel.Model;
                        // The dialog reads and returns values by these exact keys and types. The
                        // background keys use "BackGround" while the model properties use
                        // "Background", so renaming either side breaks the round trip.
                        PropDict dict = new PropDict();
                        dict.Add<string>("Name", model.Name);
                        // Each key is read back with the same type argument it is added with here,
                        // for example int for PaginationStartPage and uint for PaginationFontSize.
                        // A new field needs a matching Add here and a Get with the same type in
                        // both callbacks.
                        dict.Add<int>("PaginationStartPage", model.PaginationStartPage);
                        dict.Add<int>("PaginationEndPage", model.PaginationEndPage);
                        dict.Add<int>("PaginationStartNumber", model.PaginationStartNumber);
                        dict.Add<bool>("PaginationTotalPagePrint", model.PaginationTotalPagePrint);
                        dict.Add<string>("PaginationPreString", model.PaginationPreString);
                        dict.Add<string>("PaginationPostString", model.PaginationPostString);
                        dict.Add<string>("PaginationFontName", model.PaginationFontName);
                        dict.Add<uint>("PaginationFontSize", model.PaginationFontSize);
                        dict.Add<uint>("PaginationFontColor", model.PaginationFontColor);
                        dict.Add<uint>("PaginationBackGround", model.PaginationBackground);
                        dict.Add<uint>("PaginationBackGroundColor", model.PaginationBackgroundColor);
                        dict.Add<uint>("PaginationFrontPosition", model.PaginationFrontPosition);
                        dict.Add<uint>("PaginationBackPosition", model.PaginationBackPosition);
                        dict.Add<int>("PaginationDistanceX", model.PaginationDistanceX);
                        dict.Add<int>("PaginationDistanceY", model.PaginationDistanceY);
                        // Touch devices get a separate dialog. Both branches copy results back the
                        // same way, so any change to one must be made to the other.
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            // The cast chooses the DialogFactory ShowDialog overload whose
                            // callback returns a PropDict.
                            var factory2 = new PaginationTouchJobPropSettingFactory(dict);
                            // res is ignored here as well, so whether fields are written depends
                            // only on dict2 being non-null and on which keys it contains.
                            factory2.ShowDialog((res, dict2) =>
                            {
                                // A null result skips every assignment below, so the model keeps
                                // all sixteen values.
                                if (dict2 == null) return;
                                // This cast throws InvalidCastException if the dialog returns
                                // anything other than a PropDict.
                                var pageDict = (PropDict)dict2;
                                // Only keys present in the result are written back. A missing key
                                // keeps the model's current value.
                                if (pageDict.Contains("Name"))
                                    model.Name = pageDict.Get<string>("Name");
                                if (pageDict.Contains("PaginationStartPage"))
                                    model.PaginationStartPage = pageDict.Get<int>("PaginationStartPage");
                                // The start and end pages are written independently and are not
                                // compared here. Whatever the dialog returns goes into the model
                                // as it is.
                                if (pageDict.Contains("PaginationEndPage"))
                                    model.PaginationEndPage = pageDict.Get<int>("PaginationEndPage");
                                if (pageDict.Contains("PaginationStartNumber"))
                                    model.PaginationStartNumber = pageDict.Get<int>("PaginationStartNumber");
                                if (pageDict.Contains("PaginationTotalPagePrint"))
                                    model.PaginationTotalPagePrint = pageDict.Get<bool>("PaginationTotalPagePrint");
                                if (pageDict.Contains("PaginationPreString"))
                                    model.PaginationPreString = pageDict.Get<string>("PaginationPreString");
                                if (pageDict.Contains("PaginationPostString"))
                                    model.PaginationPostString = pageDict.Get<string>("PaginationPostString");
                                if (pageDict.Contains("PaginationFontName"))
                                    model.PaginationFontName = pageDict.Get<string>("PaginationFontName");
                                if (pageDict.Contains("PaginationFontSize"))
                                    model.PaginationFontSize = pageDict.Get<uint>("PaginationFontSize");
                                if (pageDict.Contains("PaginationFontColor"))
                                    model.PaginationFontColor = pageDict.Get<uint>("PaginationFontColor");
                                // The result key uses "BackGround" but the model property uses
                                // "Background", matching the key written into dict above.
                                if (pageDict.Contains("PaginationBackGround"))
                                    model.PaginationBackground = pageDict.Get<uint>("PaginationBackGround");
                                if (pageDict.Contains("PaginationBackGroundColor"))
                                    model.PaginationBackgroundColor = pageDict.Get<uint>("PaginationBackGroundColor");
                                if (pageDict.Contains("PaginationFrontPosition"))
                                    model.PaginationFrontPosition = pageDict.Get<uint>("PaginationFrontPosition");
                                if (pageDict.Contains("PaginationBackPosition"))
                                    model.PaginationBackPosition = pageDict.Get<uint>("PaginationBackPosition");
                                if (pageDict.Contains("PaginationDistanceX"))
                                    model.PaginationDistanceX = pageDict.Get<int>("PaginationDistanceX");
                                if (pageDict.Contains("PaginationDistanceY"))
                                    model.PaginationDistanceY = pageDict.Get<int>("PaginationDistanceY");
                            });
                        }
                        else
                        {
                            // This is the non-touch dialog; its write-back mirrors the touch
                            // branch key for key.
                            var factory2 = new PaginationSettingFactory(dict);
                            // This call uses the same dict prepared above and the same callback
                            // shape. Only the dialog type differs from the touch branch.
                            factory2.ShowDialog((res, dict2) =>
                            {
                                // As in the touch branch, a null result leaves every model field
                                // as it was.
                                if (dict2 == null) return;
                                var pageDict = (PropDict)dict2;
                                if (pageDict.Contains("Name"))
                                    model.Name = pageDict.Get<string>("Name");
                                if (pageDict.Contains("PaginationStartPage"))
                                    model.PaginationStartPage = pageDict.Get<int>("PaginationStartPage");
                                if (pageDict.Contains("PaginationEndPage"))
                                    model.PaginationEndPage = pageDict.Get<int>("PaginationEndPage");
                                if (pageDict.Contains("PaginationStartNumber"))
                                    model.PaginationStartNumber = pageDict.Get<int>("PaginationStartNumber");
                                if (pageDict.Contains("PaginationTotalPagePrint"))
                                    model.PaginationTotalPagePrint = pageDict.Get<bool>("PaginationTotalPagePrint");
                                if (pageDict.Contains("PaginationPreString"))
                                    model.PaginationPreString = pageDict.Get<string>("PaginationPreString");
                                if (pageDict.Contains("PaginationPostString"))
                                    model.PaginationPostString = pageDict.Get<string>("PaginationPostString");
                                if (pageDict.Contains("PaginationFontName"))
                                    model.PaginationFontName = pageDict.Get<string>("PaginationFontName");
                                if (pageDict.Contains("PaginationFontSize"))
                                    model.PaginationFontSize = pageDict.Get<uint>("PaginationFontSize");
                                if (pageDict.Contains("PaginationFontColor"))
                                    model.PaginationFontColor = pageDict.Get<uint>("PaginationFontColor");
                                if (pageDict.Contains("PaginationBackGround"))
                                    model.PaginationBackground = pageDict.Get<uint>("PaginationBackGround");
                                if (pageDict.Contains("PaginationBackGroundColor"))
                                    model.PaginationBackgroundColor = pageDict.Get<uint>("PaginationBackGroundColor");
                                if (pageDict.Contains("PaginationFrontPosition"))
                                    model.PaginationFrontPosition = pageDict.Get<uint>("PaginationFrontPosition");
                                if (pageDict.Contains("PaginationBackPosition"))
                                    model.PaginationBackPosition = pageDict.Get<uint>("PaginationBackPosition");
                                if (pageDict.Contains("PaginationDistanceX"))
                                    model.PaginationDistanceX = pageDict.Get<int>("PaginationDistanceX");
                                if (pageDict.Contains("PaginationDistanceY"))
                                    model.PaginationDistanceY = pageDict.Get<int>("PaginationDistanceY");
                            });
                        }
                        // Both device branches end here, and the selected dialog's callback does
                        // all the writing.
                        break;
                    // Mode 0 returns at once. Because nothing follows the switch inside the try,
                    // this has the same effect as the break in default.
                    case 0:
                        return;
                    // Modes other than 0, 1 and 2 do nothing here, which matches CanExecute
                    // returning false for them.
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Parse or dialog errors are only logged at debug level, and the settings stay
                // unchanged.
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
