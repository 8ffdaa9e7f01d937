/*
 * Backs the back-cover dialog by passing cover side, tray choice and stock name straight through
 * to an AddBackCoverModel, and by listing trays from the model's special-page tray list. Change
 * events from the notifier that DependentPropertyAttribute.Initialize returns are re-raised on
 * this view model under the same property name, so bindings refresh when the model changes. A
 * lazily created command, handed this view model, opens a stock picker that writes MediaName
 * directly into the model. A lazily built tooltip shows the current StockName.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Services;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels
{
    public class AddBackCoverViewModel : PropsDialogViewModel<AddBackCoverModel>
    {
        #region AppSetting

        private ICommand paperTrayCommand;

        private ToolTip _stockNameToolTip;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The relay is subscribed here and never removed, so events reach bindings for as long as
        /// the notifier holds this handler.
        /// </summary>
        public AddBackCoverViewModel(AddBackCoverModel model)
            : base(model)
        {
            //パラメータModel
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(this.AddBackCoverViewModel_PropertyChanged);
        }

        #endregion

        #region ViewModel Public Properties
        
        /**用紙種類コレクション*/
        public ListModel<ISyteRo> PaperTrayCollection
        {
            get { return this.Model.SpecialPageTrayList; }
        }
        #endregion

        void AddBackCoverViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName); // ViewModelのOnPropertyChangedメソッドを呼出し
        }

        public ICommand PaperTrayCommand
        {
            // Created on first get and cached, so every binding shares one command; the command
            // reads TrayUI each time it is queried or run rather than capturing it here.
            get { return paperTrayCommand ?? (paperTrayCommand = new VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands.AddBackCoverCommand(this)); }
        }

        public string CoverSide
        {
            get { return Model.CoverSide; }
            set { Model.CoverSide = value; }
        }

        public bool IsAddBackCoverEnable
        {
            // Always true, whatever the model holds.
            get { return true; }
        }

        public COMM_TRAY TrayUI
        {
            // The model keeps the tray as an int; the casts map it both ways, and an int that
            // matches no named COMM_TRAY member still casts without error.
            get { return (COMM_TRAY)this.Model.TrayUI; }
            set { this.Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            // True only for TRAY_MEDIA; MANUAL_CUSTOM_STOCK still lets the command run but leaves
            // this false.
            get { return TrayUI == COMM_TRAY.TRAY_MEDIA ? true : false; }
        }

        public string StockName
        {
            get { return Model.MediaName; }
            set { Model.MediaName = value; }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                // Built once: the binding has no explicit source, so StockName resolves against
                // the tooltip's DataContext, and later gets return the same instance.
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    Binding binding = new Binding("StockName");
                    binding.Mode = BindingMode.OneWay;
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _stockNameToolTip;
            }
        }
    }
}
