/*
 * Holds the paper and mark settings shown in a paper preview. UpdateSource stores a property
 * dictionary. When that dictionary has entries, Inject copies each value into a typed property,
 * and only then does OnModelPropertyUpdated fire, so listeners read values that are already
 * updated. The Regist, Tombo, VerifyCode and PageNumber marks each have a Use setting, two
 * horizontal/vertical position pairs and a SameSide1 flag. Regist also carries two size pairs.
 */
using System;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Attrs;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PaperPreviewModel : DefaultDialogModel
    {
        /// <summary>
        /// Raised only after a non-empty dictionary has been injected, never for a null or
        /// zero-length source.
        /// </summary>
        public event EventHandler OnModelPropertyUpdated;

        /// <summary>
        /// The last dictionary passed to UpdateSource, kept even when it is empty so that Empty
        /// describes the latest source.
        /// </summary>
        private PropDict PreviewPict { get; set; }

        /// <summary>
        /// True for a null dictionary or one of length zero; UpdateSource checks it to decide
        /// whether to inject.
        /// </summary>
        public bool Empty
        {
            get
            {
                return (PreviewPict == null || PreviewPict.Length == 0);
            }
        }

        [DefaultValue(false)]
        public bool PinHole { get; set; }

        [DefaultValue(0u)]
        public uint PaperLengthValue { get; set; }

        [DefaultValue(0u)]
        public uint PaperWidthValue { get; set; }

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
        /// The SameSide1 flags default to true, unlike the sizes and positions, which default to
        /// zero.
        /// </summary>
        [DefaultValue(true)]
        public bool RegistMarkSameSide1 { get; set; }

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

        public PaperPreviewModel() { }

        public void UpdateSource(PropDict dict)
        {
            // Stored before the Empty check, so an empty source still replaces the previous one
            // while every typed property keeps its earlier value and no event is raised.
            PreviewPict = dict;
            if (Empty)
            {
                return;
            }

            Inject(PreviewPict);
 
            // The null check skips raising the event when no handler is attached.
            if (OnModelPropertyUpdated != null)
            {
                OnModelPropertyUpdated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads each property from the dictionary with Get&lt;T&gt;. The paper values and the four
        /// Use settings use keys with no underscore. The mark sizes, positions and flags use
        /// underscored keys; for example RegistMarkHorPos1 is read from "RegistMark_HorPos1" and
        /// TomboMarkSameSide1 from "TomboMark_SameSide1". A renamed property needs its key changed
        /// here too.
        /// </summary>
        private void Inject(PropDict dict)
        {
            PinHole = dict.Get<bool>("PinHole");
            PaperWidthValue = dict.Get<uint>("PaperWidthValue");
            PaperLengthValue = dict.Get<uint>("PaperLengthValue");
            RegistMarkUse = dict.Get<CustomLayoutEnum.MARK_USE>("RegistMarkUse");
            // Size and position pairs 1 and 2 map one to one onto the keys ending in 1 and 2, so a
            // property whose digit does not match its key would swap the two mark positions.
            RegistMarkHorSize1 = dict.Get<uint>("RegistMark_HorSize1");
            RegistMarkVerSize1 = dict.Get<uint>("RegistMark_VerSize1");
            RegistMarkHorPos1 = dict.Get<uint>("RegistMark_HorPos1");
            RegistMarkVerPos1 = dict.Get<uint>("RegistMark_VerPos1");
            RegistMarkHorSize2 = dict.Get<uint>("RegistMark_HorSize2");
            RegistMarkVerSize2 = dict.Get<uint>("RegistMark_VerSize2");
            RegistMarkHorPos2 = dict.Get<uint>("RegistMark_HorPos2");
            RegistMarkVerPos2 = dict.Get<uint>("RegistMark_VerPos2");
            RegistMarkSameSide1 = dict.Get<bool>("RegistMark_SameSide1");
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
            // PageNumber follows the same layout as VerifyCode: a Use value, then two position
            // pairs and the flag.
            PageNumberUse = dict.Get<CustomLayoutEnum.MARK_USE>("PageNumberUse");
            PageNumberHorPos1 = dict.Get<uint>("PageNumber_HorPos1");
            PageNumberVerPos1 = dict.Get<uint>("PageNumber_VerPos1");
            PageNumberHorPos2 = dict.Get<uint>("PageNumber_HorPos2");
            PageNumberVerPos2 = dict.Get<uint>("PageNumber_VerPos2");
            PageNumberSameSide1 = dict.Get<bool>("PageNumber_SameSide1");
        }
    }
}
