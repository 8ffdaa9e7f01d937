/*
 * Builds mock imposition job data once and keeps it in fields of the partial JobServiceMock class:
 * a set array plus, for each set, a list of setting dictionaries. InitJobResourceImposition fills
 * RecSetAry_Imposition and RecListAry_Imposition on its first call and afterwards returns the
 * stored set array unchanged, so the lists are only produced as a side effect of that first call.
 * Set 0 gets ten hand-written presets, chosen by entry index through a series of switch
 * statements, and each later set gets fifteen generated test entries whose values cycle with the
 * entry index. Every entry ends with one shared block of defaults before it is appended to the
 * list of its set.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region jobとjoblist作成メソッド(imposition to repeat)

        /// <summary>
        /// Returns the imposition set array and, on the first call only, also fills
        /// RecListAry_Imposition with one list of entry dictionaries per set. The null check on
        /// RecSetAry_Imposition is the only guard, so once the field holds a value, later calls
        /// skip all list building and return it as is. Each list entry is built in stages, with one
        /// if (i == 0) branch per group of keys: name and blank spaces, a timestamp, binding,
        /// fascicle and layout repeat, sheet and finishing form, marks and margins, and finally the
        /// defaults shared by all entries.
        /// </summary>
        private PropArray InitJobResourceImposition()
        {
            // Holds the per-entry timestamp value; it is recomputed from the entry index j inside
            // the inner loop for every entry.
            Int32 intOriginTime;
            // The result; it is either the newly built set array or the stored one, and is never
            // returned empty once RecSetAry_Imposition has been built from a non-empty source.
            PropArray _info = new PropArray();

            // Lazy initialisation: the whole build runs only while RecSetAry_Imposition is null,
            // so the presets and test entries are created once and later calls go straight to the
            // else branch.
            if (RecSetAry_Imposition == null)
            {
                RecSetAry_Imposition = new PropArray();
                if (RecSetAry_Common != null)
                {
                    // When a common set array already exists, the imposition data uses those same
                    // sets, so the set names read later come from RecSetAry_Common.
                    RecSetAry_Imposition = this.RecSetAry_Common;
                }
                else
                {
                    // Without a common set array, the sets are produced by InitJobResourceSet,
                    // another member of this partial class.
                    RecSetAry_Imposition = InitJobResourceSet();
                }
                // The return value is the set array chosen above; the lists filled below are
                // stored only in RecListAry_Imposition and are not part of the return value.
                _info = RecSetAry_Imposition;
                // Allocates 128 list slots, each an empty PropArray, so that slots beyond the
                // number of sets still read as empty lists rather than null. List i belongs to set
                // i, so the set array must not hold more than 128 sets or the append at the end of
                // the inner loop would index past the array.
                RecListAry_Imposition = new PropArray[128];

                for (int i = 0; i < 128; i++)
                {
                    RecListAry_Imposition[i] = new PropArray();
                }

                // The starting value is overwritten for every set in the loop below, where set 0
                // gets 10 entries and every later set gets 15.
                int numOfJobsImpLayout = 15;
                // The number of sets drives the outer loop; with zero sets no lists are filled and
                // all 128 slots stay empty.
                int count = RecSetAry_Imposition.Length;

                for (int i = 0; i < count; i++)
                {
                    // The cast is done for every set, but the value is only read for sets after
                    // the first, where the first item of the set dictionary supplies the prefix of
                    // the generated entry names.
                    PropDict _info2 = (PropDict)RecSetAry_Imposition.item[i];

                    // Entry counts match the content: set 0 has exactly ten presets (cases 0 to 9
                    // below), while later sets get fifteen generated entries numbered 0 to 14.
                    if (i == 0)
                    {
                        numOfJobsImpLayout = 10;
                    }
                    else
                    {
                        numOfJobsImpLayout = 15;
                    }

                    // Builds one entry dictionary per iteration; j selects the preset for set 0
                    // and drives every modulo-based value for later sets.
                    for (int j = 0; j < numOfJobsImpLayout; j++)// maxlist
                    {
                        // A new dictionary per entry, so no two entries share a dictionary; every
                        // key is added once to it across the staged branches below.
                        PropDict _infolist = new PropDict();

                        // First stage: entry name, comment and the two blank space values. For set
                        // 0 the name and values come from a switch on j; for later sets they are
                        // generated.
                        if (i == 0)
                        {
                            // Cases 0 to 9 cover every j that set 0 reaches, so the default case
                            // is never taken here; adding a preset means raising the set-0 entry
                            // count above 10 and adding a matching case in every later switch.
                            switch (j)
                            {
                                case 0:
                                    // Preset 0 and the two saddle stitch presets that follow keep
                                    // both blank spaces at zero.
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A3-A4 2x1Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)0);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)0);
                                    break;
                                case 1:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A3-A4 2x1Saddle Stitch(L.B.)");
                                    // The comment text contains a backslash followed by n as two
                                    // literal characters, because the escaped backslash in the C#
                                    // string is not a line break.
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.\\n" + "#A3-A4 2x1Saddle Stitch(Left Bind)");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)0);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)0);
                                    break;
                                case 2:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A3-A4 2x1Saddle Stitch(R.B.)");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.\\n" + "#A3-A4 2x1Saddle Stitch(Right Bind)");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)0);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)0);
                                    break;
                                case 3:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A4-Namecard (L) 4x2Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    // Presets 3 to 6 are the four name card layouts, each with its
                                    // own pair of blank space values; presets 7 to 9 are the SRA3
                                    // variants.
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)14740);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)2551);
                                    break;
                                case 4:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A4-Namecard (L) 5x2Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)1700);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)3401);
                                    break;
                                case 5:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A4-Namecard 4x2Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)114740);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)2551);
                                    break;
                                case 6:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#A4-Namecard 5x2Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)1700);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)3401);
                                    break;
                                case 7:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#SRA3-A4 2x1Repeat");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)1984);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)2267);
                                    break;
                                case 8:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#SRA3-A4 2x1Saddle Stitch(L.B.)");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.\\n" + "#SRA3-A4 2x1Saddle Stitch(Left Bind)");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)1984);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)3968);
                                    break;
                                case 9:
                                    _infolist.Add(FeatureDefConst.JobRecListName, "#SRA3-A4 2x1Saddle Stitch(R.B.)");
                                    _infolist.Add(FeatureDefConst.JobRecListComment, "Standard Setting File.\\n" + "#SRA3-A4 2x1Saddle Stitch(Right Bind)");
                                    _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)1984);
                                    _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)3968);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Generated name: the first value of the set dictionary, then "_TEST",
                            // then the entry index. For a set whose first value is "X", entry 3 is
                            // named "X_TEST3" and commented "This is X_TEST3 resource.".
                            _infolist.Add(FeatureDefConst.JobRecListName, (_info2.item[0].val) + "_TEST" + j);
                            _infolist.Add(FeatureDefConst.JobRecListComment, ("This is " + _info2.item[0].val) + "_TEST" + j + " resource.");
                            _infolist.Add(FeatureDefConst.BlankSpaceUpAndDown, (uint)0);
                            _infolist.Add(FeatureDefConst.BlankSpaceRightAndLeft, (uint)0);
                        }

                        // Timestamp is a fixed base plus 1000 per entry index, so entry 0 gets
                        // 1318586400 and entry 3 gets 1318589400. The value depends only on j, so
                        // entries with the same index in different sets carry the same timestamp.
                        intOriginTime = 1318586400 + (j * 1000);
                        _infolist.Add(FeatureDefConst.JobRecListDateTimeValue, intOriginTime);

                        // Second stage: binding mode, bind orientation and template, plus cover
                        // print and auto-insert settings. Set 0 groups its presets by binding
                        // style; later sets cycle the values with j.
                        if (i == 0)
                        {
                            switch (j)
                            {
                                case 0://#A3-A4 2x1Repeat
                                case 3://#A4-Namecard (L) 4x2Repeat
                                case 4://#A4-Namecard (L) 5x2Repeat
                                case 5://#A4-Namecard 4x2Repeat
                                case 6://#A4-Namecard 5x2Repeat
                                case 7://#SRA3-A4 2x1Repeat
                                    // The plain repeat presets (0 and 3 to 7) share BookBind "5"
                                    // with orientation and template "0".
                                    _infolist.Add(ModeDefConst.BookBind, "5");
                                    _infolist.Add(ModeDefConst.BindOrientation, "0");
                                    _infolist.Add(ModeDefConst.BindTemplate, "0");
                                    break;
                                case 1://#A3-A4 2x1Saddle Stitch(L.B.)
                                case 8://#SRA3-A4 2x1Saddle Stitch(L.B.)
                                    // The left-bind saddle stitch presets (1 and 8) use BookBind
                                    // "1" with orientation "0".
                                    _infolist.Add(ModeDefConst.BookBind, "1");
                                    _infolist.Add(ModeDefConst.BindOrientation, "0");
                                    _infolist.Add(ModeDefConst.BindTemplate, "0");
                                    break;
                                case 2://#A3-A4 2x1Saddle Stitch(R.B.)
                                case 9://#SRA3-A4 2x1Saddle Stitch(R.B.)
                                    // The right-bind saddle stitch presets (2 and 9) differ from
                                    // the left-bind ones only in BindOrientation "1".
                                    _infolist.Add(ModeDefConst.BookBind, "1");
                                    _infolist.Add(ModeDefConst.BindOrientation, "1");
                                    _infolist.Add(ModeDefConst.BindTemplate, "0");
                                    break;
                                default:

                                    break;
                            }
                            // These cover and white-paper settings are the same for all ten
                            // presets of set 0, so they sit after the switch instead of inside
                            // each case.
                            _infolist.Add(ModeDefConst.AutoInsertWhitePaper, true);
                            _infolist.Add(JobListFeatureDefConst.BookletCoverPrintMode, (uint)0);
                            _infolist.Add(JobListFeatureDefConst.FrontBookletCoverPrintTarget, CommonInfoEnum.COMM_PRINT_COVER_SIDE.BOTHSIDE);
                            _infolist.Add(JobListFeatureDefConst.BackBookletCoverPrintTarget, CommonInfoEnum.COMM_PRINT_COVER_SIDE.BOTHSIDE);
                            _infolist.Add(JobListFeatureDefConst.BookletCoverPrintBlankInsertPosition, CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
                            _infolist.Add(JobListFeatureDefConst.AutoInsertWhitePaperPosition, CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
                            _infolist.Add(JobListFeatureDefConst.PageFrame, false);
                            _infolist.Add(JobListFeatureDefConst.FascicleOffset, false);
                        }
                        else
                        {
                            // BookBind cycles through 0 to 12 and BindTemplate through 0 to 6.
                            // With j at most 14, j = 13 and j = 14 wrap BookBind back to "0" and
                            // "1", and j = 7 to 14 wrap the template.
                            _infolist.Add(ModeDefConst.BookBind, (j % 13).ToString());
                            _infolist.Add(ModeDefConst.BindOrientation, "0");
                            _infolist.Add(ModeDefConst.BindTemplate, (j % 7).ToString());
                            _infolist.Add(JobListFeatureDefConst.BookletCoverPrintMode, (uint)0);
                            // The cover targets and insert positions cast (j % 4) + 1 to the
                            // enums, so they take values 1 to 4 and never 0; for j = 5 all four
                            // keys get enum value 2.
                            _infolist.Add(JobListFeatureDefConst.FrontBookletCoverPrintTarget, (CommonInfoEnum.COMM_PRINT_COVER_SIDE)((uint)((j % 4) + 1)));
                            _infolist.Add(JobListFeatureDefConst.BackBookletCoverPrintTarget, (CommonInfoEnum.COMM_PRINT_COVER_SIDE)((uint)((j % 4) + 1)));
                            _infolist.Add(JobListFeatureDefConst.BookletCoverPrintBlankInsertPosition, (CommonInfoEnum.COMM_AUTOINSERT_POS)((uint)((j % 4) + 1)));
                            _infolist.Add(JobListFeatureDefConst.AutoInsertWhitePaperPosition, (CommonInfoEnum.COMM_AUTOINSERT_POS)((uint)((j % 4) + 1)));
                            // Even entries enable auto-insert of white paper without a page frame;
                            // odd entries turn auto-insert off and the page frame on.
                            // FascicleOffset is false either way.
                            if ((j % 2) == 0)
                            {
                                _infolist.Add(ModeDefConst.AutoInsertWhitePaper, true);
                                _infolist.Add(JobListFeatureDefConst.PageFrame, false);
                                _infolist.Add(JobListFeatureDefConst.FascicleOffset, false);
                            }
                            else
                            {
                                _infolist.Add(ModeDefConst.AutoInsertWhitePaper, false);
                                _infolist.Add(JobListFeatureDefConst.PageFrame, true);
                                _infolist.Add(JobListFeatureDefConst.FascicleOffset, false);
                            }
                        }
                        // Third stage: fascicle settings, layout repeat counts, N-up layout,
                        // output page offsets and gang-up settings.
                        if (i == 0)
                        {
                            // Set 0 fixes fascicle mode to NONE with 16 as both the fascicle count
                            // and its maximum, for every preset.
                            _infolist.Add(JobListFeatureDefConst.FascicleMode, CommonInfoEnum.COMM_FASICLE_MODE.NONE);
                            _infolist.Add(JobListFeatureDefConst.NumberOfFascicle, 16);
                            _infolist.Add(JobListFeatureDefConst.MaxNumberOfFascicle, 16);

                            // The repeat counts follow the preset names: 2x1 presets use X = 2 and
                            // Y = 1, saddle stitch presets use 1 by 1, and the name card presets
                            // use Y = 4 or Y = 5 with X = 2.
                            switch (j)
                            {
                                case 0://#A3-A4 2x1Repeat
                                case 7://#SRA3-A4 2x1Repeat
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 1);
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 2);
                                    break;
                                case 1://#A3-A4 2x1Saddle Stitch(L.B.)
                                case 2://#A3-A4 2x1Saddle Stitch(R.B.)
                                case 8://#SRA3-A4 2x1Saddle Stitch(L.B.)
                                case 9://#SRA3-A4 2x1Saddle Stitch(R.B.)
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 1);
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 1);
                                    break;
                                case 3://#A4-Namecard (L) 4x2Repeat
                                case 5://#A4-Namecard 4x2Repeat
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 4);
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 2);
                                    break;
                                case 4://#A4-Namecard (L) 5x2Repeat
                                case 6://#A4-Namecard 5x2Repeat
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 5);
                                    _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 2);
                                    break;
                                default:
                                    break;
                            }

                            // Auto calculation of the repeat is off for the presets, so the fixed
                            // X and Y counts set just above stay in effect; the remaining values
                            // are identical for all ten presets.
                            _infolist.Add(JobListFeatureDefConst.LayoutRepeatAutoCalculatation, false);
                            _infolist.Add(JobListFeatureDefConst.FlipBackCover, true);
                            _infolist.Add(JobListFeatureDefConst.NupLayout, CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
                            _infolist.Add(JobListFeatureDefConst.OutputPageOrigin, (uint)0);
                            _infolist.Add(JobListFeatureDefConst.OutputPageOffsetX, 56693);
                            _infolist.Add(JobListFeatureDefConst.OutputPageOffsetY, 5669);
                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpMethod, CommonInfoEnum.COMM_BINDING_METHOD.OFF);
                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpX, 1);
                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpY, 1);
                        }
                        else
                        {
                            // FascicleMode cycles through enum values 0 to 2. Because j stays
                            // below 15, j % 60 equals j, so both fascicle counts simply equal the
                            // entry index, starting at 0 for entry 0.
                            _infolist.Add(JobListFeatureDefConst.FascicleMode, (CommonInfoEnum.COMM_FASICLE_MODE)(j % 3));
                            _infolist.Add(JobListFeatureDefConst.NumberOfFascicle, j % 60);
                            _infolist.Add(JobListFeatureDefConst.MaxNumberOfFascicle, j % 60);

                            // Even entries use a 2 by 1 repeat with auto calculation on; odd
                            // entries use 1 by 2 with auto calculation off. FlipBackCover is true
                            // in both.
                            if ((j % 2) == 0)
                            {
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 1);
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 2);
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatAutoCalculatation, true);
                                _infolist.Add(JobListFeatureDefConst.FlipBackCover, true);
                            }
                            else
                            {
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatY, 2);
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatX, 1);
                                _infolist.Add(JobListFeatureDefConst.LayoutRepeatAutoCalculatation, false);
                                _infolist.Add(JobListFeatureDefConst.FlipBackCover, true);
                            }

                            // N-up layout cycles through enum values 0 to 3; the output page
                            // origin, offsets and gang-up values match those of set 0.
                            _infolist.Add(JobListFeatureDefConst.NupLayout, (CommonInfoEnum.COMM_N_UP_LAYOUT)(j % 4));
                            _infolist.Add(JobListFeatureDefConst.OutputPageOrigin, (uint)0);
                            _infolist.Add(JobListFeatureDefConst.OutputPageOffsetX, 56693);
                            _infolist.Add(JobListFeatureDefConst.OutputPageOffsetY, 5669);

                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpMethod, CommonInfoEnum.COMM_BINDING_METHOD.OFF);
                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpX, 1);
                            _infolist.Add(JobListFeatureDefConst.ImpositionGangUpY, 1);
                        }

                        // Fourth stage: fixed form codes, sheet and finished sizes with their
                        // directions, finishing rotation, fitting, magnification, bleed, virtual
                        // page size and rotation angle.
                        if (i == 0)
                        {
                            switch (j)
                            {
                                case 0://#A3-A4 2x1Repeat
                                case 1://#A3-A4 2x1Saddle Stitch(L.B.)
                                case 2://#A3-A4 2x1Saddle Stitch(R.B.)
                                    // The three A3-A4 presets share one block; every preset in
                                    // this switch uses the same size name literal and the same
                                    // sheet and finished width and height, and differs only in
                                    // form codes, directions, rotation, bleed and virtual page
                                    // size.
                                    _infolist.Add(ModeDefConst.FixedForm, "1");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "2");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)0);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)0);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 3://#A4-Namecard (L) 4x2Repeat 
                                    // Name card presets use FixedForm "3" and FinishFixedForm
                                    // "19". Presets 3 and 4 finish in landscape with RIGHT
                                    // rotation, presets 5 and 6 in portrait with UP rotation;
                                    // within each pair only the bleed differs, 150 for the 4x2 and
                                    // 0 for the 5x2 layout.
                                    _infolist.Add(ModeDefConst.FixedForm, "3");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "19");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)150);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 4://#A4-Namecard (L) 5x2Repeat
                                    _infolist.Add(ModeDefConst.FixedForm, "3");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "19");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)0);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 5://#A4-Namecard 4x2Repeat
                                    _infolist.Add(ModeDefConst.FixedForm, "3");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "19");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)150);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 6://#A4-Namecard 5x2Repeat
                                    _infolist.Add(ModeDefConst.FixedForm, "3");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "19");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.UP);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)0);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                case 7://#SRA3-A4 2x1Repeat
                                case 8://#SRA3-A4 2x1Saddle Stitch(L.B.)
                                case 9://#SRA3-A4 2x1Saddle Stitch(R.B.)
                                    // The three SRA3 presets share FixedForm "18" and the largest
                                    // bleed of the presets, 300, with finishing values matching
                                    // the A3-A4 presets.
                                    _infolist.Add(ModeDefConst.FixedForm, "18");
                                    _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                                    _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                                    _infolist.Add(ModeDefConst.SheetDirection, CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishFixedForm, "2");
                                    _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                                    _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                                    _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                                    _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                                    _infolist.Add(ModeDefConst.FinishedRotate, CommonInfoEnum.COMM_FINISH_ROTATE.RIGHT);
                                    _infolist.Add(ModeDefConst.Fitting, false);
                                    _infolist.Add(ModeDefConst.FittingMethod, CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
                                    _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                                    _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                                    _infolist.Add(ModeDefConst.BleedSize, (uint)300);
                                    _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                                    _infolist.Add(ModeDefConst.RotationAngle, CommonInfoEnum.COMM_ROTATE.ROTATE_0);
                                    break;
                                default:

                                    break;
                            }
                        }
                        else
                        {
                            // FixedForm runs from "1" to "15" as j runs from 0 to 14, and
                            // FinishFixedForm equals j as a string because j % 20 never wraps
                            // below 15.
                            _infolist.Add(ModeDefConst.FixedForm, (j + 1).ToString());
                            _infolist.Add(ModeDefConst.SheetSizeName, "カスタムサイズ");
                            _infolist.Add(ModeDefConst.SheetSizeWidth, (uint)29700);
                            _infolist.Add(ModeDefConst.SheetSizeHeight, (uint)42000);
                            // The enum casts cycle with j: sheet direction and finishing rotation
                            // alternate between values 0 and 1, fitting method cycles 0 to 2 and
                            // rotation angle 0 to 3. For j = 5 that gives 1, 1, 2 and 1.
                            _infolist.Add(ModeDefConst.SheetDirection, (CommonInfoEnum.COMM_SHEET_DIRECTION)(j % 2));
                            _infolist.Add(ModeDefConst.FinishFixedForm, (j % 20).ToString());
                            _infolist.Add(ModeDefConst.FinishedSizeName, "カスタムサイズ");
                            _infolist.Add(ModeDefConst.FinishedSizeWidth, (uint)14800);
                            _infolist.Add(ModeDefConst.FinishedSizeHeight, (uint)21000);
                            _infolist.Add(ModeDefConst.FinishSheetDirection, CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT);
                            _infolist.Add(ModeDefConst.FinishedRotate, (CommonInfoEnum.COMM_FINISH_ROTATE)(j % 2));
                            _infolist.Add(ModeDefConst.FittingMethod, (CommonInfoEnum.COMM_FITTING)(j % 3));
                            _infolist.Add(ModeDefConst.ImpositionMagnification, (uint)100);
                            _infolist.Add(ModeDefConst.BleedSize, (uint)150);
                            _infolist.Add(ModeDefConst.VirtualPageSize, (uint)300);
                            _infolist.Add(ModeDefConst.RotationAngle, (CommonInfoEnum.COMM_ROTATE)(j % 4));

                            // Even entries turn on both fitting and the page-size error stop; odd
                            // entries turn both off.
                            if ((j % 2) == 0)
                            {
                                _infolist.Add(ModeDefConst.Fitting, true);
                                _infolist.Add(ModeDefConst.PageSizeErrStop, true);
                            }
                            else
                            {
                                _infolist.Add(ModeDefConst.Fitting, false);
                                _infolist.Add(ModeDefConst.PageSizeErrStop, false);
                            }
                        }

                        // Fifth stage: crop and registration marks, back marks, job information,
                        // barcode and cut mark values, margins, gaps, creep and bleed insert.
                        if (i == 0)
                        {
                            switch (j)
                            {
                                // Preset 0 keeps crop marks off but enables positioning, fold and
                                // repeat registration marks; barcode and cut mark stay off
                                // although their offsets and sizes are still filled in.
                                case 0://#A3-A4 2x1Repeat
                                    _infolist.Add(FeatureDefConst.CropRegiMark, false);
                                    _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                    _infolist.Add(FeatureDefConst.CropPage, false);
                                    _infolist.Add(FeatureDefConst.PositioningRegiMark, true);
                                    _infolist.Add(FeatureDefConst.FoldRegiMark, true);
                                    _infolist.Add(FeatureDefConst.RepeatRegiMark, true);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                    _infolist.Add(FeatureDefConst.BackMark, true);
                                    _infolist.Add(FeatureDefConst.BackSignature, true);
                                    _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)10);
                                    _infolist.Add(FeatureDefConst.ImpositionJobInformation, false);
                                    _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)6);
                                    _infolist.Add(FeatureDefConst.Barcode, false);
                                    _infolist.Add(FeatureDefConst.CutMark, false);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                    _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                    _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                    _infolist.Add(FeatureDefConst.ImpositionColorPatch, false);
                                    _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, false);
                                    _infolist.Add(FeatureDefConst.BindingMargin, 1000);
                                    _infolist.Add(FeatureDefConst.BackMargin, 600);
                                    _infolist.Add(FeatureDefConst.GapX, 0);
                                    _infolist.Add(FeatureDefConst.GapY, 0);
                                    _infolist.Add(FeatureDefConst.CreepSetting, false);
                                    _infolist.Add(FeatureDefConst.CreepTotalOffset, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetY, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 0);
                                    _infolist.Add(FeatureDefConst.BleedInsert, true);
                                    break;
                                case 1://#A3-A4 2x1Saddle Stitch(L.B.)
                                case 2://#A3-A4 2x1Saddle Stitch(R.B.)
                                    // The saddle stitch A3-A4 presets differ from preset 0 only by
                                    // turning the positioning and fold registration marks off.
                                    _infolist.Add(FeatureDefConst.CropRegiMark, false);
                                    _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                    _infolist.Add(FeatureDefConst.CropPage, false);
                                    _infolist.Add(FeatureDefConst.PositioningRegiMark, false);
                                    _infolist.Add(FeatureDefConst.FoldRegiMark, false);
                                    _infolist.Add(FeatureDefConst.RepeatRegiMark, true);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                    _infolist.Add(FeatureDefConst.BackMark, true);
                                    _infolist.Add(FeatureDefConst.BackSignature, true);
                                    _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)10);
                                    _infolist.Add(FeatureDefConst.ImpositionJobInformation, false);
                                    _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)6);
                                    _infolist.Add(FeatureDefConst.Barcode, false);
                                    _infolist.Add(FeatureDefConst.CutMark, false);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                    _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                    _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                    _infolist.Add(FeatureDefConst.ImpositionColorPatch, false);
                                    _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, false);
                                    _infolist.Add(FeatureDefConst.BindingMargin, 1000);
                                    _infolist.Add(FeatureDefConst.BackMargin, 600);
                                    _infolist.Add(FeatureDefConst.GapX, 0);
                                    _infolist.Add(FeatureDefConst.GapY, 0);
                                    _infolist.Add(FeatureDefConst.CreepSetting, false);
                                    _infolist.Add(FeatureDefConst.CreepTotalOffset, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetY, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 0);
                                    _infolist.Add(FeatureDefConst.BleedInsert, true);
                                    break;
                                case 3://#A4-Namecard (L) 4x2Repeat
                                case 4://#A4-Namecard (L) 5x2Repeat
                                case 5://#A4-Namecard 4x2Repeat
                                case 6://#A4-Namecard 5x2Repeat
                                case 7://#SRA3-A4 2x1Repeat
                                    // The name card presets and the SRA3 repeat preset turn crop
                                    // marks on and keep every other mark setting as in preset 0.
                                    _infolist.Add(FeatureDefConst.CropRegiMark, true);
                                    _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                    _infolist.Add(FeatureDefConst.CropPage, false);
                                    _infolist.Add(FeatureDefConst.PositioningRegiMark, true);
                                    _infolist.Add(FeatureDefConst.FoldRegiMark, true);
                                    _infolist.Add(FeatureDefConst.RepeatRegiMark, true);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                    _infolist.Add(FeatureDefConst.BackMark, true);
                                    _infolist.Add(FeatureDefConst.BackSignature, true);
                                    _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)10);
                                    _infolist.Add(FeatureDefConst.ImpositionJobInformation, false);
                                    _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)6);
                                    _infolist.Add(FeatureDefConst.Barcode, false);
                                    _infolist.Add(FeatureDefConst.CutMark, false);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                    _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                    _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                    _infolist.Add(FeatureDefConst.ImpositionColorPatch, false);
                                    _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, false);
                                    _infolist.Add(FeatureDefConst.BindingMargin, 1000);
                                    _infolist.Add(FeatureDefConst.BackMargin, 600);
                                    _infolist.Add(FeatureDefConst.GapX, 0);
                                    _infolist.Add(FeatureDefConst.GapY, 0);
                                    _infolist.Add(FeatureDefConst.CreepSetting, false);
                                    _infolist.Add(FeatureDefConst.CreepTotalOffset, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetY, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 0);
                                    _infolist.Add(FeatureDefConst.BleedInsert, true);
                                    break;
                                case 8://#SRA3-A4 2x1Saddle Stitch(L.B.)
                                case 9://#SRA3-A4 2x1Saddle Stitch(R.B.)
                                    // The SRA3 saddle stitch presets add crop page and job
                                    // information printing on top of the crop mark settings used
                                    // by presets 3 to 7.
                                    _infolist.Add(FeatureDefConst.CropRegiMark, true);
                                    _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                    _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                    _infolist.Add(FeatureDefConst.CropPage, true);
                                    _infolist.Add(FeatureDefConst.PositioningRegiMark, true);
                                    _infolist.Add(FeatureDefConst.FoldRegiMark, true);
                                    _infolist.Add(FeatureDefConst.RepeatRegiMark, true);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                    _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                    _infolist.Add(FeatureDefConst.BackMark, true);
                                    _infolist.Add(FeatureDefConst.BackSignature, true);
                                    _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)10);
                                    _infolist.Add(FeatureDefConst.ImpositionJobInformation, true);
                                    _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)6);
                                    _infolist.Add(FeatureDefConst.Barcode, false);
                                    _infolist.Add(FeatureDefConst.CutMark, false);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                    _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                    _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                    _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                    _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                    _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                    _infolist.Add(FeatureDefConst.ImpositionColorPatch, false);
                                    _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, false);
                                    _infolist.Add(FeatureDefConst.BindingMargin, 1000);
                                    _infolist.Add(FeatureDefConst.BackMargin, 600);
                                    _infolist.Add(FeatureDefConst.GapX, 0);
                                    _infolist.Add(FeatureDefConst.GapY, 0);
                                    _infolist.Add(FeatureDefConst.CreepSetting, false);
                                    _infolist.Add(FeatureDefConst.CreepTotalOffset, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetY, 0);
                                    _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 0);
                                    _infolist.Add(FeatureDefConst.BleedInsert, true);
                                    break;
                                default:

                                    break;
                            }
                        }
                        else
                        {
                            // Even entries use a marks-on profile close to the SRA3 saddle stitch
                            // presets, with crop page and job information enabled and default
                            // margins, gaps and creep.
                            if ((j % 2) == 0)
                            {
                                _infolist.Add(FeatureDefConst.CropRegiMark, true);
                                _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                _infolist.Add(FeatureDefConst.CropPage, true);
                                _infolist.Add(FeatureDefConst.PositioningRegiMark, true);
                                _infolist.Add(FeatureDefConst.FoldRegiMark, true);
                                _infolist.Add(FeatureDefConst.RepeatRegiMark, true);
                                _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                _infolist.Add(FeatureDefConst.BackMark, true);
                                _infolist.Add(FeatureDefConst.BackSignature, true);
                                _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)10);
                                _infolist.Add(FeatureDefConst.ImpositionJobInformation, true);
                                _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)6);
                                _infolist.Add(FeatureDefConst.Barcode, false);
                                _infolist.Add(FeatureDefConst.CutMark, false);
                                _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                _infolist.Add(FeatureDefConst.ImpositionColorPatch, false);
                                _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, false);
                                _infolist.Add(FeatureDefConst.BindingMargin, 1000);
                                _infolist.Add(FeatureDefConst.BackMargin, 600);
                                _infolist.Add(FeatureDefConst.GapX, 0);
                                _infolist.Add(FeatureDefConst.GapY, 0);
                                _infolist.Add(FeatureDefConst.CreepSetting, false);
                                _infolist.Add(FeatureDefConst.CreepTotalOffset, 0);
                                _infolist.Add(FeatureDefConst.CreepInitialOffsetY, 0);
                                _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 0);
                                _infolist.Add(FeatureDefConst.BleedInsert, true);
                            }
                            else
                            {
                                // Odd entries use a contrasting profile: all registration and back
                                // marks off, larger font sizes, color patch and page numbers
                                // outside trim on, non-zero gaps, creep enabled with non-zero
                                // offsets, and bleed insert off.
                                _infolist.Add(FeatureDefConst.CropRegiMark, false);
                                _infolist.Add(FeatureDefConst.CropRegiMarkType, CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
                                _infolist.Add(FeatureDefConst.TomboMarkPrintSide, (uint)0);
                                _infolist.Add(FeatureDefConst.TomboMarkPositionMode, (uint)0);
                                _infolist.Add(FeatureDefConst.CropPage, false);
                                _infolist.Add(FeatureDefConst.PositioningRegiMark, false);
                                _infolist.Add(FeatureDefConst.FoldRegiMark, false);
                                _infolist.Add(FeatureDefConst.RepeatRegiMark, false);
                                _infolist.Add(FeatureDefConst.TomboMarkOffsetX, 5000);
                                _infolist.Add(FeatureDefConst.TomboMarkOffsetY, 5500);
                                _infolist.Add(FeatureDefConst.BackMark, false);
                                _infolist.Add(FeatureDefConst.BackSignature, false);
                                _infolist.Add(FeatureDefConst.BackSignatureFontSize, (uint)12);
                                _infolist.Add(FeatureDefConst.ImpositionJobInformation, false);
                                _infolist.Add(FeatureDefConst.JobInformationFontSize, (uint)12);
                                _infolist.Add(FeatureDefConst.Barcode, false);
                                _infolist.Add(FeatureDefConst.CutMark, false);
                                _infolist.Add(FeatureDefConst.BarcodeCutMarkOrigin, (uint)0);
                                _infolist.Add(FeatureDefConst.BarcodeCutMarkPrintSide, (uint)0);
                                _infolist.Add(FeatureDefConst.BarcodeContent, "abc");
                                _infolist.Add(FeatureDefConst.BarcodeTextPrint, true);
                                _infolist.Add(FeatureDefConst.BarcodeOffsetX, 56693);
                                _infolist.Add(FeatureDefConst.BarcodeOffsetY, 5669);
                                _infolist.Add(FeatureDefConst.CutMarkWidth, (uint)8504);
                                _infolist.Add(FeatureDefConst.CutMarkHeight, (uint)2835);
                                _infolist.Add(FeatureDefConst.CutMarkOffSetX, 5669);
                                _infolist.Add(FeatureDefConst.CutMarkOffSetY, 5669);
                                _infolist.Add(FeatureDefConst.ImpositionColorPatch, true);
                                _infolist.Add(FeatureDefConst.PrintPageNumberOutsideTrim, true);
                                _infolist.Add(FeatureDefConst.BindingMargin, 500);
                                _infolist.Add(FeatureDefConst.BackMargin, 1200);
                                _infolist.Add(FeatureDefConst.GapX, 100);
                                _infolist.Add(FeatureDefConst.GapY, 500);
                                _infolist.Add(FeatureDefConst.CreepSetting, true);
                                _infolist.Add(FeatureDefConst.CreepTotalOffset, 100);
                                // The initial creep Y offset is taken from the class member
                                // NumOfJobs rather than from a literal like the neighbouring
                                // values.
                                _infolist.Add(FeatureDefConst.CreepInitialOffsetY, NumOfJobs);
                                _infolist.Add(FeatureDefConst.CreepInitialOffsetX, 300);
                                _infolist.Add(FeatureDefConst.BleedInsert, false);
                            }
                        }
                        /* 共通変更ここから */
                        _infolist.Add(ModeDefConst.Duplex, 0);
                        // From here on, every entry of every set receives the same defaults, added
                        // after the branch-specific stages so each dictionary ends with an
                        // identical tail.
                        _infolist.Add(FeatureDefConst.EvenRotate, false);
                        _infolist.Add(FeatureDefConst.RepeatFlipHalf, false);
                        _infolist.Add(ModeDefConst.NumberOfCustomSheet, (uint)1);

                        _infolist.Add(FeatureDefConst.NumberOfRelativePage, (uint)1);
                        _infolist.Add(FeatureDefConst.InvalidSizeWidth, (uint)0);
                        _infolist.Add(FeatureDefConst.InvalidSizeLength, (uint)0);
                        _infolist.Add(FeatureDefConst.LayoutOrientation, (uint)0);
                        _infolist.Add(FeatureDefConst.LayoutAdjustOffsetFrontX, (uint)0);
                        _infolist.Add(FeatureDefConst.LayoutAdjustOffsetFrontY, (uint)0);
                        _infolist.Add(FeatureDefConst.LayoutAdjustOffsetBackX, (uint)0);
                        _infolist.Add(FeatureDefConst.LayoutAdjustOffsetBackY, (uint)0);
                        // CreateUserMarkList is called once per entry, so each dictionary gets the
                        // result of its own call.
                        _infolist.Add(FeatureDefConst.UserMark_list, CreateUserMarkList());
                        _infolist.Add(FeatureDefConst.RepeatAuto, false);
                        _infolist.Add(FeatureDefConst.RepeatAllowRotate, false);
                        _infolist.Add(FeatureDefConst.RepeatLayoutEvenly, true);
                        _infolist.Add(FeatureDefConst.RepeatMarginWidth, (uint)0);
                        _infolist.Add(FeatureDefConst.RepeatMarginLength, (uint)0);
                        // Each entry gets its own new empty arrays for the exception gaps, so no
                        // two dictionaries share these arrays.
                        _infolist.Add(FeatureDefConst.ExceptionGapsX, new PropArray());
                        _infolist.Add(FeatureDefConst.ExceptionGapsY, new PropArray());
                        // The page range mode is stored as the string "0" and the page range
                        // itself as an empty string.
                        _infolist.Add(FeatureDefConst.PhysicalPageRangeMode, 0.ToString());
                        _infolist.Add(FeatureDefConst.PhysicalPageRange, "");
                        _infolist.Add(JobListFeatureDefConst.JobMark, false);
                        _infolist.Add(JobListFeatureDefConst.CopyMark, (uint)0);
                        _infolist.Add(JobListFeatureDefConst.CopyMarkNum, 1);
                        _infolist.Add(JobListFeatureDefConst.CopyMarkSwitch, 0);
                        _infolist.Add(JobListFeatureDefConst.OffsetMark, (uint)0);
                        _infolist.Add(JobListFeatureDefConst.OffsetMarkByFilterControl, false);
                        _infolist.Add(JobListFeatureDefConst.RecoverySeparator, false);
                        _infolist.Add(JobListFeatureDefConst.JobMarkOnRecoverySeparator, false);
                        _infolist.Add(FeatureDefConst.PageSizeControl, 1);
                        // Appends the finished entry to the list of set i, so list i ends up with
                        // 10 entries for set 0 and 15 for each later set, in index order.
                        RecListAry_Imposition[i].Add(_infolist);
                    }
                }
            }
            else
            {
                // Already built: returns the stored set array without touching
                // RecListAry_Imposition, so the lists keep whatever they held after the first
                // build.
                _info = RecSetAry_Imposition;
            }
            // The same set array is returned on every call once it exists; callers needing the
            // entry lists read RecListAry_Imposition after calling this method at least once.
            return _info;
        }
        #endregion
    }
}
