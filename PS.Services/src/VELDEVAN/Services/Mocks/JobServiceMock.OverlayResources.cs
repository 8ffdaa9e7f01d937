/*
 * Builds canned job-resource data for a mocked job service. Each resource kind has a pair of
 * members: a set array (RecSetAry_*) and an array of lists (RecListAry_*), where list i holds
 * generated records for set entry i. Each InitJobResource* method fills its pair lazily. On the
 * first call it takes the set from RecSetAry_Common, falling back to InitJobResourceSet(), then
 * walks the set entries and appends PropDict records to the list with the same index. Most kinds
 * build record names from the first value of each set entry, so list contents follow the set's
 * contents. Later calls see the set field already assigned and return it without touching the
 * lists again.
 */
using VELDEVAN.PrintService;
using System.Xml.Serialization;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {

        /// <summary>
        /// Returns the note set and, on the first call only, fills RecListAry_Note with generated
        /// records for each set entry. Each record is a name, comment, timestamp, version and a
        /// block of boolean flags.
        /// </summary>
        private PrintService.PropArray InitJobResourceNote()
        {
            // Both branches below overwrite itemcount, so the value returned is always whatever
            // RecSetAry_Note holds at the end.
            PropArray itemcount = new PropArray();
            // This null check is the only guard, so set and lists are built once. If
            // RecSetAry_Note is assigned elsewhere before the first call, the lists here are never
            // built.
            if (RecSetAry_Note == null)
            {

                RecSetAry_Note = new PropArray();
                // The set comes from RecSetAry_Common when that is non-null; otherwise
                // InitJobResourceSet() supplies it.
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Note = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Note = InitJobResourceSet();
                }

                itemcount = RecSetAry_Note;
                // There are 128 fixed slots, each starting as an empty list, and slots past the
                // set's length stay empty. A set with more than 128 entries makes
                // RecListAry_Note[i] throw IndexOutOfRangeException when records are added.
                RecListAry_Note = new PropArray[128];
                for (int jj = 0; jj < 128; jj++)
                {
                    RecListAry_Note[jj] = new PropArray();
                }

                // Entry 0 gets 20 records and every later entry gets 15, so a set of 3 entries
                // yields 20 + 15 + 15 = 50 records.
                int n = 15;
                int count = RecSetAry_Note.Length;
                for (int i = 0; i < count; i++)
                {
                    // Each set item must be a PropDict or the cast throws InvalidCastException.
                    // Its first item's val becomes the name prefix, so an entry needs at least one
                    // item.
                    PropDict prop = (PropDict)RecSetAry_Note.item[i];
                    if (i == 0)
                    {
                        n = 20;
                    }
                    else
                    {
                        n = 15;
                    }

                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();

                        // With prefix "A" and j = 4, the name is "A_TEST4" and the comment is
                        // "This is A_TEST4 resource.".
                        tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        // The timestamp grows by 1000 per record index: j = 0 gives 1318586400 and
                        // j = 4 gives 1318590400. Records with the same j in different entries
                        // share a timestamp.
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        tmp.Add("JobRecVersion", "1.1");
                        // Even and odd j pick between two fixed flag patterns. Both branches add
                        // the same keys in the same order, so every record has the same shape and
                        // only the values alternate. A new key must be added to both branches.
                        if (j % 2 == 0)
                        {
                            tmp.Add("bJobName", true);
                            tmp.Add("bLogicPrinterName", true);
                            tmp.Add("bJobTemplateName", false);
                            tmp.Add("bColorMode", true);
                            tmp.Add("bPrinterMode", false);
                            tmp.Add("bRGB_InputProfile", true);
                            tmp.Add("bRGB_ColorCorrect", true);
                            tmp.Add("bRGB_GammaCorrect", false);
                            tmp.Add("bRGB_WhitePoint", true);
                            tmp.Add("bOutputProfile", false);
                            tmp.Add("bRGB_OutputIntent", true);
                            tmp.Add("bsRGB_CombineSplitImages", false);
                            tmp.Add("bsRGB_Brightness", true);
                            tmp.Add("bsRGB_Contrast", false);
                            tmp.Add("bsRGB_Saturation", true);
                            tmp.Add("bsRGB_AutoWhiteBalance", false);
                            tmp.Add("bsRGB_FleshColor", true);
                            tmp.Add("bCMYK_DevLinkProfile", false);
                            tmp.Add("bCMYK_Simulation", false);
                            tmp.Add("bPDFX_OutputIntent", true);
                            tmp.Add("bSpotColor_CorrectProfile", false);
                            tmp.Add("bSpotColor_CorrectIntent", true);
                            tmp.Add("bUserAdjust_Photo", false);
                            tmp.Add("bUserAdjust_Text", true);
                            tmp.Add("bSpotColor_CorrectComposite", false);
                            tmp.Add("bSmoothing", true);
                            tmp.Add("bScreeningType", false);
                            tmp.Add("bCalibration", true);
                            tmp.Add("b2ColorPrintSim", false);
                            tmp.Add("bImageEnhance", true);
                            tmp.Add("bWhiteCharEmphasis", false);
                            tmp.Add("bAutoTrapping", false);
                            tmp.Add("bBrightnessAdjust", true);
                            tmp.Add("bSharpnessAdjust", false);
                            tmp.Add("bPostRIPColor_CorrectMode", true);
                            tmp.Add("bTonerQuantity_Adjust", false);
                            tmp.Add("bColorReplace", true);
                            tmp.Add("bImageQuality", false);
                            tmp.Add("bAdjustStroke", true);
                            tmp.Add("bGradation", false);
                            tmp.Add("bIgnoreTrapping", true);
                            tmp.Add("bComposite_Overprint", false);
                            tmp.Add("bImageScreen", true);
                            tmp.Add("bImageCalib", false);
                            tmp.Add("bCharScreen", true);
                            tmp.Add("bCharCalib", false);
                            tmp.Add("bDensityAdjust_Photo", true);
                            tmp.Add("bDensityAdjust_Text", false);
                            tmp.Add("bSpotColor_Transparency", true);
                            tmp.Add("bOverPrint_K", false);
                            tmp.Add("bDetectColor", true);
                            tmp.Add("bPrintJPEG_EPS", false);
                            tmp.Add("bPDF_Preflight", true);
                            tmp.Add("bSpotColor_ApplyCMYK", false);
                            tmp.Add("bAdvancedGloss", true);
                            tmp.Add("bNoiseReduction", false);
                        }
                        else
                        {
                            // bJobName and bLogicPrinterName stay true and bJobTemplateName stays
                            // false in both patterns; most other flags differ between even and odd
                            // records.
                            tmp.Add("bJobName", true);
                            tmp.Add("bLogicPrinterName", true);
                            tmp.Add("bJobTemplateName", false);
                            tmp.Add("bColorMode", false);
                            tmp.Add("bPrinterMode", false);
                            tmp.Add("bRGB_InputProfile", false);
                            tmp.Add("bRGB_ColorCorrect", true);
                            tmp.Add("bRGB_GammaCorrect", true);
                            tmp.Add("bRGB_WhitePoint", false);
                            tmp.Add("bOutputProfile", false);
                            tmp.Add("bRGB_OutputIntent", true);
                            tmp.Add("bsRGB_CombineSplitImages", true);
                            tmp.Add("bsRGB_Brightness", false);
                            tmp.Add("bsRGB_Contrast", false);
                            tmp.Add("bsRGB_Saturation", true);
                            tmp.Add("bsRGB_AutoWhiteBalance", true);
                            tmp.Add("bsRGB_FleshColor", false);
                            tmp.Add("bCMYK_DevLinkProfile", true);
                            tmp.Add("bCMYK_Simulation", false);
                            tmp.Add("bPDFX_OutputIntent", true);
                            tmp.Add("bSpotColor_CorrectProfile", true);
                            tmp.Add("bSpotColor_CorrectIntent", false);
                            tmp.Add("bUserAdjust_Photo", false);
                            tmp.Add("bUserAdjust_Text", true);
                            tmp.Add("bSpotColor_CorrectComposite", true);
                            tmp.Add("bSmoothing", false);
                            tmp.Add("bScreeningType", false);
                            tmp.Add("bCalibration", true);
                            tmp.Add("b2ColorPrintSim", true);
                            tmp.Add("bImageEnhance", false);
                            tmp.Add("bWhiteCharEmphasis", true);
                            tmp.Add("bAutoTrapping", false);
                            tmp.Add("bBrightnessAdjust", true);
                            tmp.Add("bSharpnessAdjust", true);
                            tmp.Add("bPostRIPColor_CorrectMode", false);
                            tmp.Add("bTonerQuantity_Adjust", false);
                            tmp.Add("bColorReplace", true);
                            tmp.Add("bImageQuality", true);
                            tmp.Add("bAdjustStroke", false);
                            tmp.Add("bGradation", false);
                            tmp.Add("bIgnoreTrapping", true);
                            tmp.Add("bComposite_Overprint", true);
                            tmp.Add("bImageScreen", false);
                            tmp.Add("bImageCalib", true);
                            tmp.Add("bCharScreen", false);
                            tmp.Add("bCharCalib", true);
                            tmp.Add("bDensityAdjust_Photo", false);
                            tmp.Add("bDensityAdjust_Text", false);
                            tmp.Add("bSpotColor_Transparency", true);
                            tmp.Add("bOverPrint_K", true);
                            tmp.Add("bDetectColor", false);
                            tmp.Add("bPrintJPEG_EPS", false);
                            tmp.Add("bPDF_Preflight", true);
                            tmp.Add("bSpotColor_ApplyCMYK", true);
                            tmp.Add("bAdvancedGloss", false);
                            tmp.Add("bNoiseReduction", false);
                        }
                        // Records go into the slot matching the set index i, which ties each list
                        // to its set entry by position.
                        RecListAry_Note[i].Add(tmp);
                    }
                }
            }
            else
            {
                // On repeat calls only the set is returned; the lists built on the first call are
                // left as they are.
                itemcount = RecSetAry_Note;
            }

            return itemcount;
        }

        /// <summary>
        /// Returns the watermark set and, on the first call, fills RecListAry_Watermark with the
        /// same entry and record counts as the note lists. The records carry an empty file name and
        /// a template name instead of flags.
        /// </summary>
        private PropArray InitJobResourceWatermark()
        {
            PropArray itemcount = new PropArray();
            if (RecSetAry_Watermark == null)
            {
                RecSetAry_Watermark = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Watermark = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Watermark = InitJobResourceSet();
                }

                itemcount = RecSetAry_Watermark;

                // There are 128 slots, so a set longer than 128 entries throws
                // IndexOutOfRangeException at the Add below.
                RecListAry_Watermark = new PropArray[128];
                for (int jj = 0; jj < 128; jj++)
                {
                    RecListAry_Watermark[jj] = new PropArray();
                }
                // As with notes, entry 0 gets 20 records and later entries 15.
                int n = 15;
                int count = RecSetAry_Watermark.Length;
                for (int i = 0; i < count; i++)
                {
                    PropDict prop = (PropDict)RecSetAry_Watermark.item[i];
                    if (i == 0)
                    {
                        n = 20;
                    }
                    else
                    {
                        n = 15;
                    }
                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();
                        tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        // WatermarkFileName is always the empty string in these records.
                        tmp.Add("WatermarkFileName", "");
                        // The template name follows the record index, so j = 7 gives "template7"
                        // in every set entry.
                        tmp.Add("JobTemplateName", string.Format("template{0}", j));
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        RecListAry_Watermark[i].Add(tmp);
                    }
                }
            }
            else
            {
                itemcount = RecSetAry_Watermark;
            }
            return itemcount;
        }

        /// <summary>
        /// Returns the AFPDS set and, on the first call, fills RecListAry_AFPDS with records that
        /// carry barcode, color, tray and stacker information.
        /// </summary>
        private PropArray InitJobResourceAFPSD()
        {
            // The barcode and color arrays below are built on every call, before the null check,
            // but are attached to records only on the first-build path.
            PropArray itemcount = new PropArray();
            PropArray ProArrayBar = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                PropDict tmpDict = null;
                tmpDict = new PropDict();
                // Ten barcode entries differ only in the number in their name, so i = 2 gives
                // "Code 2 (3-of-9 Code), AIM USS-39". GapWidth is 1 and BarWidth is -1 for all of
                // them.
                tmpDict.Add("Barcodename", "Code " + i.ToString() + " (3-of-9 Code), AIM USS-39");
                tmpDict.Add("GapWidth", 1);
                tmpDict.Add("BarWidth", -1);
                ProArrayBar.Add(tmpDict);
            }

            PropArray ProArrayColor = new PropArray();
            for (int j = 0; j < 5; j++)
            {
                PropDict tmpDict = null;
                tmpDict = new PropDict();
                // All five color entries hold the same values: Red 255, Green 0 and Blue 255,
                // stored as uint.
                tmpDict.Add("Red", (uint)255);
                tmpDict.Add("Green", (uint)0);
                tmpDict.Add("Blue", (uint)255);
                ProArrayColor.Add(tmpDict);
            }

            // These two arrays stay empty and are used as TrayInfo and StackerInfo for every
            // record.
            PropArray ProArray1 = new PropArray();
            PropArray ProArray2 = new PropArray();

            if (RecSetAry_AFPDS == null)
            {
                RecSetAry_AFPDS = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_AFPDS = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_AFPDS = InitJobResourceSet();
                }

                itemcount = RecSetAry_AFPDS;

                // This kind has only 10 slots, and the same n = 10 also sets the record count per
                // entry. The set must therefore have at most 10 entries, or RecListAry_AFPDS[i]
                // throws IndexOutOfRangeException.
                RecListAry_AFPDS = new PropArray[10];
                int n = 10;
                for (int jj = 0; jj < n; jj++)
                {
                    RecListAry_AFPDS[jj] = new PropArray();
                }
                int count = RecSetAry_AFPDS.Length;
                for (int i = 0; i < count; i++)
                {
                    PropDict prop = (PropDict)RecSetAry_AFPDS.item[i];

                    // Unlike notes, every entry, including entry 0, gets the same 10 records.
                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();
                        // The name uses "_AFPDS" while the comment uses "_TEST". With prefix "B"
                        // and j = 2, the name is "B_AFPDS2" and the comment is "This is B_TEST2
                        // resource.".
                        tmp.Add("JobRecListName", string.Format("{0}_AFPDS{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        tmp.Add("JobRecVersion", "1.1");

                        tmp.Add("Resolution", (uint)0);
                        tmp.Add("IsMaintenance", false);
                        // The same ProArrayBar, ProArrayColor, ProArray1 and ProArray2 variables
                        // are added to every record built in this call.
                        tmp.Add("BarcodeInfo", ProArrayBar);
                        tmp.Add("ColorInfo", ProArrayColor);
                        tmp.Add("ForceLandscape", false);
                        tmp.Add("PostProcessingUnit", (uint)0);
                        tmp.Add("TrayInfo", ProArray1);
                        tmp.Add("StackerInfo", ProArray2);
                        RecListAry_AFPDS[i].Add(tmp);
                    }

                }
            }
            else
            {
                itemcount = RecSetAry_AFPDS;
            }

            return itemcount;
        }

        /// <summary>
        /// Returns the user registration-mark set and, on the first call, fills
        /// RecListAry_UserRegistmark with 99 records per set entry. Each record holds a nested
        /// WatermarkInfo dictionary.
        /// </summary>
        private PropArray InitJobResourceUserRegistmark()
        {
            // This method uses an early return for the cached case; the other methods here use an
            // if/else.
            if (RecSetAry_UserRegistmark != null)
            {
                return RecSetAry_UserRegistmark;
            }

            RecSetAry_UserRegistmark = new PropArray();
            // RecSetAry_Common.Length is read without a null check, so RecSetAry_Common must be
            // non-null here. An empty common set, of length 0, falls back to InitJobResourceSet().
            RecSetAry_UserRegistmark = RecSetAry_Common.Length > 0 ? RecSetAry_Common : InitJobResourceSet();

            // There are 128 slots, so a set longer than 128 entries throws
            // IndexOutOfRangeException at the Add below.
            RecListAry_UserRegistmark = new PropArray[128];
            for (int jj = 0; jj < 128; jj++)
            {
                RecListAry_UserRegistmark[jj] = new PropArray();
            }

            int count = RecSetAry_UserRegistmark.Length;
            for (int i = 0; i < count; i++)
            {
                // Every entry gets 99 records, with no special count for entry 0, so a set of 2
                // entries yields 198 records.
                int n = 99;

                PropDict prop = (PropDict)RecSetAry_UserRegistmark.item[i];

                for (int j = 0; j < n; j++)
                {
                    PropDict tmp = new PropDict();

                    tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                    tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                    // time is an int here as in the other methods. The last record, j = 98, gets
                    // 1318586400 + 98000 = 1318684400.
                    var time = 1318586400 + j * 1000;
                    tmp.Add("JobRecListDateTimeValue", time);

                    // A fresh nested dictionary is built for each record. WatermarkId is j + 1, so
                    // it counts from 1, while WatermarkPaperSize is j itself: j = 0 gives id 1
                    // with paper size 0.
                    PropDict WatermarkInfo = new PropDict();
                    WatermarkInfo.Add("WatermarkId", j + 1);
                    WatermarkInfo.Add("WatermarkJobId", (uint)0);
                    // The nested WatermarkName matches the outer JobRecListName, and
                    // WatermarkJobName swaps "_TEST" for "_JobName": prefix "C" with j = 5 gives
                    // "C_TEST5" and "C_JobName5".
                    WatermarkInfo.Add("WatermarkName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                    WatermarkInfo.Add("WatermarkJobName", string.Format("{0}_JobName{1}", prop.item[0].val, j));
                    WatermarkInfo.Add("WatermarkJobDataId", (uint)1);
                    WatermarkInfo.Add("WatermarkPaperSize", (uint)j);
                    // Even j gets color type 0 and odd j gets 1. The same value is written to the
                    // outer record and the nested WatermarkInfo, so the two stay in agreement.
                    if (j % 2 == 0)
                    {
                        tmp.Add("WatermarkColorTypeValue", (uint)0);
                        WatermarkInfo.Add("WatermarkColorType", (uint)0);
                    }
                    else
                    {
                        tmp.Add("WatermarkColorTypeValue", (uint)1);
                        WatermarkInfo.Add("WatermarkColorType", (uint)1);
                    }

                    tmp.Add("WatermarkInfo", WatermarkInfo);

                    RecListAry_UserRegistmark[i].Add(tmp);
                }
            }

            return RecSetAry_UserRegistmark;
        }

        /// <summary>
        /// Returns the form set and, on the first call, fills RecListAry_Form the same way as
        /// watermarks. The only difference is that the records carry FormFileName instead of
        /// WatermarkFileName.
        /// </summary>
        private PropArray InitJobResourceForm()
        {
            PropArray itemcount = new PropArray();

            if (RecSetAry_Form == null)
            {
                RecSetAry_Form = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Form = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Form = InitJobResourceSet();
                }

                itemcount = RecSetAry_Form;

                // There are 128 slots, so a set longer than 128 entries throws
                // IndexOutOfRangeException at the Add below.
                RecListAry_Form = new PropArray[128];
                for (int jj = 0; jj < 128; jj++)
                {
                    RecListAry_Form[jj] = new PropArray();
                }
                // Entry 0 gets 20 records and later entries 15.
                int n = 15;
                int count = RecSetAry_Form.Length;
                for (int i = 0; i < count; i++)
                {
                    PropDict prop = (PropDict)RecSetAry_Form.item[i];
                    if (i == 0)
                    {
                        n = 20;
                    }
                    else
                    {
                        n = 15;
                    }
                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();

                        tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        // FormFileName is always the empty string in these records.
                        tmp.Add("FormFileName", "");
                        tmp.Add("JobTemplateName", string.Format("template{0}", j));
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        RecListAry_Form[i].Add(tmp);
                    }
                }
            }
            else
            {
                itemcount = RecSetAry_Form;
            }

            return itemcount;
        }

        /// <summary>
        /// Returns the special-toner set and, on the first call, fills RecListAry_SpecialToner with
        /// records shaped like the form and watermark records.
        /// </summary>
        private PropArray InitJobResourceSpecialToner()
        {
            PropArray itemcount = new PropArray();

            if (RecSetAry_SpecialToner == null)
            {
                RecSetAry_SpecialToner = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_SpecialToner = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_SpecialToner = InitJobResourceSet();
                }

                itemcount = RecSetAry_SpecialToner;

                // There are 128 slots, so a set longer than 128 entries throws
                // IndexOutOfRangeException at the Add below.
                RecListAry_SpecialToner = new PropArray[128];
                for (int jj = 0; jj < 128; jj++)
                {
                    RecListAry_SpecialToner[jj] = new PropArray();
                }

                // Here entry 0 gets only 2 records, not 20, and later entries 15, so a set of 3
                // entries yields 2 + 15 + 15 = 32 records.
                int n = 15;
                int count = RecSetAry_SpecialToner.Length;
                for (int i = 0; i < count; i++)
                {
                    PropDict prop = (PropDict)RecSetAry_SpecialToner.item[i];
                    if (i == 0)
                    {
                        n = 2;
                    }
                    else
                    {
                        n = 15;
                    }
                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();

                        tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        // SpecialTonerFileName is always the empty string in these records.
                        tmp.Add("SpecialTonerFileName", "");
                        tmp.Add("JobTemplateName", string.Format("template{0}", j));
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        RecListAry_SpecialToner[i].Add(tmp);
                    }
                }
            }
            else
            {
                itemcount = RecSetAry_SpecialToner;
            }

            return itemcount;
        }

        /// <summary>
        /// Returns the LCDS set and, on the first call, gives every set entry the same nine file
        /// records. These names do not use the set entry's values, unlike the other kinds.
        /// </summary>
        private PropArray InitJobResourceLcds()
        {
            PropArray itemcount = new PropArray();
            int n = 1;

            // With n fixed at 1, every LCDS record gets the same timestamp, 1318586400 + 1000 =
            // 1318587400.
            int mtime = 1318586400 + n * 1000;

            if (RecSetAry_Lcds == null)
            {
                RecSetAry_Lcds = new PropArray();

                if (RecSetAry_Common != null)
                {
                    RecSetAry_Lcds = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Lcds = InitJobResourceSet();
                }

                itemcount = RecSetAry_Lcds;

                // There are 128 slots, so a set longer than 128 entries throws
                // IndexOutOfRangeException at the first Add for entry 128.
                RecListAry_Lcds = new PropArray[128];
                for (int jj = 0; jj < 128; jj++)
                {
                    RecListAry_Lcds[jj] = new PropArray();
                }


                int count = RecSetAry_Lcds.Length;
                for (int i = 0; i < count; i++)
                {
                    // The first five records (fnt, frm, img, lgo, til) carry JobTemplate,
                    // JobBehavior and Copies, plus type-specific keys where present. The last four
                    // carry only name, type, size and time.
                    PropDict tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds1.fnt");
                    tmp.Add("FileType", "FNT");
                    // FileSize is stored as the string "999" while Copies is a uint 99. Code
                    // reading these keys must cast to these exact types.
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);
                    tmp.Add("JobTemplate", "");
                    tmp.Add("JobBehavior", "Print");
                    tmp.Add("Copies", (uint)99);
                    tmp.Add("EnlargementX", (uint)0);
                    tmp.Add("EnlargementY", (uint)0);
                    tmp.Add("IBM6Char", "");
                    tmp.Add("IBM6CharX", (uint)0);
                    tmp.Add("IBM6CharY", (uint)0);

                    RecListAry_Lcds[i].Add(tmp);

                    // A new PropDict is created before each record, so each record's keys are
                    // added to its own dictionary rather than to the one just appended.
                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds2.frm");
                    tmp.Add("FileType", "FRM");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);
                    tmp.Add("JobTemplate", "");
                    tmp.Add("JobBehavior", "Print");
                    tmp.Add("Copies", (uint)99);
                    // FormSize is a plain int, unlike the uint counters used elsewhere in these
                    // records.
                    tmp.Add("FormSize", 2);
                    tmp.Add("FrmDirection", "Auto");
                    tmp.Add("FormNamePrint", false);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds3.img");
                    tmp.Add("FileType", "IMG");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);
                    tmp.Add("JobTemplate", "");
                    tmp.Add("JobBehavior", "Print");
                    tmp.Add("Copies", (uint)99);
                    tmp.Add("Scaling1", (uint)1);
                    tmp.Add("Scaling2", (uint)1);
                    tmp.Add("Unit", "inch");
                    // The image offsets are stored as ulong; they are the only ulong values in
                    // this file.
                    tmp.Add("ImgOffsetX", (ulong)0);
                    tmp.Add("ImgOffsetY", (ulong)0);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds4.lgo");
                    tmp.Add("FileType", "LGO");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);
                    tmp.Add("JobTemplate", "");
                    tmp.Add("JobBehavior", "Print");
                    tmp.Add("Copies", (uint)99);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds5.til");
                    tmp.Add("FileType", "TIL");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);
                    tmp.Add("JobTemplate", "");
                    tmp.Add("JobBehavior", "Print");
                    tmp.Add("Copies", (uint)99);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    // The jdl, pde, cme and tst records have no JobTemplate, JobBehavior or Copies
                    // keys.
                    tmp.Add("JobRecListName", "lcds6.jdl");
                    tmp.Add("FileType", "JDL");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds7.pde");
                    tmp.Add("FileType", "PDE");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds8.cme");
                    tmp.Add("FileType", "CME");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);

                    RecListAry_Lcds[i].Add(tmp);

                    tmp = new PropDict();

                    tmp.Add("JobRecListName", "lcds9.tst");
                    tmp.Add("FileType", "TST");
                    tmp.Add("FileSize", "999");
                    tmp.Add("JobRecListDateTimeValue", mtime);

                    RecListAry_Lcds[i].Add(tmp);

                    // The nine files belong to the set entry's list in RecListAry_Lcds; the set array,
                    // the shared RecSetAry_Common, is returned as it is, on the first call as later.
                }
            }
            else
            {
                itemcount = RecSetAry_Lcds;
            }
            return itemcount;
        }

        /// <summary>
        /// Returns the IPDS set and, on the first call, fills RecListAry_Ipds like the AFPDS lists.
        /// Names here use "_TEST", and each record adds Force2up, ForceSimplex and
        /// DefaultStackerMappingId.
        /// </summary>
        private PropArray InitJobResourceIpds()
        {
            // As with AFPDS, the barcode and color arrays are rebuilt on every call but used only
            // when the lists are first built.
            PropArray itemcount = new PropArray();
            PropArray ProArrayBar = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                PropDict tmpDict = null;
                tmpDict = new PropDict();
                tmpDict.Add("Barcodename", "Code " + i.ToString() + " (3-of-9 Code), AIM USS-39");
                tmpDict.Add("GapWidth", 1);
                tmpDict.Add("BarWidth", -1);
                ProArrayBar.Add(tmpDict);
            }

            PropArray ProArrayColor = new PropArray();
            for (int j = 0; j < 5; j++)
            {
                PropDict tmpDict = null;
                tmpDict = new PropDict();
                tmpDict.Add("Red", (uint)255);
                tmpDict.Add("Green", (uint)0);
                tmpDict.Add("Blue", (uint)255);
                ProArrayColor.Add(tmpDict);
            }

            PropArray ProArray1 = new PropArray();
            PropArray ProArray2 = new PropArray();

            if (RecSetAry_Ipds == null)
            {
                RecSetAry_Ipds = new PropArray();
                if (RecSetAry_Common != null)
                {
                    RecSetAry_Ipds = RecSetAry_Common;
                }
                else
                {
                    RecSetAry_Ipds = InitJobResourceSet();
                }

                itemcount = RecSetAry_Ipds;

                // There are only 10 slots, and n = 10 also gives each entry 10 records. The set
                // must have at most 10 entries, or RecListAry_Ipds[i] throws
                // IndexOutOfRangeException.
                RecListAry_Ipds = new PropArray[10];
                int n = 10;
                for (int jj = 0; jj < n; jj++)
                {
                    RecListAry_Ipds[jj] = new PropArray();
                }
                int count = RecSetAry_Ipds.Length;
                for (int i = 0; i < count; i++)
                {
                    PropDict prop = (PropDict)RecSetAry_Ipds.item[i];

                    for (int j = 0; j < n; j++)
                    {
                        PropDict tmp = new PropDict();
                        // With prefix "D" and j = 1, the name is "D_TEST1" and the comment is
                        // "This is D_TEST1 resource.".
                        tmp.Add("JobRecListName", string.Format("{0}_TEST{1}", prop.item[0].val, j));
                        tmp.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", prop.item[0].val, j));
                        int time = 1318586400 + j * 1000;
                        tmp.Add("JobRecListDateTimeValue", time);

                        tmp.Add("JobRecVersion", "1.1");

                        tmp.Add("Resolution", (uint)0);
                        tmp.Add("IsMaintenance", false);
                        // Every record in this call gets the same barcode, color, tray and stacker
                        // array variables.
                        tmp.Add("BarcodeInfo", ProArrayBar);
                        tmp.Add("ColorInfo", ProArrayColor);
                        tmp.Add("ForceLandscape", false);
                        // Force2up and ForceSimplex are false in every IPDS record, and
                        // DefaultStackerMappingId is always 0.
                        tmp.Add("Force2up", false);
                        tmp.Add("ForceSimplex", false);
                        tmp.Add("PostProcessingUnit", (uint)0);
                        tmp.Add("TrayInfo", ProArray1);
                        tmp.Add("StackerInfo", ProArray2);
                        tmp.Add("DefaultStackerMappingId", (uint)0);
                        RecListAry_Ipds[i].Add(tmp);
                    }
                }
            }
            else
            {
                itemcount = RecSetAry_Ipds;
            }

            return itemcount;
        }
    }
}
