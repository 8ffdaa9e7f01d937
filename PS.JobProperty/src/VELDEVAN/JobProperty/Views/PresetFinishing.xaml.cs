/*
 * Keeps paired finishing lists for staple, punch and fold in step with each other and gives their
 * rows matching heights. Each variant the view model marks visible has a main list and an "Other"
 * list. When the main list has a selection, the Other list is cleared and disabled; when it has
 * none, the Other list falls back to its first entry and is enabled. The three SelectionChanged
 * handlers apply that rule to their own group, and View_Loaded applies it to all ten pairs.
 * View_Loaded then sets every item panel in both lists of a visible pair to the height of the
 * tallest panel in its main list, retrying on later runs until one run completes, with _adjust as
 * the only state kept between calls.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.JobProperty.ViewModels;
using ListBox = VELDEVAN.Controls.ListBox;
using UserControl = VELDEVAN.Controls.UserControl;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for "PresetFinishing.xaml"
    /// </summary>
    public partial class PresetFinishing : UserControl, IJobProperty
    {
        /// <summary>
        /// Set to true only after View_Loaded has measured and resized every visible pair without
        /// stopping early. After that, later Loaded runs re-sync the selections but skip the height
        /// pass, so panels keep the fixed heights already given to them.
        /// </summary>
        private bool _adjust;

        public PresetFinishing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the staple group. It ignores sender and e and re-evaluates all three visible
        /// staple pairs on every call, so it gives the same result whichever list raised the event.
        /// </summary>
        private void Steple_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any DataContext that is not a JobPropsViewModel, including null, makes the call do
            // nothing, so no list is cleared, selected or disabled.
            var prop = DataContext as JobPropsViewModel;
            if (prop != null)
            {
                // A pair whose visibility flag is false is left exactly as it is, so a hidden
                // Other list keeps its last selection and enabled state.
                if (prop.IsStapleNoneVisible)
                {
                    // SelectedIndex is -1 when nothing is selected, so any value of 0 or more
                    // means the user has picked an entry in the main list.
                    if (Staple_NoneList.SelectedIndex >= 0)
                    {
                        // The Other selection is cleared before the list is disabled, so a
                        // disabled Other list never keeps a selection of its own. This keeps at
                        // most one list of the pair selected at a time.
                        StapleOther_NoneList.SelectedIndex = -1;
                        StapleOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        // With nothing picked in the main list, the Other list's first entry
                        // becomes the selection, so the pair still carries a choice.
                        StapleOther_NoneList.SelectedIndex = 0;
                        StapleOther_NoneList.IsEnabled = true;
                    }
                }
                if (prop.IsStapleDFinVisible)
                {
                    // Example trace: picking the second DFin entry makes SelectedIndex 1, so
                    // StapleOther_DFinList drops to -1 and is disabled. Clearing that pick back to
                    // -1 puts the Other list on index 0 and enables it again.
                    if (Staple_DFinList.SelectedIndex >= 0)
                    {
                        StapleOther_DFinList.SelectedIndex = -1;
                        StapleOther_DFinList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_DFinList.SelectedIndex = 0;
                        StapleOther_DFinList.IsEnabled = true;
                    }
                }
                if (prop.IsStapleBookletVisible)
                {
                    if (Staple_BookletList.SelectedIndex >= 0)
                    {
                        StapleOther_BookletList.SelectedIndex = -1;
                        StapleOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_BookletList.SelectedIndex = 0;
                        StapleOther_BookletList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the punch group in the same way for the 2-hole, 3-hole, 4-hole and none pairs.
        /// Because sender is unused, a change in any punch list re-checks all four visible pairs,
        /// and each pair is decided only by its own main list.
        /// </summary>
        private void Punch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var prop = this.DataContext as JobPropsViewModel;
            if (prop != null)
            {
                if (prop.IsPunch2HoleVisible)
                {
                    if (Punch_Hole2List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole2List.SelectedIndex = -1;
                        PunchOther_Hole2List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole2List.SelectedIndex = 0;
                        PunchOther_Hole2List.IsEnabled = true;
                    }
                }
                if (prop.IsPunch3HoleVisible)
                {
                    if (Punch_Hole3List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole3List.SelectedIndex = -1;
                        PunchOther_Hole3List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole3List.SelectedIndex = 0;
                        PunchOther_Hole3List.IsEnabled = true;
                    }
                }
                if (prop.IsPunch4HoleVisible)
                {
                    if (Punch_Hole4List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole4List.SelectedIndex = -1;
                        PunchOther_Hole4List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole4List.SelectedIndex = 0;
                        PunchOther_Hole4List.IsEnabled = true;
                    }
                }
                // The pairs do not depend on each other, so the order of these checks does not
                // change the outcome.
                if (prop.IsPunchNoneVisible)
                {
                    if (Punch_NoneList.SelectedIndex >= 0)
                    {
                        PunchOther_NoneList.SelectedIndex = -1;
                        PunchOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_NoneList.SelectedIndex = 0;
                        PunchOther_NoneList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the fold group for the none, booklet, folder and all pairs with the same rule: a
        /// main-list selection clears and disables the paired Other list, and no selection restores
        /// index 0 and enables it.
        /// </summary>
        private void Fold_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var prop = this.DataContext as JobPropsViewModel;
            if (prop != null)
            {
                if (prop.IsFoldNoneVisible)
                {
                    if (Fold_NoneList.SelectedIndex >= 0)
                    {
                        FoldOther_NoneList.SelectedIndex = -1;
                        FoldOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_NoneList.SelectedIndex = 0;
                        FoldOther_NoneList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldBookletVisible)
                {
                    if (Fold_BookletList.SelectedIndex >= 0)
                    {
                        FoldOther_BookletList.SelectedIndex = -1;
                        FoldOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_BookletList.SelectedIndex = 0;
                        FoldOther_BookletList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldFolderVisible)
                {
                    if (Fold_FolderList.SelectedIndex >= 0)
                    {
                        FoldOther_FolderList.SelectedIndex = -1;
                        FoldOther_FolderList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_FolderList.SelectedIndex = 0;
                        FoldOther_FolderList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldAllVisible)
                {
                    if (Fold_AllList.SelectedIndex >= 0)
                    {
                        FoldOther_AllList.SelectedIndex = -1;
                        FoldOther_AllList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_AllList.SelectedIndex = 0;
                        FoldOther_AllList.IsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs in two phases. First it applies the selection rule of all three handlers to every
        /// visible pair, so the starting state matches whatever selections the lists already hold.
        /// Then, while _adjust is false, it makes the row heights match across each pair.
        /// </summary>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            var prop = this.DataContext as JobPropsViewModel;
            if (prop != null)
            {
                // This block and the nine after it repeat the handlers' logic, because the
                // handlers only run when a selection changes and would otherwise leave the Other
                // lists unsynced until the first user action.
                if (prop.IsStapleNoneVisible)
                {
                    if (Staple_NoneList.SelectedIndex >= 0)
                    {
                        StapleOther_NoneList.SelectedIndex = -1;
                        StapleOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_NoneList.SelectedIndex = 0;
                        StapleOther_NoneList.IsEnabled = true;
                    }
                }
                if (prop.IsStapleDFinVisible)
                {
                    if (Staple_DFinList.SelectedIndex >= 0)
                    {
                        StapleOther_DFinList.SelectedIndex = -1;
                        StapleOther_DFinList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_DFinList.SelectedIndex = 0;
                        StapleOther_DFinList.IsEnabled = true;
                    }
                }
                if (prop.IsStapleBookletVisible)
                {
                    if (Staple_BookletList.SelectedIndex >= 0)
                    {
                        StapleOther_BookletList.SelectedIndex = -1;
                        StapleOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        StapleOther_BookletList.SelectedIndex = 0;
                        StapleOther_BookletList.IsEnabled = true;
                    }
                }
                if (prop.IsPunch2HoleVisible)
                {
                    if (Punch_Hole2List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole2List.SelectedIndex = -1;
                        PunchOther_Hole2List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole2List.SelectedIndex = 0;
                        PunchOther_Hole2List.IsEnabled = true;
                    }
                }
                if (prop.IsPunch3HoleVisible)
                {
                    if (Punch_Hole3List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole3List.SelectedIndex = -1;
                        PunchOther_Hole3List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole3List.SelectedIndex = 0;
                        PunchOther_Hole3List.IsEnabled = true;
                    }
                }
                if (prop.IsPunch4HoleVisible)
                {
                    if (Punch_Hole4List.SelectedIndex >= 0)
                    {
                        PunchOther_Hole4List.SelectedIndex = -1;
                        PunchOther_Hole4List.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_Hole4List.SelectedIndex = 0;
                        PunchOther_Hole4List.IsEnabled = true;
                    }
                }
                if (prop.IsPunchNoneVisible)
                {
                    if (Punch_NoneList.SelectedIndex >= 0)
                    {
                        PunchOther_NoneList.SelectedIndex = -1;
                        PunchOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        PunchOther_NoneList.SelectedIndex = 0;
                        PunchOther_NoneList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldNoneVisible)
                {
                    if (Fold_NoneList.SelectedIndex >= 0)
                    {
                        FoldOther_NoneList.SelectedIndex = -1;
                        FoldOther_NoneList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_NoneList.SelectedIndex = 0;
                        FoldOther_NoneList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldBookletVisible)
                {
                    if (Fold_BookletList.SelectedIndex >= 0)
                    {
                        FoldOther_BookletList.SelectedIndex = -1;
                        FoldOther_BookletList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_BookletList.SelectedIndex = 0;
                        FoldOther_BookletList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldFolderVisible)
                {
                    if (Fold_FolderList.SelectedIndex >= 0)
                    {
                        FoldOther_FolderList.SelectedIndex = -1;
                        FoldOther_FolderList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_FolderList.SelectedIndex = 0;
                        FoldOther_FolderList.IsEnabled = true;
                    }
                }
                if (prop.IsFoldAllVisible)
                {
                    if (Fold_AllList.SelectedIndex >= 0)
                    {
                        FoldOther_AllList.SelectedIndex = -1;
                        FoldOther_AllList.IsEnabled = false;
                    }
                    else
                    {
                        FoldOther_AllList.SelectedIndex = 0;
                        FoldOther_AllList.IsEnabled = true;
                    }
                }

                // The height pass may be attempted on several Loaded runs and stops once _adjust
                // is set at its end.
                if (_adjust == false)
                {
                    // Only pairs marked visible are collected. Each pair is stored as a PropDict
                    // under the keys "List" and "Other", and the loop below reads it back with
                    // exactly those keys.
                    var lists = new System.Collections.ObjectModel.ObservableCollection<PropDict>();

                    if (prop.IsStapleNoneVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Staple_NoneList);
                        item.Add<ListBox>("Other", StapleOther_NoneList);
                        lists.Add(item);
                    }
                    if (prop.IsStapleDFinVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Staple_DFinList);
                        item.Add<ListBox>("Other", StapleOther_DFinList);
                        lists.Add(item);
                    }
                    if (prop.IsStapleBookletVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Staple_BookletList);
                        item.Add<ListBox>("Other", StapleOther_BookletList);
                        lists.Add(item);
                    }
                    if (prop.IsPunch2HoleVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Punch_Hole2List);
                        item.Add<ListBox>("Other", PunchOther_Hole2List);
                        lists.Add(item);
                    }
                    if (prop.IsPunch3HoleVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Punch_Hole3List);
                        item.Add<ListBox>("Other", PunchOther_Hole3List);
                        lists.Add(item);
                    }
                    if (prop.IsPunch4HoleVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Punch_Hole4List);
                        item.Add<ListBox>("Other", PunchOther_Hole4List);
                        lists.Add(item);
                    }
                    if (prop.IsPunchNoneVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Punch_NoneList);
                        item.Add<ListBox>("Other", PunchOther_NoneList);
                        lists.Add(item);
                    }
                    if (prop.IsFoldNoneVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Fold_NoneList);
                        item.Add<ListBox>("Other", FoldOther_NoneList);
                        lists.Add(item);
                    }
                    if (prop.IsFoldBookletVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Fold_BookletList);
                        item.Add<ListBox>("Other", FoldOther_BookletList);
                        lists.Add(item);
                    }
                    if (prop.IsFoldFolderVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Fold_FolderList);
                        item.Add<ListBox>("Other", FoldOther_FolderList);
                        lists.Add(item);
                    }
                    if (prop.IsFoldAllVisible)
                    {
                        var item = new PropDict();
                        item.Add<ListBox>("List", Fold_AllList);
                        item.Add<ListBox>("Other", FoldOther_AllList);
                        lists.Add(item);
                    }
                    // Each pair is handled on its own, so different pairs can end up with
                    // different row heights.
                    foreach (var item in lists)
                    {
                        // The main list is measured. The Other list only receives the resulting
                        // height, and its own panels are never measured.
                        var topitems = item.Get<ListBox>("List").Items;
                        var botitems = item.Get<ListBox>("Other").Items;

                        // Example: main-list panels with ActualHeight 40, 56 and 48 give a height
                        // of 56, and every panel in both lists is then set to 56.
                        var height = 0.0;
                        foreach (var obj in topitems)
                        {
                            // Only entries that are ListBoxItem instances whose Content is a
                            // StackPanel are measured or resized. Any other entry is skipped.
                            var lbi = obj as ListBoxItem;
                            if (lbi != null)
                            {
                                var stack = lbi.Content as StackPanel;
                                if (stack != null)
                                {
                                    // A panel reporting an ActualHeight of zero ends the whole
                                    // method, not just this pair. Pairs already handled keep the
                                    // heights just set, later pairs are not touched, and _adjust
                                    // stays false, so the pass runs again on the next Loaded call.
                                    if (stack.ActualHeight == 0)
                                    {
                                        return;
                                    }
                                    // Keeps a running maximum, so the height of the tallest panel
                                    // in the main list wins.
                                    height = stack.ActualHeight > height ? stack.ActualHeight : height;
                                }
                            }
                        }

                        // Setting a fixed Height replaces the panels' own sizing, so shorter rows
                        // in the main list grow to match the tallest one.
                        foreach (var obj in topitems)
                        {
                            var lbi = obj as ListBoxItem;
                            if (lbi != null)
                            {
                                var stack = lbi.Content as StackPanel;
                                if (stack != null)
                                {
                                    stack.Height = height;
                                }
                            }
                        }

                        // Panels in the Other list get the main list's height even if their own
                        // content is taller, which keeps the rows of both lists aligned.
                        foreach (var obj in botitems)
                        {
                            var lbi = obj as ListBoxItem;
                            if (lbi != null)
                            {
                                var stack = lbi.Content as StackPanel;
                                if (stack != null)
                                {
                                    stack.Height = height;
                                }
                            }
                        }
                    }
                    // Reached only when no panel reported a zero height, so one complete pass over
                    // all visible pairs is what ends the resizing.
                    _adjust = true;
                }
            }
        }
    }
}
