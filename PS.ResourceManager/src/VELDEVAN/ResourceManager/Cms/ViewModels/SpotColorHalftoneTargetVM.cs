/*
 * View model for a spot color halftone target dialog with three target slots (first, second,
 * third). Each slot has a percent, L*a*b* values, a display color string and an enable flag, all
 * stored on the model given to the constructor. Setting any slot's L*, a* or b* asks the model's
 * LabtoRectColor to refresh that slot's display color. A slot's command runs model.Calculate on
 * the slot's percent, converts the model's new_L/new_a/new_b, and, when the callback reports
 * success, writes them back through the slot's setters. A single interpolate_Flag, shared by all
 * three commands, blocks them while a run is in progress, and model property changes are re-raised
 * as this view model's own notifications.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class SpotColorHalftoneTargetVM : PropsDialogViewModel<SpotColorHalftoneTargetModel> 
    {
        #region Constant

        private const string INITIAL_COLOR = "0.00,0.00,0.00";
        /// <summary>
        /// Default spin button bounds: percent 1 to 99, L* 0 to 100, a* and b* -128 to 127; they
        /// seed the range fields below, which can later be changed through their properties.
        /// </summary>
        private const int MINVALUE_0 = 0;
        private const int PRENCENTMINVAL_1 = 1;
        private const int PRENCENTMAXVAL_99 = 99;
        private const int LMAXVALUE_100 = 100;
        private const int ABMINVALUE_NEGATIVE128 = -128;
        private const int ABMAXVALUE_127 = 127;

        #endregion

        #region member

        /// <summary>
        /// Same instance that is passed to the base class; every slot value lives here, and this
        /// view model only forwards it.
        /// </summary>
        SpotColorHalftoneTargetModel model;
        /// <summary>
        /// True while no interpolation is running; because all three commands share it, clearing it
        /// makes every CanExecute return false until a callback sets it back.
        /// </summary>
        private bool interpolate_Flag = true;
        /// <summary>
        /// Range fields back the spin button bound properties; each setter stores the value as
        /// given and raises a notification so the view picks up the new bound.
        /// </summary>
        private int _prencentMinValue = PRENCENTMINVAL_1;
        private int _prencentMaxValue = PRENCENTMAXVAL_99;
        private int _lMinValue = MINVALUE_0;
        private int _lMaxValue = LMAXVALUE_100;
        private int _aMinValue = ABMINVALUE_NEGATIVE128;
        private int _aMaxValue = ABMAXVALUE_127;
        private int _bMinValue = ABMINVALUE_NEGATIVE128;
        private int _bMaxValue = ABMAXVALUE_127;
        #endregion

        /// <summary>
        /// Target Percent 
        /// </summary>
        public string PrecentValue  // "Percent"
        {
            get
            {
                // Returns a fixed localized label rather than a computed number, and there is no
                // setter.
                return ApplicationStrings.spotColorTarget_Prencent100_lbl;
            }
        }

        /// <summary>
        /// L* value of Spot Color
        /// </summary>
        public string SpotColorEditLValue
        {
            get
            {
                // The spot color L*a*b* values are kept as strings and passed straight to the
                // model with no parsing; any change notification comes from the model and reaches
                // the view through the relay set up in the constructor.
                return model.SpotColorEditLValue;
            }
            set
            {
                model.SpotColorEditLValue = value;                
            }
        }

        /// <summary>
        /// a* value of Spot Color
        /// </summary>
        public string SpotColorEditAValue
        {
            get
            {
                return model.SpotColorEditAValue;
            }
            set
            {
                model.SpotColorEditAValue = value;               
            }
        }

        /// <summary>
        /// b* value of Spot Color
        /// </summary>
        public string SpotColorEditBValue
        {
            get
            {
                return model.SpotColorEditBValue;
            }
            set
            {
                model.SpotColorEditBValue = value;              
            }
        }       

        /// <summary>
        /// display colour of 100%
        /// </summary>
        public string RectChangedColor
        {
            get
            {
                return model.RectChangedColor;
            }
            set
            {
                model.RectChangedColor = value;
            }
        }

        /// <summary>
        /// Prencent minimum value
        /// </summary>
        public int PrencentMinValue
        {
            get
            {
                return _prencentMinValue;
            }
            set
            {
                // Stored without comparing against PrencentMaxValue, so the pair is not kept
                // ordered here.
                _prencentMinValue = value;
                OnPropertyChanged("PrencentMinValue");
            }
        }

        /// <summary>
        /// Prencent maximum value
        /// </summary>
        public int PrencentMaxValue
        {
            get
            {
                return _prencentMaxValue;
            }
            set
            {
                _prencentMaxValue = value;
                OnPropertyChanged("PrencentMaxValue");
            }
        }

        /// <summary>
        /// L* minimum value in spin button
        /// </summary>
        public int LMinValue
        {
            get
            {
                return _lMinValue;
            }
            set
            {
                _lMinValue = value;
                OnPropertyChanged("LMinValue");
            }
        }

        /// <summary>
        /// L* maximum value in spin button
        /// </summary>
        public int LMaxValue
        {
            get
            {
                return _lMaxValue;
            }
            set
            {
                _lMaxValue = value;
                OnPropertyChanged("LMaxValue");
            }
        }

        /// <summary>
        /// a* minumum value in spin button
        /// </summary>
        public int AMinValue
        {
            get
            {
                return _aMinValue;
            }
            set
            {
                _aMinValue = value;
                OnPropertyChanged("AMinValue");
            }
        }

        /// <summary>
        /// a* maximum value in spin button
        /// </summary>
        public int AMaxValue
        {
            get
            {
                return _aMaxValue;
            }
            set
            {
                _aMaxValue = value;
                OnPropertyChanged("AMaxValue");
            }
        }

        /// <summary>
        /// b* minumum value in spin button
        /// </summary>
        public int BMinValue
        {
            get
            {
                return _bMinValue;
            }
            set
            {
                _bMinValue = value;
                OnPropertyChanged("BMinValue");
            }
        }

        /// <summary>
        /// b* maximum value in spin button
        /// </summary>
        public int BMaxValue
        {
            get
            {
                return _bMaxValue;
            }
            set
            {
                _bMaxValue = value;
                OnPropertyChanged("BMaxValue");
            }
        }

        /// <summary>
        /// target prencent value of the first color
        /// </summary>
        public int FirstPrencentValue
        {
            // This int is the percent handed to model.Calculate when the first command runs.
            get
            {
                return model.FirstPrencentValue;
            }
            set
            {
                model.FirstPrencentValue = value;
            }
        }

        /// <summary>
        /// L* value of the first color 
        /// </summary>
        public double FirstLValue
        {
            get
            {
                return model.FirstLValue;
            }
            set
            {
                // The getters read back from the model, so the value just written is part of the
                // conversion; for example, setting L* to 50 with a* 10 and b* -5 passes (50, 10,
                // -5, First) and ignores the callback result.
                model.FirstLValue = value;
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.First, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// a* value of the first color 
        /// </summary>
        public double FirstAValue
        {
            get
            {
                return model.FirstAValue;
            }
            set
            {
                model.FirstAValue = value;
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.First, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// b* value of the first color 
        /// </summary>
        public double FirstBValue
        {
            get
            {
                return model.FirstBValue;
            }
            set
            {
                model.FirstBValue = value;
                model.LabtoRectColor(FirstLValue, FirstAValue, FirstBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.First, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// display colour of the first target value
        /// </summary>
        public string FirstRectChangedColor
        {
            get
            {
                return model.FirstRectChangedColor;
            }
            set
            {
                model.FirstRectChangedColor = value;
            }
        }

        /// <summary>
        /// the first target 
        /// </summary>
        public bool FirstTarget
        {
            get
            {
                return model.FirstTarget ;
            }

            set
            {
                model.FirstTarget = value;
                // Changing the flag makes the first command re-query FirstPrencentCanExecute, so
                // its button enables or disables at once.
                _firstPrencentCommand.OnCanExecuteChanged();
            }
        }


        /// <summary>
        /// target prencent value of the second color
        /// </summary>
        public int SecondPrencentValue
        {
            get
            {
                return model.SecondPrencentValue;
            }
            set
            {
                model.SecondPrencentValue = value;
            }
        }

        /// <summary>
        /// L* value of the second color 
        /// </summary>
        public double SecondLValue
        {
            get
            {
                return model.SecondLValue;
            }
            set
            {
                model.SecondLValue = value;
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Second, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// a* value of the second color 
        /// </summary>
        public double SecondAValue
        {
            get
            {
                return model.SecondAValue;
            }
            set
            {
                model.SecondAValue = value;
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Second, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// b* value of the second color 
        /// </summary>
        public double SecondBValue
        {
            get
            {
                return model.SecondBValue;
            }
            set
            {
                model.SecondBValue = value;
                model.LabtoRectColor(SecondLValue, SecondAValue, SecondBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Second, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// display colour of the second target value
        /// </summary>
        public string SecondRectChangedColor
        {
            get
            {
                return model.SecondRectChangedColor;
            }
            set
            {
                model.SecondRectChangedColor = value;
            }
        }

        /// <summary>
        /// the second target 
        /// </summary>
        public bool SecondTarget
        {
            get
            {
                return model.SecondTarget;
            }

            set
            {
                model.SecondTarget = value;
                // Same re-query as the first slot, for the second command.
                _secondPrencentCommand.OnCanExecuteChanged();
            }
        }


        /// <summary>
        /// target prencent value of the third color
        /// </summary>
        public int ThirdPrencentValue
        {
            get
            {
                return model.ThirdPrencentValue;
            }
            set
            {
                model.ThirdPrencentValue = value;
            }
        }

        /// <summary>
        /// L* value of the third color 
        /// </summary>
        public double ThirdLValue
        {
            get
            {
                return model.ThirdLValue;
            }
            set
            {
                model.ThirdLValue = value;
                // Same refresh as the first slot, for the Third display color.
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Third, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// a* value of the third color 
        /// </summary>
        public double ThirdAValue
        {
            get
            {
                return model.ThirdAValue;
            }
            set
            {
                model.ThirdAValue = value;
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Third, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// b* value of the third color 
        /// </summary>
        public double ThirdBValue
        {
            get
            {
                return model.ThirdBValue;
            }
            set
            {
                model.ThirdBValue = value;
                model.LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue, SpotColorHalftoneTargetModel.ChangedColorEnum.Third, (bool res) =>
                {
                }, false);
            }
        }

        /// <summary>
        /// display colour of the third target value
        /// </summary>
        public string ThirdRectChangedColor
        {
            get
            {
                return model.ThirdRectChangedColor;
            }
            set
            {
                model.ThirdRectChangedColor = value;
            }
        }

        /// <summary>
        /// the third target 
        /// </summary>
        public bool ThirdTarget
        {
            get
            {
                return model.ThirdTarget;
            }

            set
            {
                model.ThirdTarget = value;
                // Same re-query as the first slot, for the third command.
                _thirdPrencentCommand.OnCanExecuteChanged();
            }
        }
        #region Constructor
        public SpotColorHalftoneTargetVM (SpotColorHalftoneTargetModel model) : base(model)
        {
            this.model = model;
            // Subscribes to the notifier returned by DependentPropertyAttribute.Initialize for
            // this view model and model; the handler re-raises each event under the same property
            // name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += SpotColorHalftoneTargetVM_PropertyChanged;

            // The Target setters call OnCanExecuteChanged on these fields, so a Target setter run
            // before this point would find them null.
            _firstPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(FirstPrencentExecute, FirstPrencentCanExecute);
            _secondPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(SecondPrencentExecute, SecondPrencentCanExecute);
            _thirdPrencentCommand = new DelegateCommand<SpotColorHalftoneTargetVM>(ThirdPrencentExecute, ThirdPrencentCanExecute);          
        }

        void SpotColorHalftoneTargetVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Relays the name unchanged, so bindings to this view model see model changes under
            // the model's own property names.
            OnPropertyChanged(e.PropertyName);
        }
        
        #endregion

        #region Command

        DelegateCommand<SpotColorHalftoneTargetVM> _firstPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> FirstPrencentCommand
        {
            get
            {
                return _firstPrencentCommand;
            }
        }
       
        public void FirstPrencentExecute(object parameter)
        {
            // Clearing the flag and raising CanExecuteChanged first disables the button before the
            // work starts, so a second click cannot start another run.
            interpolate_Flag = false;            
            _firstPrencentCommand.OnCanExecuteChanged();

            // The int percent goes through a string round trip to become a double; for example, 50
            // becomes "50" and then 50.0.
            model.Calculate(double.Parse(FirstPrencentValue.ToString()));
            // Converts the values Calculate left in new_L/new_a/new_b for the First slot; the
            // callback receives whether that conversion succeeded.
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b, SpotColorHalftoneTargetModel.ChangedColorEnum.First, (bool res) =>
            {
                // On success each value goes through its setter, and each setter calls
                // LabtoRectColor again, so three more conversions follow; on failure the slot
                // keeps its old values.
                if (res)
                {
                    FirstLValue = model.new_L;
                    FirstAValue = model.new_a;
                    FirstBValue = model.new_b;
                }

                // The flag is restored whatever res is; if the callback is never invoked, the flag
                // stays false and all three commands stay disabled.
                interpolate_Flag = true;
                _firstPrencentCommand.OnCanExecuteChanged();
            }, false);
        }

        public bool FirstPrencentCanExecute(object parameter)
        {
            // Runs only when the first slot is enabled and no interpolation is in progress.
            return FirstTarget && interpolate_Flag;
        }

       
        DelegateCommand<SpotColorHalftoneTargetVM> _secondPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> SecondPrencentCommand
        {
            get
            {
                return _secondPrencentCommand;
            }
        }
        
        /// <summary>
        /// Same sequence as FirstPrencentExecute, using the second slot's percent, values and
        /// command.
        /// </summary>
        public void SecondPrencentExecute(object parameter)
        {
            interpolate_Flag = false;
            _secondPrencentCommand.OnCanExecuteChanged();

            model.Calculate(double.Parse(SecondPrencentValue.ToString()));
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b, SpotColorHalftoneTargetModel.ChangedColorEnum.Second, (bool res) =>
            {
                if (res)
                {
                    SecondLValue = model.new_L;
                    SecondAValue = model.new_a;
                    SecondBValue = model.new_b;
                }

                interpolate_Flag = true;
                _secondPrencentCommand.OnCanExecuteChanged();
            }, false);
        }

        public bool SecondPrencentCanExecute(object parameter)
        {
            return SecondTarget && interpolate_Flag;
        }

        
        DelegateCommand<SpotColorHalftoneTargetVM> _thirdPrencentCommand;
        public DelegateCommand<SpotColorHalftoneTargetVM> ThirdPrencentCommand
        {
            get
            {
                return _thirdPrencentCommand;
            }
        }
        
        /// <summary>
        /// Same sequence as FirstPrencentExecute, using the third slot's percent, values and
        /// command.
        /// </summary>
        public void ThirdPrencentExecute(object parameter)
        {
            interpolate_Flag = false;            
            _thirdPrencentCommand.OnCanExecuteChanged();

            model.Calculate(double.Parse(ThirdPrencentValue.ToString()));
            model.LabtoRectColor(model.new_L, model.new_a, model.new_b, SpotColorHalftoneTargetModel.ChangedColorEnum.Third, (bool res) =>
            {
                if (res)
                {
                    ThirdLValue = model.new_L;
                    ThirdAValue = model.new_a;
                    ThirdBValue = model.new_b;
                }

                interpolate_Flag = true;
                _thirdPrencentCommand.OnCanExecuteChanged();
            }, false);
        }

        public bool ThirdPrencentCanExecute(object parameter)
        {
            return ThirdTarget && interpolate_Flag;
        }

        #endregion
    }
}
