using System;
using System.Collections;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Model of the dialog over the paper sizes to export.
    /// </summary>
    public class PaperSizeExportModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string Comment { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public IList SelectedItems { get; private set; }

        public PaperSizeExportModel(int count, string name, string comment, IList selectedItems)
        {
            Count = count;
            Name = name;
            Comment = comment;
            SelectedItems = selectedItems;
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
