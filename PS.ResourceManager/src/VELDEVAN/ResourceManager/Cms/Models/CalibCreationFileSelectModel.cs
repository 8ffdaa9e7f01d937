/*
 * Dialog model that stores its factory and reports success at once from both Load and Apply.
 */
using System;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class CalibCreationFileSelectModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        private CalibCreationFileSelectFactory _factory;

        public CalibCreationFileSelectModel(CalibCreationFileSelectFactory factory)
        {
            _factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            // The callback runs synchronously with true, before Load returns.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
    }
}
