/*
 * Backs a dialog that charts per-channel lookup tables for cyan, magenta, yellow and key as
 * polylines on a canvas. Axis ranges and canvas size are read straight from the model, while the
 * view model keeps its own state: which table set is shown (in or out) and which of the four
 * channel curves are visible. Switching the table set re-raises change notifications for all four
 * point collections so the bound curves are rebuilt from the newly selected dictionary. Stroke and
 * background brushes are picked by the theme setting each time they are read.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;


using System.Windows.Media;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileAdjustLutVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        public DeviceLinkProfileAdjustLutVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
        }
        /// <summary>
        /// The axis and scale values below are plain pass-throughs to the model; this class raises
        /// no change notifications for them, so a bound chart sees a new value only if the model or
        /// base class signals it.
        /// </summary>
        public int LutLineChartScaleInterval
        {
            get
            {
                return this.Model.LutLineChartScaleInterval;
            }
        }
        public int LutLineChartXAxisMin
        {
            get
            {
                return this.Model.LutLineChartXAxisMin;
            }
        }
        public int LutLineChartXAxisMax
        {
            get
            {
                return this.Model.LutLineChartXAxisMax;
            }
        }
        public int LutLineChartYAxisMin
        {
            get
            {
                return this.Model.LutLineChartYAxisMin;
            }
        }
        public int LutLineChartYAxisMax
        {
            get
            {
                return this.Model.LutLineChartYAxisMax;
            }
        }
        /// <summary>
        /// Canvas size is taken from the model and is independent of the number of table entries
        /// that CreatePolyline turns into points.
        /// </summary>
        public Double CanvasHeight
        {
            get
            {
                return this.Model.CanvasHeight;
            }
        }
        public Double CanvasWidth
        {
            get
            {
                return this.Model.CanvasWidth;
            }
        }

        /// <summary>
        /// ShowInLut is exposed as a string, so these two constants are the only values it ever
        /// returns: "1" when the in-table is selected and "0" otherwise.
        /// </summary>
        private const String IN_LUT = "1";
        private const String OUT_LUT = "0";
        /// <summary>
        /// Starts with the in-table selected, so SelectedLut returns Model.InLut until the setter
        /// switches it.
        /// </summary>
        private Boolean _showInLut = true;

        public String ShowInLut
        {
            get
            {
                if (_showInLut)
                {
                    return IN_LUT;
                }
                else
                {
                    return OUT_LUT;
                }
            }
            set
            {
                // A null value is ignored, and any non-null string other than "1" means the
                // out-table. The comparison keeps a repeated value from raising events: with the
                // in-table shown, setting "1" does nothing, while setting "0" gives true != false,
                // so the branch runs and switches to the out-table.
                if (value != null && this._showInLut != (value == IN_LUT) )
                {
                    this._showInLut = (value== IN_LUT)? true: false;
                    OnPropertyChanged("ShowInLut");
                    // Every curve is built from SelectedLut, so all four point collections must be
                    // re-raised or the chart would keep drawing the previous table set.
                    OnPropertyChanged("CyanPolylinePoints");
                    OnPropertyChanged("MagentaPolylinePoints");
                    OnPropertyChanged("YellowPolylinePoints");
                    OnPropertyChanged("KeyPlatePolylinePoints");
                }
            }
        }

        /// <summary>
        /// Returns the model's dictionary for the current selection. Callers index it by channel,
        /// so the chosen dictionary must hold an entry for each channel that a curve is drawn for.
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<Byte>> SelectedLut
        {
            get 
            {
                if (_showInLut)
                {
                    return this.Model.InLut;
                }
                else
                {
                    return this.Model.OutLut;
                }
            }
        }

        private Boolean _showCyan = true;
        /// <summary>
        /// Turning a channel off only hides its curve. The points are still computed, and only the
        /// matching visibility property is re-raised.
        /// </summary>
        public Boolean ShowCyan
        {
            get
            {
                return _showCyan;
            }
            set
            {
                if (_showCyan != value)
                {
                    _showCyan = value;
                    OnPropertyChanged("CyanPolylineVisibility");
                }
            }
        }
        /// <summary>
        /// Collapsed rather than Hidden, so a switched-off curve takes no layout space.
        /// </summary>
        public Visibility CyanPolylineVisibility
        {
            get
            {
                if (this.ShowCyan)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        private Boolean _showMagenta = true;
        public Boolean ShowMagenta
        {
            get
            {
                return _showMagenta;
            }
            set
            {
                if (_showMagenta != value)
                {
                    _showMagenta = value;
                    OnPropertyChanged("MagentaPolylineVisibility");
                }
            }
        }
        public Visibility MagentaPolylineVisibility
        {
            get
            {
                if (this.ShowMagenta)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        
        private Boolean _showYellow = true;
        public Boolean ShowYellow
        {
            get
            {
                return _showYellow;
            }
            set
            {
                if (_showYellow != value)
                {
                    _showYellow = value;
                    OnPropertyChanged("YellowPolylineVisibility");
                }
            }
        }
        public Visibility YellowPolylineVisibility
        {
            get
            {
                if (this.ShowYellow)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }



        private Boolean _showKeyPlate = true;
        public Boolean ShowKeyPlate
        {
            get
            {
                return _showKeyPlate;
            }
            set
            {
                if (_showKeyPlate != value)
                {
                    _showKeyPlate = value;
                    OnPropertyChanged("KeyPlatePolylineVisibility");
                }
            }
        }
        public Visibility KeyPlatePolylineVisibility
        {
            get
            {
                if (this.ShowKeyPlate)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }
 


        /// <summary>
        /// Each read builds a fresh PointCollection from the current table, so re-raising this
        /// property is enough to redraw the curve.
        /// </summary>
        public PointCollection CyanPolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.C);
            }
        }

        /// <summary>
        /// A new brush is created on every read, and the theme flag is checked at that moment. The
        /// new-brand colours are fixed ARGB values.
        /// </summary>
        public Brush CyanPolylineStroke
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                    return new SolidColorBrush(Colors.Cyan);
                else
                    return new SolidColorBrush(Color.FromArgb(Convert.ToByte(255), Convert.ToByte(0x15), Convert.ToByte(0xA3), Convert.ToByte(0xD3)));
            }
        }

        public PointCollection MagentaPolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.M);
            }
        }
        public Brush MagentaPolylineStroke
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                    return new SolidColorBrush(Colors.Magenta);
                else
                    return new SolidColorBrush(Color.FromArgb(Convert.ToByte(255), Convert.ToByte(0xCE), Convert.ToByte(0x31), Convert.ToByte(0x8D)));
            }
        }

        public PointCollection YellowPolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.Y);
            }
        }
        public Brush YellowPolylineStroke
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                    return new SolidColorBrush(Colors.Yellow);
                else
                    return new SolidColorBrush(Color.FromArgb(Convert.ToByte(255), Convert.ToByte(0xEA), Convert.ToByte(0xDB), Convert.ToByte(0x52)));
            }
        }

        public PointCollection KeyPlatePolylinePoints
        {
            get
            {
                return CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE.K);
            }
        }
        public Brush KeyPlatePolylineStroke
        {
            get
            {
                // Both branches yield opaque black; only the way the colour is built differs.
                if (!ThemeSetting.IsNewBrand)
                    return new SolidColorBrush(Colors.Black);
                else
                    return new SolidColorBrush(Color.FromArgb(Convert.ToByte(255), Convert.ToByte(0x00), Convert.ToByte(0x00), Convert.ToByte(0x00)));
            }
        }

        /// <summary>
        /// The classic theme uses a uniform light grey, while the new theme takes the brush from
        /// application resources under the key shown and casts it to SolidColorBrush.
        /// </summary>
        public Brush CanvasBackground
        {
            get
            {
                if (!ThemeSetting.IsNewBrand)
                    return new SolidColorBrush(Color.FromArgb(Convert.ToByte(255), Convert.ToByte(220), Convert.ToByte(220), Convert.ToByte(220)));
                else
                    return (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGL_9"];
            }
        }


        /// <summary>
        /// Turns one channel's byte table into canvas points. The x coordinate is the entry index
        /// and the y coordinate is flipped against the entry count, because canvas y grows
        /// downward.
        /// </summary>
        private PointCollection CreatePolyline(CommonInfoEnum.COMM_COLOR_TYPE colorType)
        {
            PointCollection points = new PointCollection();
            // The count is read once before the loop. The dictionary indexer throws
            // KeyNotFoundException if the selected table has no entry for colorType.
            for (int i = 0, count = this.SelectedLut[colorType].Count; i < count; i++)
            {
                // For a 256-entry table, a value of 0 at index 0 gives point (0, 256), and a value
                // of 255 at index 255 gives (255, 1). Larger values therefore plot higher. Because
                // entries are bytes, y stays between count - 255 and count.
                points.Add(new Point(i, count - this.SelectedLut[colorType][i]));
            }
            return points;
        }
    }
}
