using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// The exception gaps of the imposition editor, across (X) and down (Y): their lists, the one the
    /// user works in, the check of an entered gap number and its saving into the layout.
    /// </summary>
    public class BlankExceptionGapsVM : NotificationObject
    {
        public enum GapDirection
        {
            X,
            Y,
        }

        public readonly ImpositionEditorViewModel _impositionVm;
        private ExceptionGapItem _selectedItemX;
        private ExceptionGapItem _selectedItemY;
        private bool _isCheckedError;

        public BlankExceptionGapsVM(ImpositionEditorViewModel impositionVm)
        {
            _impositionVm = impositionVm;
            ExceptionGapsX = new ObservableCollection<ExceptionGapItem>();
            ExceptionGapsY = new ObservableCollection<ExceptionGapItem>();
            BeltTabMenuSelectedIndex = -1;
            AddCommand = new DelegateCommand(AddItem);
            Load();
        }

        public ObservableCollection<ExceptionGapItem> ExceptionGapsX { get; private set; }

        public ObservableCollection<ExceptionGapItem> ExceptionGapsY { get; private set; }

        /// <summary>
        /// Reads the gaps of the layout.
        /// </summary>
        public void Load()
        {
            Fill(ExceptionGapsX, _impositionVm.Model.ExceptionGapsX);
            Fill(ExceptionGapsY, _impositionVm.Model.ExceptionGapsY);
        }

        private static void Fill(ObservableCollection<ExceptionGapItem> list, PropArray gaps)
        {
            list.Clear();
            for (int i = 0; i < gaps.Length; i++)
            {
                list.Add(new ExceptionGapItem(gaps.Get<PropDict>(i)));
            }
        }

        public GapDirection SelectedGapDirection { get; set; }

        /// <summary>
        /// The list of the direction the user works in.
        /// </summary>
        public VELDEVAN.Controls.DataGrid GapListElement { get; set; }

        private ObservableCollection<ExceptionGapItem> SelectedGaps
        {
            get { return SelectedGapDirection == GapDirection.X ? ExceptionGapsX : ExceptionGapsY; }
        }

        public ExceptionGapItem SelectedItemX
        {
            get { return _selectedItemX; }
            set
            {
                _selectedItemX = value;
                OnPropertyChanged("SelectedItemX");
            }
        }

        public ExceptionGapItem SelectedItemY
        {
            get { return _selectedItemY; }
            set
            {
                _selectedItemY = value;
                OnPropertyChanged("SelectedItemY");
            }
        }

        public IList SelectedItemsX
        {
            get { return SelectedItems(GapDirection.X, SelectedItemX); }
        }

        public IList SelectedItemsY
        {
            get { return SelectedItems(GapDirection.Y, SelectedItemY); }
        }

        private IList SelectedItems(GapDirection direction, ExceptionGapItem selected)
        {
            if (SelectedGapDirection == direction && GapListElement != null)
            {
                return GapListElement.SelectedItems;
            }
            return selected == null ? new List<ExceptionGapItem>() : new List<ExceptionGapItem> { selected };
        }

        /// <summary>
        /// While an entered gap number is in error, the editor's tabs stay where they are.
        /// </summary>
        public bool IsCheckedError
        {
            get { return _isCheckedError; }
            set
            {
                _isCheckedError = value;
                _impositionVm.IsCheckedError = value;
            }
        }

        /// <summary>
        /// A tab of the editor chosen while a gap was being edited, -1 for none.
        /// </summary>
        public int BeltTabMenuSelectedIndex { get; set; }

        public string ExceptionGaps_UnitLabel
        {
            get { return "(" + _impositionVm.ImpValue_Unit + ")"; }
        }

        public event EventHandler AddedItems;

        public ICommand AddCommand { get; private set; }

        /// <summary>
        /// Adds an empty gap at the top of the list of the direction the user works in.
        /// </summary>
        public void AddItem()
        {
            SelectedGaps.Insert(0, new ExceptionGapItem());
            if (AddedItems != null)
            {
                AddedItems(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Checks the gap number of the edited gap: it is entered, lies between 1 and the number of
        /// gaps of its direction, and is not given twice. A failed check shows its error.
        /// </summary>
        public void Vlaidate(Action<bool> result)
        {
            ExceptionGapItem item = SelectedGapDirection == GapDirection.X ? SelectedItemX : SelectedItemY;
            int repeat = SelectedGapDirection == GapDirection.X ? _impositionVm.Model.LayoutRepeatX : _impositionVm.Model.LayoutRepeatY;
            string error = null;
            if (item == null || item.GapIndex == 0u)
            {
                error = "imposition_exception_gaps_number_no_error";
            }
            else if (repeat < 2)
            {
                error = "imposition_exception_gaps_number_max_error";
            }
            else if (item.GapIndex > repeat - 1)
            {
                error = "imposition_exception_gaps_number_outside_range_error";
            }
            else if (SelectedGaps.Any(g => g != item && g.GapIndex == item.GapIndex))
            {
                error = "imposition_exception_gaps_number_exist_error";
            }
            if (error == null)
            {
                Save(true);
                result(true);
                return;
            }
            AsyncMessage.ShowErrorMessage((s, e) => result(false), error);
        }

        /// <summary>
        /// Writes the entered gaps into the layout, in gap number order; a gap without a number is
        /// left out. With updateLayout the preview follows.
        /// </summary>
        public void Save(bool updateLayout)
        {
            _impositionVm.Model.ExceptionGapsX = ToPropArray(ExceptionGapsX);
            _impositionVm.Model.ExceptionGapsY = ToPropArray(ExceptionGapsY);
            if (updateLayout)
            {
                _impositionVm.Model.LayoutPropsChanged();
            }
        }

        private static PropArray ToPropArray(IEnumerable<ExceptionGapItem> gaps)
        {
            PropArray array = new PropArray();
            foreach (ExceptionGapItem gap in gaps.Where(g => g.GapIndex != 0u).OrderBy(g => g.GapIndex))
            {
                array.Add<PropDict>(gap.ToPropDict());
            }
            return array;
        }

        /// <summary>
        /// The gaps of a list as the setting list shows them.
        /// </summary>
        public string CreateSettingListContent(ItemCollection items)
        {
            return string.Join(", ", items.OfType<ExceptionGapItem>().Where(g => g.GapIndex != 0u).Select(g => g.ToString()));
        }

        /// <summary>
        /// The gaps of a stored layout as the resource list shows them.
        /// </summary>
        public static string CreateResourceListContent(PropArray gaps)
        {
            List<string> texts = new List<string>();
            for (int i = 0; gaps != null && i < gaps.Length; i++)
            {
                texts.Add(new ExceptionGapItem(gaps.Get<PropDict>(i)).ToString());
            }
            return string.Join(", ", texts);
        }
    }
}
