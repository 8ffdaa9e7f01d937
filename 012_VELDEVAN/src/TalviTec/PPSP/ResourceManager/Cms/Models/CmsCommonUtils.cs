namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using VELDEVAN.Services.CommonInfoEnum;
    using VELDEVAN.Services.UPRTStructuresEnum;
    using VELDEVAN.Services.UPRTStructuresSABAEnum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

}
