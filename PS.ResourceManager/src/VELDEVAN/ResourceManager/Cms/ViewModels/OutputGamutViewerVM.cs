using System;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Start of the gamut viewer for the selected profile, alone or compared with another file;
    /// OK starts the viewer program and the window closes when the program ends.
    /// </summary>
    public class OutputGamutViewerVM : PropsDialogViewModel<OutputGamutViewerModel>
    {
        public OutputGamutViewerVM(OutputGamutViewerModel model)
            : base(model)
        {
        }

        public string SelectedFileRscName
        {
            get { return Model.SelectedFileRscName; }
        }

        public bool IsCompareWithOtherFileCheck
        {
            get { return Model.IsCompareWithOtherFileCheck; }
            set
            {
                Model.IsCompareWithOtherFileCheck = value;
                OnPropertyChanged("IsCompareWithOtherFileCheck");
                OnPropertyChanged("CompTargetFileVisibility");
            }
        }

        public string CompareTargetFileCategorySelected
        {
            get { return Model.CompareTargetFileCategorySelected; }
            set
            {
                Model.CompareTargetFileCategorySelected = value;
                OnPropertyChanged("CompareTargetFileCategorySelected");
                OnPropertyChanged("CompareTargetRscName");
                OnPropertyChanged("CompTargetFileVisibility");
            }
        }

        public string CompareTargetRscName
        {
            get { return Model.CompareTargetRscName; }
            set
            {
                Model.CompareTargetRscName = value;
                OnPropertyChanged("CompareTargetRscName");
            }
        }

        public Visibility CompTargetFileVisibility
        {
            get { return Model.CompTargetFileVisibility; }
        }

        /// <summary>
        /// The window is closing. The viewer program runs on its own and holds nothing of this
        /// window, so there is nothing to release; the closing is only logged.
        /// </summary>
        public void OutputGamutViewerClose(object sender, EventArgs e)
        {
            Foundation.Logger.Debug("Output gamut viewer window closed ({0}).", SelectedFileRscName);
        }
    }
}
