using System;
using VELDEVAN.Framework.Models;
namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    /// <summary>
    /// Model of the dialog over the custom media of one PCL tray.
    /// </summary>
    public class PCLCustomMediaModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public PaperTrayEnum Tray { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public ICustomMediaModel SourceModel { get; private set; }

        public PCLCustomMediaModel(PaperTrayEnum tray, ICustomMediaModel sourceModel)
        {
            Tray = tray;
            SourceModel = sourceModel;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
