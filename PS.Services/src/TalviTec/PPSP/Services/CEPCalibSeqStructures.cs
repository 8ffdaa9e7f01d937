/*
 * Nests the enums for calibration sequence settings: algorithm, mode, chart, colour mode, density,
 * illumination, LUT version, chart types, measuring tool and paper coating. Most have no member at
 * 0, so a field left at its default holds an unnamed value; only CEP_MEASURETOOL and CEP_PAPCOAT
 * define 0.
 */
namespace TalviTec.PPSP.Services {
    public class CEPCalibSeqStructures {
        /// <summary>
        /// FX values are 1 to 4 and FF values are 11 and 12; 5 to 10 are unnamed.
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint {
            FXSINGLE = 1,
            FXBALANCE = 2,
            FX3D = 3,
            FX4D = 4,
            FFSINGLE = 11,
            FFGRAY = 12,
        }
        
        public enum CEP_CALIB_CALIBMODE : uint {
            TARGET = 1,
            SCANADJUST = 2,
            ILSADJUST = 3,
            CREATELUT = 4,
            CREATELUT_FB = 5,
            UPDATELUT = 6,
            UPDATELUT_FB = 7,
            STATUSLUT = 8,
        }
        
        public enum CEP_CALIB_CHARTFORCONFIRM : uint {
            CONFIRMCHART = 1,
            CALIBCHART = 2,
        }
        
        public enum CEP_CALIB_COLORMODE : uint {
            FXCMYK = 1,
            FF2 = 2,
            FF3 = 3,
        }
        
        public enum CEP_CALIB_DENSITY : uint {
            STATUST = 1,
            STATUSA = 2,
        }
        
        public enum CEP_CALIB_ILLUM : uint {
            /// <summary>
            /// NONE is 1, not 0, so default(CEP_CALIB_ILLUM) is not NONE.
            /// </summary>
            NONE = 1,
            M0 = 2,
            M1 = 3,
            M2 = 4,
        }
        
        /// <summary>
        /// LUTVERSION_CURRENT shares 258 with LUTVERSION_0102, so the two compare equal and
        /// Enum.ToString on 258 may return either name.
        /// </summary>
        public enum CEP_CALIB_LUTVERSION : uint {
            LUTVERSION_0101 = 257,
            LUTVERSION_0102 = 258,
            LUTVERSION_CURRENT = 258,
        }
        
        /// <summary>
        /// Unlike CEP_CALIB_MESCHARTTYPE, whose members count 1 to 4, these members carry the
        /// numbers themselves, so casting a value from one enum to the other does not land on the
        /// matching member. For example, MESCHARTTYPE_105 is 1, while
        /// CEP_CALIB_MESCHARTPATCHNUM_105 is 105.
        /// </summary>
        public enum CEP_CALIB_MESCHARTTYPE_2 : uint {
            CEP_CALIB_MESCHARTPATCHNUM_105 = 105,
            CEP_CALIB_MESCHARTPATCHNUM_100 = 96,
            CEP_CALIB_MESCHARTPATCHNUM_252 = 252,
            CEP_CALIB_MESCHARTPATCHNUM_288 = 288,
            CEP_CALIB_MESCHARTPATCHNUM_84 = 84,
        }
        
        public enum CEP_CALIB_MESCHARTTYPE : uint {
            MESCHARTTYPE_105 = 1,
            MESCHARTTYPE_100 = 2,
            MESCHARTTYPE_252 = 3,
            MESCHARTTYPE_288 = 4,
        }
    
        /// <summary>
        /// Values fall in three bands: 0 to 26, 101 to 104 and 151 to 154; numbers between the
        /// bands are unnamed.
        /// </summary>
        public enum CEP_MEASURETOOL : uint {
            NULL = 0,
            I1PRO = 1,
            I1PRO_UV = 2,
            I1PRO_NOUV = 3,
            I1PRO2 = 4,
            I1PRO2_M0 = 5,
            I1PRO2_M1 = 6,
            I1PRO2_M2 = 7,
            I1IO = 8,
            I1IO_UV = 9,
            I1IO_NOUV = 10,
            I1IO2 = 11,
            I1IO2_UV = 12,
            I1IO2_NOUV = 13,
            I1IO2_M0 = 14,
            I1IO2_M1 = 15,
            I1IO2_M2 = 16,
            I1ISIS = 17,
            I1ISIS_M0 = 18,
            I1ISIS_M2 = 19,
            I1ISISXL = 20,
            I1ISISXL_M0 = 21,
            I1ISISXL_M2 = 22,
            I1ISIS2 = 23,
            I1ISIS2_M0 = 24,
            I1ISIS2_M1 = 25,
            I1ISIS2_M2 = 26,
            PLATEN_INBK = 101,
            PLATEN_DCLR = 102,
            PLATEN_SKSM = 103,
            PLATEN_MATT = 104,
            FWA_INBK = 151,
            FWA_EPCH = 152,
            CSILS_MATT = 153,
            ILS30_MATT = 154,
        }
    
        /// <summary>
        /// NOINFO is 255, set apart from the coating values 0 to 3.
        /// </summary>
        public enum CEP_PAPCOAT : uint {
            UNCOATED = 0,
            COATED = 1,
            MATTE_COATED = 2,
            CAST_COATED = 3,
            NOINFO = 255,
        }
     }
}
