/*
 * Tab control that creates a ControlBuilder in its constructor and calls ConstructControl once
 * initialization ends. Each selection change that removes a tab is reported to OperationLogger
 * before the base handler runs. ThemeColor and OnBackground are nullable dependency properties
 * whose values only other code reads.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class TabControl : VELDEVAN.Portability.Controls.TabControl
        , System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly System.Windows.DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TabControl), null);
        public System.Windows.Thickness IconMargin
        {
            get { return (System.Windows.Thickness)GetValue(IconMarginProperty); }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }

        public static readonly System.Windows.DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TabControl), null);
        public System.Windows.Thickness LabelMargin
        {
            get { return (System.Windows.Thickness)GetValue(LabelMarginProperty); }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public TabControl()
        {
            ControlBuilder = new Helper.ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs args) {
            // The first selection removes nothing, so only real tab switches are logged.
            if (args.RemovedItems.Count > 0) {
                // SelectedItem is already the new tab here. The cast gives null when it is not
                // this namespace's TabItem.
                VELDEVAN.Foundation.OperationLogger.OnTabItemSelected((SelectedItem as TabItem));
            }
            base.OnSelectionChanged(args);
        }

        #region テーマ用プロパティ

        /// <summary>
        /// Registered without metadata, so the default is null and no callback runs on change.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ThemeColorProperty =
            System.Windows.DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(TabControl));
        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty OnBackgroundProperty =
            System.Windows.DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(TabControl));

        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }
        #endregion
    }
}
