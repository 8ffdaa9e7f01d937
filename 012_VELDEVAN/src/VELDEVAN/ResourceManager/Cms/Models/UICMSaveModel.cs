using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the parameters of the colour-management save.
    /// </summary>
    public class UICMSaveModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public UICMSaveFactory Factory { get; private set; }

        public UICMSaveModel(PropDict paramDict, UICMSaveFactory factory) : base(paramDict)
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
