namespace VELDEVAN.JobProperty
{
    /// <summary>
    /// AS400 spec
    /// </summary>
    public struct LCDS_SPEC_AS400
    {
        /// <summary>
        /// 1-byte cpi
        /// </summary>
        public uint LcdsAs400OneByteCpi;

        /// <summary>
        /// 2-byte cpi
        /// </summary>
        public uint LcdsAs400TwoByteCpi;

        /// <summary>
        /// 1-byte Font ID
        /// </summary>
        public uint LcdsAs400OneByteFont;

        /// <summary>
        /// 2-byte Font ID
        /// </summary>
        public uint LcdsAs400TwoByteFont;

        /// <summary>
        /// Shift In/Out code type
        /// </summary>
        public uint LcdsAs400SoSi;

        /// <summary>
        /// Lpi
        /// </summary>
        public uint LcdsAs400Lpi;

        /// <summary>
        /// true = Set page length
        /// </summary>
        public bool LcdsAs400FormatLength;

        /// <summary>
        /// Page length format(Specified value)
        /// </summary>
        public uint LcdsAs400FormatLengthValue;

        /// <summary>
        /// Page width format(True = Yes)
        /// </summary>
        public bool LcdsAs400FormatWidth;

        /// <summary>
        /// Page width format(Specified value)
        /// </summary>
        public uint LcdsAs400FormatWidthValue;

        /// <summary>
        /// Paper size
        /// </summary>
        public uint LcdsAs400PaperSize;
    }
}
