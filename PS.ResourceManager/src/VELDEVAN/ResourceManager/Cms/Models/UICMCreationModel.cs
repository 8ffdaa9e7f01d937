using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the parameters of the colour-management creation.
    /// </summary>
    public class UICMCreationModel : PropsDialogModel
    {
        public UICMCreationModel(PropDict props) : base(props)
        {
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
