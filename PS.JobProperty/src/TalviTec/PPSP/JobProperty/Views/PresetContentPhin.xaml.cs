/*
 * Scrollable panel of preset items whose expanders keep their open or closed state in the view
 * model's JobPropsExpanderInfo dictionary. The key is a name built from each item's
 * PresetItemUnit. The constructor names the expanders and subscribes to them. When the data
 * context becomes a JobPropsViewModel, stored states are applied, and each later expand or
 * collapse writes the new state back. Clicking a TextBlock whose text matches an expander header
 * scrolls the panel, with animation, to the item that owns that expander.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Controls.Helper;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using Expander = System.Windows.Controls.Expander;
    using Label = System.Windows.Controls.Label;
    using TextBlock = System.Windows.Controls.TextBlock;
    using UserControl = System.Windows.Controls.UserControl;

    public partial class PresetContentPhin : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PresetContentPhin" /> class.
        /// </summary>
        public PresetContentPhin()
        {
            this.InitializeComponent();
            // Subscribed in the constructor so stored states are applied each time a new view
            // model arrives.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(PresetGroup_DataContextChanged);
            // Only children implementing IJobProperty are treated as preset items; each must be a
            // UserControl whose Content is a PresetItemUnit.
            foreach (UIElement child in this.PresetContents_Grid.Children)
            {
                if (child is IJobProperty)
                {
                    foreach (UIElement uIElement in ((child as UserControl).Content as Controls.PresetItemUnit).Children)
                    {
                        // Exact type match, so subclasses are not picked up. The Name becomes the
                        // dictionary key (a unit named X gives X_expander), so unit names must be
                        // unique within the panel.
                        if (uIElement.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            (uIElement as Expander).Name = ((child as UserControl).Content as Controls.PresetItemUnit).Name + "_expander";
                            (uIElement as Expander).Expanded += ExpandedChanged;
                            (uIElement as Expander).Collapsed += ExpandedChanged;
                        }
                    }
                }
            }
  
            // Physical rather than item-based scrolling, so the offset computed in Jump can target
            // any position inside the grid.
            this.PresetContents_Scroll.CanContentScroll = false;
        }

        #region EventHandler
        /// <summary>
        /// Handles clicks on link text: it finds the first preset item whose expander header text
        /// equals the clicked TextBlock's text and scrolls to it. Clicks on elements of any other
        /// type are ignored.
        /// </summary>
        private void Jump(object sender, MouseButtonEventArgs e)
        {
           
            if (e.OriginalSource.GetType() == typeof(TextBlock))
            {
                TextBlock textBlock = e.OriginalSource as TextBlock;

                foreach (UIElement uIElement in this.PresetContents_Grid.Children)
                {
                    if (uIElement is IJobProperty)
                    {  
                        foreach (UIElement content in ((uIElement as UserControl).Content as Controls.PresetItemUnit).Children)
                        {
                            if (content.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                            {
                                // A header may be a TextBlock itself or a Label wrapping one; both
                                // forms are compared by Text.
                                if ((content as Expander).Header is TextBlock)
                                {
                                    if (textBlock.Text != ((content as Expander).Header as TextBlock).Text)
                                    {
                                        continue;
                                    }
                                    
                                    // The item's top-left corner in grid coordinates is the
                                    // target, e.g. an item 340 units below the grid top scrolls to
                                    // offset 340.
                                    Point point = uIElement.TransformToVisual(this.PresetContents_Grid).Transform(new Point(0,0));
                                    this.scrollViewerHelper.AnimatedScrollToVerticalOffset(point.Y, 500);
                                    // Stops at the first match, so when header texts are
                                    // duplicated the jump goes to the item that comes earlier in
                                    // Children.
                                    return;
                                }
                                else if ((content as Expander).Header is Label)
                                {
                                    Label label = (content as Expander).Header as Label;
                                    if (label.Content is TextBlock && textBlock.Text == (label.Content as TextBlock).Text)
                                    {
                                        Point point = uIElement.TransformToVisual(this.PresetContents_Grid).Transform(new Point(0, 0));
                                        this.scrollViewerHelper.AnimatedScrollToVerticalOffset(point.Y, 500);
                                        return;
                                    }
                                }
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Underline on hover marks the text as clickable; MouseLeave removes it.
        /// </summary>
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = TextDecorations.Underline;
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            ((TextBlock)sender).TextDecorations = null;
        }

        /// <summary>
        /// Applies the stored expander states from the new view model, and expanders with no stored
        /// entry default to expanded. A data context that is not a JobPropsViewModel leaves the
        /// expanders unchanged.
        /// </summary>
        private void PresetGroup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel == null)
            {
                return;
            }
            PrintService.PropDict jobPropsExpanderInfo = viewModel.Model.JobPropsExpanderInfo;

            foreach (UIElement uIElement in this.PresetContents_Grid.Children)
            {
                if (uIElement is IJobProperty)
                {
                    foreach (UIElement element in ((uIElement as UserControl).Content as Controls.PresetItemUnit).Children)
                    {
                        if (element.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            Expander expander = element as Expander;
                            if (jobPropsExpanderInfo.Contains(expander.Name))
                            {
                                expander.IsExpanded = jobPropsExpanderInfo.Get<bool>(expander.Name);
                            }
                            else
                            {
                                // Defaulting to true adds no dictionary entry unless it changes
                                // the state; in that case the Expanded event stores it through
                                // ExpandedChanged.
                                expander.IsExpanded = true;
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Stores the current state of the expander that raised the event under its Name. Nothing
        /// is stored until a JobPropsViewModel is the data context.
        /// </summary>
        private void ExpandedChanged(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel == null)
            {
                return;
            }
            PrintService.PropDict jobPropsExpanderInfo = viewModel.Model.JobPropsExpanderInfo;

            if (sender is Expander)
            {
                Expander expander = sender as Expander;
                jobPropsExpanderInfo.Set<bool>(expander.Name, expander.IsExpanded);
            }
        }
        #endregion
    }
}
