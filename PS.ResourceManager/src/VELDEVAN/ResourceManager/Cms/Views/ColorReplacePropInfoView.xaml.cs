/*
 * Gives the third row of the LayoutLoot grid whatever height remains beyond 250 units. Any error
 * raised while doing so is logged, not thrown.
 */
using VELDEVAN.Foundation;
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplacePropInfoView : VELDEVAN.Controls.UserControl
    {
        public ColorReplacePropInfoView()
        {
            InitializeComponent();
        }

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // Only grids taller than 250 are resized; an ActualHeight of 400 gives row 2 a
                // height of 150.
                if (this.LayoutLoot.ActualHeight != Double.NaN && this.LayoutLoot.ActualHeight > 250D)
                {
                    // Index 2 needs at least three row definitions; with fewer, the exception
                    // lands in the catch below.
                    this.LayoutLoot.RowDefinitions[2].Height = new GridLength(this.LayoutLoot.ActualHeight - 250D);
                }
            }
            catch (Exception err)
            {
                Logger.Info(err.ToString());
            }

        }
    }
}
