/*
 * Base user control that builds itself through a ControlBuilder at EndInit and pushes a theme
 * color and background down to the controls it contains. ApplyThemeColors runs when ThemeColor or
 * OnBackground changes and once when the control first becomes visible; it does nothing while
 * ThemeColor is null. _parseChildren walks decorator children, content, panel children, items and
 * the content views of a SelectableControl, setting ThemeColor and OnBackground on each recognised
 * control type. Without force, only values that are still null are filled. One element type,
 * matched by name, gets a Background binding instead.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using VELDEVAN.Controls.Converter;
using VELDEVAN.Controls.Helper;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// PowerSteering UsreControl
    /// </summary>
    public class UserControl : VELDEVAN.Portability.Controls.UserControl , IUserControl , ISupportInitialize , IControl
    {
        #region DependencyProperies

        /// <summary>
        /// Icon margin dependency property
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
           DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(UserControl), null);

        /// <summary>
        /// Label margin dependency property
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty =
           DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(UserControl), null);
        #endregion

        #region Public Properties

        /// <summary>
        /// UserControl KeyName 
        /// </summary>
        public string KeyName
        {
            get ;
            set;
        }

        /// <summary>
        /// Explicit IUserControl implementation that forwards to the inherited ToolTip property.
        /// </summary>
        object IUserControl.ToolTip { 
            get => base.ToolTip;
            set => base.ToolTip = value; } 

        /// <summary>
        /// ControlBuilder
        /// </summary>
        internal ControlBuilder ControlBuilder
        {
            // Created in the constructor with this control as its argument, and used by EndInit to
            // build the control.
            get;
            set;
        }

        /// <summary>
        /// Control StyleResource
        /// </summary>
        public string StyleResource
        {
            get;
            set;
        }

        /// <summary>
        /// Control Resource
        /// </summary>
        public string Resource
        {
            get;
            set;
        }

        /// <summary>
        /// Icon margin 
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness) GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Label margin
        /// </summary>

        public Thickness LabelMargin
        {
            get { return (Thickness) GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Icon
        /// </summary>

        public string Icon
        {
            get;
            set;
        }

        /// <summary>
        /// ShortCutKey
        /// </summary>

        public string ShortCutKey
        {
            get;
            set;
        }

        /// <summary>
        /// Accelarator
        /// </summary>

        public string Accelarator
        {
            get;
            set;
        }

        /// <summary>
        /// ItemsKey
        /// </summary>

        public string ItemsKey
        {
            get;
            set;
        }

        /// <summary>
        /// License 
        /// </summary>


        public string License
        {
            get;
            set;
        }

        /// <summary>
        /// Help 
        /// </summary>


        public string Help
        {
            get;
            set;
        }

        /// <summary>
        /// Security 
        /// </summary>


        public string Security
        {
            get;
            set;
        }

        /// <summary>
        /// ExplanationBlock for Screen Level 
        /// </summary>


        internal ExplanationBlock ExplanationBlock
        {
            get;
            set;
        }

        #endregion

        #region Constructors/Destructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public UserControl()
            : base()
        {
            // The ControlBuilder must exist before EndInit, which calls ConstructControl on it.
            this.ControlBuilder = new ControlBuilder(this);
            this.MouseRightButtonDown += new MouseButtonEventHandler(UserControl_MouseRightButtonDown);
            // Theme colors are applied once, the first time the control becomes visible; the
            // handler then removes itself.
            IsVisibleChanged += FirstVisibilityProc;
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// ISupportInitialize.BeginInit implementation
        /// </summary>

        public override void BeginInit()
        {
        }

        /// <summary>
        /// ISupportInitialize.EndInit implementation
        /// </summary>
        public override void EndInit()
        {
            // Building happens at EndInit, after the properties set between BeginInit and EndInit,
            // such as those from markup, are in place.
            ControlBuilder.ConstructControl();
        }

        #endregion
        
        #region Events

        /// <summary>
        /// Handles Right Mouse Button Down event for UserControl and it's Sub classes
        /// </summary>
        /// <param name="sender">Object reference</param>
        /// <param name="e">Event Information</param>

        void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        #endregion
		#region Color Theme includes Changed

        /// <summary>
        /// ThemeColor
        /// </summary> 
        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        /// <summary>
        /// OnBackground
        /// </summary> 
        public Background OnBackground
        {
            // Non-nullable here and defaulting to Gray, so ApplyThemeColors always has a
            // background to pass down.
            get { return (Background)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }
        #endregion

        /// <summary>
        /// Any change re-runs ApplyThemeColors without force, so children that already hold a value
        /// keep it.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register(nameof(ThemeColor), typeof(ThemeColor?), typeof(UserControl), new PropertyMetadata(null,
                (d,e)=>(d as UserControl).ApplyThemeColors()));

        /// <summary>
        /// Gray applies when OnBackground is never set. A change to OnBackground alone has no
        /// effect while ThemeColor is null.
        /// </summary>
        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register(nameof(OnBackground), typeof(Theme.Background), typeof(UserControl), new PropertyMetadata(Theme.Background.Gray,
                (d, e) => (d as UserControl).ApplyThemeColors()));

        /// <summary>
        /// Only a change to visible triggers the one-time apply; hiding the control before it is
        /// first shown leaves the handler attached.
        /// </summary>
        private void FirstVisibilityProc(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                IsVisibleChanged -= FirstVisibilityProc;
                ApplyThemeColors();
            }
        }
        #region PublicMethod

        /// <summary>
        /// Apply theme color
        /// </summary>
        public void ApplyThemeColors(bool force = false)
        {
            // A null ThemeColor means nothing is pushed down. Example: after a first pass sets the
            // children to color X, changing ThemeColor to Y with force false leaves them at X,
            // because their values are no longer null. Calling ApplyThemeColors(true) overwrites
            // them with Y.
            if (ThemeColor != null)
            {
                _parseChildren(this, ThemeColor.Value, OnBackground, force);
            }
        }

        /// <summary>
        /// 子オブジェクトにテーマカラーを設定
        /// </summary>

        private void _parseChildren(FrameworkElement el,  ThemeColor themeColor, Background onBk, bool force)
        {
            // Null arrives for content that is not a FrameworkElement, such as string content or
            // plain data items, because callers cast with as.
            if (el == null) { return; }

            // Button
            if (el is Button comOrBtn)
            {
                // Each setter is guarded separately. With force false, a button with an explicit
                // ThemeColor but a null OnBackground keeps its color and only receives onBk.
                if (force || comOrBtn.ThemeColor == null) comOrBtn.ThemeColor = themeColor;
                if (force || comOrBtn.OnBackground == null) comOrBtn.OnBackground = onBk;
               
            }

            // ToggleButton
            if (el is ToggleButton toggleBtn)
            {
                // The type checks are independent ifs, not else-if, so an element deriving from
                // several listed types is assigned once per match, with the same values each time.
                if (force || toggleBtn.ThemeColor == null) toggleBtn.ThemeColor = themeColor;
                if (force || toggleBtn.OnBackground == null) toggleBtn.OnBackground = onBk;
            }

            // RadioButton
            if (el is RadioButton radioBtn)
            {
                if (force || radioBtn.ThemeColor == null) radioBtn.ThemeColor = themeColor;
                if (force || radioBtn.OnBackground == null) radioBtn.OnBackground = onBk;
            }

            // CheckBox
            if (el is CheckBox checkbox)
            {
                if (force || checkbox.ThemeColor == null) checkbox.ThemeColor = themeColor;
                if (force || checkbox.OnBackground == null) checkbox.OnBackground = onBk;
            }

            //FlipSwitch
            if (el is FlipSwitch flipswitch)
            {
                if (force || flipswitch.ThemeColor == null) flipswitch.ThemeColor = themeColor;
                if (force || flipswitch.OnBackground == null) flipswitch.OnBackground = onBk;
            }

            if (el is TextBox textbox)
            {
                if (force || textbox.ThemeColor == null) textbox.ThemeColor = themeColor;
                if (force || textbox.OnBackground == null) textbox.OnBackground = onBk;
            }

            // Matrixグリッド
            if (el is DataGrid grdcnt)
            {
                if (force || grdcnt.ThemeColor == null) grdcnt.ThemeColor = themeColor;
                if (force || grdcnt.OnBackground == null) grdcnt.OnBackground = onBk;
            }

            // タブコントロール
            if (el is TabControl tabs)
            {
                if (force || tabs.ThemeColor == null) tabs.ThemeColor = themeColor;
                if (force || tabs.OnBackground == null) tabs.OnBackground = onBk;
            }

            // ComboBox
            if (el is ComboBox combo)
            {
                if (force || combo.ThemeColor == null) combo.ThemeColor = themeColor;
                if (force || combo.OnBackground == null) combo.OnBackground = onBk;
            }

            // Label
            if (el is Label label)
            {
                if (force || label.ThemeColor == null) label.ThemeColor = themeColor;
                if (force || label.OnBackground == null) label.OnBackground = onBk;
            }

            // NumericUpDown
            if (el is NumericUpDown numericup)
            {
                if (force || numericup.ThemeColor == null) numericup.ThemeColor = themeColor;
                if (force || numericup.OnBackground == null) numericup.OnBackground = onBk;
            }

            // DecimalUpDown
            if (el is DecimalUpDown decimalup)
            {
                if (force || decimalup.ThemeColor == null) decimalup.ThemeColor = themeColor;
                if (force || decimalup.OnBackground == null) decimalup.OnBackground = onBk;
            }

            // TreeSelector
            if (el is TreeSelector treeSelector)
            {
                if (force || treeSelector.ThemeColor == null) treeSelector.ThemeColor = themeColor;
                if (force || treeSelector.OnBackground == null) treeSelector.OnBackground = onBk;
            }

            // TreeView
            if (el is TreeView treeView)
            {
                if (force || treeView.ThemeColor == null) treeView.ThemeColor = themeColor;
                if (force || treeView.OnBackground == null) treeView.OnBackground = onBk;
            }

            // ScrollViewer
            if (el is ScrollViewer scrollV)
            {
                if (force || scrollV.ThemeColor == null) scrollV.ThemeColor = themeColor;
                if (force || scrollV.OnBackground == null) scrollV.OnBackground = onBk;
            }

            //Slider
            if (el is Slider slider)
            {
                if (force || slider.ThemeColor == null) slider.ThemeColor = themeColor;
                if (force || slider.OnBackground == null) slider.OnBackground = onBk;
            }

            //RadSlider
            if (el is RadSlider radslider)
            {
                if (force || radslider.ThemeColor == null) radslider.ThemeColor = themeColor;
                if (force || radslider.OnBackground == null) radslider.OnBackground = onBk;
            }

            //RadProgressBar
            if (el is RadProgressBar radProg)
            {
                if (force || radProg.ThemeColor == null) radProg.ThemeColor = themeColor;
                if (force || radProg.OnBackground == null) radProg.OnBackground = onBk;
            }

            //Progressbar
            if (el is ProgressBar progressbar)
            {
                if (force || progressbar.ThemeColor == null) progressbar.ThemeColor = themeColor;
                if (force || progressbar.OnBackground == null) progressbar.OnBackground = onBk;
            }

            //Datepicker
            if (el is DatePicker datepick)
            {
                if (force || datepick.ThemeColor == null) datepick.ThemeColor = themeColor;
                if (force || datepick.OnBackground == null) datepick.OnBackground = onBk;
            }

            //TimePicker
            if (el is TimePicker timepick)
            {
                if (force || timepick.ThemeColor == null) timepick.ThemeColor = themeColor;
                if (force || timepick.OnBackground == null) timepick.OnBackground = onBk;
            }          

            //PageIndicator
            if (el is PageIndicator pageIndicator)
            {
                if (force || pageIndicator.ThemeColor == null) pageIndicator.ThemeColor = themeColor;
                if (force || pageIndicator.OnBackground == null) pageIndicator.OnBackground = onBk;
            }

            //PanelBar

            if (el is PanelBar panelbar)
            {
                if (force || panelbar.ThemeColor == null) panelbar.ThemeColor = themeColor;
                if (force || panelbar.OnBackground == null) panelbar.OnBackground = onBk;
            }

            //PasswordBox
            if (el is PasswordBox passwordbox)
            {
                if (force || passwordbox.ThemeColor == null) passwordbox.ThemeColor = themeColor;
                if (force || passwordbox.OnBackground == null) passwordbox.OnBackground = onBk;
            }


            // Matched by the runtime type's simple name, without its namespace; such an element
            // gets a Background binding instead of the theme properties.
            if (el.GetType().Name == "WorkSpaceTitleBarView") // for color and Virsion mode
            {
                // Only an element that is also this UserControl type and has no Background yet is
                // bound, so an explicitly set Background is kept.
                if(el is UserControl && (el as UserControl).Background == null)
                {
                    // Unlike the direct assignments, the binding follows this control's ThemeColor
                    // and OnBackground, so later changes reach the background without another
                    // walk. ThemeColorConverter receives both values together with the parameter
                    // ImageBrush.
                    var themeBinding = new MultiBinding()
                    {
                        Converter = new ThemeColorConverter(),
                        ConverterParameter = "ImageBrush",
                    };
                    themeBinding.Bindings.Add(new Binding(nameof(ThemeColor)) { Source = this });
                    themeBinding.Bindings.Add(new Binding(nameof(OnBackground)) { Source = this });
                    el.SetBinding(System.Windows.Controls.Control.BackgroundProperty, themeBinding);
                }
            }

            if (el is SelectableControl selectControl)
            {
                // The content views of a SelectableControl are walked in addition to the
                // structural descent below.
                selectControl.GetContentViewList().ForEach(x => _parseChildren(x, themeColor, onBk, force));
            }

            // At most one structural branch runs, in this order: Decorator Child, ContentControl
            // Content, Panel Children, ItemsControl Items. An element matching several of these
            // takes the first; an element matching none has no children visited.
            if (el is Decorator singleChildFE1)
            {
                this._parseChildren(singleChildFE1.Child as FrameworkElement, themeColor, onBk, force);
            }
            else if (el is ContentControl singleChildFE2)
            {
                this._parseChildren(singleChildFE2.Content as FrameworkElement, themeColor, onBk, force);
            }
            else if (el is Panel panel)
            {
                foreach (var child in panel.Children)
                {
                    this._parseChildren(child as FrameworkElement, themeColor, onBk, force);
                }
            }
            else if (el is ItemsControl itemsControl)
            {
                // These are the control's items, not generated containers, so data items become
                // null through the as cast and are skipped, and only element items are walked.
                foreach (var child in itemsControl.Items)
                {
                    this._parseChildren(child as FrameworkElement, themeColor, onBk, force);
                }
            }
        }

        #endregion

    }
}
