/*
 * A dialog model whose Load and Apply overrides do no work of their own and report success
 * straight away through the callback each is given.
 */
using System;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CalibCreationFileSelectModel
    /// </summary>
    public class CalibCreationFileSelectModel : PropsDialogModel
    {
        private CalibCreationFileSelectFactory _factory;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="factory">factory</param>
        public CalibCreationFileSelectModel(CalibCreationFileSelectFactory factory) : base()
        {
            _factory = factory;
        }

        /// <summary>
        /// Load (Override)
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The callback runs synchronously with true before Load returns, so the caller goes on
            // as though loading succeeded.
            completed(true);
        }

        /// <summary>
        /// Apply (Override)
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Apply likewise reports success at once, so applying this dialog cannot report
            // failure.
            completed(true);
        }
    }
}
