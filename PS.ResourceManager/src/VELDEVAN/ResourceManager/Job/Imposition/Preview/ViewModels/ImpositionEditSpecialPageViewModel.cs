/*
 * Presents an ImpositionEditSpecialPageModel's special-page settings (page type, tray, media name
 * and size, sheet count, insert position) to a dialog, passing every property get and set straight
 * through to the model. Computed flags decide whether the tray and resource-name controls are
 * enabled and whether the blank-sheet insert area is shown. DependentProperty attributes tie those
 * flags to Tray, TrayEx and SpecialPageType so they refresh when those change. A media edit
 * command either opens a media library dialog and copies the chosen stock back, or runs a
 * caller-supplied action, depending on the tray.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.Services;
using System.Windows.Input;
using VELDEVAN.Framework;
using static VELDEVAN.ResourceManager.Job.Imposition.Preview.Models.ImpositionEditSpecialPageModel;
using System;
using System.ComponentModel;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels
{
    public class ImpositionEditSpecialPageViewModel : PropsDialogViewModel<ImpositionEditSpecialPageModel>
    {
        #region [ Property ]

        public ImpositionEditSpecialPageModel.ImpositionSpecialPageType SpecialPageType
        {
            get { return Model.SpecialPageType; }
            set { Model.SpecialPageType = value; }
        }

        [DependentProperty(nameof(Tray))]
        [DependentProperty(nameof(TrayEx))]
        public bool IsEnablePaperTray
        {
            get
            {
                // True when TrayEx holds the foreign-tray value written as its integer string, or
                // when Tray is MEDIA_SIZE. TrayEx is compared as text, so it must hold the number
                // and not the enum name. This flag is also the command's CanExecute condition.
                return TrayEx == ((int)CommonInfoEnum.COMM_TRAY.FOREIGN_PAPER_TRAY).ToString() || Tray == CommonInfoEnum.COMM_TRAY.MEDIA_SIZE;
            }
        }
        [DependentProperty(nameof(Tray))]
        [DependentProperty(nameof(TrayEx))]
        public bool IsEnableResourceName
        {
            get
            {
                // Only the foreign-tray string in TrayEx enables the resource name; a MEDIA_SIZE
                // tray alone does not.
                return TrayEx == ((int)CommonInfoEnum.COMM_TRAY.FOREIGN_PAPER_TRAY).ToString();
            }
        }

        [DependentProperty(nameof(SpecialPageType))]
        public Visibility IsVisibleInsertBlankSheet
        {
            get
            {
                // Any page type other than BlankPage collapses the insert-blank-sheet controls,
                // which also removes them from layout.
                if (Model.SpecialPageType != ImpositionSpecialPageType.BlankPage)
                    return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }



        /// <summary>
        /// Tray 용지 타입
        /// </summary>
        public CommonInfoEnum.COMM_TRAY Tray
        {
            get
            {
                // The model stores the tray as an int, and it is cast here without a range check,
                // so an int with no matching enum member passes through unchanged.
                return (CommonInfoEnum.COMM_TRAY)Model.Tray;
            }
            set
            {
                Model.Tray = (int)value;
            }
        }

        /// <summary>
        /// Marked as dependent on Tray, so a change to Tray also notifies listeners bound to
        /// TrayEx.
        /// </summary>
        [DependentProperty(nameof(Tray))]
        public string TrayEx
        {
            get
            {
                return Model.TrayEx;
            }
            set
            {
                Model.TrayEx = value;
            }
        }

        public VELDEVAN.Framework.Models.ListModel<VELDEVAN.Framework.Printer.Models.ISyteRo> TrayList
        {
            get
            {
                return Model.TrayList;
            }
        }

        /// <summary>
        /// 미디어 이름
        /// </summary>
        public string MediaName
        {
            get
            {
                return Model.MediaName;
            }
            set
            {
                Model.MediaName = value;
            }
        }

        /// <summary>
        /// 미디어 사이즈
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE MediaPaperSizeType
        {
            get
            {
                return Model.MediaPaperSizeType;
            }
            set
            {
                Model.MediaPaperSizeType = value;
            }
        }

        /// <summary>
        /// 지정 할 페이지 수
        /// </summary>
        public int NumberOfSheet
        {
            get
            {
                return Model.NumberOfSheet;
            }
            set
            {
                Model.NumberOfSheet = value;
            }
        }

        /// <summary>
        /// 지정 페이지 위치
        /// </summary>
        public InsertPositionType InsertSheetPositionMode
        {
            get
            {
                return Model.InsertSheetPositionMode;
            }
            set
            {
                Model.InsertSheetPositionMode = value;
            }
        }

        /// <summary>
        /// 지정할 양지 인슽츠 영역으로부터 (F,E) 이동 가능여부
        /// </summary>
        public bool IsInsertAreaEnabled
        {
            get
            {
                // Reads and writes the model's _isNew field directly, so enabling the insert area
                // and that flag are one value.
                return Model._isNew;
            }
            set
            {
                Model._isNew = value;
            }
        }

        #endregion

        #region [ Commands ]

        private ICommand _mediaNameEdit;

        public ICommand MediaNameEditCommand
        {
            get
            {

                // The command is created on first access and cached, so every binding shares one
                // instance.
                if (this._mediaNameEdit == null)
                {
                    this._mediaNameEdit = new ActiveDelegateCommand<ImpositionEditSpecialPageViewModel>(
                    this,
                    p =>
                    {
                        // The action branches on Tray: a foreign paper tray opens the media
                        // library dialog, MEDIA_SIZE runs CustomEditAction if one is set, and any
                        // other tray does nothing.
                        if (this.Tray == CommonInfoEnum.COMM_TRAY.FOREIGN_PAPER_TRAY)
                        {
                            //미디어
                            ImpositionMediaLibraryDialogFactory factory = new ImpositionMediaLibraryDialogFactory();

                            // Subscribed before ShowDialog so the selection is read when the
                            // dialog closes. Only a true DialogResult with a selected item updates
                            // the media fields; a cancel leaves them as they were.
                            factory.CloseHandler += (s, e) =>
                            {
                                if (factory.DialogView.DialogResult == true && factory.SelectedItem != null)
                                {
                                    this.MediaName = factory.SelectedItem.StockName;
                                    // PaperSizeId is cast straight to the media size enum without
                                    // validation.
                                    this.MediaPaperSizeType = (CommonInfoEnum.COMM_MEDIA_SIZE)factory.SelectedItem.PaperSizeId;
                                }
                            };

                            factory.ShowDialog();
                        }
                        else if (this.Tray == CommonInfoEnum.COMM_TRAY.MEDIA_SIZE && CustomEditAction != null)
                        {
                            CustomEditAction();
                        }
                    },
                    p => { return this.IsEnablePaperTray; });
                }

                return this._mediaNameEdit;
            }
        }

        /// <summary>
        /// Set by the code that creates the view model; while it is null, editing on a MEDIA_SIZE
        /// tray has no effect.
        /// </summary>
        public Action CustomEditAction { get; set; }
        #endregion

        public ImpositionEditSpecialPageViewModel(ImpositionEditSpecialPageModel model)
            : base(model)
        {

            // Events raised by the object that DependentPropertyAttribute.Initialize returns are
            // forwarded under the same property name, so bindings on this view model refresh when
            // the model or a dependent property changes.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ImpositionEditSpecialPageViewModel_PropertyChanged;
        }
        private void ImpositionEditSpecialPageViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
    }
}
