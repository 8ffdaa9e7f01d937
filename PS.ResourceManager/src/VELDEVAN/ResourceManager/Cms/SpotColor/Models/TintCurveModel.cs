/*
 * Backs the dialog that creates or edits a tint curve. Load first rebuilds default curve data with
 * one entry per COMM_COLOR_TYPE except MAX, each holding the points 0→0 and 100→100. It then asks
 * ResourceProxy for the curve by name and replaces the control points of the first Collection
 * entry with the returned points. Apply checks the name, CreateTint packs the name, comment and
 * In/Out pairs into a PropDict, and CreateSpotColorUserTint sends it, sending it again with force
 * when the user confirms a name clash or an in-use warning. In edit mode, isEdit and SelectedItem
 * must be set before Load or Apply is called.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.Linq;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows.Media;
using VELDEVAN.Framework.ViewModels; 
using VELDEVAN.Services; 
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Views;




namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
	public class TintCurveModel : PropsDialogModel
	{
		/// <summary>
		/// This is the name reported by the last successful load; it is used in the edit log entry
		/// and in the in-use warning.
		/// </summary>
		public string oldName = string.Empty;
		private string oldComment = string.Empty;
		/// <summary>
		/// Snapshots of the loaded name and comment; CreateTint compares them with the current
		/// values to decide whether to send the old value or the edited one.
		/// </summary>
		private string _displayName = string.Empty;
		private string _displayComment = string.Empty;

		public bool isEdit;

		private TintCurveFactory _factory;

		/// <summary>
		/// A new curve starts with a date-based default name.
		/// </summary>
		private string _name = InternationalPreference.Current.getCurrentDatedString();
		public string Name {
			get { return _name; }
			set {
				this._name = value;
				this.OnPropertyChanged("Name");
			}
		}

		private string _comment = string.Empty;
		public string Comment {
			get { return this._comment; }
			set {
				this._comment = value;
				this.OnPropertyChanged("Comment");
			}
		}

		private bool _isShowAllAndSelectedColorVisibility = false;
		
		public Visibility IsShowAllAndSelectedColorVisibility {
			get {
				if (!_isShowAllAndSelectedColorVisibility)
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		private bool _isShowAllColorCurves = false;
		public bool IsShowAllColorCurves {
			get { return _isShowAllColorCurves; }
			set { _isShowAllColorCurves = value; }
		}

		/// <summary>
		/// These default axis bounds of 0 to 100 match the range of the two default points that
		/// InitTintCurveInformation creates.
		/// </summary>
		private double _inValueMin = 0;
		public double InValueMin {
			get { return _inValueMin; }
			set { _inValueMin = value; }
		}

		private double _inValueMax = 100;
		public double InValueMax {
			get { return _inValueMax; }
			set { _inValueMax = value; }
		}

		private double _outValueMin = 0;
		public double OutValueMin {
			get { return _outValueMin; }
			set { _outValueMin = value; }
		}

		private double _outValueMax = 100;
		public double OutValueMax {
			get { return _outValueMax; }
			set { _outValueMax = value; }
		}

		

		/// <summary>
		/// Read through the base Get with the same key that InitTintCurveInformation places in the
		/// dict it passes to SetOriginalDict.
		/// </summary>
		public PropArray TintCurveInformation {
			get { return this.Get<PropArray>("TintCurveInformation"); }
			set { this.Set("TintCurveInformation", value); }
		}

		private string _selectedColorValue = 0.ToString();
		
		public string SelectedColorValue {
			get { return _selectedColorValue; }
			set { _selectedColorValue = value; }
		}

		private SpotColorHalftoneManagerListItemModel _selectedItem;

		public SpotColorHalftoneManagerListItemModel SelectedItem {
			get { return this._selectedItem; }
			set { this._selectedItem = value; }
		}

		private bool _blnPointDataChangedFlag = false;

		public bool PointDataChangedFlag {
			get { return this._blnPointDataChangedFlag; }
			set { this._blnPointDataChangedFlag = value; }
		}

		private ObservableCollection<TintCurveItemModel> _colorCollection;

		
		/// <summary>
		/// Built only on the first get and cached afterwards, so later Loads do not rebuild it;
		/// they only clear and refill the points of entry 0.
		/// </summary>
		public ObservableCollection<TintCurveItemModel> Collection {
			get {
				if (_colorCollection != null)
				{
					return this._colorCollection;
				}
				_colorCollection = new ObservableCollection<TintCurveItemModel>();
				// Select is lazy, so each PropDict is converted while the foreach below runs.
				var temp = TintCurveInformation.item.Cast<object>().Select(x => new TintCurveItemModel((PropDict)x));
				_colorCollection.Clear();
				foreach (var item in temp)
				{
					// PointCollection is stored as null in the default data, so each item's points
					// are rebuilt here from ColorPoint.
					item.ControlPointCollection = CoverToObservableCollection(item.ColorPoint);
					_colorCollection.Add(item);
				}
				return this._colorCollection;
			}

			set {
				this._colorCollection = value;
			}
		}

		public TintCurveModel(TintCurveFactory Factory)
		{
			this._factory = Factory;
		}

		/// <summary>
		/// Converts each element of the array into a ControlPointItem and keeps the original order.
		/// </summary>
		private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
		{
			ObservableCollectionWithSort<ControlPointItem> backCollection = new ObservableCollectionWithSort<ControlPointItem>();
			var temp = array.item.Cast<object>().Select(x => new ControlPointItem((PropDict)x));
			backCollection.Clear();
			foreach (var item in temp)
			{
				backCollection.Add(item);
			}
			return backCollection;
		}

		public override void Load(Action<bool> completed)
		{
			InitTintCurveInformation();

			PropDict info = new PropDict();

			// Edit mode reads SelectedItem, so it must be non-null; new mode requests an empty
			// name.
			if (isEdit)
			{
				info.Add("Name", SelectedItem.Name);
				oldName = SelectedItem.Name;
				info.Add("Comment", SelectedItem.Comment);
				oldComment = SelectedItem.Comment;
			}
			else
			{
				info.Add("Name", "");
			}

			info.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
			ResourceProxy.GetReadTintCurveList(info, (result, array, dict) =>
			{
				if (ResourceResult.OK == result)
				{
					if (isEdit)
					{
						string tempName = string.Empty;
						string tempComment = string.Empty;
						// A missing Name or Comment entry falls back to an empty string.
						if (dict.Contains("Name"))
						{
							tempName = dict.Get<string>("Name");
						}
						if (dict.Contains("Comment"))
						{
							tempComment = dict.Get<string>("Comment");
						}
						this.Name = tempName;
						this.Comment = tempComment;
						_displayName = this.Name;
						_displayComment = this.Comment;
						this.oldName = tempName;
						this.oldComment = tempComment;
					}
					
					//新规或者编辑都需要初始化，切更换之前重新创建。
					this.Collection[0].ControlPointCollection.Clear();
					if (array.Length != 0)
					{
						var temp = array.item.Cast<object>().Select(x => new ControlPointItem((PropDict)x));
						foreach (var item in temp)
						{
							this.Collection[0].ControlPointCollection.Add(item);
						}
					}

					// Set only after a successful load; a failed load leaves the flag, name and
					// comment unchanged.
					this._blnPointDataChangedFlag = true;

					completed(true);
				}
				else
				{
					completed(false);
				}
			});
		}

		public override void Apply(Action<bool> completed)
		{
			// A null or empty name shows a warning and completes with false without contacting the
			// server.
			if (null == this.Name || string.Empty == this.Name)
			{
				AsyncMessage.ShowWarningMessageOK(null, "spotColor_profilename_isnull_fail");
				completed(false);
				return;
			}
			// Validates the name, together with the comment, and creates the curve only when that
			// check reports true.
			CmsCommonUtils.IsValid(this.Name, result_data =>
			{
				if (!result_data)
				{
					completed(false);
					return;
				}
				this.CreateTint(completed);

			}, this.Comment);
		}

		private void CreateTint(Action<bool> completed)
		{
			PropDict info = new PropDict();
			// If the name was not edited since load, the loaded oldName is sent; otherwise the new
			// name is sent. The comment follows the same rule below.
			if (_displayName.Equals(this.Name))
			{
				info.Set("Name", oldName);
			}
			else
			{
				info.Set("Name", this.Name);
			}
			if (_displayComment.Equals(this.Comment))
			{
				info.Set("Comment", oldComment);
			}
			else
			{
				info.Set("Comment", this.Comment);
			}

			// OriginName is the selected item's name when editing and an empty string for a new
			// curve.
			if (isEdit)
			{
				info.Add("OriginName", SelectedItem.Name);
				ConsoleLogGenerator.Current.AddLog(ConsoleLogType.TintCurveEdit, new string[] { oldName });
			}
			else
			{
				info.Add("OriginName", "");
				ConsoleLogGenerator.Current.AddLog(ConsoleLogType.TintCurveNew, new string[] { this.Name });
			}

			PropDict pointData = new PropDict();
			// Flattens the points of entry 0 into numbered keys; the two default points give
			// In0=0, Out0=0, In1=100, Out1=100.
			for (int i = 0; i < this.Collection[0].ControlPointCollection.Count; i++)
			{
				pointData.Add("In" + i.ToString(), this.Collection[0].ControlPointCollection[i].InValue);
				pointData.Add("Out" + i.ToString(), this.Collection[0].ControlPointCollection[i].OutValue);
			}
			info.Add("PointData", pointData);
			info.Add("ClientID", SystemConfiguration.Current.ClientUniqueID.ToString());
			info.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

			// The first attempt is sent without force; forced resends happen only from the
			// confirmation prompts.
			CreateSpotColorUserTint(false, info, result =>
			{
				completed(result);
			});
		}

		private void CreateSpotColorUserTint(bool bForce, PropDict info, Action<bool> completed)
		{
			// RscExist or RscUsing asks the user first, and a Yes resends the same info with
			// bForce true (clearing bUsing for RscUsing). A No completes with false.
			ResourceProxy.CreateSpotColorUserTint(bForce, info, result =>
			{
				switch (result)
				{
					case ResourceResult.RscExist:
						AsyncMessage.ShowWarningMessageYN((send, e) =>
						{
							if (e.result == AsyncMessageResult.Yes)
							{
								CreateSpotColorUserTint(true, info, updateRet => completed(updateRet));
								return;
							}
							completed(false);
						}, "spotColorUserTrc_sameName_notify");
						break;
					case ResourceResult.RscUsing:
						AsyncMessage.ShowWarningMessageYN((sender, e) =>
						{
							if (e.result == AsyncMessageResult.Yes)
							{
								info.Set("bUsing", false);
								CreateSpotColorUserTint(true, info, updateRet => completed(updateRet));
								return;
							}
							completed(false);
						}, "tintCurve_rename_using", oldName);
						break;
					case ResourceResult.OK:
						// On success the factory receives the final name before completion reports
						// true.
						this._factory.SetFactoryProps(null, this.Name);
						Logger.Debug("TintCurve Create succeeded from {0}", result);
						completed(true);
						break;
					case ResourceResult.RscModifyNG:
						Logger.Error("TintCurve Create failed by Other from {0}", result);
						// For these failures, completion runs only when the message is closed with
						// the OK result.
						AsyncMessage.ShowWarningMessageOK((sender, e) =>
						{
							if (e.result == AsyncMessageResult.OK)
							{
								completed(false);
							}
						}, "file_Modify_NG_Edit_Error", this.Name);
						break;
					case ResourceResult.DiskFull:
						Logger.Error("TintCurve Create failed by Other from {0}", result);
						AsyncMessage.ShowWarningMessageOK((sender, e) =>
						{
							if (e.result == AsyncMessageResult.OK)
							{
								completed(false);
							}
						}, "file_DiskFull_Add_Error", this.Name);
						break;
					case ResourceResult.RscMaxEntry:
						Logger.Error("TintCurve Create failed by Other from {0}", result);
						AsyncMessage.ShowWarningMessageOK((sender, e) =>
						{
							if (e.result == AsyncMessageResult.OK)
							{
								completed(false);
							}
						}, "file_MaxEntry_Add_Error", this.Name);
						break;
					case ResourceResult.Error:
					// Error and any unlisted result show the edit or new error message and
					// complete with false at once.
					default:
						Logger.Error("TintCurve Create failed by Other from {0}", result);
						if (isEdit)
						{
							AsyncMessage.ShowErrorMessage(null, "file_edit_error");
						}
						else
						{
							AsyncMessage.ShowErrorMessage(null, "file_new_error");
						}
						completed(false);
						break;
				}
			});
		}

		/// <summary>
		/// Rebuilds the default data on every Load: one entry per enum value except MAX, in
		/// Enum.GetValues order, with EditColor set to the value's integer as text, such as "0".
		/// </summary>
		private void InitTintCurveInformation()
		{
			PropDict info = new PropDict();
			info = new PropDict();
			PropArray tintCurveInformation = new PropArray();
			foreach (var item in Enum.GetValues(typeof(CommonInfoEnum.COMM_COLOR_TYPE)))
			{
				var comm_data = ((int)item);
				if (Enum.GetName(typeof(CommonInfoEnum.COMM_COLOR_TYPE), comm_data) != CommonInfoEnum.COMM_COLOR_TYPE.MAX.ToString())
				{
					PropDict tintPropDict = new PropDict();
					tintPropDict.Add("EditColor", comm_data.ToString());
					// PointCollection is left null here and is filled later from ColorPoint by the
					// Collection getter.
					tintPropDict.Add<object>("PointCollection", null);
					PropArray pointArray = new PropArray();
					PropDict temp = new PropDict();
					temp.Add("InValue", 0d);
					temp.Add("OutValue", 0d);
					pointArray.Add(temp);
					temp = new PropDict();
					temp.Add("InValue", 100d);
					temp.Add("OutValue", 100d);
					pointArray.Add(temp);
					tintPropDict.Add<PropArray>("ColorPoint", pointArray);
					tintCurveInformation.Add(tintPropDict);
				}
			}

			info.Add<PropArray>("TintCurveInformation", tintCurveInformation);
			this.SetOriginalDict(info);
		}
	}
}
