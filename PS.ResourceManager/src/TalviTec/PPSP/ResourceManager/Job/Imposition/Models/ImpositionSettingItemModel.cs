/*
 * Turns one imposition property panel into a row for a settings list. The constructor builds Title
 * from the unit's menu and category, then ParseControls walks the panel's controls to set
 * PropertyName and a DisplayContent summary of the current values. The first parse runs before
 * _initialized is set, so it also hooks change events that set Changed and fills TargetCtrls.
 * Later calls to ParseControls or UpdateDisplayContent only refresh the text. Changed is stored on
 * the property unit, and the static EditDialogOpening flag blocks it for every instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Resources;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Portability.Controls;


using Label = TalviTec.PPSP.Controls.Label;
using ComboBox = TalviTec.PPSP.Controls.ComboBox;
using NumericUpDown = TalviTec.PPSP.Controls.NumericUpDown;
using TextBox = TalviTec.PPSP.Controls.TextBox;
using CheckBox = System.Windows.Controls.CheckBox;
using RadioButton = System.Windows.Controls.RadioButton;
using Panel = System.Windows.Controls.Panel;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    public class ImpositionSettingItemModel : PropsDialogModel
    {        
        /// <summary>
        /// The panel this row summarizes; Changed reads and writes its flag, so it must be set
        /// before anything touches Changed.
        /// </summary>
        Views.ImpositionPropertyUnit _propertyUnit;
        string _propertyName;
        private string _displayContent = "";
        /// <summary>
        /// Also gates one-time work: event subscriptions and TargetCtrls entries happen only while
        /// this is false, which is only during the constructor's ParseControls call.
        /// </summary>
        bool _initialized = false;  // 初期化時は changed を true にしないようにする.
        /// <summary>
        /// Static, so one flag covers all rows: while it is true, every Changed setter call is
        /// dropped and control events leave the * mark alone.
        /// </summary>
        private static bool _editDialogOpening = false;

        public string Title          // GroupBox Title
        { get; set; }

        public Views.ImpositionPropertyUnit PropertyUnit           // Grid
        {
            get
            {
                return _propertyUnit;
            }
            set
            {
                _propertyUnit = value;
            }
        }

        public ImpositionEditorViewModel ChildDataContext
        {
            get;
            set;
        }

        public bool IsVisible
        { 
            get;
            set;
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                OnPropertyChanged("PropertyName");
            }
        }

        public string DisplayContent
        {
            get
            {
                return _displayContent;
            }
            set
            {
                _displayContent = value;
                OnPropertyChanged("DisplayContent");
            }
        }
        public static bool EditDialogOpening 
        {
            get { return _editDialogOpening; }
            set { _editDialogOpening = value; } 
        }

        // Models listbox 一覧表示の表示時に変更がした場合に表示する*マーク
        public new bool Changed
        {
            get
            {
                // The value lives on the property unit, so any model built over the same unit sees
                // the same mark.
                return _propertyUnit.Changed;

            }
            set
            {
                // Writes made while an edit dialog is open are discarded, not deferred; they are
                // not replayed when the flag clears.
                if( EditDialogOpening == false )
                {
                    _propertyUnit.Changed = value;
                    OnPropertyChanged("Changed");
                }
            }
        }
        /// <summary>
        /// Filled only on the first parse. It holds every non-panel child met, labels included, and
        /// a checkbox that ends its panel's scan, so UpdateDisplayContent can rebuild text without
        /// walking the tree again.
        /// </summary>
        public List<FrameworkElement> TargetCtrls = new List<FrameworkElement>();

        /// <summary>
        /// Order matters: PropertyUnit and Title must be set before ParseControls, which compares
        /// Title and may touch Changed, and _initialized is raised only afterwards so that this
        /// parse subscribes the handlers.
        /// </summary>
        public ImpositionSettingItemModel(int BookBind, Views.ImpositionPropertyUnit item)
        {
            PropertyUnit = item;
            Title = item.Menu;
            if (!string.IsNullOrEmpty(item.Category))
            {
                // For example, Menu "Marks" and Category "Cut" give the title "Marks > Cut"; an
                // empty category leaves just the menu text.
                Title += " > " + item.Category;
            }

            PropertyName = item.PropertyName;
            ParseControls(BookBind, item);
            _initialized = true;
        }

        public void ParseControls(int BookBind, Views.ImpositionPropertyUnit panel)
        {
            // A row is shown only if the panel is visible, settings are enabled on it, and the
            // panel supports the current layout.
            IsVisible = (panel.Visibility == Visibility.Visible) && (panel.IsEnableSetting == true);
            int layoutValue = 1;     // Single
            if(BookBind==12 || BookBind==13)    // Duplex
            {
                layoutValue = 2;
            }
            // SupportLayout is a bit mask tested against 1 for single and 2 for duplex (book bind
            // 12 or 13). For example, SupportLayout 1 with BookBind 12 gives 1 & 2 = 0, so the row
            // is hidden; SupportLayout 3 passes for both.
            if((panel.SupportLayout & layoutValue) == 0) // Single/Duplex のサポート判定はここ
            {
                IsVisible = false;
            }

            // Must be cleared first because NumericUpDown values append to existing text; without
            // this, a reparse would add to the old summary.
            DisplayContent = "";

            if( Title.Equals( ApplicationStrings.BindFoldPrintTypeView_Title) == true )  // "Bind Fold Print Type" は特別扱い
            {
                // This row reads nothing from controls: both its name and its value come from the
                // book-bind number.
                _setBookBindProperty(BookBind);
                // Subscribing only on the first parse keeps repeated ParseControls calls from
                // stacking handlers on the model's BookBindChanged event. The panel's DataContext
                // must be an ImpositionEditorViewModel or the cast throws.
                if (_initialized == false)
                {
                    ((ImpositionEditorViewModel)panel.DataContext).Model.BookBindChanged += (s, e) =>
                    {
                        Changed = true;
                    };
                }
                return;
            }

            _parseControls(panel);
        }

        private void _parseControls(Panel panel)
        {
            if (panel == null) { return; }

            // Recurses into nested panels. Each input control overwrites DisplayContent, except
            // NumericUpDown, which appends, so the text reflects the last writer in tree order.
            foreach (FrameworkElement child in panel.Children)
            {
                if (child is Label label)
                {
                    // A plain label only names the row while no name exists yet; the checks below
                    // can still override it.
                    if((PropertyName == "") || (PropertyName == null))
                    {
                        PropertyName = (child as Label).Content.ToString();
                    }
                    // The two repeat units ignore their label text and always take their titles
                    // from the view model.
                    if (((ImpositionEditorViewModel)panel.DataContext).RepeatLandscape_PropertyUnit.Equals(panel))
                    {
                        string repeatLandscape = ((ImpositionEditorViewModel)panel.DataContext).ImpositionRepeatLandscapeTitle;
                        if (PropertyName != repeatLandscape)
                        {
                            PropertyName = repeatLandscape;
                        }
                    }
                    else if (((ImpositionEditorViewModel)panel.DataContext).RepeatPortrait_PropertyUnit.Equals(panel))
                    {
                        string repeatPortrait = ((ImpositionEditorViewModel)panel.DataContext).ImpositionRepeatPortraitTitle;
                        if (PropertyName != repeatPortrait)
                        {
                            PropertyName = repeatPortrait;
                        }
                    }
                    if (child.Name.Equals("backMarginTitle"))
                    {
                        string backMarginTitle = ((ImpositionEditorViewModel)panel.DataContext).BackMarginTitle;
                        if (PropertyName != backMarginTitle)
                        {
                            PropertyName = backMarginTitle;
                        }
                    }
                    // These labels get fixed names built by joining a group title and an item
                    // title from the application strings.
                    if (child.Name.Equals("barcodeOffsetTitle"))
                    {
                        PropertyName = ApplicationStrings.BarcodeSetting_Title + ApplicationStrings.BarcodeSetting_BarcodeOffset_Title;
                    }
                    if (child.Name.Equals("cutMarkSizeTitle"))
                    {
                        PropertyName = ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_Size_Title;
                    }
                    if (child.Name.Equals("cutMarkOffsetTitle"))
                    {
                        PropertyName = ApplicationStrings.CutMarkSetting_Title + ApplicationStrings.CutMarkSetting_CutMarkOffset_Title;
                    }
                }

                if (child is TalviTec.PPSP.Controls.CheckBox)
                {
                    TalviTec.PPSP.Controls.CheckBox checkBox = child as TalviTec.PPSP.Controls.CheckBox;
                    // A checkbox always supplies the row name, replacing any name taken from a
                    // label.
                    PropertyName = checkBox.Content is TextBlock ? (checkBox.Content as TextBlock).Text : checkBox.Content.ToString();
                    _updateDisplayContent(checkBox);

                    // On a reparse, a checkbox ends the scan of this panel level, so its siblings
                    // after it are not re-read.
                    if (_initialized == true)
                    {
                        break;
                    }
                    checkBox.Checked += (s, e) =>
                    {
                        Changed = true;
                    };
                    checkBox.Unchecked += (s, e) =>
                    {
                        Changed = true;
                    };
                    TargetCtrls.Add(checkBox);
                    // On the first parse, the checkbox is recorded once here and the method
                    // returns, so it skips the generic TargetCtrls add below and the rest of this
                    // panel level.
                    return;
                }
                else if (child is ComboBox)
                {
                    ComboBox comboBox = child as ComboBox;
                    _updateDisplayContent(comboBox);

                    // Each input control gets its handler only once; the handlers only set
                    // Changed, so they do not refresh DisplayContent.
                    if (_initialized == false)
                    {
                        comboBox.SelectionChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                else if (child is TalviTec.PPSP.Controls.RadioButton)
                {
                    TalviTec.PPSP.Controls.RadioButton radioButton = child as TalviTec.PPSP.Controls.RadioButton;
                    _updateDisplayContent(radioButton);

                    if (_initialized == false)
                    {
                        radioButton.Checked += (s, e) =>
                        {
                            Changed = true;
                        };
                        radioButton.Unchecked += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                else if (child is NumericUpDown)
                {
                    NumericUpDown numeric = child as NumericUpDown;
                    _updateDisplayContent(numeric);

                    if (_initialized == false)
                    {
                        numeric.ValueChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }
                else if (child is TextBox)
                {
                    TextBox textBox = child as TextBox;
                    _updateDisplayContent(textBox);

                    if (_initialized == false)
                    {
                        textBox.TextChanged += (s, e) =>
                        {
                            Changed = true;
                        };
                    }
                }

                if (child is Panel)
                {
                    _parseControls(child as Panel);
                }
                else
                {
                    // Nested panels are never stored; only their leaf children are, through the
                    // recursive call.
                    if (_initialized == false)  // ViewModel 初期化以降は TargetCtrls は不要. 不用意に増やして圧迫しないよう抑制
                    {
                        TargetCtrls.Add(child as FrameworkElement);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Rebuilds DisplayContent from the controls kept on the first parse, TextBox entries
        /// included.
        /// </summary>
        public void UpdateDisplayContent()
        {
            // The bind-fold row is skipped because its text comes from the book-bind value, not
            // from TargetCtrls.
            if ( !Title.Equals( ApplicationStrings.BindFoldPrintTypeView_Title) == true )  // "Bind Fold Print Type" は特別扱い
            {
                // Cleared so numeric values start a fresh " x " chain. PropertyName is not
                // recomputed here, unlike in ParseControls.
                DisplayContent = "";
                foreach (FrameworkElement item in TargetCtrls)
                {
                    if (item is CheckBox)
                    {
                        _updateDisplayContent(item as CheckBox);
                    }
                    if (item is RadioButton)
                    {
                        _updateDisplayContent(item as RadioButton);
                    }
                    if (item is ComboBox)
                    {
                        _updateDisplayContent(item as ComboBox);
                    }
                    if (item is NumericUpDown)
                    {
                        _updateDisplayContent(item as NumericUpDown);
                    }
                    if (item is TextBox)
                    {
                        _updateDisplayContent(item as TextBox);
                    }
                }
            }
        }

        private void _updateDisplayContent(CheckBox chk)
        {
            // A null IsChecked, the indeterminate state, shows "OFF" just like unchecked.
            if (chk.IsChecked != null)
            {
                if ((bool)chk.IsChecked)
                {
                    DisplayContent = "ON";
                    return;
                }
            }
            DisplayContent = "OFF";
        }

        private void _updateDisplayContent(ComboBox cmb)
        {
            // Without an ItemsKey, SelectedValue is preferred and SelectedItem is the fallback. If
            // neither is set, DisplayContent keeps whatever an earlier control wrote.
            if (cmb.ItemsKey == null)
            {
                if (cmb.SelectedValue != null)
                {
                    DisplayContent = cmb.SelectedValue.ToString();
                    return;
                }
                if (cmb.SelectedItem != null)
                {
                    DisplayContent = cmb.SelectedItem.ToString();
                    return;
                }
            }
            else
            {
                if (cmb.SelectedValue != null)
                {
                    // With an ItemsKey, the selected value is mapped to its display string instead
                    // of being shown raw. With no selection, nothing is written.
                    DisplayContent = TalviTec.PPSP.Controls.ComboBox.GetStringFromValue(cmb.ItemsKey, cmb.SelectedValue.ToString());
                    return;
                }
            }
        }

        private void _updateDisplayContent(RadioButton rdo)
        {
            // Only a checked button writes, so in a radio group the selected option's text is what
            // remains.
            if (rdo.IsChecked != null)
            {
                if ((bool)rdo.IsChecked)
                {
                    DisplayContent = rdo.Content is TextBlock ? (rdo.Content as TextBlock).Text : rdo.Content.ToString();
                }
            }
        }

        private void _updateDisplayContent(NumericUpDown numeric)
        {
            // The format follows the control's decimal places. For example, DecimalPlaces 1 gives
            // "f1", so 210 and 297 produce "210.0 x 297.0".
            string form = "f" + numeric.DecimalPlaces.ToString();

            if (DisplayContent == null || DisplayContent == "")
            {
                DisplayContent = numeric.Value.ToString(form);
            }
            else
            {
                DisplayContent += " x " + numeric.Value.ToString(form);
            }
        }

        private void _updateDisplayContent(TextBox textBox)
        {
            // A null Text leaves the previous content in place rather than blanking it.
            if (textBox.Text != null)
            {
                DisplayContent = textBox.Text;
            }
        }

        private void _setBookBindProperty(int bookBind)
        {
            PropertyName = LayoutPropsHelper.BookBindCategory(bookBind);
            DisplayContent = LayoutPropsHelper.BookBindType(bookBind);
        }

        public override void Load(Action<bool> completed)
        {
        }
        public override void Apply(Action<bool> completed)
        {
            // Reports success at once; this model writes no state back itself.
            completed(true);
        }
    }
}
