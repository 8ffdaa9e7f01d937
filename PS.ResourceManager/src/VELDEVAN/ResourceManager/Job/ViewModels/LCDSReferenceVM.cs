/*
 * Backs the LCDS reference dialog by passing each bound property straight through to an
 * LCDSReferenceModel, so the check boxes, reference text and search type live on the model. After
 * the dialog closes with OK, LCDSManagerVM reads GetReferenceText and SelectedSearchType from this
 * view model to set its search keyword and filter mode.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    class LCDSReferenceVM : PropsDialogViewModel<LCDSReferenceModel>
	{
		#region -- Fields --
		/// <summary>
		/// Typed reference to the model that every property below reads and writes.
		/// </summary>
		private LCDSReferenceModel model;
		#endregion -- Fields --

		#region -- Constructor --
		public LCDSReferenceVM(LCDSReferenceModel _model) : base(_model)
		{
			model = _model;
		}
		#endregion -- Constructor --

		#region -- Public methods --
		/// <summary>
		/// Delegates to the model. The caller uses the result as its search text once the dialog is
		/// confirmed.
		/// </summary>
		public string GetReferenceText()
		{
			return model.GetReferenceText();
		}
		#endregion

		#region -- Bindable Properties --
		/// <summary>
		/// Decides whether LCDSManagerVM filters by file name or by file type after the dialog is
		/// confirmed.
		/// </summary>
		public LCDSReferenceModel.SearchType SelectedSearchType
		{
			get { return model.SelectedSearchType; }
			set { model.SelectedSearchType = value; }
		}
		/// <summary>
		/// The setters in this class write through to the model without raising their own change
		/// notifications, except Check_All, which also notifies IsCheckEnable.
		/// </summary>
		public bool Check_All
        {
            get { return model.Check_All; }
            set { model.Check_All = value;
                  this.OnPropertyChanged("IsCheckEnable");
                }
        }
		public bool FNT_Check
        {
            get { return model.FNT_Check; }
            set { model.FNT_Check = value; }
        }
		public bool FRM_Check
        {
            get { return model.FRM_Check; }
            set { model.FRM_Check = value; }
        }
        public bool IMG_Check
        {
            get { return model.IMG_Check; }
            set { model.IMG_Check = value; }
        }
        public bool LGO_Check
        {
            get { return model.LGO_Check; }
            set { model.LGO_Check = value; }
        }
        public bool TIL_Check
        {
            get { return model.TIL_Check; }
            set { model.TIL_Check = value; }
        }
        public bool JDL_Check
        {
            get { return model.JDL_Check; }
            set { model.JDL_Check = value; }
        }
        public bool PDE_Check
        {
            get { return model.PDE_Check; }
            set { model.PDE_Check = value; }
        }
        public bool CME_Check
        {
            get { return model.CME_Check; }
            set { model.CME_Check = value; }
        }
        public bool TST_Check
        {
            get { return model.TST_Check; }
            set { model.TST_Check = value; }
        }
        public bool SYS_Check
        {
            get { return model.SYS_Check; }
            set { model.SYS_Check = value; }
        }
        public bool JSL_Check
        {
            get { return model.JSL_Check; }
            set { model.JSL_Check = value; }
        }
        public bool FSL_Check
        {
            get { return model.FSL_Check; }
            set { model.FSL_Check = value; }
        }
		public string ReferenceText
		{
			get { return model.ReferenceText; }
			set { model.ReferenceText = value; }
		}

		/// <summary>
		/// Read-only for binding; the value comes from the model, and nothing in this class sets
		/// it.
		/// </summary>
		public bool FileNameReadOnly
		{
			get { return model.FileNameReadOnly; }
		}

		public bool FileTypeEnabled
		{
			get { return model.FileTypeEnabled; }
		}
		/// <summary>
		/// Returns true whatever Check_All holds, so the notification raised from Check_All leaves
		/// bound controls enabled.
		/// </summary>
		public bool IsCheckEnable
        {
            get { return true; }
        }

		#endregion -- Bindable Properties --
	}
}
