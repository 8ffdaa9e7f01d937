/*
 * Backs the dialog that edits the position and size of one page placed on the custom imposer
 * canvas. The model keeps each value in its stored unit, and the dialog shows it as a string in
 * the user's unit with two decimals, converted through InternationalPreference. A setter parses
 * the text and converts it back, then does nothing if the value matches. Otherwise it asks the
 * model to validate and either stores the value or raises a restore event. With AspectratioKeep
 * on, width and height are checked and stored as a pair; the other properties build input bounds
 * and labels.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using System;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    public class CustomImposerCanvasEditViewModel : PropsDialogViewModel<CustomImposerCanvasEditModel>
    {
        // ranging calculation value
        private int CoordinateRangeMin = 0;

        public CustomImposerCanvasEditViewModel(CustomImposerCanvasEditModel model) : base(model)
        {
        }

        /// <summary>
        /// Smallest allowed page width and height in the user's unit, taken from the first device
        /// entry's minimum finished height; both width and height use it.
        /// </summary>
        private double PageRangeMin = ConvertUnitUtility.CepToUiDouble(Framework.Printer.DeviceInfo.Items[0].FinishedSizeHeightMin, 2);
        #region PageNo

        /// <summary>
        /// Passes straight through to the model, with no validation or notification.
        /// </summary>
        public string PageNo
        {
            get
            {
                return Model.PageNo;
            }
            set
            {
                Model.PageNo = value;
            }
        }

        #endregion PageNo
        #region HeaderTextBoxBorder

        public SolidColorBrush HeaderTextBoxBorder
        {
            get
            {
                return VELDEVAN.Framework.ImpositionViewerSetting.HeaderTextBoxBorder;
            }
        }

        #endregion HeaderTextBoxBorder

        #region XCoordinate

        /// <summary>
        /// The getter shows Model.XCoordinate in the user's unit with two decimals. In the setter,
        /// double.Parse throws on text that isn't a number, and the comparison is on exact doubles
        /// in the stored unit.
        /// </summary>
        public String XCoordinate
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.XCoordinate, 2);
            }
            set
            {
                double new_xCoordinate = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(double.Parse(value), 2);

                if (Model.XCoordinate != new_xCoordinate)
                {
                    // The check gets the typed value in the user's unit, while the value stored is
                    // the converted one.
                    if (Model.updateXCoordinateCheck(double.Parse(value)))
                    {
                        Model.XCoordinate = new_xCoordinate;
                    }
                    else
                    {
                        // テキストボックス上の数値を元に戻して表示する処理を投げる
                        if (this.XCoordinateRestoreEventHandler != null)
                        {
                            // On rejection the model keeps its value and no PropertyChanged is
                            // raised, so resetting the text box is left to the event's
                            // subscribers.
                            this.XCoordinateRestoreEventHandler(this, new EventArgs());
                        }
                    }
                }
            }
        }

        #endregion XCoordinate

        #region YCoordinate

        /// <summary>
        /// Works the same way as XCoordinate, using updateYCoordinateCheck and
        /// YCoordinateRestoreEventHandler.
        /// </summary>
        public String YCoordinate
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.YCoordinate, 2);
            }
            set
            {
                double new_yCoordinate = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(double.Parse(value), 2);

                if (Model.YCoordinate != new_yCoordinate)
                {
                    if (Model.updateYCoordinateCheck(double.Parse(value)))
                    {
                        Model.YCoordinate = new_yCoordinate;
                    }

                    else
                    {
                        // テキストボックス上の数値を元に戻して表示する処理を投げる
                        if (this.YCoordinateRestoreEventHandler != null)
                        {
                            this.YCoordinateRestoreEventHandler(this, new EventArgs());
                        }
                    }
                }
            }
        }

        #endregion YCoordinate

        #region PageWidth

        public String PageWidth
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.PageWidth, 2);
            }
            set
            {
                double new_pageWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(double.Parse(value), 2);

                // Comparing two-decimal strings treats values that round alike as unchanged. For
                // example, 210.001 and 210.004 both format as 210.00, so typing the second over
                // the first does nothing.
                if (string.Format("{0:F2}", Model.PageWidth) != string.Format("{0:F2}", new_pageWidth))
                {
                    if (Model.updateWidthCheck(double.Parse(value)))
                    {
                        if (AspectratioKeep == true)
                        {
                            // With the ratio kept, the matching height is checked first, in the
                            // user's unit. For example, a width of 100 with Aspectratio 2 gives a
                            // height of 50. If that check fails, neither value is stored.
                            double new_PageHeight = double.Parse(value) / Model.Aspectratio;
                            if (Model.updateHeightCheck(new_PageHeight))
                            {
                                Model.PageWidth = new_pageWidth;
                                // The stored height is derived from the converted width rather
                                // than from new_PageHeight, so both stored values are in the same
                                // unit.
                                Model.PageHeight = new_pageWidth / Model.Aspectratio;
                                // Notifies PageHeight so the other text box shows the derived
                                // height.
                                OnPropertyChanged("PageHeight");
                            }
                            else
                            {
                                if (this.PageWidthRestoreEventHandler != null)
                                {
                                    this.PageWidthRestoreEventHandler(this, new EventArgs());
                                }
                            }
                        }
                        else
                        {
                            // Without the ratio, only the width changes.
                            Model.PageWidth = new_pageWidth;
                            OnPropertyChanged("PageWidth");
                        }
                    }

                    else
                    {
                        ////入力値を押しのける処理するメソッド
                        if (this.PageWidthRestoreEventHandler != null)
                        {
                            this.PageWidthRestoreEventHandler(this, new EventArgs());
                        }
                    }
                }
            }
        }

        #endregion PageWidth

        #region PageHeight

        public String PageHeight
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.PageHeight, 2);
            }
            set
            {
                double new_pageHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(double.Parse(value), 2);

                if (string.Format("{0:F2}", Model.PageHeight) != string.Format("{0:F2}", new_pageHeight))
                {
                    // Mirrors PageWidth: the check gets the typed height, and with the ratio kept
                    // the width is derived by multiplying. For example, a height of 50 with
                    // Aspectratio 2 gives 100.
                    if (Model.updateHeightCheck(double.Parse(value)))
                    {
                        if (AspectratioKeep == true)
                        {
                            double new_PageWidth = double.Parse(value) * Model.Aspectratio;
                            if (Model.updateWidthCheck(new_PageWidth))
                            {
                                Model.PageHeight = new_pageHeight;
                                Model.PageWidth = new_pageHeight * Model.Aspectratio;
                                OnPropertyChanged("PageWidth");
                            }
                            else
                            {
                                if (this.PageHeightRestoreEventHandler != null)
                                {
                                    this.PageHeightRestoreEventHandler(this, new EventArgs());
                                }
                            }
                        }
                        else
                        {
                            Model.PageHeight = new_pageHeight;
                            OnPropertyChanged("PageHeight");
                        }
                    }

                    else
                    {
                        ////入力値を押しのける処理するメソッド
                        if (this.PageHeightRestoreEventHandler != null)
                        {
                            this.PageHeightRestoreEventHandler(this, new EventArgs());
                        }
                    }
                }
            }
        }

        #endregion PageHeight

        #region AspectratioKeep

        public Boolean AspectratioKeep
        {
            get
            {
                return Model.AspectratioKeep;
            }
            set
            {
                // Setting the same value again does nothing.
                if (Model.AspectratioKeep != value)
                {
                    if (value == true)
                    {
                        // Turning the ratio on recomputes the height from the stored width, so
                        // this value is in the stored unit.
                        double new_PageHeight = Model.PageWidth / Model.Aspectratio;
                        if (Model.updateHeightAspectratioKeepCheck(new_PageHeight, true))
                        {
                            Model.AspectratioKeep = value;
                            Model.PageHeight = new_PageHeight;
                            OnPropertyChanged("PageHeight");
                            OnPropertyChanged("AspectratioKeep");
                        }
                        else
                        {
                            // When that height fails the check, the flag is still turned on, and
                            // the page is instead fitted to the canvas height left below the Y
                            // position.
                            Model.AspectratioKeep = value;

                            // Requires the chosen thumb's DataContext to be a ThumbItemData;
                            // otherwise the as-cast gives null.
                            ThumbItemData selectItemData = Model.ChooseCanvasThumb.DataContext as ThumbItemData;

                            double marginY = (Convert.ToDouble(YCoordinate) * (Model.CanvasMagnification));
                            // Example: CanvasHeight 500, Y 100 and CanvasMagnification 2 give
                            // marginY 200 and a height of (500 − 200) / 2 = 150 in the user's
                            // unit. The width then becomes 150 × Aspectratio.
                            new_PageHeight = (selectItemData.CanvasHeight - marginY) / (Model.CanvasMagnification);
                            Model.PageHeight = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(new_PageHeight, 2);
                            Model.PageWidth = VELDEVAN.Framework.InternationalPreference.Current.ConvertUiToCep(new_PageHeight * Model.Aspectratio, 2);
                            OnPropertyChanged("PageHeight");
                            OnPropertyChanged("PageWidth");
                            OnPropertyChanged("AspectratioKeep");
                        }
                    }
                    else
                    {
                        // Turning the ratio off changes only the flag; width and height keep their
                        // values.
                        Model.AspectratioKeep = value;
                        OnPropertyChanged("AspectratioKeep");
                    }
                }
            }
        }

        #endregion AspectratioKeep

        #region XCoordinateRange
 
        public String XCoordinateRange
        {
            get
            {
                // Label text for the X input, with lower bound 0.00 and upper bound the canvas
                // width, both formatted with two decimals.
                return string.Format(ApplicationStrings.CustomImposerLayout_Range, VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(0.0, 2, "F"), VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(Convert.ToDouble(this.XCoordinateRangeMax), 2, "F"));
            }
        }

        #endregion XCoordinateRange

        #region YCoordinateRange

        public String YCoordinateRange
        {
            get
            {
                return string.Format(ApplicationStrings.CustomImposerLayout_Range, VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(0.0, 2, "F"), VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(Convert.ToDouble(this.YCoordinateRangeMax), 2, "F"));
            }
        }
        #endregion YCoordinateRange
        #region PaperSizeWTitle

        public String PaperSizeWTitle
        {
            get
            {
                // Title text that contains the current unit name; PaperSizeHTitle does the same
                // for height.
                return string.Format(ApplicationStrings.area_customWidth, VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit);
            }
        }

        #endregion PaperSizeWTitle
        #region PaperSizeHTitle

        public String PaperSizeHTitle
        {
            get
            {
                return string.Format(ApplicationStrings.area_customHeight, VELDEVAN.Framework.InternationalPreference.Current.CurrentUnit);
            }
        }


        #endregion PaperSizeHTitle
        #region PageWidthRange

        public String PageWidthRange
        {
            get
            {
                // Lower bound is PageRangeMin; upper bound is the canvas width from
                // XCoordinateRangeMax, parsed back from its display string.
                return string.Format(ApplicationStrings.CustomImposerLayout_Range, VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(PageRangeMin, 2, "F"), VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(Convert.ToDouble(this.XCoordinateRangeMax), 2, "F"));
            }
        }

        #endregion PageWidthRange
        #region PageHeightRange

        public String PageHeightRange
        {
            get
            {
                // Same as PageWidthRange, but bounded by the canvas height.
                return string.Format(ApplicationStrings.CustomImposerLayout_Range, VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(PageRangeMin, 2, "F"), VELDEVAN.Framework.InternationalPreference.Current.ConvertNumFormat(Convert.ToDouble(this.YCoordinateRangeMax), 2, "F"));
            }
        }

        #endregion PageHeightRange
        #region XCoordinateRangeMax

        /// <summary>
        /// Get value in Canvas width
        /// </summary>
        public String XCoordinateRangeMax
        {
            get
            {
                // Canvas width shown in the user's unit; PageWidthRangeMax returns the same text.
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.CanvasWidth, 2);
            }
        }

        #endregion XCoordinateRangeMax
        #region XCoordinateRangeMin

        /// <summary>
        /// Minimum input value of the X coordinate
        /// </summary>
        public Double XCoordinateRangeMin
        {
            get
            {
                // The X and Y minimums both return the same field, which is 0.
                return CoordinateRangeMin;
            }
        }

        #endregion XCoordinateRangeMin
        #region YCoordinateRangeMax

        /// <summary>
        /// Y coordinate of the maximum input value
        /// </summary>
        public String YCoordinateRangeMax
        {
            get
            {
                // Canvas height shown in the user's unit; PageHeightRangeMax returns the same
                // text.
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.CanvasHeight, 2);
            }
        }

        #endregion YCoordinateRangeMax
        #region YCoordinateRangeMin

        /// <summary>
        /// Y minimum input value of the coordinates
        /// </summary>
        public Double YCoordinateRangeMin
        {
            get
            {
                return CoordinateRangeMin;
            }
        }

        #endregion YCoordinateRangeMin
        #region PageWidthRangeMax

        /// <summary>
        /// Get value in Canvas width
        /// </summary>
        public String PageWidthRangeMax
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.CanvasWidth, 2);
            }
        }

        #endregion PageWidthRangeMax
        #region PageWidthRangeMin

        /// <summary>
        /// Margin Minimum input value
        /// </summary>
        public Double PageWidthRangeMin
        {
            get
            {
                // Width and height share this minimum.
                return PageRangeMin;
            }
        }

        #endregion PageWidthRangeMin
        #region PageHeightRangeMax

        /// <summary>
        /// Get value in Canvas height
        /// </summary>
        public String PageHeightRangeMax
        {
            get
            {
                return VELDEVAN.Framework.InternationalPreference.Current.ConvertCepToUi(Model.CanvasHeight, 2);
            }
        }

        #endregion PageHeightRangeMax
        #region PageHeightRangeMin

        /// <summary>
        /// Margin Minimum input value
        /// </summary>
        public Double PageHeightRangeMin
        {
            get
            {
                return PageRangeMin;
            }
        }

        #endregion PageHeightRangeMin

        #region PageWidth Input value push

        /// <summary>
        /// Raised only when a typed width, or the height derived from it, is rejected.
        /// </summary>
        public event System.EventHandler<System.EventArgs> PageWidthRestoreEventHandler;
  
        #endregion PageWidth Input value push

        #region Page Height Input value push

        /// <summary>
        /// Raised only when a typed height, or the width derived from it, is rejected.
        /// </summary>
        public event System.EventHandler<System.EventArgs> PageHeightRestoreEventHandler;

        #endregion Page Height Input value push

        #region X coordinates Input value push

        /// <summary>
        /// Raised only when a typed X coordinate is rejected; the Y event below behaves the same
        /// way.
        /// </summary>
        public event System.EventHandler<System.EventArgs> XCoordinateRestoreEventHandler;

        #endregion X coordinates Input value push

        #region Y coordinates Input value push

        public event System.EventHandler<System.EventArgs> YCoordinateRestoreEventHandler;

        #endregion Y coordinates Input value push
    }
}
