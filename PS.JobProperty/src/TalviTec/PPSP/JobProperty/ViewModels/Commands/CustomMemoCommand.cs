/*
 * Opens the custom note dialog for the job and stores the chosen memo file in the model. The
 * command runs only while the custom memo unit is enabled and CustomMemo is true; the dialog gets
 * the job resource set name, the local-data mode and the current memo file.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;

using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CustomMemoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public CustomMemoCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCustomMemoUnitEnabled)
            {
                return false;
            }
            return _viewModel.CustomMemo;
        }
        public override void Execute(object parameter)
        {
            try
            {

                CustomNoteFactory factory = new CustomNoteFactory(true);

                //2010.09 電子文書カスタムジョブ対応に伴い追加
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);

                factory.ShowDialog((result, list)=> {
                    if (list != null) {
                        List<string> returnList = (List<string>)list;
                        // Only a two-element list is used, its second entry becoming the memo
                        // file; a null or other-length list leaves the file unchanged.
                        if (returnList.Count == 2)
                        {
                            _viewModel.Model.CustomMemoFile = returnList[1];
                        }
                    }
                }, _viewModel.Model.CustomMemoFile);

            }
            catch (Exception exc) { Foundation.Logger.Debug(exc.StackTrace); }
        }
    }
}
