/*
 * Load and Apply do no work of their own: each hands success straight back to the caller through
 * the completed callback, so opening or confirming this dialog always reports true.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.PSProtocolPJLEnum;
using System.Resources;
using TalviTec.PPSP.Framework.Provider;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService.ProductInfo;
using TalviTec.PPSP.Controls.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibAllocateModel : PropsDialogModel
    {
        public override void Load(Action<bool> completed)
        {
            // The callback runs before Load returns, so the caller sees success at once.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // The dialog has no settings to store, so Apply reports success at once.
            completed(true);
        }
    }
}
