using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels
{
    /// <summary>
    /// Editor of a user tone curve (TRC): one control-point curve per ink, the curve of the
    /// selected ink on screen. The points live in the model's collection, so that the model can
    /// keep an open raster image viewer in step when the window is modeless.
    /// </summary>
    public class UserTrcPropVM : PropsDialogViewModel<UserTrcPropModel>
    {
        #region Fields

        /// <summary>
        /// Most control points one curve takes.
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        /// <summary>
        /// Output values may leave the input range on either side by this much.
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0d;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0d;

        private readonly UserTrcPropModel _model;

        /// <summary>
        /// The curve of each ink, by ink; filled from the model's collection.
        /// </summary>
        private Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel> _colorItems = new Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel>();

        /// <summary>
        /// Copy of the points last seen, to tell when the curve on screen has been edited.
        /// </summary>
        private List<ControlPointItem> _snapshot = new List<ControlPointItem>();

        /// <summary>
        /// The ink shown before the last change of selection.
        /// </summary>
        private string _beforeColorValue = string.Empty;

        private bool _pointDataChangedFlag;
        private bool _isMouseEditPoint;

        /// <summary>
        /// Set while OK or Cancel closes the window, so that the window's Closed event does not
        /// report a second close.
        /// </summary>
        private bool _closingByButton;

        private double _exceptionalValueInMax = 100d;
        private double _exceptionalValueOutMax = 100d;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the curves the model has loaded and shows the one of the model's selected ink.
        /// </summary>
        public UserTrcPropVM(UserTrcPropModel model)
            : base(model)
        {
            _model = model;
            GetPointData();
            int selectedColor;
            if (int.TryParse(_model.SelectedColorValue, out selectedColor))
            {
                SetPointDataInformation(selectedColor);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Largest input value of a control point: 100, or 255 on an eight-bit curve. The view
        /// sets it from InValueMax when it loads.
        /// </summary>
        public double ExceptionalValueInMax
        {
            get { return _exceptionalValueInMax; }
            set { _exceptionalValueInMax = value; OnPropertyChanged("ExceptionalValueInMax"); }
        }

        /// <summary>
        /// Largest output value of a control point, in the same range as the input.
        /// </summary>
        public double ExceptionalValueOutMax
        {
            get { return _exceptionalValueOutMax; }
            set { _exceptionalValueOutMax = value; OnPropertyChanged("ExceptionalValueOutMax"); }
        }

        public double ExceptionalValueInMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_IN; }
        }

        public double ExceptionalValueOutMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_OUT; }
        }

        /// <summary>
        /// Largest input value of the curve as loaded (100 or 255).
        /// </summary>
        public double InValueMax
        {
            get { return _model.InValueMax; }
        }

        /// <summary>
        /// The control points of the ink on screen. Reading it notices an edit made through the
        /// grid or the graph and raises PointDataChangedFlag; with all inks selected, the edit is
        /// copied to every ink.
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                var points = _model.PointData;
                if (points != null && !SamePoints(_snapshot, points))
                {
                    TakeSnapshot(points);
                    _pointDataChangedFlag = true;
                    if (((int)COMM_COLOR_TYPE.ALL).ToString().Equals(SelectedColorValue))
                    {
                        SetInOutData();
                    }
                }
                return points;
            }
            set
            {
                _model.PointData = value;
                OnPropertyChanged("PointData");
                // A new list gets a fresh copy, so reading it back does not count as an edit,
                // but the graph is still told to redraw.
                TakeSnapshot(value);
                _pointDataChangedFlag = true;
            }
        }

        /// <summary>
        /// The curves of all inks, by ink.
        /// </summary>
        public Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel> ColorItems
        {
            get { return _colorItems; }
        }

        /// <summary>
        /// The curves of all inks as the model holds them.
        /// </summary>
        public ObservableCollection<UserTrcPropItemModel> InOutData
        {
            get { return _model.Collection; }
        }

        /// <summary>
        /// Set when the points on screen have changed and the graph has to be drawn again; the
        /// view clears it once it has drawn.
        /// </summary>
        public bool PointDataChangedFlag
        {
            get { return _pointDataChangedFlag; }
            set { _pointDataChangedFlag = value; }
        }

        /// <summary>
        /// True while the mouse is over the graph, so that a point moves with the mouse and not
        /// through the table.
        /// </summary>
        public bool IsMouseEditPoint
        {
            get { return _isMouseEditPoint; }
            set { _isMouseEditPoint = value; OnPropertyChanged("IsMouseEditPoint"); }
        }

        /// <summary>
        /// The selected control point. Null is ignored; choosing a point limits its input to its
        /// neighbours and its output to the curve's range.
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get { return _model.SelectedItem; }
            set
            {
                if (value != null && _model.SelectedItem != value)
                {
                    _model.SelectedItem = value;
                    var points = _model.PointData;
                    if (points != null)
                    {
                        value.SetMaxMinInValue(points.IndexOf(value), points);
                    }
                    value.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, ExceptionalValueOutMax);
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// The ink on screen, as the number of its COMM_COLOR_TYPE ("0" = K, "1" = C, ...).
        /// </summary>
        public string SelectedColorValue
        {
            get { return _model.SelectedColorValue; }
            set
            {
                _beforeColorValue = _model.SelectedColorValue;
                _model.SelectedColorValue = value;
                OnPropertyChanged("SelectedColorValue");

                int selectedColor;
                if (int.TryParse(value, out selectedColor))
                {
                    SetPointDataInformation(selectedColor);
                }
            }
        }

        /// <summary>
        /// How the curve is edited, as the number of the model's EditType. "0" shows the points
        /// without the raster image viewer's registration numbers.
        /// </summary>
        public string EditType
        {
            get { return _model.EditType.ToString(); }
            set
            {
                uint editType;
                if (value == null || !uint.TryParse(value, out editType))
                {
                    return;
                }
                _model.EditType = editType;
                OnPropertyChanged("EditType");
                _model.SetUserTrcPropWithModeless();
            }
        }

        /// <summary>
        /// Whether the window stays open beside the raster image viewer.
        /// </summary>
        public bool IsModeless
        {
            get { return _model.IsModeless; }
            set { _model.IsModeless = value; OnPropertyChanged("IsModeless"); }
        }

        public string Name
        {
            get { return _model.Name; }
            set { _model.Name = value; OnPropertyChanged("Name"); }
        }

        public string OldName
        {
            get { return _model.OldName; }
            set { _model.OldName = value; OnPropertyChanged("OldName"); }
        }

        public string Comment
        {
            get { return _model.Comment; }
            set { _model.Comment = value; OnPropertyChanged("Comment"); }
        }

        /// <summary>
        /// Whether the curves of all inks are drawn, not only the selected one.
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get { return _model.IsShowAllColorCurves; }
            set
            {
                _model.IsShowAllColorCurves = value;
                _pointDataChangedFlag = true;
                OnPropertyChanged("IsShowAllColorCurves");
            }
        }

        /// <summary>
        /// The curve's name cannot change while it is edited from the job properties.
        /// </summary>
        public bool IsNameReadOnly
        {
            get { return _model.FromPage == PageFrom.JOBPROPERTY && _model.PageKind == ShowPageKind.EDIT; }
        }

        #endregion

        #region Dialog

        public override void Apply(Action<bool> completed)
        {
            _closingByButton = true;
            base.Apply(result =>
            {
                if (!result)
                {
                    _closingByButton = false;
                }
                completed(result);
            });
        }

        public override void Cancel(Action<bool> completed)
        {
            _closingByButton = true;
            base.Cancel(result =>
            {
                if (!result)
                {
                    _closingByButton = false;
                }
                completed(result);
            });
        }

        /// <summary>
        /// The window opened from the raster image viewer has closed. Closed by the viewer itself
        /// (the model's CloseFlag), only the modeless state is dropped; closed by its own title bar,
        /// the viewer is told the edit was cancelled, so that it takes its state back.
        /// </summary>
        public void UserTrcPropClose(object sender, EventArgs e)
        {
            if (_model.CloseFlag)
            {
                IsModeless = false;
                return;
            }

            if (_closingByButton)
            {
                return;
            }

            if (_model._rivModel != null && _model.Factory != null)
            {
                _model.Factory.SetFactoryProps("Cancel", null);
            }
        }

        /// <summary>
        /// Shows the curves again after the model has been loaded anew (back to the saved curve).
        /// </summary>
        public void ReLoad()
        {
            GetPointData();
            int selectedColor;
            if (int.TryParse(SelectedColorValue, out selectedColor))
            {
                SetPointDataInformation(selectedColor);
            }
            else
            {
                Logger.Error("Return to the previous edit failed by Other from {0}.", SelectedColorValue);
                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
            }
            _pointDataChangedFlag = true;
            OnPropertyChanged(null);
        }

        #endregion

        #region Points

        /// <summary>
        /// Whether a point with the same input value is already on the curve.
        /// </summary>
        public bool Contains(ObservableCollection<ControlPointItem> collection, ControlPointItem item)
        {
            return collection.Any(point => point.InValue - item.InValue == 0);
        }

        /// <summary>
        /// Adds a point to the curve on screen, unless its input is taken or the curve is full.
        /// </summary>
        public bool AddPoint(double inValue, double outValue)
        {
            var points = _model.PointData;
            if (points == null)
            {
                return false;
            }

            ControlPointItem item = new ControlPointItem(new PropDict());
            item.InValue = Math.Round(inValue, 1);
            item.OutValue = outValue;

            if (Contains(points, item) || points.Count >= POINTDATA_ITEMS_COUNT_MAX)
            {
                return false;
            }

            points.Add(item);
            points.Sort();
            SelectedItem = item;
            OnPropertyChanged("PointData");
            return true;
        }

        /// <summary>
        /// Builds the by-ink dictionary from the model's curves; entries whose ink is not a
        /// COMM_COLOR_TYPE are left out.
        /// </summary>
        private void GetPointData()
        {
            _colorItems = new Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel>();
            if (_model.Collection == null)
            {
                return;
            }

            foreach (UserTrcPropItemModel item in _model.Collection)
            {
                uint color;
                if (item.EditColor != null && uint.TryParse(item.EditColor, out color) &&
                    Enum.IsDefined(typeof(COMM_COLOR_TYPE), color) && !_colorItems.ContainsKey((COMM_COLOR_TYPE)color))
                {
                    if (item.ControlPointCollection == null)
                    {
                        item.ControlPointCollection = new ObservableCollectionWithSort<ControlPointItem>();
                    }
                    _colorItems.Add((COMM_COLOR_TYPE)color, item);
                }
            }
        }

        /// <summary>
        /// Puts the curve of the given ink on screen. An ink without its own curve (all inks)
        /// keeps the points on screen and copies them to the other inks.
        /// </summary>
        private void SetPointDataInformation(int selectedColor)
        {
            UserTrcPropItemModel item;
            if (selectedColor >= 0 && _colorItems.TryGetValue((COMM_COLOR_TYPE)(uint)selectedColor, out item))
            {
                PointData = item.ControlPointCollection;
            }
            else
            {
                if (_model.PointData == null)
                {
                    _model.PointData = new ObservableCollectionWithSort<ControlPointItem>();
                }
                SetInOutData();
                _pointDataChangedFlag = true;
            }
        }

        /// <summary>
        /// Copies the points on screen to the curve of every ink but the one shown before.
        /// </summary>
        private void SetInOutData()
        {
            var points = _model.PointData;
            if (points == null || _model.Collection == null)
            {
                return;
            }

            foreach (UserTrcPropItemModel item in _model.Collection)
            {
                if (item.ControlPointCollection == null || item.ControlPointCollection == points ||
                    _beforeColorValue.Equals(item.EditColor))
                {
                    continue;
                }

                item.ControlPointCollection.Clear();
                foreach (ControlPointItem point in points)
                {
                    ControlPointItem copy = new ControlPointItem(new PropDict());
                    copy.InValue = point.InValue;
                    copy.OutValue = point.OutValue;
                    item.ControlPointCollection.Add(copy);
                }
            }
        }

        private void TakeSnapshot(IEnumerable<ControlPointItem> points)
        {
            _snapshot = new List<ControlPointItem>();
            if (points == null)
            {
                return;
            }
            foreach (ControlPointItem point in points)
            {
                ControlPointItem copy = new ControlPointItem(new PropDict());
                copy.InValue = point.InValue;
                copy.OutValue = point.OutValue;
                _snapshot.Add(copy);
            }
        }

        private static bool SamePoints(List<ControlPointItem> snapshot, ObservableCollection<ControlPointItem> points)
        {
            if (snapshot.Count != points.Count)
            {
                return false;
            }
            for (int i = 0; i < points.Count; i++)
            {
                if (snapshot[i].InValue != points[i].InValue || snapshot[i].OutValue != points[i].OutValue)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
