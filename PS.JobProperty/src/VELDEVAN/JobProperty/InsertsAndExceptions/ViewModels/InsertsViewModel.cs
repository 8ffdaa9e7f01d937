/*
 * Backs the insert-page dialog. Position, page, quantity, type, setting and page text pass
 * straight through to an InsertsModel, and trays are listed from the model's special-page tray
 * list. Model change events reach bindings through the relay subscribed in the constructor, and
 * the paper-tray command is created once and reused. Whether the page field is editable depends
 * only on whether the model is new, although InsertsPosition is still parsed to get there.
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
    public class InsertsViewModel : PropsDialogViewModel<InsertsModel>
    {
        #region AppSetting

        private ICommand paperTrayCommand;

        private ToolTip _stockNameToolTip;

        #endregion

        #region コンストラクタ

        public InsertsViewModel(InsertsModel model)
            : base(model)
        {
            //パラメータModel
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(this.InsertsViewModel_PropertyChanged);
        }

        #endregion

        #region ViewModel Public Properties
        /**用紙種類コレクション*/
        public ListModel<ISyteRo> PaperTrayCollection
        {
            get { return this.Model.SpecialPageTrayList; }
        }
        #endregion

        void InsertsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName); // ViewModelのOnPropertyChangedメソッドを呼出し
        }

        #region ICommand
        public ICommand PaperTrayCommand
        {
            // Lazily created and cached; the command receives this view model, so it reads TrayUI
            // when asked whether it can run.
            get { return paperTrayCommand ?? (paperTrayCommand = new VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands.InsertsCommand(this)); }
        }
        #endregion

        public bool isNew
        {
            // Mirrors the model's _isNew flag, which alone decides IsInsertsPageEnabled.
            get { return this.Model._isNew; }
        }

        public string InsertsPosition
        {
            get { return this.Model.InsertsPosition; }
            set { this.Model.InsertsPosition = value; }
        }

        public int InsertsPage
        {
            get { return this.Model.InsertsPage; }
            set { this.Model.InsertsPage = value; }
        }

        public int InsertsQuantity
        {
            get { return this.Model.InsertsQuantity; }
            set { this.Model.InsertsQuantity = value; }
        }

        public SpecialPageTypeEnum Type
        {
            get { return this.Model.Type; }
            set { this.Model.Type = value; }
        }

        public string Setting
        {
            get { return this.Model.Setting; }
            set { this.Model.Setting = value; }
        }

        public string Page
        {
            get { return this.Model.Page; }
            set { this.Model.Page = value; }
        }

        public COMM_TRAY TrayUI
        {
            // Casts both ways between the stored int and COMM_TRAY, without checking that the
            // value is a named member.
            get { return (COMM_TRAY)this.Model.TrayUI; }
            set { this.Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
           // Enabled only for TRAY_MEDIA.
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
                // Created once; with no explicit binding source, StockName is read from the
                // tooltip's DataContext.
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

        [DependentProperty("InsertsPosition")]
        public bool IsInsertsPageEnabled
        {
            get
            {
                bool status = false;

                // InsertsPosition must be an integer string even though every branch below gives
                // the same result: a non-integer throws here before isNew is read.
                int currentValue = int.Parse(this.InsertsPosition);

                // Cases 0, 1 and all others each set status to isNew. For example, position "1"
                // gives false on an existing entry and true on a new one.
                switch (currentValue)
                {
                    case 0:
                        status = this.isNew;
                        break;
                    case 1:
                        status = this.isNew;
                        break;
                    default:
                        status = this.isNew;
                        break;

                }
                return status;

            }
        }     
    }
}
