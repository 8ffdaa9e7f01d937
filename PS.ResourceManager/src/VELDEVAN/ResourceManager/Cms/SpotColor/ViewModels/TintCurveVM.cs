/*
 * Edits the control points of a spot colour tint curve whose model holds one point list per colour
 * channel, exposing one list at a time as PointData. The selected colour value picks that list
 * through a channel lookup built at construction. For User_Duotone_Spot_Nickel_Gold_02, one list
 * is edited and copied into every other channel by SetInOutData. Edits are detected in the
 * PointData getter, which compares the live points with a snapshot of their In and Out values and
 * sets the model's PointDataChangedFlag when they differ, so each PointData notification after an
 * edit drives that check. Nested commands add, gate and remove points and take this view model as
 * their parameter.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using System.Collections.Generic;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.SpotColor.ViewModels
{
    public class TintCurveVM : PropsDialogViewModel<TintCurveModel>
    {
        /// <summary>
        /// Model instance
        /// </summary>
        private TintCurveModel model;

        /// <summary>
        /// Per-channel curves taken from the model's Collection at construction; each item owns its
        /// own ControlPointCollection.
        /// </summary>
        private ObservableCollection<TintCurveItemModel> inOutData = new ObservableCollection<TintCurveItemModel>();
        /// <summary>
        /// The live point list shown and edited. It is normally the very instance of one channel's
        /// ControlPointCollection, so edits land in that channel directly.
        /// </summary>
        ObservableCollectionWithSort<ControlPointItem> pointData = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// Channel lookup built by GetPointData, keyed by the colour type parsed from each item's
        /// EditColor.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> pointItem;
        /// <summary>
        /// Values entered for the next point; AddPointCommandImpl reads them when it runs.
        /// </summary>
        private double addInValue, addOutValue;
        private string strBeforeColorValue = string.Empty;

        private AddPointCommandImpl addPointCmd;
        private EditCommandImpl editPointCmd;
        protected ControlPointItem selectedItem;
        private DeleteCommandImpl deletePointCmd;
        private int _pointSelectedIndex = -1;
        /// <summary>
        /// Snapshot of pointData made of separate items carrying only In and Out, which the
        /// PointData getter compares against to notice edits.
        /// </summary>
        ObservableCollection<ControlPointItem> collection = new ObservableCollection<ControlPointItem>();

        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0;
        /// <summary>
        /// ポイントデータ最大候補数
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        #region プロパティ

        /// <summary>
        /// Upper bound handed to the selected point's Out range; the lower bound is the fixed 0 of
        /// EXCEPTIONAL_COLOR_VALUE_MIN_OUT.
        /// </summary>
        private double _exceptionalValueOutMax;
        /// <summary>
        /// 指定値Out最大値
        /// </summary>
        public double ExceptionalValueOutMax
        {
            get { return this._exceptionalValueOutMax; }
            set
            {
                this._exceptionalValueOutMax = value;
                OnPropertyChanged("ExceptionalValueOutMax");
            }
        }
        /// <summary>
        /// 指定値Out最小値
        /// </summary>
        public double ExceptionalValueOutMin { get { return EXCEPTIONAL_COLOR_VALUE_MIN_OUT; } }

        private double _exceptionalValueInMax;
        /// <summary>
        /// 指定値In最大値
        /// </summary>
        public double ExceptionalValueInMax
        {
            get { return this._exceptionalValueInMax; }
            set
            {
                this._exceptionalValueInMax = value;
                OnPropertyChanged("ExceptionalValueInMax");
            }
        }

        /// <summary>
        /// 指定値In最小値
        /// </summary>
        public double ExceptionalValueInMin { get { return EXCEPTIONAL_COLOR_VALUE_MIN_IN; } }

        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                // Reading the list is where edits are detected: when the live points differ from
                // the snapshot, the snapshot is retaken, the model's change flag is set, and in
                // Nickel_Gold_02 mode the points are copied to the other channels. For example,
                // changing a point from (100,100) to (100,90) and raising PointData makes the next
                // read find no match for (100,90) and set the flag.
                if (!ComparePointData(collection, this.pointData))
                {
                    CopyPointData(ref collection, this.pointData);
                    this.PointDataChangedFlag = true;
                    if (((int)SpotTypes.User_Duotone_Spot_Nickel_Gold_02).ToString().Equals(model.SelectedColorValue.ToString()))
                    {
                        SetInOutData();
                    }
                }

                return this.pointData;
            }
            set
            {
                this.pointData = value;
                OnPropertyChanged("PointData");
                // Retaking the snapshot right after replacing the list means switching channels is
                // not counted as an edit.
                CopyPointData(ref collection, this.pointData);

            }
        }

        public ObservableCollection<TintCurveItemModel> InOutData
        {
            get { return this.inOutData; }
            set { model.Collection = value; }
        }
        public Visibility IsShowAllAndSelectedColorVisibility { get { return model.IsShowAllAndSelectedColorVisibility; } }
        public string Name
        {
            get { return model.Name; }
            set { model.Name = value; }
        }
        public string Comment
        {
            get { return model.Comment; }
            set { model.Comment = value; }
        }
        public bool IsShowAllColorCurves
        {
            get { return model.IsShowAllColorCurves; }
            set { model.IsShowAllColorCurves = value; }
        }

        public double InValueMax
        {
            get { return model.InValueMax; }
            set { model.InValueMax = value; }
        }
        public double InValueMin
        {
            get { return model.InValueMin; }
            set { model.InValueMin = value; }
        }
        public double OutValueMax
        {
            get { return model.OutValueMax; }
            set { model.OutValueMax = value; }
        }
        public double OutValueMin
        {
            get { return model.OutValueMin; }
            set { model.OutValueMin = value; }
        }
        public string SelectedColorValue
        {
            get { return model.SelectedColorValue; }
            set
            {
                // Record the outgoing colour before overwriting it. SetInOutData skips the channel
                // that owns the live point list.
                this.strBeforeColorValue = model.SelectedColorValue.ToString();
                model.SelectedColorValue = value;
                OnPropertyChanged("SelectedColorValue");
                OnPropertyChanged("IsShowAllColorCurvesEnable");
                // Rebinds PointData to the channel for the new colour; for colours with no channel
                // mapping, it copies the current points into the other channels.
                SetPointDataInformation(SelectedColorValue.ToString());
            }
        }
        public Boolean IsShowAllColorCurvesEnable
        {
            get
            {
                Boolean isEnable = false;
                int intSelectedValue;
                // A value that doesn't parse as an integer leaves the option disabled, and
                // Nickel_Gold_02 disables it too.
                if (int.TryParse(this.SelectedColorValue, out intSelectedValue))
                {
                    isEnable = intSelectedValue != (int)SpotTypes.User_Duotone_Spot_Nickel_Gold_02;
                }
                return isEnable;
            }
        }
        public double AddInValue
        {
            get { return addInValue; }
            set { this.addInValue = value; }
        }
        public double AddOutValue
        {
            get { return addOutValue; }
            set { this.addOutValue = value; }
        }
        public AddPointCommandImpl AddPointCommand
        {
            // Created here only if no instance exists yet; the constructor assigns its own
            // instances unconditionally.
            get { return this.addPointCmd != null ? this.addPointCmd : (this.addPointCmd = new AddPointCommandImpl()); }
        }
        public EditCommandImpl EditCommand
        {
            get { return editPointCmd ?? (editPointCmd = new EditCommandImpl()); }
        }
        /// <summary>
        /// Selected Control Point
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // Null and reselecting the same item are ignored, so this setter cannot clear the
                // selection.
                if (value != null && this.selectedItem != value)
                {
                    selectedItem = value;
                    // The In bounds come from the item's position in the list together with the
                    // list itself; the Out bounds run from 0 to ExceptionalValueOutMax.
                    selectedItem.SetMaxMinInValue(this.PointData.IndexOf(value), this.PointData);
                    selectedItem.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, this._exceptionalValueOutMax);
                    // Refreshes CanExecute on all three commands because edit and delete depend on
                    // the selection.
                    SetCommandsSelectable();
                    OnPropertyChanged("SelectedItem");
                }
            }
        }
        public int PointSelectedIndex
        {
            get { return _pointSelectedIndex; }
            set
            {
                _pointSelectedIndex = value;
                OnPropertyChanged("PointSelectedIndex");
                SetCommandsSelectable();
                // -1 means nothing is selected; raising PointData makes bound views read the
                // getter again, which runs the change check.
                if (value == -1)
                {
                    OnPropertyChanged("PointData");
                }
            }
        }
        public double InValue
        {
            get { return this.selectedItem != null ? this.selectedItem.InValue : 0d; }
            set
            {
                if (this.selectedItem != null)
                {
                    this.selectedItem.InValue = value;

                    // Bounds are recomputed from _pointSelectedIndex, the index the view has set,
                    // rather than by searching the list for the item.
                    this.selectedItem.SetMaxMinInValue(this._pointSelectedIndex, this.PointData);
                    OnPropertyChanged("InValue");
                    // Raising PointData makes the view read the getter again, which compares the
                    // list with the snapshot and sets the change flag.
                    OnPropertyChanged("PointData");
                }
            }
        }
        public double OutValue
        {
            get { return this.selectedItem != null ? this.selectedItem.OutValue : 0d; }
            set
            {
                if (this.selectedItem != null)
                {
                    // Out bounds are not recomputed here; they stay as they were set when the item
                    // was selected.
                    this.selectedItem.OutValue = value;
                    OnPropertyChanged("OutValue");
                    OnPropertyChanged("PointData");
                }
            }
        }
        public DeleteCommandImpl DeleteCommand
        {
            get { return this.deletePointCmd != null ? this.deletePointCmd : (this.deletePointCmd = new DeleteCommandImpl()); }
        }

        public Boolean PointDataChangedFlag
        {
            // Stored on the model, so the flag set by the PointData getter outlives this view
            // model.
            get { return this.model.PointDataChangedFlag; }
            set { this.model.PointDataChangedFlag = value; }
        }

        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> ColorItems
        {
            get { return this.pointItem; }
        }
        #endregion

        public TintCurveVM(TintCurveModel model)
            : base(model)
        {
            this.model = model;
            this.inOutData = this.model.Collection;
            // The channel lookup must exist before SetPointDataInformation indexes into it.
            this.GetPointData();
            // Other colours get their mapped channel. For Nickel_Gold_02, the first channel's list
            // becomes the live list; with no channels, the initial empty list stays.
            if (!((int)SpotTypes.User_Duotone_Spot_Nickel_Gold_02).ToString().Equals(this.SelectedColorValue.ToString()))
            {
                SetPointDataInformation(this.SelectedColorValue.ToString());
            }
            else if (this.InOutData.Count > 0)
            {
                this.PointData = this.InOutData[0].ControlPointCollection;
            }
            // Edit and delete are made with true so their CanExecute checks the selection, while
            // add is always executable.
            this.addPointCmd = new AddPointCommandImpl();
            this.deletePointCmd = new DeleteCommandImpl(true);
            this.editPointCmd = new EditCommandImpl(true);
        }

        #region Function
        /// <summary>
        /// Get data ControlPoint
        /// </summary>
        private void GetPointData()
        {
            this.pointItem = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel>();
            foreach (TintCurveItemModel colorItem in this.InOutData)
            {
                // uint.Parse throws on a non-numeric EditColor. Numbers that are not a defined
                // colour type are left out of the lookup, and a second item with the same colour
                // makes Add throw.
                if (Enum.IsDefined(typeof(CommonInfoEnum.COMM_COLOR_TYPE), uint.Parse(colorItem.EditColor)))
                {
                    pointItem.Add((CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE), colorItem.EditColor, true), colorItem);
                }
            }
        }

        /// <summary>
        /// Set point data
        /// </summary>
        private void SetPointDataInformation(String intSelectedColor)
        {
            // Convert.ToInt32 throws on non-numeric text, and a mapped channel missing from the
            // lookup throws KeyNotFoundException. Assigning PointData makes the live list that
            // channel's own collection; for example, User_Duotone_Spot_Pro1Blue edits the M
            // channel's points in place.
            switch (Convert.ToInt32(intSelectedColor))
            {
                case ((int)SpotTypes.User_Duotone_Spot_ProSilver_blue):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_CMYK_BLUE].ControlPointCollection;
                    break;
                case ((int)SpotTypes.User_Duotone_Spot_Pro1Blue):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.M].ControlPointCollection;
                    break;
                case ((int)SpotTypes.User_Duotone_Spot_Pro1Black):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.C].ControlPointCollection;
                    break;
                case ((int)SpotTypes.User_Duotone_Spot_ProSilver_black):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.Y].ControlPointCollection;
                    break;
                case ((int)SpotTypes.User_Duotone_Spot_White):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_CMYK_WHITE].ControlPointCollection;
                    break;
                case ((int)SpotTypes.User_Duotone_Spot_Nickel_Gold_01):
                    this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_CMYK_GLOSS].ControlPointCollection;
                    break;
                default:
                    // Unmapped colours, Nickel_Gold_02 among them, keep the current live list and
                    // copy it into the other channels.
                    this.SetInOutData();
                    break;
            }
        }

        private void SetCommandsSelectable()
        {
            this.addPointCmd.RaiseCanExecuteChanged();
            this.deletePointCmd.RaiseCanExecuteChanged();
            this.editPointCmd.RaiseCanExecuteChanged();
        }

        private bool Contains(ObservableCollection<ControlPointItem> Collection,
            ControlPointItem Item)
        {
            // Only InValue is compared, with exact equality, so two points can't share an In value
            // whatever their Out values are.
            if (Collection.Where(item => item.InValue - Item.InValue == 0).ToList().Count > 0) return true;
            return false;
        }

        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // Requires equal counts plus an exact In and Out match in Collection for every point
            // of Point, ignoring order. For example, {(0,0),(100,100)} against {(100,100),(0,0)}
            // is equal, while changing one Out to 90 is not.
            if (Collection.Count != Point.Count) return false;
            foreach (ControlPointItem item in Point)
            {
                if (Collection.Where(nitem => item.OutValue - nitem.OutValue == 0 &&
                                item.InValue - nitem.InValue == 0).Select(nitem => item).ToList().Count == 0) return false;
            }
            return true;
        }

        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem item = null;
            // Rebuilds the collection field from the pointData field as new items, so later edits
            // to live items leave the snapshot as it was.
            collection = new ObservableCollection<ControlPointItem>();

            foreach (ControlPointItem nitem in pointData)
            {
                item = new ControlPointItem(new VELDEVAN.PrintService.PropDict());
                item.InValue = nitem.InValue;
                item.OutValue = nitem.OutValue;
                this.collection.Add(item);
            }
        }

        /// <summary>
        /// Gives every channel except the one owning the live point list fresh copies of the
        /// current points, so channels never share item instances.
        /// </summary>
        private void SetInOutData()
        {
            foreach (TintCurveItemModel colorItem in this.InOutData)
            {
                if (!ReferenceEquals(colorItem.ControlPointCollection, this.pointData))
                {
                    // Clearing and refilling keeps each channel's collection instance, so anything
                    // already holding it sees the new points.
                    colorItem.ControlPointCollection.Clear();
                    // Reading PointData here runs the getter's change check, which may itself call
                    // SetInOutData before this loop continues.
                    foreach (ControlPointItem item in this.PointData)
                    {
                        ControlPointItem newItem = new ControlPointItem(new VELDEVAN.PrintService.PropDict());
                        newItem.InValue = item.InValue;
                        newItem.OutValue = item.OutValue;
                        colorItem.ControlPointCollection.Add(newItem);
                    }
                }
            }
        }
        #endregion

        #region ICommand
        /// <summary>
        /// Execute does nothing; this command only reports whether a point is selected.
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            private Boolean isEdit;

            public EditCommandImpl()
                : this(false)
            {
            }

            public EditCommandImpl(Boolean forEdit)
            {
                isEdit = forEdit;
            }

            public void RaiseCanExecuteChanged()
            {
                var handler = this.CanExecuteChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }

            public Boolean CanExecute(object parameter)
            {
                // An instance made without the flag is always executable. With the flag, the
                // parameter must be the view model with a selected index and item, and a non-null
                // parameter of another type makes the cast throw.
                Boolean canExec = true;
                if (isEdit)
                {
                    if (parameter == null)
                    {
                        canExec = false;
                    }
                    else
                    {
                        TintCurveVM vm = (TintCurveVM)parameter;
                        if (vm.PointSelectedIndex < 0) return false;
                        var collection = vm.PointData;
                        if (vm.SelectedItem == null)
                        {
                            canExec = false;
                        }
                    }
                }
                return canExec;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
            }
        }

        public class AddPointCommandImpl : ICommand
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="AddPointCommandImpl" /> class.
            /// </summary>
            public AddPointCommandImpl()
            {
            }

            public void RaiseCanExecuteChanged()
            {
                var handler = this.CanExecuteChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }

            public Boolean CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // The parameter must be the view model; otherwise the cast throws.
                var vm = (TintCurveVM)parameter;
                var point = vm.PointData;
                var item = new ControlPointItem(new VELDEVAN.PrintService.PropDict());
                // In is rounded to one decimal before the duplicate check, so entering 50.04 when
                // 50.0 exists is rejected; Out is kept as typed.
                item.InValue = Math.Round(vm.AddInValue, 1);
                item.OutValue = vm.AddOutValue;

                // The duplicate check runs before the size check, so a duplicate on a full list
                // reports the duplicate message.
                if (vm.Contains(vm.PointData, item))
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        return;
                    }, "userTrc_prop_same_point", ApplicationStrings.user_adjustment_curve_title);
                    return;
                }
                else if (vm.PointData.Count == POINTDATA_ITEMS_COUNT_MAX)
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        return;
                    }, "userTrc_prop_add_point", ApplicationStrings.user_adjustment_curve_title);
                    return;
                }

                vm.PointData.Add(item);
                // Sorting before selecting means SelectedItem computes the bounds from the new
                // item's position after sorting.
                vm.PointData.Sort();

                vm.SelectedItem = item;

                // In Nickel_Gold_02 mode, every other channel receives a copy of the new point
                // list.
                if (((int)SpotTypes.User_Duotone_Spot_Nickel_Gold_02).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    vm.SetInOutData();
                }
            }
        }

        public class DeleteCommandImpl : ICommand
        {
            private Boolean isDelete;

            public DeleteCommandImpl()
                : this(false)
            {
            }

            public DeleteCommandImpl(Boolean forDelete)
            {
                isDelete = forDelete;
            }

            public void RaiseCanExecuteChanged()
            {
                var handler = this.CanExecuteChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }

            public Boolean CanExecute(object parameter)
            {
                Boolean canExec = true;
                if (isDelete)
                {
                    if (parameter == null)
                    {
                        canExec = false;
                    }
                    else
                    {
                        #region
                        TintCurveVM vm = (TintCurveVM)parameter;
                        if (vm.PointSelectedIndex < 0) return false;
                        var collection = vm.PointData;
                        var item = vm.SelectedItem;
                        if (item == null)
                        {
                            canExec = false;
                        }
                        else
                        {
                            // Besides needing a selection, neither the first nor the last point
                            // can be deleted: with three points only the middle one is removable,
                            // and with two none is.
                            if (collection.IndexOf(item) == 0 || collection.IndexOf(item) == collection.Count - 1)
                            {
                                canExec = false;
                            }
                        }
                        #endregion
                    }
                }
                return canExec;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                var vm = (TintCurveVM)parameter;
                var selectedItem = vm.SelectedItem;
                // Removal doesn't change SelectedItem here, and the view model's setter ignores
                // null.
                vm.PointData.Remove(selectedItem);

                // In Nickel_Gold_02 mode, the shortened list is copied into every other channel.
                if (((int)SpotTypes.User_Duotone_Spot_Nickel_Gold_02).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    vm.SetInOutData();
                }

            }
        }
        #endregion

    }
}
