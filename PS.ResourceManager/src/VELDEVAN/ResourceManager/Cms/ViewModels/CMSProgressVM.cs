using System;
using CALTAVIA.ResourceManager.PPSP.Cms;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model of the progress dialog that CMSProgressFactory opens.
    /// </summary>
    public class CMSProgressVM : PropsDialogViewModel<CMSProgressModel>
    {
        private readonly CMSProgressFactory _factory;

        /// <summary>
        /// What started the progress; the view text and the steps follow it.
        /// </summary>
        public PROGRESS_TYPE StartSource { get; private set; }

        public CMSProgressVM(CMSProgressModel model, CMSProgressFactory factory, PROGRESS_TYPE startSource)
            : base(model)
        {
            _factory = factory;
            StartSource = startSource;
        }

        /// <summary>
        /// The progress window has closed: its polling timer stops.
        /// </summary>
        public void PrintWindowClose(object sender, EventArgs e)
        {
            if (Model.Timer != null)
            {
                Model.Timer.Stop();
            }
        }
    }
}
