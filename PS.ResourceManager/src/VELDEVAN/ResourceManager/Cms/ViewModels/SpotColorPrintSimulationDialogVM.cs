/*
 * A dialog view model that builds a list of spot color replacements and writes that list out as
 * one text result. Each entry maps an original spot color to either another spot color or to CMYK
 * percentages. Most properties pass straight through to the model. The constructor forwards the
 * model's change notifications, so the attributed computed properties (swatches, enable flags)
 * refresh when their sources change. Selecting a list entry loads it back into the editing fields.
 * Adding an entry builds it from those fields, inserts it or overwrites the entry with the same
 * original name, and then rebuilds OutputResultChars. Picking a color opens a spot selection
 * dialog; its preview string is split into the model's CMYK string lists, which the swatches read.
 */
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    using VELDEVAN.ResourceManager.Cms.Models;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.Foundation;
    using VELDEVAN.PrintService;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using System.Text;

    public class SpotColorPrintSimulationDialogVM : PropsDialogViewModel<SpotColorPrintSimulationDialogModel>
    {
        #region fields

        /// <summary>
        /// Percent range for the CMYK editors. It is exposed to bindings through CmykMax and
        /// CmykMin.
        /// </summary>
        private const int CMYK_MAX = 100;

        private const int CMYK_MIN = 0;

        /// <summary>
        /// Alpha value that makes the swatch computed in GetColorValue fully opaque.
        /// </summary>
        private const int COLOR_VALUE_255 = 255;

        /// <summary>
        /// These bracket strings are stripped from a picked color's PreviewColor text before it is
        /// split into CMYK parts.
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        private const string LEFT_BRACKET = ")";
        private const char COMMA = ',';
        private const string EQUAL = "=";
        /// <summary>
        /// Text used to fill all four slots of both CMYK string lists when the editor is reset in
        /// InitValue.
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// The same model instance passed to the base class. It is read directly for the mode
        /// flags, origin data and dialog settings.
        /// </summary>
        SpotColorPrintSimulationDialogModel _model;

        /// <summary>
        /// Backing field for SelectedItem. Setting the property also loads the item into the
        /// editing fields.
        /// </summary>
        ColorReplacementListItemModel _selectedItem;

        /// <summary>
        /// The view's multi-selection. Deletion walks this list rather than SelectedItem.
        /// </summary>
        IList _selectedListItems;

        /// <summary>
        /// Selection count. Its setter refreshes DeleteCommand only when the value actually
        /// changes.
        /// </summary>
        int _selectedItemsCount;

        RelayCommand<SpotColorPrintSimulationDialogVM> _selectCommand;

        RelayCommand<SpotColorPrintSimulationDialogVM> _originalSelectCommand;

        RelayCommand<SpotColorPrintSimulationDialogVM> _addIntoListCommand;

        RelayCommand<SpotColorPrintSimulationDialogVM> _deleteCommand;

        RelayCommand<SpotColorPrintSimulationDialogVM> _addExtractSpotColorAllCommand;

        #endregion

        #region Propose

        #region Common

        public String OriginalColorName
        {
            get
            {
                return Model.OriginalColorName;
            }
            set
            {
                Model.OriginalColorName = value;
            }
        }

        /// <summary>
        /// In local data mode the swatch is white. Otherwise it is built from the four strings in
        /// the model's original CMYK list, which must hold at least four entries. That list is
        /// filled by InitValue, DisplayReplaceSetting and OriginalSelectExecute.
        /// </summary>
        [DependentProperty("OriginalColorName")]
        public Color OriginalColor
        {
            get
            {
                if (_model.IsLocalDataMode)
                {
                    return Colors.White;
                }

                return Model.GetColorValue(Model._originalColorCMYKList[0],
                                       Model._originalColorCMYKList[1],
                                       Model._originalColorCMYKList[2],
                                       Model._originalColorCMYKList[3]);
            }
        }

        public string OutType
        {
            get
            {
                return Model.OutType;
            }
            set
            {
                // SelectCanExecute depends on OutType, so the select button's enabled state is
                // re-evaluated on every change.
                Model.OutType = value;
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        [DependentProperty("OutType")]
        public bool OutCmykEnability
        {
            get
            {
                // OutType holds the integer value of a ColorType as text, so both sides are
                // compared as strings.
                return OutType.Equals(((int)ColorType.CMYK).ToString());
            }
        }

        [DependentProperty("OutType")]
        public bool OutSpotEnability
        {
            get
            {
                return OutType.Equals(((int)ColorType.Spot).ToString());
            }
        }

        public int CmykMax
        {
            get { return CMYK_MAX; }
        }

        public int CmykMin
        {
            get { return CMYK_MIN; }
        }

        public double OutC
        {
            get
            {
                return Model.OutC;
            }
            set
            {
                // The model stores whole percents. Math.Round uses banker's rounding here, so 12.5
                // becomes 12 and 13.5 becomes 14.
                Model.OutC = (int)Math.Round(value);
            }
        }

        public double OutM
        {
            get
            {
                return Model.OutM;
            }
            set
            {
                // Rounded to a whole percent, as for OutC.
                Model.OutM = (int)Math.Round(value);
            }
        }

        public double OutY
        {
            get
            {
                return Model.OutY;
            }
            set
            {
                // Rounded to a whole percent, as for OutC.
                Model.OutY = (int)Math.Round(value);
            }
        }

        public double OutK
        {
            get
            {
                return Model.OutK;
            }
            set
            {
                // Rounded to a whole percent, as for OutC.
                Model.OutK = (int)Math.Round(value);
            }
        }

        public string SpotName
        {
            get
            {
                return Model.SpotName;
            }
            set
            {
                Model.SpotName = value;
            }
        }

        [DependentProperty("OutType")]
        public bool IsSpotNameReadOnly
        {
            get
            {
                // The name is editable only when the output type is Spot and the dialog is in
                // local data mode. In every other case it is read-only.
                return (!OutType.Equals(((int)ColorType.Spot).ToString()) || !_model.IsLocalDataMode);
            }
        }

        public bool IsOriginalSpotNameReadOnly
        {
            get
            {
                // The original name can be typed only in local data mode. Otherwise it is set by
                // OriginalSelectExecute.
                return (!_model.IsLocalDataMode);
            }
        }

        [DependentProperty("OutType")]
        [DependentProperty("OutC")]
        [DependentProperty("OutM")]
        [DependentProperty("OutY")]
        [DependentProperty("OutK")]
        [DependentProperty("SpotName")]
        public Color OutColor 
        {
            get
            {
                // For a spot output the swatch comes from the model's picked CMYK list (white in
                // local data mode). For any other type it is computed from the current OutC to
                // OutK sliders.
                if (OutType.Equals(((int)ColorType.Spot).ToString()))
                {
                    if (_model.IsLocalDataMode)
                    {
                        return Colors.White;
                    }
                    return Model.GetColorValue(Model._colorCMYKList[0],
                                          Model._colorCMYKList[1],
                                          Model._colorCMYKList[2],
                                          Model._colorCMYKList[3]);
                }
                return GetColorValue();
            }
        }

        public Visibility IsNewVisible
        {
            get
            {
                // Both of these visibilities are fixed at Collapsed, whatever the state.
                return Visibility.Collapsed;
            }
        }

        public Visibility IsEditVisible
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public Visibility IsAddExtractVisible
        {
            get
            {
                // Visibility is decided by the model, not by this view model.
                return Model.IsAddExtractVisible;
            }
        }

        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get
            {
                return Model.Replacements;
            }
            set
            {
                Model.Replacements = value;
            }
        }

        public ColorReplacementListItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // The change is announced first, then the item is copied into the editing fields,
                // then delete availability is refreshed.
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
                DisplayReplaceSetting(value);
                DeleteCommand.RaiseCanExecuteChanged();
            }
        }

        public IList SelectedListItems
        {
            get
            {
                return this._selectedListItems;
            }
            set
            {
                // Only the reference is stored. No change notification is raised for this
                // property.
                if (value != _selectedListItems)
                {
                    this._selectedListItems = value;
                }
            }
        }

        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }
            set
            {
                // Equal values are ignored, so repeated updates with the same count do not
                // re-query DeleteCommand.
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    OnPropertyChanged("SelectedItemsCount");
                    DeleteCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private string _outputResultChars = string.Empty;

        public string OutputResultChars
        {
            // The result text lives on the model, which is where SetOutputResultChars writes it.
            get { return Model.OutputResultChars; }
            set { Model.OutputResultChars = value; }
        }

        /// <summary>
        /// Select button visibility
        /// </summary>
        public Visibility IsSelectBtnVisible
        {
            get
            {
                // Hidden in local data mode, the same mode in which the swatches show white and
                // the name fields become editable.
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        #endregion

        #region Command

        public RelayCommand<SpotColorPrintSimulationDialogVM> SelectCommand
        {
            get { return _selectCommand; }
        }

        public RelayCommand<SpotColorPrintSimulationDialogVM> OriginalSelectCommand
        {
            get { return _originalSelectCommand; }
        }

        public RelayCommand<SpotColorPrintSimulationDialogVM> AddIntoListCommand
        {
            get { return this._addIntoListCommand; }
        }

        public RelayCommand<SpotColorPrintSimulationDialogVM> DeleteCommand
        {
            get { return this._deleteCommand; }
        }

        public RelayCommand<SpotColorPrintSimulationDialogVM> AddExtractSpotColorAllCommand
        {
            get { return this._addExtractSpotColorAllCommand; }
        }

        #endregion

        #endregion

        #region Construct/Destruct

        /// <summary>
        /// The commands are built once here and never replaced, so bound controls keep the same
        /// instances for the dialog's lifetime.
        /// </summary>
        public SpotColorPrintSimulationDialogVM(SpotColorPrintSimulationDialogModel model)
            : base(model)
        {
            _model = model;

            // Every notification from the initializer is re-raised on this view model under the
            // same property name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ModelPropertyChanged;

            _originalSelectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(OriginalSelectExecute, OriginalSelectCanExecute);
            _selectCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(SelectExecute, SelectCanExecute);
            _addIntoListCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(this.AddIntoListExecute, this.AddIntoListCanExecute);
            _deleteCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(this.DeleteExcute, this.DeleteCanExcute);
            _addExtractSpotColorAllCommand = new RelayCommand<SpotColorPrintSimulationDialogVM>(this.AddExtractSpotColorAllExecute, this.AddExtractSpotColorAllCanExecute);
        }

        #endregion

        /// <summary>
        /// Property PropertyChanged Event
        /// </summary>
        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Clears the editor. Both CMYK lists go back to four zeros, the names are emptied, and the
        /// output type returns to Spot, which also re-evaluates SelectCommand.
        /// </summary>
        private void InitValue()
        {
            Model._originalColorCMYKList = new List<string>();
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            Model._originalColorCMYKList.Add(ZERO);
            OriginalColorName = string.Empty;
            Model._colorCMYKList = new List<string>();
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            Model._colorCMYKList.Add(ZERO);
            OutType = ((int)ColorType.Spot).ToString();
            OutC = OutM = OutY = OutK = 0.0;
            SpotName = string.Empty;

            // A null property name tells WPF bindings that every property may have changed, so all
            // swatches and flags re-read.
            OnPropertyChanged(null);
        }

        /// <summary>
        /// Builds an opaque swatch from the current OutC, OutM, OutY and OutK percentages,
        /// converted by ColorUtils.CMYKtoRGB.
        /// </summary>
        private Color GetColorValue()
        {
            Color colorValue = new Color();

            // Declare variable to store the R, G, B
            int red = 0;
            int green = 0;
            int blue = 0;

            // Call CMYKtoRGB function.
            ColorUtils.CMYKtoRGB(OutC, OutM, OutY, OutK, out red, out green, out blue);

            // Assign the R, G, B value.
            colorValue.A = COLOR_VALUE_255;
            // The cast keeps only the low eight bits, so the conversion is expected to return
            // channels between 0 and 255.
            colorValue.R = (byte)red;
            colorValue.G = (byte)green;
            colorValue.B = (byte)blue;

            return colorValue;
        }

        /// <summary>
        /// Creates a replacement entry from the current editor fields. The input side stores the
        /// RGB of OriginalColor, which is 255,255,255 in local data mode. The output side stores
        /// CMYK percentages or a spot name, depending on OutType.
        /// </summary>
        private void AddReplacementValuesIntoList()
        {
            int indexItem;
            ColorReplacementListItemModel item = new ColorReplacementListItemModel();
            item.IsFromColorReplace = false;
            item.InType = ColorType.Spot;
            item.OriginalName = OriginalColorName;
            Dictionary<ColorTypeIndex, double> values = new Dictionary<ColorTypeIndex, double>();
            values.Add(ColorTypeIndex.r, OriginalColor.R);
            values.Add(ColorTypeIndex.g, OriginalColor.G);
            values.Add(ColorTypeIndex.b, OriginalColor.B);
            item.InValues = values;
            item.InColorValues = OriginalColor;
            // Turns the numeric text in OutType back into the enum value.
            item.OutType = (ColorType)Int32.Parse(OutType);
            if (OutType.Equals(((int)ColorType.CMYK).ToString()))
            {
                Dictionary<ColorTypeIndex, double> outValues = new Dictionary<ColorTypeIndex, double>();
                outValues.Add(ColorTypeIndex.c, Math.Round(OutC, 2));
                outValues.Add(ColorTypeIndex.m, Math.Round(OutM, 2));
                outValues.Add(ColorTypeIndex.y, Math.Round(OutY, 2));
                outValues.Add(ColorTypeIndex.k, Math.Round(OutK, 2));
                item.OutValues = outValues;
            }
            else if (OutType.Equals(((int)ColorType.Spot).ToString()))
            {
                // A spot output needs a name. Without one an error is shown and nothing is added.
                if (string.IsNullOrEmpty(SpotName))
                {
                    AsyncMessage.ShowErrorMessage(null, "colorReplace_not_select_spotColor", new object[] { });
                    return;
                }
                item.SpotName = SpotName;
            }
            item.OutColorValues = OutColor;

            if (item != null)
            {
                indexItem = 0;
                bool isLast = false;
                // Finds the first row with the same original name. indexItem counts the rows
                // before it: for rows A, B, C and a new item B, indexItem ends at 1.
                foreach (var row in Replacements)
                {
                    if (item.OriginalName.Equals(row.OriginalName))
                    {
                        isLast = true;
                        break;
                    }
                    indexItem = indexItem + 1;
                }
                if (isLast)
                {
                    // The overwrite happens only if the user answers Yes. The callback reuses the
                    // captured index and item, replaces that row in place, selects it and rebuilds
                    // the text.
                    AsyncMessage.ShowWarningMessageYN(
                            (o, e) =>
                            {
                                //YesNo is Yes                                
                                if (e.result == AsyncMessageResult.YesNo_Yes)
                                {
                                    Replacements[indexItem] = item;
                                    SelectedItem = item;
                                    SetOutputResultChars();
                                }
                            },
                            "colorReplace_overwrite");
                }
                else
                {
                    // A new name is appended, and the result text is regenerated from the whole
                    // list.
                    AddReplacementItemToList(item);
                    SetOutputResultChars();
                }
            }
        }

        /// <summary>
        /// Selecting the new item through the SelectedItem setter reloads the editor from it and
        /// refreshes DeleteCommand.
        /// </summary>
        private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            AddDataToCollection(item);
            SelectedItem = item;
        }

        void AddDataToCollection(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                Replacements.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the result text from all rows, in list order, joined by the locale's separator
        /// from getCOMMA. For example, with a comma separator, spot rows A→X and B→Y give
        /// "A=X,B=Y".
        /// </summary>
        private void SetOutputResultChars()
        {
            StringBuilder resultValue = new StringBuilder();
            foreach (var row in Replacements)
            {
                if (resultValue.Length != 0)
                {                    
                    resultValue.Append(getCOMMA());
                }
                // When the item's InValue equals its OutValue, only the original name is written.
                if (row.InValue.Equals(row.OutValue))
                {
                    resultValue.Append(row.OriginalName);
                }else if (row.OutType == ColorType.Spot)
                {
                    resultValue.Append(row.OriginalName);
                    resultValue.Append(EQUAL);
                    resultValue.Append(row.SpotName);
                }
                else if (row.OutType == ColorType.CMYK)
                {
                    // A CMYK row writes the name, two EQUAL marks, and then each plate label from
                    // the resources followed by its stored percentage.
                    resultValue.Append(row.OriginalName);
                    resultValue.Append(EQUAL);
                    resultValue.Append(EQUAL);
                    resultValue.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C);
                    resultValue.Append(row.OutValues[ColorTypeIndex.c].ToString());
                    resultValue.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M);
                    resultValue.Append(row.OutValues[ColorTypeIndex.m].ToString());
                    resultValue.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y);
                    resultValue.Append(row.OutValues[ColorTypeIndex.y].ToString());
                    resultValue.Append(Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K);
                    resultValue.Append(row.OutValues[ColorTypeIndex.k].ToString());
                }
            }
            OutputResultChars = resultValue.ToString();
        }

        private void DeleteSelectedReplacementItem()
        {
            // Walking from the last index keeps the remaining indexes valid if the selection list
            // shrinks as items leave Replacements. SelectedListItems must have been set by the
            // view.
            for (var i = SelectedListItems.Count - 1; i >= 0; i--)
            {
                ColorReplacementListItemModel selectedItem = (ColorReplacementListItemModel)SelectedListItems[i];
                DeleteReplacementItem(selectedItem);
            }
        }

        private void DeleteReplacementItem(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                DeleteItemData(item);
            }
        }

        private void DeleteItemData(ColorReplacementListItemModel item)
        {
            // Removing an item that is not in the collection leaves the collection unchanged.
            Replacements.Remove(item);
        }

        /// <summary>
        /// Copies a stored entry back into the editor. A null item leaves the fields as they are.
        /// The original swatch list is rebuilt from the item's stored input RGB.
        /// </summary>
        private void DisplayReplaceSetting(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                Model._originalColorCMYKList = new List<string>();
                Model._originalColorCMYKList = RGB2CMYK(item.InColorValues.R, item.InColorValues.G, item.InColorValues.B);
                OriginalColorName = item.OriginalName;
                OutType = ((int)item.OutType).ToString();
                double tempVar;
                if (item.OutType == ColorType.CMYK)
                {
                    // CMYK entries refill the output swatch list as strings and also set the
                    // sliders. The slider setters round each value to a whole percent.
                    Model._colorCMYKList = new List<string>();
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.c].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.m].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.y].ToString());
                    Model._colorCMYKList.Add(item.OutValues[ColorTypeIndex.k].ToString());
                    OutC = (double)item.OutValues[ColorTypeIndex.c];
                    OutM = (double)item.OutValues[ColorTypeIndex.m];
                    OutY = (double)item.OutValues[ColorTypeIndex.y];
                    OutK = (double)item.OutValues[ColorTypeIndex.k];
                    SpotName = string.Empty;
                }
                else if (item.OutType == ColorType.Spot)
                {
                    // Spot entries zero the sliders and take the swatch list from the stored
                    // output RGB, converted back by RGB2CMYK.
                    tempVar = 0d;
                    OutY = OutK = OutM = OutC = tempVar;
                    Model._colorCMYKList = RGB2CMYK(item.OutColorValues.R, item.OutColorValues.G, item.OutColorValues.B);
                    SpotName = item.SpotName;
                }
                // Refreshes every binding at once, because several fields were changed together.
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// Converts RGB to CMYK percentages as strings in the order C, M, Y, K, formatted with the
        /// current culture. For pure red (255,0,0) the result is C 0, M 100, Y 100, K 0.
        /// </summary>
        public List<string> RGB2CMYK(int red, int green, int blue)
        {
            List<string> resultList = new List<string>();

            double dC = (255 - red) / 255.0d;
            double dM = (255 - green) / 255.0d;
            double dY = (255 - blue) / 255.0d;

            double min = (double)Math.Min(dC, Math.Min(dM, dY));

            // Black (0,0,0) makes min equal to 1, so C, M and Y are set to zero instead of
            // dividing by zero, and K is 100.
            if (min == 1.0d)
            {
                dC = dM = dY = 0.0d;
            }
            else
            {
                // This removes the shared black part from each channel. For gray 128 all three
                // channels equal min, so C, M and Y become 0 and K is about 49.8.
                dC = (dC - min) / (1 - min);
                dM = (dM - min) / (1 - min);
                dY = (dY - min) / (1 - min);
            }
            resultList.Add((dC * 100).ToString());
            resultList.Add((dM * 100).ToString());
            resultList.Add((dY * 100).ToString());
            resultList.Add((min * 100).ToString());
            return resultList;
        }

        /// <summary>
        /// For every name in the model's origin data that is not yet in Replacements, the name goes
        /// into keyList and also into valueList at the same position. Both lists are handed to the
        /// model with a callback that rebuilds the result text when the callback reports true.
        /// </summary>
        private void AddReplacementValuesAllIntoList()
        {
            List<string> keyList = new List<string>();
            List<string> valueList = new List<string>();
            for (var i = 0; i < _model.AllOriginData.Length; i++)
            {
                String originalName = ((PropDict)_model.AllOriginData.item[i]).Get<string>("OriginalName");
                // A null result means no row for this original name exists yet, so the name is
                // collected.
                var list = Replacements.Where(x => x.OriginalName.Equals(originalName)).FirstOrDefault();
                if (list == null)
                {
                    ColorReplacementListItemModel item = new ColorReplacementListItemModel((PropDict)_model.AllOriginData.item[i]);
                    item.IsFromColorReplace = false;
                    item.InType = ColorType.Spot;
                    item.OriginalName = ((PropDict)_model.AllOriginData.item[i]).Get<string>("OriginalName");
                    keyList.Add(item.OriginalName);
                    item.OutType = (ColorType)Int32.Parse(OutType);
                    item.SpotName = ((PropDict)_model.AllOriginData.item[i]).Get<string>("OriginalName");
                    valueList.Add(item.SpotName);
                }

            }
            _model.GetSpotColorsList(keyList, valueList, isOutputResultChars => {
                if (isOutputResultChars)
                {
                    SetOutputResultChars();
                }
            });
        }

        #region Commands

        /// <summary>
        /// Opens the spot selection dialog seeded with the current SpotName. On OK the view is
        /// closed. Whenever a dictionary comes back, its values are applied, whatever the result.
        /// </summary>
        public void SelectExecute(object parameter)
        {
            var factory = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true, _model.ResourceSetName, _model.ProfileName, _model.ProfileType, _model.SpotColorCorrectionIntent);
            factory.ShowDialog((result, dict) =>
            {
                if (result == ServiceResult.OK.ToString())
                {
                    factory.DialogView.Close();
                }

                if (dict != null)
                {
                    string PreviewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    // In these locales the picked string is converted so that its separator
                    // matches getCOMMA. For example, "(10.5,20,30,40)" becomes "(10,5;20;30;40)".
                    if (AppSettings.Current.CurrentLocale == "de-DE" ||
                        AppSettings.Current.CurrentLocale == "es-ES" ||
                        AppSettings.Current.CurrentLocale == "it-IT" ||
                        AppSettings.Current.CurrentLocale == "fr-FR")
                    {
                        PreviewColor = PreviewColor.Replace(",", ";").Replace(".", ",");
                    }

                    // Removes the brackets and splits on the locale separator. The example above
                    // yields "10,5", "20", "30" and "40". The list is set before SpotName so that
                    // any refresh triggered by the name change reads the new values.
                    Model._colorCMYKList = PreviewColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(getCOMMA()).ToList();
                    SpotName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, SpotName);
        }

        /// <summary>
        /// Works like SelectExecute, but fills the original color list and OriginalColorName. The
        /// dialog is seeded with the current original name.
        /// </summary>
        public void OriginalSelectExecute(object parameter)
        {
            var factory = new ColorReplaceSelectSpotFactory(_model.IsLocalDataMode, _model.IsFromPage, true, _model.ResourceSetName, _model.ProfileName, _model.ProfileType, _model.SpotColorCorrectionIntent);
            factory.ShowDialog((result, dict) =>
            {
                if (result == ServiceResult.OK.ToString())
                {
                    factory.DialogView.Close();
                }

                if (dict != null)
                {
                    string PreviewColor = ((PropDict)dict).Get<string>("PreviewColor");
                    if (AppSettings.Current.CurrentLocale == "de-DE" ||
                        AppSettings.Current.CurrentLocale == "es-ES" ||
                        AppSettings.Current.CurrentLocale == "it-IT" ||
                        AppSettings.Current.CurrentLocale == "fr-FR")
                    {
                        // Same locale conversion as in SelectExecute, so the split separator
                        // matches getCOMMA.
                        PreviewColor = PreviewColor.Replace(",", ";").Replace(".", ",");
                    }
                    Model._originalColorCMYKList = PreviewColor.Replace(RIGHT_BRACKET, string.Empty).Replace(LEFT_BRACKET, string.Empty).Split(getCOMMA()).ToList();
                    OriginalColorName = ((PropDict)dict).Get<string>("SpotName");
                }
            }, OriginalColorName);
        }

        public bool SelectCanExecute(object parameter)
        {
            // Picking an output color is allowed only when the output type is Spot. The OutType
            // setter re-raises this check.
            return this.OutType.Equals(((int)ColorType.Spot).ToString());
        }

        public bool OriginalSelectCanExecute(object parameter)
        {
            return true;
        }

        public void AddIntoListExecute(object parameter)
        {
            AddReplacementValuesIntoList();
        }

        public bool AddIntoListCanExecute(object parameter)
        {
            return true;
        }

        public void DeleteExcute(object parameter)
        {
            // Asks for confirmation. On Yes it removes the selected rows, clears the editor,
            // rebuilds the result text and reloads the model with an empty completion callback.
            AsyncMessage.ShowMessageQuestion(
                (o, e) =>
                {
                    //YesNo is Yes
                    if (e.result == AsyncMessageResult.YesNo_Yes)
                    {
                        //Delete
                        this.DeleteSelectedReplacementItem();
                        this.InitValue();
                        SetOutputResultChars();
                        Model.Load(
                                   completed =>
                                   {
                                   });
                    }
                },
                "colorReplaceProp_delete");
        }

        public bool DeleteCanExcute(object parameter)
        {
            // Enabled while a row is selected. It is re-queried by the SelectedItem and
            // SelectedItemsCount setters.
            return SelectedItem != null;
        }

        public void AddExtractSpotColorAllExecute(object parameter)
        {
            AddReplacementValuesAllIntoList();
        }

        public bool AddExtractSpotColorAllCanExecute(object parameter)
        {
            // Enabled from the model's Edit flag. Nothing in this class re-raises this check.
            return _model.Edit;
        }

        #endregion

        /// <summary>
        /// Returns the list separator for the current locale. It is a semicolon for the four
        /// locales whose decimal mark is a comma, and a comma for all others. Both the result text
        /// and the parsing of picked colors use it.
        /// </summary>
        private char getCOMMA()
        {
            char result = COMMA;
            switch (AppSettings.Current.CurrentLocale)
            {
                case "de-DE":
                case "es-ES":
                case "it-IT":
                case "fr-FR":
                    result = ';';
                    break;
                case "ja-JP":
                case "en-US":
                case "zh-TW":
                case "ko-KR":
                case "th-TH":
                case "zh-CN":
                case "pt-PT":
                case "ar":
                default:
                    result = COMMA;
                    break;
            }
            return result;
        }
    }
}
