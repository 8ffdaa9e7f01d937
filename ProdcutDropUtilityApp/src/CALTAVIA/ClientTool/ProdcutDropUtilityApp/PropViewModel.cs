/*
 * Extends the job-properties view model with one bindable Visibility value, cfvsamevisible, which
 * starts Hidden.
 */
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    public class PropViewModel : JobPropsViewModel
    {
        public PropViewModel(JobPropsBaseModel model) : base(model)
        {
            // Hidden keeps the element's layout space reserved in WPF while it is not drawn.
            this._visible = Visibility.Hidden;
        }

        private Visibility _visible;
        public Visibility cfvsamevisible
        {
            get { return _visible; }

            set{
                _visible = value;
                // The string must match the property name exactly, or bound controls won't
                // refresh.
                OnPropertyChanged("cfvsamevisible");
            }
        }
    }
}
