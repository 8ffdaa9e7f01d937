/*
 * Exposes the model's LcdsAs400 settings to the view as strings and bools. The numeric uint
 * settings appear as decimal strings, and the two format flags appear as "1"/"0" strings, each
 * paired with a bool enabled property and a uint value property. Every property reads or writes
 * the model directly, with nothing cached here.
 */
using System;
using System.ComponentModel;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class LcdsSpecifyAs400SettingVM : PropsDialogViewModel<LcdsSpecifyAs400SettingModel>
    {
        private const string FORMATVALUETRUE = "1";
        private const string FORMATVALUEFALSE = "0";

        private LcdsSpecifyAs400SettingModel _model;

        public LcdsSpecifyAs400SettingVM(LcdsSpecifyAs400SettingModel model)
            : base(model)
        {
            _model = model;
			// Change events from the object returned by DependentPropertyAttribute.Initialize are
			// re-raised on this view model under the same property name, so bindings to these
			// properties refresh.
			DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModel_PropertyChanged);
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }


        public string LcdsAs400OneByteCpi
        {
            get { return _model.LcdsAs400OneByteCpi.ToString(); }
            // The text is parsed as an unsigned integer; for example, "12" stores 12. The other
            // numeric string properties here convert the same way in both directions.
            set { _model.LcdsAs400OneByteCpi = uint.Parse(value); }
        }

        public string LcdsAs400TwoByteCpi
        {
            get { return _model.LcdsAs400TwoByteCpi.ToString(); }
            set { _model.LcdsAs400TwoByteCpi = uint.Parse(value); }
        }

        public string LcdsAs400OneByteFont
        {
            get { return _model.LcdsAs400OneByteFont.ToString(); }
            set { _model.LcdsAs400OneByteFont = uint.Parse(value); }
        }

        public string LcdsAs400TwoByteFont
        {
            get { return _model.LcdsAs400TwoByteFont.ToString(); }
            set { _model.LcdsAs400TwoByteFont = uint.Parse(value); }
        }

        public string LcdsAs400SoSi
        {
            get { return _model.LcdsAs400SoSi.ToString(); }
            set { _model.LcdsAs400SoSi = uint.Parse(value); }
        }

        public string LcdsAs400Lpi
        {
            get { return _model.LcdsAs400Lpi.ToString(); }
            set { _model.LcdsAs400Lpi = uint.Parse(value); }
        }

        public string LcdsAs400FormatLength
        {
            // Maps the model flag to "1" for true and "0" for false.
            get { return _model.LcdsAs400FormatLength ? FORMATVALUETRUE : FORMATVALUEFALSE; }
            // Only the exact string "1" turns the flag on; "0", "true" or any other text turns it
            // off.
            set
            { _model.LcdsAs400FormatLength = value.Equals(FORMATVALUETRUE) ? true : false; }
        }

        /// <summary>
        /// The attribute names LcdsAs400FormatLength as the property this one depends on, for the
        /// dependency wiring set up in the constructor. The getter returns the same flag as a bool.
        /// </summary>
        [DependentProperty("LcdsAs400FormatLength")]
        public bool IsLcdsAs400FormatLengthEnabled
        {
            get { return this._model.LcdsAs400FormatLength; }
        }

        /// <summary>
        /// The value passes through as a uint with no string conversion, and it is read and written
        /// whether or not the flag is on.
        /// </summary>
        public uint LcdsAs400FormatLengthValue
        {
            get { return _model.LcdsAs400FormatLengthValue; }
            set { _model.LcdsAs400FormatLengthValue = value; }
        }

        public string LcdsAs400FormatWidth
        {
            get { return _model.LcdsAs400FormatWidth ? FORMATVALUETRUE : FORMATVALUEFALSE; }
            set
            { _model.LcdsAs400FormatWidth = value.Equals(FORMATVALUETRUE) ? true : false; }
        }

        [DependentProperty("LcdsAs400FormatWidth")]
        public bool IsLcdsAs400FormatWidthEnabled {
            get { return this._model.LcdsAs400FormatWidth; }
		}

        public uint LcdsAs400FormatWidthValue
        {
            get { return _model.LcdsAs400FormatWidthValue; }
            set { _model.LcdsAs400FormatWidthValue = value; }
        }

        public string LcdsAs400PaperSize
        {
            get { return _model.LcdsAs400PaperSize.ToString(); }
            set { _model.LcdsAs400PaperSize = uint.Parse(value); }
        }
    }
}
