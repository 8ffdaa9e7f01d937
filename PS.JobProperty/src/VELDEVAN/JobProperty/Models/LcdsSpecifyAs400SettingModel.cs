/*
 * Holds the eleven AS400 fields of an LCDS_SPEC_AS400 as named values of the model. The
 * constructor seeds each field under its property's name, the properties read and write it under
 * that same name, and Apply packs the current values into a new LCDS_SPEC_AS400 for the factory.
 * Load has nothing to fetch, so the dialog works on the values it was given.
 */
using System;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Edits a copy of the host line-printer (AS400) settings of an LCDS job; Apply hands the
    /// edited settings back to the factory's caller.
    /// </summary>
    public class LcdsSpecifyAs400SettingModel : PropsDialogModel
    {
        /// <summary>
        /// The factory that opened the dialog; it is used only in Apply, to hand the result back.
        /// </summary>
        private readonly LcdsSpecifyAs400SettingFactory _factory;

        /// <summary>
        /// Each SetDefault key is the nameof of its property, so a rename keeps the store and the
        /// accessor in step. A field added to LCDS_SPEC_AS400 needs a line here, a property and a
        /// line in Apply, or it is lost on the way through.
        /// </summary>
        public LcdsSpecifyAs400SettingModel(LcdsSpecifyAs400SettingFactory factory, LCDS_SPEC_AS400 setting)
        {
            _factory = factory;
            SetDefault(nameof(LcdsAs400OneByteCpi), setting.LcdsAs400OneByteCpi);
            SetDefault(nameof(LcdsAs400TwoByteCpi), setting.LcdsAs400TwoByteCpi);
            SetDefault(nameof(LcdsAs400OneByteFont), setting.LcdsAs400OneByteFont);
            SetDefault(nameof(LcdsAs400TwoByteFont), setting.LcdsAs400TwoByteFont);
            SetDefault(nameof(LcdsAs400SoSi), setting.LcdsAs400SoSi);
            SetDefault(nameof(LcdsAs400Lpi), setting.LcdsAs400Lpi);
            SetDefault(nameof(LcdsAs400FormatLength), setting.LcdsAs400FormatLength);
            SetDefault(nameof(LcdsAs400FormatLengthValue), setting.LcdsAs400FormatLengthValue);
            SetDefault(nameof(LcdsAs400FormatWidth), setting.LcdsAs400FormatWidth);
            SetDefault(nameof(LcdsAs400FormatWidthValue), setting.LcdsAs400FormatWidthValue);
            SetDefault(nameof(LcdsAs400PaperSize), setting.LcdsAs400PaperSize);
        }

        /// <summary>
        /// Get&lt;uint&gt; must ask for the type the value was stored with: the numeric fields here
        /// are uint, and the two format flags are bool.
        /// </summary>
        public uint LcdsAs400OneByteCpi
        {
            get { return Get<uint>(nameof(LcdsAs400OneByteCpi)); }
            set { Set(nameof(LcdsAs400OneByteCpi), value); }
        }

        public uint LcdsAs400TwoByteCpi
        {
            get { return Get<uint>(nameof(LcdsAs400TwoByteCpi)); }
            set { Set(nameof(LcdsAs400TwoByteCpi), value); }
        }

        public uint LcdsAs400OneByteFont
        {
            get { return Get<uint>(nameof(LcdsAs400OneByteFont)); }
            set { Set(nameof(LcdsAs400OneByteFont), value); }
        }

        public uint LcdsAs400TwoByteFont
        {
            get { return Get<uint>(nameof(LcdsAs400TwoByteFont)); }
            set { Set(nameof(LcdsAs400TwoByteFont), value); }
        }

        public uint LcdsAs400SoSi
        {
            get { return Get<uint>(nameof(LcdsAs400SoSi)); }
            set { Set(nameof(LcdsAs400SoSi), value); }
        }

        public uint LcdsAs400Lpi
        {
            get { return Get<uint>(nameof(LcdsAs400Lpi)); }
            set { Set(nameof(LcdsAs400Lpi), value); }
        }

        /// <summary>
        /// The flag and its value are stored and copied separately; nothing here clears
        /// FormatLengthValue when the flag is false.
        /// </summary>
        public bool LcdsAs400FormatLength
        {
            get { return Get<bool>(nameof(LcdsAs400FormatLength)); }
            set { Set(nameof(LcdsAs400FormatLength), value); }
        }

        public uint LcdsAs400FormatLengthValue
        {
            get { return Get<uint>(nameof(LcdsAs400FormatLengthValue)); }
            set { Set(nameof(LcdsAs400FormatLengthValue), value); }
        }

        public bool LcdsAs400FormatWidth
        {
            get { return Get<bool>(nameof(LcdsAs400FormatWidth)); }
            set { Set(nameof(LcdsAs400FormatWidth), value); }
        }

        public uint LcdsAs400FormatWidthValue
        {
            get { return Get<uint>(nameof(LcdsAs400FormatWidthValue)); }
            set { Set(nameof(LcdsAs400FormatWidthValue), value); }
        }

        public uint LcdsAs400PaperSize
        {
            get { return Get<uint>(nameof(LcdsAs400PaperSize)); }
            set { Set(nameof(LcdsAs400PaperSize), value); }
        }

        /// <summary>
        /// Completes at once with success, because the values arrived with the constructor.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // A new object is built from the current values, so the setting passed to the
            // constructor is never written; the first argument is null, as in the JDL and JDE
            // selection models.
            _factory.SetFactoryProps(null, new LCDS_SPEC_AS400
            {
                LcdsAs400OneByteCpi = LcdsAs400OneByteCpi,
                LcdsAs400TwoByteCpi = LcdsAs400TwoByteCpi,
                LcdsAs400OneByteFont = LcdsAs400OneByteFont,
                LcdsAs400TwoByteFont = LcdsAs400TwoByteFont,
                LcdsAs400SoSi = LcdsAs400SoSi,
                LcdsAs400Lpi = LcdsAs400Lpi,
                LcdsAs400FormatLength = LcdsAs400FormatLength,
                LcdsAs400FormatLengthValue = LcdsAs400FormatLengthValue,
                LcdsAs400FormatWidth = LcdsAs400FormatWidth,
                LcdsAs400FormatWidthValue = LcdsAs400FormatWidthValue,
                LcdsAs400PaperSize = LcdsAs400PaperSize
            });
            // Reports success whatever the values are; no range is checked here.
            completed(true);
        }
    }
}
