/*
 * Builds a mock table of imposition resource records the first time it is asked for, then hands
 * back the same resource-set array on every later call. The set array is taken from
 * RecSetAry_Common when that exists, otherwise from InitJobResourceSet, and is cached in
 * RecSetAry_Imposition. The records go into RecListAry_Imposition, one list per set index. Set 0
 * gets ten fixed presets chosen by switch statements, and every other set gets fifteen generated
 * records whose values cycle through modulo patterns of the record index. Each record gets the
 * same keys in five sections (naming, binding, layout, sheet and finish, marks and margins),
 * followed by a block of shared defaults.
 */
using System.ServiceModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Entity.Info;
using System.IO;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Returns the resource-set array and, on the first call only, fills RecListAry_Imposition
        /// with the record lists that go with it. Later calls skip all building and return the
        /// cached set array unchanged, so edits to the hard-coded values here only take effect in a
        /// fresh instance.
        /// </summary>
        private PropArray InitJobResourceImposition()
        {
            // Holds the value stored under JobRecListDateTimeValue; it is recomputed for each
            // record at the bottom of the naming section, so its starting value is never stored.
            int _base_time_value = 0;
            PropArray RecSetArray = new PropArray();

            // Lazy initialisation is keyed on RecSetAry_Imposition alone: once it is non-null,
            // nothing below runs again, including the building of RecListAry_Imposition. Anything
            // else that assigns RecSetAry_Imposition before the first call therefore leaves the
            // list array unbuilt by this method.
            if (RecSetAry_Imposition == null)
            {
                RecSetAry_Imposition = new PropArray();
                // Reuses the common resource-set array when one already exists, so the imposition
                // table shares its set entries with it. Otherwise InitJobResourceSet supplies a
                // set array, and the set count used below comes from whichever of the two was
                // chosen.
                if (RecSetAry_Common != null)
                    RecSetAry_Imposition = RecSetAry_Common;
                else
                    RecSetAry_Imposition = this.InitJobResourceSet();
                // The returned array is the cached one itself, so a caller that changes it changes
                // what later calls return.
                RecSetArray = RecSetAry_Imposition;

                // The list array has a fixed 128 slots whatever the set count is. Slot i holds the
                // records for set i, and slots at or beyond the set count stay as empty lists.
                RecListAry_Imposition = new PropArray[128];
                
                // Every slot gets an empty list up front, so the Add at the end of the record loop
                // never meets a null slot, and a lookup for an unused set index finds an empty
                // list rather than null.
                for(int res_num = 0; res_num < 128; res_num++)
                {
                    RecListAry_Imposition[res_num] = new PropArray();
                }

                // This starting value is overwritten at the top of each set iteration, so it has
                // no effect on the record counts.
                int num_of_res = 15;
                // The set count comes from whichever array was chosen above. It must not exceed
                // 128, because the record loop indexes the 128-slot list array by set number and a
                // set index of 128 or more would throw IndexOutOfRangeException there.
                int num_of_rec_set = RecSetAry_Imposition.Length;
                for(int rec_set = 0; rec_set < num_of_rec_set; rec_set++)
                {
                    // Each set entry must be a PropDict or this cast throws InvalidCastException.
                    // Only the generated sets use it, reading the value of its first item as the
                    // prefix for record names and comments.
                    PropDict rec_info = (PropDict)RecSetAry_Imposition.item[rec_set];
                    // Set 0 holds ten presets, numbered 0 to 9, and each other set holds fifteen
                    // generated records, numbered 0 to 14. With three sets, for example, the table
                    // holds 10 + 15 + 15 = 40 records.
                    if(rec_set == 0) num_of_res = 10;
                    else num_of_res = 15;
                    // rec_sel is the record's position within its set. It drives both the preset
                    // switches for set 0 and the modulo patterns for the other sets, and it is
                    // also the position the record takes in that set's list.
                    for (int rec_sel = 0; rec_sel < num_of_res; rec_sel++)
                    {
                        // A fresh dictionary is made for each record and filled in five sections,
                        // each split on set 0 versus the rest. Both branches of each section add
                        // the same keys, though not always in the same order, so every record ends
                        // up with one common key set.
                        PropDict RecListData = new PropDict();
                        // Naming section: set 0 takes fixed preset names with their own
                        // blank-space values, while other sets build names from the set's first
                        // item and use zero blank space.
                        if(rec_set == 0)
                        {
                            // rec_sel only runs from 0 to 9 in set 0 and every one of those values
                            // has a case, so the default branch of this switch, and of the later
                            // set-0 switches, never runs.
                            switch(rec_sel)
                            {
                                // Preset 0 pairs with a two-across, one-down layout and the repeat
                                // binding value in the later sections, and it has no blank space.
                                case 0:
                                    RecListData.Add("JobRecListName", "#A3-A4 2x1Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 0U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 0U);
                                    break;
                                // Presets 1 and 2 differ only in the bind side given in their
                                // comment text. The binding section below gives them the same
                                // BookBind value but different BindOrientation values.
                                case 1:
                                    RecListData.Add("JobRecListName", "#A3-A4 2x1Saddle Stitch(L.B.)");
                                    // In C# source, "\\n" produces a backslash followed by the
                                    // letter n, not a line break, so the stored comment holds
                                    // those two characters and whatever displays it decides how
                                    // they appear.
                                    RecListData.Add("JobRecListComment", "Standard Setting File.\\n#A3-A4 2x1Saddle Stitch(Left Bind)");
                                    RecListData.Add("BlankSpaceUpAndDown", 0U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 0U);
                                    break;
                                case 2:
                                    RecListData.Add("JobRecListName", "#A3-A4 2x1Saddle Stitch(R.B.)");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.\\n#A3-A4 2x1Saddle Stitch(Right Bind)");
                                    RecListData.Add("BlankSpaceUpAndDown", 0U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 0U);
                                    break;
                                // Presets 3 to 6 are the only presets here with two different
                                // nonzero blank-space values. Presets 3 and 5 pair with the
                                // four-down, two-across layout, and presets 4 and 6 with the
                                // five-down layout below.
                                case 3:
                                    RecListData.Add("JobRecListName", "#A4-Namecard (L) 4x2Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 14740U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 2551U);
                                    break;
                                case 4:
                                    RecListData.Add("JobRecListName", "#A4-Namecard (L) 5x2Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 1700U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 3401U);
                                    break;
                                // Presets 5 and 6 repeat the layouts of presets 3 and 4. The sheet
                                // section tells them apart: presets 3 and 4 get a landscape finish
                                // with RIGHT rotation, and presets 5 and 6 get a portrait finish
                                // with UP rotation.
                                case 5:
                                    RecListData.Add("JobRecListName", "#A4-Namecard 4x2Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 114740U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 2551U);
                                    break;
                                case 6:
                                    RecListData.Add("JobRecListName", "#A4-Namecard 5x2Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 1700U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 3401U);
                                    break;
                                // Presets 7 to 9 share the same blank-space value up and down.
                                // Preset 7 differs from presets 8 and 9 in its right-and-left
                                // value, and it also differs in layout and in crop-page and
                                // job-information settings further down.
                                case 7:
                                    RecListData.Add("JobRecListName", "#SRA3-A4 2x1Repeat");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.");
                                    RecListData.Add("BlankSpaceUpAndDown", 1984U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 2267U);
                                    break;
                                case 8:
                                    RecListData.Add("JobRecListName", "#SRA3-A4 2x1Saddle Stitch(L.B.)");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.\\n#SRA3-A4 2x1Saddle Stitch(Left Bind)");
                                    RecListData.Add("BlankSpaceUpAndDown", 1984U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 3968U);
                                    break;
                                case 9:
                                    RecListData.Add("JobRecListName", "#SRA3-A4 2x1Saddle Stitch(R.B.)");
                                    RecListData.Add("JobRecListComment", "Standard Setting File.\\n#SRA3-A4 2x1Saddle Stitch(Right Bind)");
                                    RecListData.Add("BlankSpaceUpAndDown", 1984U);
                                    RecListData.Add("BlankSpaceRightAndLeft", 3968U);
                                    break;
                                // Left empty for symmetry with the other switches; given the 0 to
                                // 9 range, no record reaches it.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // The name is the value of the set's first item, then "_TEST", then
                            // the record number. For example, a first value of "X" with rec_sel 4
                            // gives "X_TEST4", so names are unique within a set but can repeat
                            // across sets whose first values match.
                            RecListData.Add("JobRecListName", rec_info.item[0].val + "_TEST" + rec_sel);
                            // The comment embeds the same name, so for the example above it reads
                            // "This is X_TEST4 resource."
                            RecListData.Add("JobRecListComment", "This is " + rec_info.item[0].val + "_TEST" + rec_sel + " resource.");
                            // Generated records all get zero blank space in both directions,
                            // unlike presets 3 to 9.
                            RecListData.Add("BlankSpaceUpAndDown", 0U);
                            RecListData.Add("BlankSpaceRightAndLeft", 0U);
                        }

                        // The value is a fixed base plus 1000 per record index, so record 3 of any
                        // set gets 1318586400 + 3000 = 1318589400. It depends only on rec_sel, so
                        // the record at the same position in every set carries the same value. The
                        // largest value, for rec_sel 14, is 1318600400, well inside the int range.
                        _base_time_value = (int)(1318586400 + (rec_sel * 1000));
                        // This is stored as an int, not as a uint like the U-suffixed size and
                        // spacing values around it.
                        RecListData.Add("JobRecListDateTimeValue", _base_time_value);

                        // Binding section: set 0 takes BookBind and BindOrientation from preset
                        // groups, while other sets cycle BookBind and BindTemplate through modulo
                        // patterns.
                        if(rec_set == 0)
                        {
                            switch(rec_sel)
                            {
                                // Presets 0 and 3 to 7 are the repeat layouts, and all of them
                                // share BookBind "5" with orientation and template "0".
                                case 0:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    RecListData.Add("BookBind", "5");
                                    RecListData.Add("BindOrientation", "0");
                                    RecListData.Add("BindTemplate", "0");
                                    break;
                                // Presets 1 and 8 share BookBind "1" with orientation "0",
                                // matching the first bind side named in their comments.
                                case 1:
                                case 8:
                                    RecListData.Add("BookBind", "1");
                                    RecListData.Add("BindOrientation", "0");
                                    RecListData.Add("BindTemplate", "0");
                                    break;
                                // Presets 2 and 9 differ from presets 1 and 8 only by
                                // BindOrientation "1", matching the other bind side named in their
                                // comments.
                                case 2:
                                case 9:
                                    RecListData.Add("BookBind", "1");
                                    RecListData.Add("BindOrientation", "1");
                                    RecListData.Add("BindTemplate", "0");
                                    break;
                                default:
                                    break;
                            }
                            // All ten presets share the same white-paper insertion settings, set
                            // after the switch and with PageFrame off.
                            RecListData.Add("AutoInsertWhitePaper", true);
                            RecListData.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
                            RecListData.Add("PageFrame", false);
                        }
                        else
                        {
                            // BookBind wraps every 13 records and is stored as a string, as in set
                            // 0. rec_sel 12 gives "12", 13 gives "0" and 14 gives "1".
                            RecListData.Add("BookBind", (rec_sel % 13).ToString());
                            RecListData.Add("BindOrientation", "0");
                            // BindTemplate wraps every seven records, so records 0, 7 and 14 all
                            // get "0".
                            RecListData.Add("BindTemplate", (rec_sel % 7).ToString());
                            // Adding 1 shifts the cycle to 1..4, so the enum value 0 is never
                            // produced here. rec_sel 3 gives 3 % 4 + 1 = 4, and rec_sel 4 gives 0
                            // + 1 = 1. C# allows the cast even where no named member has that
                            // value.
                            RecListData.Add("AutoInsertWhitePaperPosition", (CommonInfoEnum.COMM_AUTOINSERT_POS)((rec_sel % 4) + 1));
                            // Even records turn white-paper insertion on and the page frame off,
                            // and odd records do the reverse, so the two flags are never both on
                            // or both off in a generated record.
                            if(rec_sel % 2 == 0)
                            {
                                RecListData.Add("AutoInsertWhitePaper", true);
                                RecListData.Add("PageFrame", false);
                            }
                            else
                            {
                                RecListData.Add("AutoInsertWhitePaper", false);
                                RecListData.Add("PageFrame", true);
                            }
                        }

                        // Layout section: set 0 uses one fixed fascicle setting and
                        // preset-specific repeat grids, while other sets alternate grids by parity
                        // and cycle the fascicle mode.
                        if(rec_set == 0)
                        {
                            RecListData.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
                            // Presets carry 16 for both the fascicle count and its maximum, so the
                            // two are equal here, as they also are in the generated records.
                            RecListData.Add("NumberOfFascicle", 16);
                            RecListData.Add("MaxNumberOfFascicle", 16);
                            // Repeat grids per preset: 0 and 7 are two across by one down; 1, 2, 8
                            // and 9 are one by one; 3 and 5 are two across by four down; 4 and 6
                            // are two across by five down.
                            switch(rec_sel)
                            {
                                case 0:
                                case 7:
                                    RecListData.Add("LayoutRepeatY", 1);
                                    RecListData.Add("LayoutRepeatX", 2);
                                    break;
                                case 1:
                                case 2:
                                case 8:
                                case 9:
                                    RecListData.Add("LayoutRepeatY", 1);
                                    RecListData.Add("LayoutRepeatX", 1);
                                    break;
                                case 3:
                                case 5:
                                    RecListData.Add("LayoutRepeatY", 4);
                                    RecListData.Add("LayoutRepeatX", 2);
                                    break;
                                case 4:
                                case 6:
                                    RecListData.Add("LayoutRepeatY", 5);
                                    RecListData.Add("LayoutRepeatX", 2);
                                    break;
                                default:
                                    break;
                            }
                            // Automatic repeat calculation is off for every preset, so the
                            // explicit grid above is what each preset carries.
                            RecListData.Add("LayoutRepeatAutoCalculatation", false);
                            RecListData.Add("FlipBackCover", true);
                            RecListData.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
                        }
                        else
                        {
                            // The mode cycles through raw values 0, 1 and 2 by record index. For
                            // example, rec_sel 5 gives 5 % 3 = 2.
                            RecListData.Add("FascicleMode", (CommonInfoEnum.COMM_FASICLE_MODE)(rec_sel % 3));
                            // rec_sel never exceeds 14, so the modulo never wraps and both counts
                            // simply equal the record index, giving 0 for record 0.
                            RecListData.Add("NumberOfFascicle", (rec_sel % 60));
                            RecListData.Add("MaxNumberOfFascicle", (rec_sel % 60));
                            // Even records get a two-across, one-down grid with automatic
                            // calculation on, and odd records a one-across, two-down grid with it
                            // off. FlipBackCover is true on both paths.
                            if(rec_sel % 2 == 0)
                            {
                                RecListData.Add("LayoutRepeatY", 1);
                                RecListData.Add("LayoutRepeatX", 2);
                                RecListData.Add("LayoutRepeatAutoCalculatation", true);
                                RecListData.Add("FlipBackCover", true);
                            }
                            else
                            {
                                RecListData.Add("LayoutRepeatY", 2);
                                RecListData.Add("LayoutRepeatX", 1);
                                RecListData.Add("LayoutRepeatAutoCalculatation", false);
                                RecListData.Add("FlipBackCover", true);
                            }
                            // NupLayout cycles through raw values 0 to 3, so rec_sel 6 gives 6 % 4
                            // = 2.
                            RecListData.Add("NupLayout", (CommonInfoEnum.COMM_N_UP_LAYOUT)(rec_sel % 4));
                        }

                        // Sheet section: every record gets the same sheet and finished width and
                        // height values. The presets vary the form codes, orientation, rotation
                        // and bleed, and the generated sets cycle them by record index.
                        if(rec_set == 0)
                        {
                            // FixedForm values group the presets as 0–2 with "1", 3–6 with "3" and
                            // 7–9 with "18". FinishFixedForm is "2" for 0–2 and 7–9 and "19" for
                            // 3–6.
                            switch(rec_sel)
                            {
                                // Presets 0 to 2 share one block with no bleed and zero virtual
                                // page size; they are the only presets whose VirtualPageSize is
                                // not 300.
                                case 0:
                                case 1:
                                case 2:
                                    RecListData.Add("FixedForm", "1");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "2");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 0U);
                                    RecListData.Add("VirtualPageSize", 0U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Preset 3 has a landscape finish with RIGHT rotation and a bleed
                                // of 150. Preset 4 differs from it only in having zero bleed.
                                case 3:
                                    RecListData.Add("FixedForm", "3");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "19");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 150U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Identical to preset 3 except that BleedSize is 0.
                                case 4:
                                    RecListData.Add("FixedForm", "3");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "19");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 0U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Preset 5 mirrors preset 3 but switches to a portrait finish with
                                // UP rotation, keeping the bleed of 150.
                                case 5:
                                    RecListData.Add("FixedForm", "3");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "19");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 150U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Identical to preset 5 except that BleedSize is 0, which
                                // parallels the way preset 4 relates to preset 3.
                                case 6:
                                    RecListData.Add("FixedForm", "3");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "19");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 0U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Preset 7 has exactly the same sheet values as presets 8 and 9,
                                // and it has the largest bleed of the presets. It differs from
                                // them in other sections, not this one.
                                case 7:
                                    RecListData.Add("FixedForm", "18");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "2");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 300U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                // Presets 8 and 9 share this block, and it matches preset 7's
                                // block value for value.
                                case 8:
                                case 9:
                                    RecListData.Add("FixedForm", "18");
                                    RecListData.Add("SheetSizeName", "カスタムサイズ");
                                    RecListData.Add("SheetSizeWidth", 29700U);
                                    RecListData.Add("SheetSizeHeight", 42000U);
                                    RecListData.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishFixedForm", "2");
                                    RecListData.Add("FinishedSizeName", "カスタムサイズ");
                                    RecListData.Add("FinishedSizeWidth", 14800U);
                                    RecListData.Add("FinishedSizeHeight", 21000U);
                                    RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    RecListData.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    RecListData.Add("Fitting", false);
                                    RecListData.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    RecListData.Add("ImpositionMagnification", 100U);
                                    RecListData.Add("PageSizeErrStop", false);
                                    RecListData.Add("BleedSize", 300U);
                                    RecListData.Add("VirtualPageSize", 300U);
                                    RecListData.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // FixedForm runs from "1" for record 0 to "15" for record 14, so it is
                            // one higher than the record index.
                            RecListData.Add("FixedForm", (rec_sel + 1).ToString());
                            RecListData.Add("SheetSizeName", "カスタムサイズ");
                            RecListData.Add("SheetSizeWidth", 29700U);
                            RecListData.Add("SheetSizeHeight", 42000U);
                            // Sheet direction alternates between raw values 0 and 1 by record
                            // parity, while the finish direction on the following lines stays
                            // fixed.
                            RecListData.Add("SheetDirection", (CommonInfoEnum.COMM_SHEET_DIRECTION)(rec_sel % 2));
                            // Because rec_sel is at most 14, this modulo never wraps and the value
                            // equals the record index as a string, which is "0" for record 0.
                            RecListData.Add("FinishFixedForm", (rec_sel % 20).ToString());
                            RecListData.Add("FinishedSizeName", "カスタムサイズ");
                            RecListData.Add("FinishedSizeWidth", 14800U);
                            RecListData.Add("FinishedSizeHeight", 21000U);
                            RecListData.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                            // The finished rotation alternates between raw values 0 and 1 by
                            // parity, so it lines up with the sheet direction above.
                            RecListData.Add("FinishedRotate", (CommonInfoEnum.COMM_FINISH_ROTATE)(rec_sel % 2));
                            // FittingMethod cycles through raw values 0 to 2, and RotationAngle
                            // below cycles 0 to 3, so the combinations repeat every twelve
                            // records.
                            RecListData.Add("FittingMethod", (CommonInfoEnum.COMM_FITTING)(rec_sel % 3));
                            RecListData.Add("ImpositionMagnification", 100U);
                            RecListData.Add("BleedSize", 150U);
                            RecListData.Add("VirtualPageSize", 300U);
                            RecListData.Add("RotationAngle", (CommonInfoEnum.COMM_ROTATE)(rec_sel % 4));

                            // Even records turn on both fitting and page-size error stop, and odd
                            // records turn both off, so in generated records the two flags always
                            // match.
                            if(rec_sel % 2 == 0)
                            {
                                RecListData.Add("Fitting", true);
                                RecListData.Add("PageSizeErrStop", true);
                            }
                            else
                            {
                                RecListData.Add("Fitting", false);
                                RecListData.Add("PageSizeErrStop", false);
                            }
                        }

                        // Marks section: the presets choose among four near-identical blocks that
                        // differ only in a few mark flags, while generated records alternate
                        // between a fully marked block and a block that changes margins, gaps and
                        // creep.
                        if(rec_set == 0)
                        {
                            switch(rec_sel)
                            {
                                // Preset 0 has positioning, fold and repeat registration marks on
                                // but crop marks off. Presets 1 and 2 below are the same except
                                // that positioning and fold marks are off.
                                case 0:
                                    RecListData.Add("CropRegiMark", false);
                                    RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    RecListData.Add("TomboMarkPrintSide", 0U);
                                    RecListData.Add("TomboMarkPositionMode", 0U);
                                    RecListData.Add("CropPage", false);
                                    RecListData.Add("PositioningRegiMark", true);
                                    RecListData.Add("FoldRegiMark", true);
                                    RecListData.Add("RepeatRegiMark", true);
                                    RecListData.Add("TomboMarkOffsetX", 5000);
                                    RecListData.Add("TomboMarkOffsetY", 5500);
                                    RecListData.Add("BackMark", true);
                                    RecListData.Add("BackSignature", true);
                                    RecListData.Add("BackSignatureFontSize", 10U);
                                    RecListData.Add("ImpositionJobInformation", false);
                                    RecListData.Add("JobInformationFontSize", 6U);
                                    RecListData.Add("Barcode", false);
                                    RecListData.Add("CutMark", false);
                                    RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                    RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                    RecListData.Add("BarcodeContent", "abc");
                                    RecListData.Add("BarcodeTextPrint", true);
                                    RecListData.Add("BarcodeOffsetX", 56693);
                                    RecListData.Add("BarcodeOffsetY", 5669);
                                    RecListData.Add("CutMarkWidth", 8504U);
                                    RecListData.Add("CutMarkHeight", 2835U);
                                    RecListData.Add("CutMarkOffSetX", 5669);
                                    RecListData.Add("CutMarkOffSetY", 5669);
                                    RecListData.Add("ImpositionColorPatch", false);
                                    RecListData.Add("PrintPageNumberOutsideTrim", false);
                                    RecListData.Add("BindingMargin", 1000);
                                    RecListData.Add("BackMargin", 600);
                                    RecListData.Add("GapX", 0);
                                    RecListData.Add("GapY", 0);
                                    RecListData.Add("CreepSetting", false);
                                    RecListData.Add("CreepTotalOffset", 0);
                                    RecListData.Add("CreepInitialOffsetY", 0);
                                    RecListData.Add("CreepInitialOffsetX", 0);
                                    RecListData.Add("BleedInsert", true);
                                    break;
                                // Only PositioningRegiMark and FoldRegiMark differ from preset 0;
                                // every other value in this block matches.
                                case 1:
                                case 2:
                                    RecListData.Add("CropRegiMark", false);
                                    RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    RecListData.Add("TomboMarkPrintSide", 0U);
                                    RecListData.Add("TomboMarkPositionMode", 0U);
                                    RecListData.Add("CropPage", false);
                                    RecListData.Add("PositioningRegiMark", false);
                                    RecListData.Add("FoldRegiMark", false);
                                    RecListData.Add("RepeatRegiMark", true);
                                    RecListData.Add("TomboMarkOffsetX", 5000);
                                    RecListData.Add("TomboMarkOffsetY", 5500);
                                    RecListData.Add("BackMark", true);
                                    RecListData.Add("BackSignature", true);
                                    RecListData.Add("BackSignatureFontSize", 10U);
                                    RecListData.Add("ImpositionJobInformation", false);
                                    RecListData.Add("JobInformationFontSize", 6U);
                                    RecListData.Add("Barcode", false);
                                    RecListData.Add("CutMark", false);
                                    RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                    RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                    RecListData.Add("BarcodeContent", "abc");
                                    RecListData.Add("BarcodeTextPrint", true);
                                    RecListData.Add("BarcodeOffsetX", 56693);
                                    RecListData.Add("BarcodeOffsetY", 5669);
                                    RecListData.Add("CutMarkWidth", 8504U);
                                    RecListData.Add("CutMarkHeight", 2835U);
                                    RecListData.Add("CutMarkOffSetX", 5669);
                                    RecListData.Add("CutMarkOffSetY", 5669);
                                    RecListData.Add("ImpositionColorPatch", false);
                                    RecListData.Add("PrintPageNumberOutsideTrim", false);
                                    RecListData.Add("BindingMargin", 1000);
                                    RecListData.Add("BackMargin", 600);
                                    RecListData.Add("GapX", 0);
                                    RecListData.Add("GapY", 0);
                                    RecListData.Add("CreepSetting", false);
                                    RecListData.Add("CreepTotalOffset", 0);
                                    RecListData.Add("CreepInitialOffsetY", 0);
                                    RecListData.Add("CreepInitialOffsetX", 0);
                                    RecListData.Add("BleedInsert", true);
                                    break;
                                // Presets 3 to 7 are the same as preset 0 except that CropRegiMark
                                // is on.
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    RecListData.Add("CropRegiMark", true);
                                    RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    RecListData.Add("TomboMarkPrintSide", 0U);
                                    RecListData.Add("TomboMarkPositionMode", 0U);
                                    RecListData.Add("CropPage", false);
                                    RecListData.Add("PositioningRegiMark", true);
                                    RecListData.Add("FoldRegiMark", true);
                                    RecListData.Add("RepeatRegiMark", true);
                                    RecListData.Add("TomboMarkOffsetX", 5000);
                                    RecListData.Add("TomboMarkOffsetY", 5500);
                                    RecListData.Add("BackMark", true);
                                    RecListData.Add("BackSignature", true);
                                    RecListData.Add("BackSignatureFontSize", 10U);
                                    RecListData.Add("ImpositionJobInformation", false);
                                    RecListData.Add("JobInformationFontSize", 6U);
                                    RecListData.Add("Barcode", false);
                                    RecListData.Add("CutMark", false);
                                    RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                    RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                    RecListData.Add("BarcodeContent", "abc");
                                    RecListData.Add("BarcodeTextPrint", true);
                                    RecListData.Add("BarcodeOffsetX", 56693);
                                    RecListData.Add("BarcodeOffsetY", 5669);
                                    RecListData.Add("CutMarkWidth", 8504U);
                                    RecListData.Add("CutMarkHeight", 2835U);
                                    RecListData.Add("CutMarkOffSetX", 5669);
                                    RecListData.Add("CutMarkOffSetY", 5669);
                                    RecListData.Add("ImpositionColorPatch", false);
                                    RecListData.Add("PrintPageNumberOutsideTrim", false);
                                    RecListData.Add("BindingMargin", 1000);
                                    RecListData.Add("BackMargin", 600);
                                    RecListData.Add("GapX", 0);
                                    RecListData.Add("GapY", 0);
                                    RecListData.Add("CreepSetting", false);
                                    RecListData.Add("CreepTotalOffset", 0);
                                    RecListData.Add("CreepInitialOffsetY", 0);
                                    RecListData.Add("CreepInitialOffsetX", 0);
                                    RecListData.Add("BleedInsert", true);
                                    break;
                                // Presets 8 and 9 add CropPage and ImpositionJobInformation on top
                                // of the preset 3–7 block, and they are the only presets with
                                // those two flags set.
                                case 8:
                                case 9:
                                    RecListData.Add("CropRegiMark", true);
                                    RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    RecListData.Add("TomboMarkPrintSide", 0U);
                                    RecListData.Add("TomboMarkPositionMode", 0U);
                                    RecListData.Add("CropPage", true);
                                    RecListData.Add("PositioningRegiMark", true);
                                    RecListData.Add("FoldRegiMark", true);
                                    RecListData.Add("RepeatRegiMark", true);
                                    RecListData.Add("TomboMarkOffsetX", 5000);
                                    RecListData.Add("TomboMarkOffsetY", 5500);
                                    RecListData.Add("BackMark", true);
                                    RecListData.Add("BackSignature", true);
                                    RecListData.Add("BackSignatureFontSize", 10U);
                                    RecListData.Add("ImpositionJobInformation", true);
                                    RecListData.Add("JobInformationFontSize", 6U);
                                    RecListData.Add("Barcode", false);
                                    RecListData.Add("CutMark", false);
                                    RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                    RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                    RecListData.Add("BarcodeContent", "abc");
                                    RecListData.Add("BarcodeTextPrint", true);
                                    RecListData.Add("BarcodeOffsetX", 56693);
                                    RecListData.Add("BarcodeOffsetY", 5669);
                                    RecListData.Add("CutMarkWidth", 8504U);
                                    RecListData.Add("CutMarkHeight", 2835U);
                                    RecListData.Add("CutMarkOffSetX", 5669);
                                    RecListData.Add("CutMarkOffSetY", 5669);
                                    RecListData.Add("ImpositionColorPatch", false);
                                    RecListData.Add("PrintPageNumberOutsideTrim", false);
                                    RecListData.Add("BindingMargin", 1000);
                                    RecListData.Add("BackMargin", 600);
                                    RecListData.Add("GapX", 0);
                                    RecListData.Add("GapY", 0);
                                    RecListData.Add("CreepSetting", false);
                                    RecListData.Add("CreepTotalOffset", 0);
                                    RecListData.Add("CreepInitialOffsetY", 0);
                                    RecListData.Add("CreepInitialOffsetX", 0);
                                    RecListData.Add("BleedInsert", true);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Even generated records take a block that matches presets 8 and 9
                            // value for value.
                            if(rec_sel % 2 == 0)
                            {
                                RecListData.Add("CropRegiMark", true);
                                RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                RecListData.Add("TomboMarkPrintSide", 0U);
                                RecListData.Add("TomboMarkPositionMode", 0U);
                                RecListData.Add("CropPage", true);
                                RecListData.Add("PositioningRegiMark", true);
                                RecListData.Add("FoldRegiMark", true);
                                RecListData.Add("RepeatRegiMark", true);
                                RecListData.Add("TomboMarkOffsetX", 5000);
                                RecListData.Add("TomboMarkOffsetY", 5500);
                                RecListData.Add("BackMark", true);
                                RecListData.Add("BackSignature", true);
                                RecListData.Add("BackSignatureFontSize", 10U);
                                RecListData.Add("ImpositionJobInformation", true);
                                RecListData.Add("JobInformationFontSize", 6U);
                                RecListData.Add("Barcode", false);
                                RecListData.Add("CutMark", false);
                                RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                RecListData.Add("BarcodeContent", "abc");
                                RecListData.Add("BarcodeTextPrint", true);
                                RecListData.Add("BarcodeOffsetX", 56693);
                                RecListData.Add("BarcodeOffsetY", 5669);
                                RecListData.Add("CutMarkWidth", 8504U);
                                RecListData.Add("CutMarkHeight", 2835U);
                                RecListData.Add("CutMarkOffSetX", 5669);
                                RecListData.Add("CutMarkOffSetY", 5669);
                                RecListData.Add("ImpositionColorPatch", false);
                                RecListData.Add("PrintPageNumberOutsideTrim", false);
                                RecListData.Add("BindingMargin", 1000);
                                RecListData.Add("BackMargin", 600);
                                RecListData.Add("GapX", 0);
                                RecListData.Add("GapY", 0);
                                RecListData.Add("CreepSetting", false);
                                RecListData.Add("CreepTotalOffset", 0);
                                RecListData.Add("CreepInitialOffsetY", 0);
                                RecListData.Add("CreepInitialOffsetX", 0);
                                RecListData.Add("BleedInsert", true);
                            }
                            else
                            {
                                // Odd generated records switch off most mark flags and raise both
                                // font sizes to 12. They are also the only records here with
                                // nonzero gaps or creep settings, and with BleedInsert off.
                                RecListData.Add("CropRegiMark", false);
                                RecListData.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                RecListData.Add("TomboMarkPrintSide", 0U);
                                RecListData.Add("TomboMarkPositionMode", 0U);
                                RecListData.Add("CropPage", false);
                                RecListData.Add("PositioningRegiMark", false);
                                RecListData.Add("FoldRegiMark", false);
                                RecListData.Add("RepeatRegiMark", false);
                                RecListData.Add("TomboMarkOffsetX", 5000);
                                RecListData.Add("TomboMarkOffsetY", 5500);
                                RecListData.Add("BackMark", false);
                                RecListData.Add("BackSignature", false);
                                RecListData.Add("BackSignatureFontSize", 12U);
                                RecListData.Add("ImpositionJobInformation", false);
                                RecListData.Add("JobInformationFontSize", 12U);
                                RecListData.Add("Barcode", false);
                                RecListData.Add("CutMark", false);
                                RecListData.Add("BarcodeCutMarkOrigin", 0U);
                                RecListData.Add("BarcodeCutMarkPrintSide", 0U);
                                RecListData.Add("BarcodeContent", "abc");
                                RecListData.Add("BarcodeTextPrint", true);
                                RecListData.Add("BarcodeOffsetX", 56693);
                                RecListData.Add("BarcodeOffsetY", 5669);
                                RecListData.Add("CutMarkWidth", 8504U);
                                RecListData.Add("CutMarkHeight", 2835U);
                                RecListData.Add("CutMarkOffSetX", 5669);
                                RecListData.Add("CutMarkOffSetY", 5669);
                                // Colour patch and out-of-trim page numbers are on only in this
                                // odd branch, while every preset leaves them off.
                                RecListData.Add("ImpositionColorPatch", true);
                                RecListData.Add("PrintPageNumberOutsideTrim", true);
                                // The binding and back margins here are swapped in size relative
                                // to the 1000/600 used everywhere else.
                                RecListData.Add("BindingMargin", 500);
                                RecListData.Add("BackMargin", 1200);
                                RecListData.Add("GapX", 100);
                                RecListData.Add("GapY", 500);
                                // Creep is enabled only in odd generated records, and in every
                                // other block its offsets stay zero.
                                RecListData.Add("CreepSetting", true);
                                RecListData.Add("CreepTotalOffset", 100);
                                // Takes NumOfJobs as it stands when the table is first built,
                                // unlike the constant offsets beside it, so this field can differ
                                // between instances that ran at different times.
                                RecListData.Add("CreepInitialOffsetY", NumOfJobs);
                                RecListData.Add("CreepInitialOffsetX", 300);
                                RecListData.Add("BleedInsert", false);
                            }
                        }

                        // From here every record, in set 0 and the generated sets alike, gets the
                        // same trailing defaults: simplex, no layout offsets, one custom sheet and
                        // one relative page, and evenly laid-out repeats.
                        RecListData.Add("Duplex", 0);
                        RecListData.Add("EvenRotate", false);
                        RecListData.Add("RepeatFlipHalf", false);
                        RecListData.Add("NumberOfCustomSheet", 1U);
                        RecListData.Add("NumberOfRelativePage", 1U);
                        RecListData.Add("InvalidSizeWidth", 0U);
                        RecListData.Add("InvalidSizeLength", 0U);
                        RecListData.Add("LayoutOrientation", 0U);
                        RecListData.Add("LayoutAdjustOffsetFrontX", 0U);
                        RecListData.Add("LayoutAdjustOffsetFrontY", 0U);
                        RecListData.Add("LayoutAdjustOffsetBackX", 0U);
                        RecListData.Add("LayoutAdjustOffsetBackY", 0U);
                        // CreateUserMarkList is called once for each record rather than once for
                        // the whole table, so each record holds the result of its own call.
                        RecListData.Add("UserMark_list", CreateUserMarkList());
                        RecListData.Add("RepeatAuto", false);
                        RecListData.Add("RepeatAllowRotate", false);
                        RecListData.Add("RepeatLayoutEvenly", true);
                        RecListData.Add("RepeatMarginWidth", 0U);
                        RecListData.Add("RepeatMarginLength", 0U);

                        // The record is appended to the list for its set, so within a set the list
                        // position equals rec_sel. This is the only write to the list array after
                        // the empty lists are created.
                        RecListAry_Imposition[rec_set].Add(RecListData);
                    }
                }
            }
            else
                RecSetArray = RecSetAry_Imposition;
            // Callers receive the set array, not the records; the records themselves are read from
            // RecListAry_Imposition at the matching set index.
            return RecSetArray;
        }
    }
}
