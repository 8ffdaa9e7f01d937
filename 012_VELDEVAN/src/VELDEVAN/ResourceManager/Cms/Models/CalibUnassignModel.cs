using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the trays whose calibration is unassigned.
    /// </summary>
    public class CalibUnassignModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string Names { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public List<FeederTrayItemModel> SelectedItems { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public CalibUnassignFactory Factory { get; private set; }

        public CalibUnassignModel(string names, List<FeederTrayItemModel> selectedItems, CalibUnassignFactory factory)
        {
            Names = names;
            SelectedItems = selectedItems;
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
