/*
 * Opens an editor for the imposition page numbering and writes the user's choices back into the
 * job model. The path is chosen by the integer in ImpositionPaginationMode. Mode 1 opens a
 * template picker and stores the picked name. Mode 2 copies every pagination field of the model
 * into a PropDict, shows a touch or standard settings dialog depending on the configured pointing
 * device, and copies the returned values back in a callback. CanExecute and Execute both parse the
 * same mode string. Execute wraps its work in a try block that logs only the stack trace of any
 * exception.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Pagination;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Edits page numbering. Mode 1 picks a saved pagination template; mode 2 edits each pagination
    /// field directly.
    /// </summary>
    public class LayoutPaginationSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// The view model goes to ActiveCommandBase, which makes it available to CanExecute and
        /// Execute as _viewModel.
        /// </summary>
        public LayoutPaginationSettingCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// The result depends on two view model values. With the unit enabled, a mode of "1" or "2"
        /// gives true and "0" gives false. With the unit disabled, the result is false whatever the
        /// mode holds.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsLayoutPaginationUnitEnabled)
            {
                // Returning before the parse means the mode string is not parsed at all while the
                // unit is disabled, so a non-numeric value cannot throw in that state.
                return false;
            }

            // ImpositionPaginationMode must be an integer string, or int.Parse throws in
            // CanExecute. Only modes 1 and 2 enable the command.
            int impositionPaginationMode = int.Parse(this._viewModel.ImpositionPaginationMode);
            // Trace: the string "2" parses to 2, which falls into the shared case below and
            // returns true.
            switch (impositionPaginationMode)
            {
                case 1:
                case 2:
                    return true;
                default:
                    // Any other integer, such as 0, 3 or a negative number, leaves the command
                    // disabled.
                    return false;
            }
        }

        /// <summary>
        /// Only the parsed mode decides which dialog opens here. Case 1 uses a name-returning
        /// callback and case 2 uses a dictionary-returning one.
        /// </summary>
        public override void Execute(object parameter)
        {
            // Because the parse sits inside the try, a mode string that is not an integer is
            // caught and logged here rather than thrown to the caller.
            try
            {
                // The mode is read again at execution, so a change after CanExecute is still
                // followed; any other mode does nothing.
                int impositionPaginationMode = int.Parse(this._viewModel.ImpositionPaginationMode);
                // The switch has no default branch, so any mode other than 1 or 2 falls through
                // and Execute returns without opening a dialog.
                switch (impositionPaginationMode)
                {
                    case 1:
                        // Template mode: the result list must have exactly two items, and the
                        // template name is at index 1.
                        PaginationFactory paginationFactory = new PaginationFactory(isProp: true);
                        // The job's resource set name and its local data mode are handed to the
                        // factory before ShowDialog, so both are already set when the dialog
                        // opens.
                        paginationFactory.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
                        paginationFactory.SetJobPropIsLocalDataMode(this._viewModel.Model.IsLocalDataMode);
                        // The last argument passes the current template name into the dialog. The
                        // string result parameter of the callback is not read here; only the list
                        // decides the outcome.
                        paginationFactory.ShowDialog(delegate (string result, object list)
                        {
                            // A null list leaves ImpositionPaginationTemplate as it was.
                            if (list != null)
                            {
                                // The cast assumes the dialog returns a List<string>; any other
                                // type would throw an InvalidCastException at this point.
                                List<string> list2 = (List<string>)list;
                                if (list2.Count == 2)
                                {
                                    // Index 0 of the returned pair is ignored; only the second
                                    // entry becomes the stored template name.
                                    this._viewModel.Model.ImpositionPaginationTemplate = list2[1];
                                }
                            }
                        }, this._viewModel.Model.ImpositionPaginationTemplate);
                        // Ending case 1 here keeps the settings dialog of case 2 from opening
                        // after the template picker.
                        break;
                    // The braces scope model and dictionary to this case, so the names cannot
                    // clash with case 1.
                    case 2:
                        {
                            // The model is captured once, so the callback below writes to this
                            // same instance.
                            var model = _viewModel.Model;

                            // Builds the dialog's input from the current model values. These key
                            // strings must match the ones read back below, including
                            // "PaginationBackGround" with a capital G.
                            PropDict dictionary = new PropDict();
                            // Name is sent with the pagination fields, which lets the dialog show
                            // and edit it together with them.
                            dictionary.Add("Name", model.Name);
                            dictionary.Add("PaginationStartPage", model.ImpositionPaginationStartPage);
                            // Example: a start page of 3 and an end page of 10 go to the dialog
                            // unchanged as ints.
                            dictionary.Add("PaginationEndPage", model.ImpositionPaginationEndPage);
                            // The start number is sent separately from the start page, and both
                            // are ints.
                            dictionary.Add("PaginationStartNumber", model.ImpositionPaginationStartNumber);
                            // This value is a bool, so the dialog receives a bool under this key.
                            dictionary.Add("PaginationTotalPagePrint", model.ImpositionPaginationTotalPagePrint);
                            dictionary.Add("PaginationPreString", model.ImpositionPaginationPreString);
                            dictionary.Add("PaginationPostString", model.ImpositionPaginationPostString);
                            // The font name, like the pre and post strings, goes in as a string
                            // and is read back with Get<string>.
                            dictionary.Add("PaginationFontName", model.ImpositionPaginationFontName);
                            // Font size, colours, background and positions are uint in the model
                            // and are read back with Get<uint>; a different stored type would
                            // break the typed reads.
                            dictionary.Add("PaginationFontSize", model.ImpositionPaginationFontSize);
                            dictionary.Add("PaginationFontColor", model.ImpositionPaginationFontColor);
                            // The key spelling "PaginationBackGround" differs in case from the
                            // model property ImpositionPaginationBackground. The mapping between
                            // them is fixed only by these strings.
                            dictionary.Add("PaginationBackGround", model.ImpositionPaginationBackground);
                            dictionary.Add("PaginationBackGroundColor", model.ImpositionPaginationBackgroundColor);
                            dictionary.Add("PaginationFrontPosition", model.ImpositionPaginationFrontPosition);
                            dictionary.Add("PaginationBackPosition", model.ImpositionPaginationBackPosition);
                            // The two distances are ints, unlike the uint position fields beside
                            // them.
                            dictionary.Add("PaginationDistanceX", model.ImpositionPaginationDistanceX);
                            dictionary.Add("PaginationDistanceY", model.ImpositionPaginationDistanceY);

                            // Touch devices get a separate dialog. Both branches copy values back
                            // in the same way, so a field added to one must be added to the other.
                            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                            {
                                // The touch factory takes the filled dictionary in its
                                // constructor, while case 1 passed the current value to
                                // ShowDialog. Its callback receives the edited values as an
                                // object.
                                new PaginationTouchJobPropSettingFactory(dictionary).ShowDialog(delegate (string result, object dict)
                                {
                                    // A null result leaves the model untouched, so cancelling
                                    // changes nothing.
                                    if (dict != null)
                                    {
                                        // The cast requires the dialog to hand back a PropDict; a
                                        // different type would throw here.
                                        PropDict dictionary2 = (PropDict)dict;
                                        // Each key is copied only if the dialog returned it, so
                                        // keys it leaves out keep their old model values.
                                        if (dictionary2.Contains("Name"))
                                        {
                                            // Name is the model's overall Name, not a pagination
                                            // field, so the dialog can rename it.
                                            model.Name = dictionary2.Get<string>("Name");
                                        }
                                        // Each typed Get must use the same type the value was
                                        // added with; page numbers are ints on both sides.
                                        if (dictionary2.Contains("PaginationStartPage"))
                                        {
                                            model.ImpositionPaginationStartPage = dictionary2.Get<int>("PaginationStartPage");
                                        }
                                        if (dictionary2.Contains("PaginationEndPage"))
                                        {
                                            model.ImpositionPaginationEndPage = dictionary2.Get<int>("PaginationEndPage");
                                        }
                                        if (dictionary2.Contains("PaginationStartNumber"))
                                        {
                                            model.ImpositionPaginationStartNumber = dictionary2.Get<int>("PaginationStartNumber");
                                        }
                                        if (dictionary2.Contains("PaginationTotalPagePrint"))
                                        {
                                            // TotalPagePrint is the only bool field and must be
                                            // read with Get<bool>.
                                            model.ImpositionPaginationTotalPagePrint = dictionary2.Get<bool>("PaginationTotalPagePrint");
                                        }
                                        if (dictionary2.Contains("PaginationPreString"))
                                        {
                                            model.ImpositionPaginationPreString = dictionary2.Get<string>("PaginationPreString");
                                        }
                                        if (dictionary2.Contains("PaginationPostString"))
                                        {
                                            model.ImpositionPaginationPostString = dictionary2.Get<string>("PaginationPostString");
                                        }
                                        if (dictionary2.Contains("PaginationFontName"))
                                        {
                                            model.ImpositionPaginationFontName = dictionary2.Get<string>("PaginationFontName");
                                        }
                                        if (dictionary2.Contains("PaginationFontSize"))
                                        {
                                            // Font size is read as uint to match the uint stored
                                            // from ImpositionPaginationFontSize when the
                                            // dictionary was built.
                                            model.ImpositionPaginationFontSize = dictionary2.Get<uint>("PaginationFontSize");
                                        }
                                        if (dictionary2.Contains("PaginationFontColor"))
                                        {
                                            model.ImpositionPaginationFontColor = dictionary2.Get<uint>("PaginationFontColor");
                                        }
                                        if (dictionary2.Contains("PaginationBackGround"))
                                        {
                                            // The returned "PaginationBackGround" key is written
                                            // to ImpositionPaginationBackground, the same property
                                            // that fed it.
                                            model.ImpositionPaginationBackground = dictionary2.Get<uint>("PaginationBackGround");
                                        }
                                        if (dictionary2.Contains("PaginationBackGroundColor"))
                                        {
                                            model.ImpositionPaginationBackgroundColor = dictionary2.Get<uint>("PaginationBackGroundColor");
                                        }
                                        if (dictionary2.Contains("PaginationFrontPosition"))
                                        {
                                            // Front and back positions come back as uint, the same
                                            // type they were sent with.
                                            model.ImpositionPaginationFrontPosition = dictionary2.Get<uint>("PaginationFrontPosition");
                                        }
                                        if (dictionary2.Contains("PaginationBackPosition"))
                                        {
                                            model.ImpositionPaginationBackPosition = dictionary2.Get<uint>("PaginationBackPosition");
                                        }
                                        if (dictionary2.Contains("PaginationDistanceX"))
                                        {
                                            // Distances are signed ints, so negative offsets
                                            // survive the round trip.
                                            model.ImpositionPaginationDistanceX = dictionary2.Get<int>("PaginationDistanceX");
                                        }
                                        if (dictionary2.Contains("PaginationDistanceY"))
                                        {
                                            model.ImpositionPaginationDistanceY = dictionary2.Get<int>("PaginationDistanceY");
                                        }

                                    }
                                });
                            }
                            else
                            {
                                // Mouse and keyboard dialog. Its write-back must stay in step with
                                // the touch branch above.
                                new PaginationSettingFactory(dictionary).ShowDialog(delegate (string result, object dict)
                                {
                                    // Returning nothing from the standard dialog leaves every
                                    // model field unchanged, the same as in the touch branch.
                                    if (dict != null)
                                    {
                                        // Same contract as the touch callback: keys that are
                                        // present overwrite, missing keys are left alone.
                                        PropDict dictionary2 = (PropDict)dict;
                                        // The dialog can change the model name here as well as the
                                        // pagination fields.
                                        if (dictionary2.Contains("Name"))
                                        {
                                            model.Name = dictionary2.Get<string>("Name");
                                        }
                                        if (dictionary2.Contains("PaginationStartPage"))
                                        {
                                            model.ImpositionPaginationStartPage = dictionary2.Get<int>("PaginationStartPage");
                                        }
                                        if (dictionary2.Contains("PaginationEndPage"))
                                        {
                                            model.ImpositionPaginationEndPage = dictionary2.Get<int>("PaginationEndPage");
                                        }
                                        if (dictionary2.Contains("PaginationStartNumber"))
                                        {
                                            model.ImpositionPaginationStartNumber = dictionary2.Get<int>("PaginationStartNumber");
                                        }
                                        if (dictionary2.Contains("PaginationTotalPagePrint"))
                                        {
                                            // This is read as bool to match the value added under
                                            // the same key.
                                            model.ImpositionPaginationTotalPagePrint = dictionary2.Get<bool>("PaginationTotalPagePrint");
                                        }
                                        if (dictionary2.Contains("PaginationPreString"))
                                        {
                                            model.ImpositionPaginationPreString = dictionary2.Get<string>("PaginationPreString");
                                        }
                                        if (dictionary2.Contains("PaginationPostString"))
                                        {
                                            model.ImpositionPaginationPostString = dictionary2.Get<string>("PaginationPostString");
                                        }
                                        if (dictionary2.Contains("PaginationFontName"))
                                        {
                                            model.ImpositionPaginationFontName = dictionary2.Get<string>("PaginationFontName");
                                        }
                                        if (dictionary2.Contains("PaginationFontSize"))
                                        {
                                            model.ImpositionPaginationFontSize = dictionary2.Get<uint>("PaginationFontSize");
                                        }
                                        if (dictionary2.Contains("PaginationFontColor"))
                                        {
                                            model.ImpositionPaginationFontColor = dictionary2.Get<uint>("PaginationFontColor");
                                        }
                                        if (dictionary2.Contains("PaginationBackGround"))
                                        {
                                            // The same "PaginationBackGround" to
                                            // ImpositionPaginationBackground mapping is used as in
                                            // the touch branch.
                                            model.ImpositionPaginationBackground = dictionary2.Get<uint>("PaginationBackGround");
                                        }
                                        if (dictionary2.Contains("PaginationBackGroundColor"))
                                        {
                                            model.ImpositionPaginationBackgroundColor = dictionary2.Get<uint>("PaginationBackGroundColor");
                                        }
                                        if (dictionary2.Contains("PaginationFrontPosition"))
                                        {
                                            model.ImpositionPaginationFrontPosition = dictionary2.Get<uint>("PaginationFrontPosition");
                                        }
                                        if (dictionary2.Contains("PaginationBackPosition"))
                                        {
                                            model.ImpositionPaginationBackPosition = dictionary2.Get<uint>("PaginationBackPosition");
                                        }
                                        if (dictionary2.Contains("PaginationDistanceX"))
                                        {
                                            // Distances are read as int, so a negative offset sent
                                            // to the dialog can come back unchanged.
                                            model.ImpositionPaginationDistanceX = dictionary2.Get<int>("PaginationDistanceX");
                                        }
                                        if (dictionary2.Contains("PaginationDistanceY"))
                                        {
                                            model.ImpositionPaginationDistanceY = dictionary2.Get<int>("PaginationDistanceY");
                                        }

                                    }
                                });
                            }                     
                            // After the dialog call, model changes happen only inside the
                            // callbacks above, never directly in this case block.
                            break;
                        }
                }
            }
            catch (System.Exception e)
            {
                // Only the stack trace is logged, at debug level, and the exception message is not
                // written. The command then returns normally.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
