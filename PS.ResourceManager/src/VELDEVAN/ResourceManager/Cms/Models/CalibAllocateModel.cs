using VELDEVAN.Framework.Models;
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for CalibrationAllocateDlg.
    /// </summary>
    public class CalibAllocateModel : PropsDialogModel
    {
        /// <summary>
        /// Load data to view.
        /// </summary>
        /// <param name="completed">the function be called when complete loading. The first parameter is result.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is read from the device here, so loading always reports success at once.
            completed(true);
        }

        /// <summary>
        /// Save data to device.
        /// </summary>
        /// <param name="completed">the function be called when complete saving. The first parameter is result.</param>
        public override void Apply(Action<bool> completed)
        {
            // Nothing is written to the device here, so saving always reports success at once.
            completed(true);
        }
    }
}
