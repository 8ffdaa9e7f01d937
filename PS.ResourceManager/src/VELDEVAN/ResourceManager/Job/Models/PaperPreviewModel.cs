/*
 * Preview settings for a paper resource: pin holes, paper size and four kinds of marks
 * (registration, tombo, verification code and page number). Each mark kind has a use flag, two
 * sets of horizontal and vertical positions and a same-side flag, and registration marks also
 * carry sizes and active registration settings. UpdateSource stores a property dictionary, copies
 * every value from it into the typed properties, then raises OnModelPropertyUpdated so a view can
 * redraw. A null or empty dictionary leaves the current values in place and raises nothing.
 */
using System;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PaperPreviewModel : DefaultDialogModel
    {
        /// <summary>
        /// Raised only after a non-empty dictionary has been fully copied in; handlers should read
        /// the typed properties.
        /// </summary>
        public event EventHandler OnModelPropertyUpdated;

        public PaperPreviewModel() : base() { }

        /// <summary>
        /// The last dictionary passed to UpdateSource, kept even when empty so that Empty reflects
        /// it.
        /// </summary>
        PropDict PreviewPict { get; set; }

        /// <summary>
        /// True when no dictionary has been given yet or the last one had length zero; UpdateSource
        /// skips copying in that case.
        /// </summary>
        public bool Empty { get { return PreviewPict == null || PreviewPict.Length == 0; } }

        /// <summary>
        /// This class does not read these DefaultValue attributes itself, and Inject overwrites
        /// every one of these properties on each non-empty update.
        /// </summary>
        [DefaultValue(false)]
        public bool PinHole { get; set; }

        [DefaultValue(0u)]
        public uint PaperLengthValue { get; set; }

        [DefaultValue(0u)]
        public uint PaperWidthValue { get; set; }

        /// <summary>
        /// Each mark group starts with a MARK_USE value, which defaults to UNUSED, followed by its
        /// coordinates.
        /// </summary>
        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE RegistMarkUse { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkHorSize1 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkVerSize1 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkHorPos1 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkVerPos1 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkHorSize2 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkVerSize2 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkHorPos2 { get; set; }

        [DefaultValue(0u)]
        public uint RegistMarkVerPos2 { get; set; }

        /// <summary>
        /// The same-side flags default to true, unlike the other boolean settings here.
        /// </summary>
        [DefaultValue(true)]
        public bool RegistMarkSameSide1 { get; set; }

        [DefaultValue(false)]
        public bool ActiveRegi_Hor { get; set; }

        [DefaultValue(0u)]
        public uint ActiveRegi_HorGain { get; set; }

        [DefaultValue(false)]
        public bool ActiveRegi_Vert { get; set; }

        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE TomboMarkUse { get; set; }

        [DefaultValue(0u)]
        public uint TomboMarkHorPos1 { get; set; }

        [DefaultValue(0u)]
        public uint TomboMarkVerPos1 { get; set; }

        [DefaultValue(0u)]
        public uint TomboMarkHorPos2 { get; set; }

        [DefaultValue(0u)]
        public uint TomboMarkVerPos2 { get; set; }

        [DefaultValue(true)]
        public bool TomboMarkSameSide1 { get; set; }

        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE VerifyCodeUse { get; set; }

        [DefaultValue(0u)]
        public uint VerifyCodeHorPos1 { get; set; }

        [DefaultValue(0u)]
        public uint VerifyCodeVerPos1 { get; set; }

        [DefaultValue(0u)]
        public uint VerifyCodeHorPos2 { get; set; }

        [DefaultValue(0u)]
        public uint VerifyCodeVerPos2 { get; set; }

        [DefaultValue(true)]
        public bool VerifyCodeSameSide1 { get; set; }

        [DefaultValue(CustomLayoutEnum.MARK_USE.UNUSED)]
        public CustomLayoutEnum.MARK_USE PageNumberUse { get; set; }

        [DefaultValue(0u)]
        public uint PageNumberHorPos1 { get; set; }

        [DefaultValue(0u)]
        public uint PageNumberVerPos1 { get; set; }

        [DefaultValue(0u)]
        public uint PageNumberHorPos2 { get; set; }

        [DefaultValue(0u)]
        public uint PageNumberVerPos2 { get; set; }

        [DefaultValue(true)]
        public bool PageNumberSameSide1 { get; set; }

        /// <summary>
        /// The dictionary is stored before the Empty check, so an empty update still replaces
        /// PreviewPict even though no property changes.
        /// </summary>
        public void UpdateSource(PropDict dict)
        {
            PreviewPict = dict;
            if (Empty)
            {
                return;
            }

            // Inject runs before the event, so listeners see the new values.
            Inject(PreviewPict);

            if (OnModelPropertyUpdated != null)
            {
                OnModelPropertyUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Most dictionary keys differ from the property names. Apart from PinHole, the paper size,
        /// the use flags and the ActiveRegi settings, keys put an underscore after the mark name;
        /// for example, RegistMarkHorSize1 is read from "RegistMark_HorSize1". Any key change has
        /// to be made in both places.
        /// </summary>
        void Inject(PropDict dict)
        {
            PinHole = dict.Get<bool>("PinHole");
            PaperWidthValue = dict.Get<uint>("PaperWidthValue");
            PaperLengthValue = dict.Get<uint>("PaperLengthValue");

            RegistMarkUse = dict.Get<CustomLayoutEnum.MARK_USE>("RegistMarkUse");
            RegistMarkHorSize1 = dict.Get<uint>("RegistMark_HorSize1");
            RegistMarkVerSize1 = dict.Get<uint>("RegistMark_VerSize1");
            RegistMarkHorPos1 = dict.Get<uint>("RegistMark_HorPos1");
            RegistMarkVerPos1 = dict.Get<uint>("RegistMark_VerPos1");
            RegistMarkHorSize2 = dict.Get<uint>("RegistMark_HorSize2");
            RegistMarkVerSize2 = dict.Get<uint>("RegistMark_VerSize2");
            RegistMarkHorPos2 = dict.Get<uint>("RegistMark_HorPos2");
            RegistMarkVerPos2 = dict.Get<uint>("RegistMark_VerPos2");
            RegistMarkSameSide1 = dict.Get<bool>("RegistMark_SameSide1");
            ActiveRegi_Hor = dict.Get<bool>("ActiveRegi_Hor");
            ActiveRegi_HorGain = dict.Get<uint>("ActiveRegi_HorGain");
            ActiveRegi_Vert = dict.Get<bool>("ActiveRegi_Vert");

            TomboMarkUse = dict.Get<CustomLayoutEnum.MARK_USE>("TomboMarkUse");
            TomboMarkHorPos1 = dict.Get<uint>("TomboMark_HorPos1");
            TomboMarkVerPos1 = dict.Get<uint>("TomboMark_VerPos1");
            TomboMarkHorPos2 = dict.Get<uint>("TomboMark_HorPos2");
            TomboMarkVerPos2 = dict.Get<uint>("TomboMark_VerPos2");
            TomboMarkSameSide1 = dict.Get<bool>("TomboMark_SameSide1");

            VerifyCodeUse = dict.Get<CustomLayoutEnum.MARK_USE>("VerifyCodeUse");
            VerifyCodeHorPos1 = dict.Get<uint>("VerifyCode_HorPos1");
            VerifyCodeVerPos1 = dict.Get<uint>("VerifyCode_VerPos1");
            VerifyCodeHorPos2 = dict.Get<uint>("VerifyCode_HorPos2");
            VerifyCodeVerPos2 = dict.Get<uint>("VerifyCode_VerPos2");
            VerifyCodeSameSide1 = dict.Get<bool>("VerifyCode_SameSide1");

            PageNumberUse = dict.Get<CustomLayoutEnum.MARK_USE>("PageNumberUse");
            PageNumberHorPos1 = dict.Get<uint>("PageNumber_HorPos1");
            PageNumberVerPos1 = dict.Get<uint>("PageNumber_VerPos1");
            PageNumberHorPos2 = dict.Get<uint>("PageNumber_HorPos2");
            PageNumberVerPos2 = dict.Get<uint>("PageNumber_VerPos2");
            PageNumberSameSide1 = dict.Get<bool>("PageNumber_SameSide1");
        }
    }
}
