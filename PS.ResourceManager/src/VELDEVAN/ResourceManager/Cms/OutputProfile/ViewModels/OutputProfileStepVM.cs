/*
 * Runs the three steps of an output profile dialog. Each step command opens a dialog through a
 * factory that is given the model's WHEREFROM, plus IotId for steps 1 and 2. When the dialog calls
 * back, the result is written into AppSettings.Current and into model properties, and then the
 * model is reloaded with Load. Step 1's result sets OutputStep2ButtonEnable, and that flag is the
 * only input to Step2RunCanExecute, so step 2 becomes runnable only after step 1's dialog reports
 * true. Step 3 stores the profile name, and OutputProfileStepClose hands that name to the model.
 */
using System;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.OutputProfile.ViewModels
{
	public class OutputProfileStepVM : PropsDialogViewModel<OutputProfileStepModel>
	{
		/// <summary>
		/// The same instance is passed to the base constructor; the step callbacks read IotId and
		/// WHEREFROM from it and reload it after each dialog.
		/// </summary>
		private OutputProfileStepModel _model;
		/// <summary>
		/// The three commands are created once in the constructor, and the getters below only
		/// expose them.
		/// </summary>
		private Cms.ViewModels.RelayCommand<OutputProfileStepVM> _profileStep1RunCommand;
		private Cms.ViewModels.RelayCommand<OutputProfileStepVM> _profileStep2RunCommand;
		private Cms.ViewModels.RelayCommand<OutputProfileStepVM> _profileStep3RunCommand;

		public Cms.ViewModels.RelayCommand<OutputProfileStepVM> ProfileStep1RunCommand
		{
			get { return _profileStep1RunCommand; }
		}

		public Cms.ViewModels.RelayCommand<OutputProfileStepVM> ProfileStep2RunCommand
		{
			get { return _profileStep2RunCommand; }
		}

		/// <summary>
		/// Reads the first printer entry each time the getter runs; Hidden hides the step-2 area
		/// but keeps its layout space, unlike Collapsed.
		/// </summary>
		public Visibility Step2Visibility {
			get {
				var printerInfo = VELDEVAN.Framework.Printer.DeviceInfo.Items[0];

				if (printerInfo.IsContinuousSheet == true)
					return Visibility.Hidden;
				else
					return Visibility.Visible;
			}
		}

		public Cms.ViewModels.RelayCommand<OutputProfileStepVM> ProfileStep3RunCommand
		{
			get { return _profileStep3RunCommand; }
		}


		public OutputProfileStepVM(OutputProfileStepModel model) : base(model)
		{
			this._model = model;
			_profileStep1RunCommand = new Cms.ViewModels.RelayCommand<OutputProfileStepVM>(this.Step1RunExecute, this.Step1RunCanExecute);
			_profileStep2RunCommand = new Cms.ViewModels.RelayCommand<OutputProfileStepVM>(this.Step2RunExecute, this.Step2RunCanExecute);
			_profileStep3RunCommand = new Cms.ViewModels.RelayCommand<OutputProfileStepVM>(this.Step3RunExecute, this.Step3RunCanExecute);
		}

		public void Step1RunExecute(object parameter)
		{
			OutputPrintChartFactory factory = new OutputPrintChartFactory(this._model.IotId);
			factory.WhereFrom = _model.WHEREFROM;
			// The callback's second argument is unboxed to bool, and it decides whether step 2 may
			// run.
			factory.ShowDialog((result, prop) =>
			{
				if ((bool)prop == true)
				{
					VELDEVAN.Framework.AppSettings.Current.OutputStep2ButtonEnable = true;
				}
				else
				{
					VELDEVAN.Framework.AppSettings.Current.OutputStep2ButtonEnable = false;
				}
				// Makes bound controls re-query Step2RunCanExecute, so the step-2 button reflects
				// the flag just written instead of its earlier state.
				_profileStep2RunCommand.RaiseCanExecuteChanged();
				//↑ここまでOutputPrintChart

				//ダイアログの画面表示処理。
				//ダイアログで設定したパラメータをSel～State/Model/AppSettingsに持たせる。
				if (!String.IsNullOrEmpty(VELDEVAN.Framework.AppSettings.Current.OutputPrintChartType))
				{
					this.PrintChartType = VELDEVAN.Framework.AppSettings.Current.OutputPrintChartType;
				}
				else
				{
					// Stores an empty string rather than null when no chart type was chosen.
					this.PrintChartType = "";
				}

				//Modelの初期化。
				this._model.Load((completed) => {

				});

			});
		}


		public bool Step1RunCanExecute(object param)
		{
			return true;
		}

		public void Step2RunExecute(object parameter)
		{
			ColorMeasurementFactory factory = new ColorMeasurementFactory(this._model.IotId);

			factory.WhereFrom = _model.WHEREFROM;
			// A null dict skips the settings update, but the model is still reloaded below.
			factory.ShowDialog((result, dict) =>
			{
				if(dict != null)
				{
					//画面表示処理。
					//ダイアログで設定したパラメータを、Sel～State達に持たせる。
					SaveAppSettingData(dict);
					// Must run after SaveAppSettingData, because these lines read the AppSettings
					// values it has just written.
					this.MesDevice = VELDEVAN.Framework.AppSettings.Current.OutputMesDeviceName;
					// Joins folder and file, for example folder "out" and file "ref.txt" give
					// "out\ref.txt".
					this.SaveFile = System.IO.Path.Combine(VELDEVAN.Framework.AppSettings.Current.SaveOutputFolderPath, VELDEVAN.Framework.AppSettings.Current.SaveOutputFile);
					//Referenceファイルのパス
					VELDEVAN.Framework.AppSettings.Current.OutputRenfencePath = this.SaveFile;
				}

				//Modelの初期化。
				this._model.Load((completed) => {
					//何もしない
				});
			});
		}

		/// <summary>
		/// Casts the dialog result to PropDict and copies four string entries into the shared
		/// AppSettings by key.
		/// </summary>
		private static void SaveAppSettingData(object dict)
		{
			VELDEVAN.Framework.AppSettings.Current.OutputMesDeviceName = ((PrintService.PropDict)dict).Get<String>("MesDeviceName");
			VELDEVAN.Framework.AppSettings.Current.OutputMesDeviceValue = ((PrintService.PropDict)dict).Get<String>("MesDeviceValue");
			VELDEVAN.Framework.AppSettings.Current.SaveOutputFile = ((PrintService.PropDict)dict).Get<String>("SaveOutputFile");
			VELDEVAN.Framework.AppSettings.Current.SaveOutputFolderPath = ((PrintService.PropDict)dict).Get<String>("SaveOutputFolderPath");
		}

		public bool Step2RunCanExecute(object param)
		{
			// Returns the flag that step 1's dialog callback writes, so step 2 stays disabled
			// until step 1 reports true.
			return VELDEVAN.Framework.AppSettings.Current.OutputStep2ButtonEnable;
		}

		public void Step3RunExecute(object parameter)
		{
			//Step3
			OutputCreationFactory factory = new OutputCreationFactory();
			factory.WhereFrom = _model.WHEREFROM;

			// The callback value is cast to string and stored as the profile name that
			// OutputProfileStepClose later passes on.
			factory.ShowDialog((result, prop) =>
			{
				this.ProFileName = (string)prop;

				//Modelの初期化。
				this._model.Load((completed) => {
					//何もしない
				});
			});
		}


		public bool Step3RunCanExecute(object param)
		{
			return true;
		}

		public String PrintChartType
		{
			get
			{
				return _model.PrintChartType;
			}
			set
			{
				this._model.PrintChartType = value;
			}
		}

		public String MesDevice
		{
			get
			{
				return _model.MesDevice;
			}
			set
			{
				this._model.MesDevice = value;
			}
		}

		public String SaveFile
		{
			get
			{
				return _model.SaveFile;
			}
			set
			{
				this._model.SaveFile = value;
			}
		}

		public String ProFileName
		{
			get
			{
				return _model.ProFileName;
			}
			set
			{
				this._model.ProFileName = value;
			}
		}

		/// <summary>
		/// Has an event-handler signature and forwards the current ProFileName to the model's close
		/// routine.
		/// </summary>
		public void OutputProfileStepClose(object sender, EventArgs e) 
		{
			this.Model.OutputProfileStepClose(this.ProFileName);
		}

		/// <summary>
		/// 右スクロールバー枠線のブラシ
		/// </summary>
		public Brush RightScrollFlameColor {
			// With the new brand the brush comes from the application resource SCB_FGD_7;
			// otherwise a fixed opaque color is built on every get.
			get {
				if (ThemeSetting.IsNewBrand) {
					// SCB_FGD_7のBrushセットが右スクロールバー枠線
					return (SolidColorBrush)Application.Current.Resources["SCB_FGD_7"];
				} else {
					return new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
				}
			}
		}
	}
}
