/*
 * Lets the sample-print dialog show and edit its settings by reading and writing them straight
 * through to the shared LCDSSampleModel, with a few conversions on the way: image offsets are
 * shown in tenths as decimals, image direction is shown as text, and maximum offsets depend on the
 * chosen unit. Which sections are visible depends on the model's per-type flags and on whether the
 * first device is continuous or cut sheet. The imposition command opens a separate dialog and
 * writes the chosen name back through the Imposition property, which notifies the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// LCDS Resources Sample Viewmodel
	/// </summary>
	internal class LCDSSampleVM : PropsDialogViewModel<LCDSSampleModel>
	{
		List<LCDSListItemModel> _items = new List<LCDSListItemModel>();

		/// <summary>
		/// The parameter shadows the field, so the field itself keeps its initial empty list. The
		/// sample model takes its type from the first item, so the list must hold at least one
		/// item; the caller requires one selected item, and all of the same type.
		/// </summary>
		public LCDSSampleVM(LCDSSampleModel _model, List<LCDSListItemModel> _items) : base(_model)
		{
			_items = new List<LCDSListItemModel>(_items);
            // The sample type is taken from the first item before the names are passed to the
            // model, so the model already knows the type when it receives the names.
            base.Model.FileType = _items[0].FileType;
			base.Model.SetItemNames(_items);
        }
 
		/// <summary>
		/// With this constructor the file type and item names stay at whatever the model already
		/// holds.
		/// </summary>
		public LCDSSampleVM(LCDSSampleModel _model) : base(_model)
		{
        }

		/// <summary>
		/// Cancelling always completes at once with true.
		/// </summary>
		public override void Cancel(Action<bool> completed)
		{
			completed.Invoke(true);
		}

		/// <summary>
		/// The visibility values are read-only pass-throughs; this view model raises no change
		/// event for them.
		/// </summary>
		public System.Windows.Visibility FNTVisible
        {
            get { return base.Model.FNTVisible; }
        }

		public System.Windows.Visibility FRMVisible
        {
            get { return base.Model.FRMVisible; }
        }

		public System.Windows.Visibility FRMCollapsed
        {
            get { return base.Model.FRMCollapsed; }
        }

		public System.Windows.Visibility IMGVisible
        {
            get { return base.Model.IMGVisible; }
        }

		public System.Windows.Visibility LGOVisible
        {
            get { return base.Model.LGOVisible; }
        }

		/// <summary>
		/// From here on, most settings write straight to the model with no notification from this
		/// class; only Imposition and the unit index raise one.
		/// </summary>
		public String JobBehavior
        {
            get { return base.Model.JobBehavior; }
            set { base.Model.JobBehavior = value; }
        }

		public UInt32 Copies
        {
            get { return base.Model.Copies; }
            set { base.Model.Copies = value; }
        }

		public String FormSize
        {
            get { return base.Model.FormSize; }
            set { base.Model.FormSize = value; }
        }

		public UInt32 EnlargementX
        {
            get { return base.Model.EnlargementX; }
            set { base.Model.EnlargementX = value; }
        }

		public UInt32 EnlargementY
        {
            get { return base.Model.EnlargementY; }
            set { base.Model.EnlargementY = value; }
        }

		public bool IsEnable_IBM6
        {
            get { return base.Model.IsEnable_IBM6; }
        }

		public String IBM6Char
        {
            get { return base.Model.IBM6Char; }
            set { base.Model.IBM6Char = value; }
        }

		public UInt32 IBM6CharX
        {
            get { return base.Model.IBM6CharX; }
            set { base.Model.IBM6CharX = value; }
        }

		public UInt32 IBM6CharY
        {
            get { return base.Model.IBM6CharY; }
            set { base.Model.IBM6CharY = value; }
        }

		public bool FormNamePrint
        {
            get { return base.Model.FormNamePrint; }
            set { base.Model.FormNamePrint = value; }
        }

		public UInt32 Scaling1
        {
            get { return base.Model.Scaling1; }
            set { base.Model.Scaling1 = value; }
        }

		public UInt32 Scaling2
        {
            get { return base.Model.Scaling2; }
            set { base.Model.Scaling2 = value; }
        }

		/// <summary>
		/// The model stores offsets in tenths as whole numbers: 12.34 is stored as 123 and read
		/// back as 12.3. Negative input cannot be stored as an unsigned value.
		/// </summary>
		public double ImgOffSetX
        {
            get { return Model.ImgOffSetX / 10.0; }
			// Math.Round rounds halves to even, so 0.25 becomes 2.5 and is stored as 2, reading
			// back as 0.2, while 0.35 is stored as 4.
			set { base.Model.ImgOffSetX = (UInt32)Math.Round((double)value * 10.0); }
        }

		public double ImgOffSetY
        {
            get { return Model.ImgOffSetY / 10.0; }
            // This uses the same tenths conversion as ImgOffSetX.
            set { base.Model.ImgOffSetY = (UInt32)Math.Round((double)value * 10.0) ; }
        }

		public String TemplateName
        {
            get { return base.Model.TemplateName; }
            set { base.Model.TemplateName = value; }
        }

		public int SelectedFormsizeIndex
        {
            get { return base.Model.SelectedFormsizeIndex; }
            set { base.Model.SelectedFormsizeIndex = value; }
        }


		public UInt32 FormDirection
        {
            get { return base.Model.FormDirection; }
            set { base.Model.FormDirection = value; }
        }

	    public string ImgDirection
        {
			// The unsigned value is shown as text for binding, so a stored 90 is shown as "90".
			get { return base.Model.ImgDirection.ToString(); }
			// Throws if the bound text is not an unsigned number.
			set { base.Model.ImgDirection = UInt32.Parse(value); }
        }

		/// <summary>
		/// The list order is significant: the same index selects the entry in _form_IMGunitMaxValue
		/// and is stored in the model as SelectedFormIMGunitIndex.
		/// </summary>
		List<String> _formIMGunitlist = new List<string> { "inch", "mm", "dot(300dpi)", "dot(600dpi)" };
        public List<String> FormIMGunitList
        {
            get { return _formIMGunitlist; }
        }
		/// <summary>
		/// Maximum values follow the order of the unit list: 16.5 inch, 419.1 mm, then 4950 and
		/// 9900 dots at 300 and 600 dpi.
		/// </summary>
		List<double> _form_IMGunitMaxValue = new List<double> { 16.5, 419.1, 16.5*300.0, 16.5*600.0 };
		public int SelectedFormIMGunitIndex
        {
            get { return base.Model.SelectedFormIMGunitIndex; }
            set
            {
                base.Model.SelectedFormIMGunitIndex = value;
                // Passing null raises a change for every property, so the unit label and maximum
                // values update together.
                this.OnPropertyChanged(null);
            }
        }
		public string SelectedFormIMGunitMaxLabel
        {
            // SelectedFormIMGunitIndex must be 0 to 3, or indexing this list throws.
            get { return "(0.0 - " + this._form_IMGunitMaxValue[this.SelectedFormIMGunitIndex].ToString("F1") + ")"; }
        }
		/// <summary>
		/// X and Y share one limit per unit, so index 1 (mm) gives 419.1 for both.
		/// </summary>
		public double SelectedFormIMGunitXMaxValue
        {
			get { return this._form_IMGunitMaxValue[this.SelectedFormIMGunitIndex]; }
        }
		public double SelectedFormIMGunitYMaxValue
        {
			get { return this._form_IMGunitMaxValue[this.SelectedFormIMGunitIndex]; }
        }

        public ObservableCollection<TemplateItemModel> TemplateList
        {
            get { return base.Model.TemplateList; }
        }

		public List<string> FormsizeList 
		{ 
			get 
			{
				return base.Model.FormsizeList;
			}
		}

        public Visibility FormSizeVisibility
        {
            get
            {
				// Only the first device is checked; form size and print face are hidden for
				// continuous-sheet printers.
				if (DeviceInfo.Items[0].IsContinuousSheet)
				{
					return Visibility.Collapsed;
				}
				// For sheet devices, visibility falls back to the model's form-type flag.
				return base.Model.FRMCollapsed;
			}
        }

		public Visibility PrintFaceVisibility
        {
            get
            {
				if (DeviceInfo.Items[0].IsContinuousSheet)
				{
					return Visibility.Collapsed;
				}
				// For sheet devices, visibility falls back to the model's logo-type flag, unlike
				// form size, which uses the form flag.
				return base.Model.LGOCollapsed;
			}
        }

		public bool IsOneSide
        {
            get { return base.Model.IsOneSide; }
            set { base.Model.IsOneSide = value; }
        }

		public bool IsBoth
        {
            get { return base.Model.IsBoth; }
            set { base.Model.IsBoth = value;  }
        }

		/// <summary>
		/// The column is read-only and comes from the model unchanged.
		/// </summary>
		public int PrintFaceColumn
        {
            get { return base.Model.PrintFaceColumn; }
        }
        // Output tray
		public ListModel<PaperDestinationItemModel> OutputTrayList
        {
            get { return base.Model.OutputTrayList; }
        }
		public int OutputTrayIndex
        {
            get { return base.Model.OutputTrayIndex; }
            set { base.Model.OutputTrayIndex = value; }
        }
		public Visibility OutputTrayVisibility
        {
            get
            {
               // Only the first device is checked: the tray choice is shown for a cut-sheet device
               // and hidden for anything else.
               if (!DeviceInfo.Items[0].IsCutSheet)
               {
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
            }
        }

		public string Imposition
        {
            get { return base.Model.Imposition; }
            set
            {
                base.Model.Imposition = value;
                this.OnPropertyChanged("Imposition");
            }
        }

		private ICommand _impositionSettingsFileCommand = null;
        public ICommand ImpositionSettingsFileCommand
        {
            get
            {
                // The command is created on first access and reused afterwards, so every binding
                // shares one instance.
                return _impositionSettingsFileCommand ??
                       (_impositionSettingsFileCommand = new ActiveDelegateCommand<LCDSSampleVM>(this,
                           viewModel =>
                           {
                               var ImpositionDialogFactory = new ImpositionFactory(true,false);
                               // The dialog is given the general selected resource set, not the
                               // LCDS one used by the list view, and starts from the current
                               // Imposition value.
                               ImpositionDialogFactory.SetJobPropRecSetName(ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                               ImpositionDialogFactory.SetJobPropIsLocalDataMode(false);
                               ImpositionDialogFactory.ShowDialog((result, list) =>
                               {
                                   // The dialog returns null on cancel; on success the second
                                   // entry of a two-item list is the chosen imposition.
                                   if (null == list) return;
                                   var _list = (List<string>) list;
                                   // Assigning through the property rather than the model makes
                                   // the view refresh the shown imposition.
                                   if (2 == _list.Count) this.Imposition = _list[1];
                               }, this.Imposition, true,0);
                           }));
            }
        }

        public Visibility ImpositionVisibility
        {
            get
            {
                // Imposition is shown only for continuous-sheet devices, the opposite case from
                // form size and print face.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
	}
}
