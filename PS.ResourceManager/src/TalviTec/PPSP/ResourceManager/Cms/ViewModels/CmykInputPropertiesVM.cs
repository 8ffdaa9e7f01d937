using System.ComponentModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	/// [CmykInputPropertiesVM] class
	/// </summary>
	public class CmykInputPropertiesVM : PropsDialogViewModel<CmykInputPropertiesModel>
	{
        /// <summary>
        /// A fixed height of 50 exposed through the read-only TextHeight; nothing here changes it.
        /// </summary>
        private int _textHeight = 50;

        #region Model から取得するもの

        public int TextHeight
        {
            get { return _textHeight; }
        }

        /// <summary>
        /// These setters write straight into the model and raise no change notification in this
        /// class.
        /// </summary>
        public string Copyright
        {
            get { return this.Model.Copyright; }
            set { this.Model.Copyright = value; }
        }

        public string Description
        {
            get { return this.Model.Description; }
            set { this.Model.Description = value; }
        }

        public string CreatedDate
        {
            get { return this.Model.CreatedDate; }
            set { this.Model.CreatedDate = value; }
        }

        public string NumOfPatch
        {
            get { return this.Model.NumOfPatch; }
            set { this.Model.NumOfPatch = value; }
        }

        public string ColorSpaceStrings
        {
            get { return this.Model.ColorSpaceStrings; }
            set { this.Model.ColorSpaceStrings = value; }
        }

        public string Instrumentation
        {
            get { return this.Model.Instrumentation; }
            set { this.Model.Instrumentation = value; }
        }

        public string Illuminant
        {
            get { return this.Model.Illuminant; }
            set { this.Model.Illuminant = value; }
        }

        public string ObserberAngle
        {
            get { return this.Model.ObserberAngle; }
            set { this.Model.ObserberAngle = value; }
        }

        public string MesurementSource
        {
            get { return this.Model.MesurementSource; }
            set { this.Model.MesurementSource = value; }
        }

        /// <summary>
        /// The visibility values for the ICC and measurement groups come from the model and are not
        /// derived here from the field contents.
        /// </summary>
        public Visibility IccShow
        {
            get { return this.Model.IccShow; }
            set { this.Model.IccShow = value; }
        }

        public Visibility MesShow
        {
            get { return this.Model.MesShow; }
            set { this.Model.MesShow = value; }
        }

        /// <summary>
        /// Name and Comment also pass straight through, so an edit made in the dialog lands in the
        /// model at once.
        /// </summary>
        public string Name
        {
            get { return this.Model.Name; }
            set { this.Model.Name = value; }
        }

        public string Comment
        {
            get { return this.Model.Comment; }
            set { this.Model.Comment = value; }
        }

        #endregion Model から取得するもの

		/// <summary>
		/// Ctor
		/// </summary>
        public CmykInputPropertiesVM(CmykInputPropertiesModel model)
			: base(model)
		{
            
		}
    }
}
