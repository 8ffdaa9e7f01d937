/*
 * Edits the grid view print settings. The constructor copies paper size, orientation and scale
 * from AppSettings.Current into public fields, and Apply writes them back.
 */
using System;
using System.IO.Packaging;

namespace VELDEVAN.Framework.Models
{
    public class GridViewPrintModel : DefaultDialogModel
    { 
        public int Scale;
        public String PaperSize = "";
        public String Orientation = "";

        public GridViewPrintModel()
        {
            PaperSize = AppSettings.Current.GridViewPrintPaperSize;
            Orientation = AppSettings.Current.GridViewPrintOrientation;
            Scale = AppSettings.Current.GridViewPrintScale;
        }

        /// <summary>
        /// Copies all three fields back as they are and always completes with true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            AppSettings.Current.GridViewPrintPaperSize = PaperSize;
            AppSettings.Current.GridViewPrintOrientation = Orientation;
            AppSettings.Current.GridViewPrintScale = Scale;
            completed(true);
        }
    }
}
