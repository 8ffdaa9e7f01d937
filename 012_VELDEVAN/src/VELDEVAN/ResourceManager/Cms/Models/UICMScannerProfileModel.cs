using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the scanner profile choice.
    /// </summary>
    public class UICMScannerProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public UICMScannerProfileFactory Factory { get; private set; }

        public UICMScannerProfileModel(UICMScannerProfileFactory factory)
        {
            Factory = factory;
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
