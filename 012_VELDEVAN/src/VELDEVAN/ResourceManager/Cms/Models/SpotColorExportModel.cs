using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the spot colours to export.
    /// </summary>
    public class SpotColorExportModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public SpotColorExportFactory Factory { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public List<SpotColorListItemModel> Items { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public uint IotId { get; private set; }

        public SpotColorExportModel(SpotColorExportFactory factory, List<SpotColorListItemModel> items, uint iotId)
        {
            Factory = factory;
            Items = items;
            IotId = iotId;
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
