/*
 * Plain data holder with six string properties: a printer mode, its display text, a display name
 * and three date strings. It has no logic and performs no conversion.
 */
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;

using System.Diagnostics.CodeAnalysis;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Services;
using System.Windows;


namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class ILSUpdate
    {
        public string printerMode { get; set; }
        public string DesplayPrinterMode { get; set; }
        public string FtnDate { get; set; }
        public string UnevenDate { get; set; }
        public string DisplayName { get; set; }
        public string CommonDate { get; set; }

    }

}
