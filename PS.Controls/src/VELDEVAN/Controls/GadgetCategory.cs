/*
 * Describes a gadget type for listing and creation: display names, an ID, icon data, and delegates
 * that build the gadget's content and data context on demand. Icon size is fixed except that a
 * non-default GadgetType widens it.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using portablecontrol = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class GadgetCategory
    {
        public delegate Object CreateContentIF();
        public delegate Object CreateDataContextIF();

        #region Width, Height

        const double SINGLE_HEIGHT = 54.0;
        const double SINGLE_WIDTH = 72.0;

        #endregion

        #region Gadget Public Property

        public string GroupName { get; set; }

        public string Name { get; set; }

        public int GadgetID { get; set; }

        public GadgetType GadgetType { get; set; }

        public BitmapImage IconSource { get; set; }

        public string GlyphIcon { get; set; }

        public Double IconHeight
        {
            get { return SINGLE_HEIGHT; }
        }

        public Double IconWidth
        {
            // Any GadgetType other than its default value doubles the width, giving 144 instead of
            // 72, while the height is always 54.
            get { return this.GadgetType != default(GadgetType) ? SINGLE_WIDTH * 2 : SINGLE_WIDTH; }
        }

        public CreateContentIF CreateContent { get; set; }

        public CreateDataContextIF CreateDataContext { get; set; }

        /// <summary>
        /// Static, so the warning and error handlers are shared by every category.
        /// </summary>
        public static GadgetWarningIF GadgetWarning { get; set; }

        public static GadgetErrorIF GadgetError { get; set; }

        #endregion
    }
}
