/*
 * Exposes a RIVProgressModel to the progress view. CurrentTime, MaxTime, IsTimeIndeterminate and
 * PercentValue all read and write straight through to the model, so values set through the factory
 * and through the view land in the same object.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RIVProgressVM : PropsDialogViewModel<RIVProgressModel>
    {
        RIVProgressModel _model;
        public RIVProgressVM(RIVProgressModel model)
            : base(model)
        {
            this._model = model;
        }

        /// <summary>
        /// RIVProgressFactory installs this as its close handler. A close while AutoClose is false
        /// is treated as a user cancel and calls Cancel on the model. A close with AutoClose set
        /// leaves the model alone.
        /// </summary>
        public void ProgressClose(object sender, System.EventArgs e)
        {
            if (!this._model.AutoClose)
            {
                this._model.Cancel();
            }
        }

        public int CurrentTime
        {
            get
            {
                return this._model.CurrentTime;
            }
            set
            {
                this._model.CurrentTime = value;
            }
        }

        public int MaxTime
        {
            get
            {
                return this._model.MaxTime;
            }
            set
            {
                this._model.MaxTime = value;
            }
        }

        public bool IsTimeIndeterminate
        {
            get
            {
                return this._model.IsTimeIndeterminate;
            }
            set
            {
                this._model.IsTimeIndeterminate = value;
            } 
        }

        public string PercentValue
        {
            get
            {
                return this._model.PercentValue;
            }
            set
            {
                this._model.PercentValue = value;
            }
        }
    }
}
