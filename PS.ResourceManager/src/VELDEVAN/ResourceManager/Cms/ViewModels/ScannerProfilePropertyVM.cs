/*
 * Backs a scanner-profile properties dialog. The file name and comment are read and written
 * straight through to the model given at construction.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class ScannerProfilePropertyVM : PropsDialogViewModel<ScannerProfilePropertyModel>
    {
        /// <summary>
        /// Holds the same model instance that was passed to the base class.
        /// </summary>
        private ScannerProfilePropertyModel _model;

        public ScannerProfilePropertyVM(ScannerProfilePropertyModel model)
            : base(model)
        {
            _model = model;
        }

        public string FileName
        {
            get { return _model.FileName; }
            set { _model.FileName = value; }
        }

        public string Comment
        {
            get { return _model.Comment; }
            set { _model.Comment = value; }
        }
    }
}
