using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the output profiles to export.
    /// </summary>
    public class OutputExportModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public OutputExportFactory Factory { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public List<ProFileItemModel> Items { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public uint IotId { get; private set; }

        public OutputExportModel(OutputExportFactory factory, List<ProFileItemModel> items, uint iotId)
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
