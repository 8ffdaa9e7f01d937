namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.Framework.Printer.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using static VELDEVAN.Services.CommonInfoEnum;
    using static VELDEVAN.Services.UPRTStructuresEnum;
    using static VELDEVAN.Services.UPRTStructuresSABAEnum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

}
