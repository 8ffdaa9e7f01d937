using System;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of the dialog over the scanner profile save.
    /// </summary>
    public class ScannerProfileSaveModel : PropsDialogModel
    {
        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public string ScannerProfilePath { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Handed over by the caller.
        /// </summary>
        public ScannerProfileSaveFactory Factory { get; private set; }

        public ScannerProfileSaveModel(string scannerProfilePath, uint iotId, ScannerProfileSaveFactory factory)
        {
            ScannerProfilePath = scannerProfilePath;
            IotId = iotId;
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
