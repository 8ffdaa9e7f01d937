/*
 * Produces imposition layout data from three hard-coded sheet templates and returns it as property
 * dictionaries and arrays. GetImpositionLayout picks a template by the stored template number and
 * works out how many sheet faces the page count needs. It then numbers each page slot from both
 * ends inward and turns every face into a dictionary through GetPhysicalItem, which adds a logical
 * entry and a mark entry for each slot. GetNewMockData returns one of three canned results chosen
 * by a counter. Template objects are rebuilt on every read of BindLayoutPhysicalTemplates, while
 * the mark counter is static and shared by all instances.
 */
namespace VELDEVAN.Services.Mocks
{
    using System.Collections.Generic;
    using System.Linq;
    using VELDEVAN.PrintService;

    /// <summary>
    /// Define the <see cref="MockImpositionLayoutFactory" />
    /// </summary>
    public partial class MockImpositionLayoutFactory
    {
        /// <summary>
        /// Defines the _printSide
        /// </summary>
        private readonly int _printSide = 1;

        /// <summary>
        /// Defines the _bindtype
        /// </summary>
        private readonly int _bindtype;

        /// <summary>
        /// Defines the _template
        /// </summary>
        private readonly int _template;

        /// <summary>
        /// Defines the _midx
        /// </summary>
        private static int _midx;

        /// <summary>
        /// Initializes a new instance of the <see cref="MockImpositionLayoutFactory"/> class.
        /// </summary>
        /// <param name="bookBind">中綴じか無線綴じか</param>
        /// <param name="bindOrientation">BindOrientation 横綴じか縦綴じか</param>
        /// <param name="template">テンプレート</param>
        /// <param name="printSide">printSide</param>
        public MockImpositionLayoutFactory(
            int bookBind,
            int bindOrientation,
            int template,
            int printSide)
        {
            // Both branches leave bindtype at 0, so _bindtype is 0 for every combination of
            // bookBind and bindOrientation.
            int bindtype = 0;
            if (bookBind == 1 &&
                bindOrientation == 0)
            {
                bindtype = 0;
            }

            this._bindtype = bindtype;
            // The template number is later cast to BindLayout and used as a key into
            // BindLayoutPhysicalTemplates, so it must match one of the three layouts there or the
            // dictionary indexer in GetImpositionLayout throws KeyNotFoundException.
            this._template = template;
            // A printSide of 0 means one-sided to GetImpositionLayout and GetSheetCount, and any
            // other value means two-sided. The parameterless constructor keeps the field
            // initializer of 1, which is two-sided, with template 0.
            this._printSide = printSide;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MockImpositionLayoutFactory"/> class.
        /// </summary>
        public MockImpositionLayoutFactory()
        {
        }

        /// <summary>
        /// レイアウト面生成
        /// </summary>
        /// <param name="layout">layout</param>
        /// <param name="pageCount">pageCount</param>
        /// <param name="bookletPreviewPageCount">bookletPreviewPageCount</param>
        /// <returns>レイアウト面生成(PHYSICALITEMARRAY)</returns>
        public PropArray GetImpositionLayout(
            PropDict layout,
            int pageCount,
            out int bookletPreviewPageCount)
        {
            // printSide counts the faces per sheet: 2, unless the stored side setting is 0.
            int printSide = 2;
            if (this._printSide == 0)
            {
                printSide = 1;
            }

            // The property getter builds new template objects on each read, so page numbers
            // written into them below never carry over into a later call.
            var physicalTemplate = this.BindLayoutPhysicalTemplates[(BindLayout)this._template];
            var lTemplates = physicalTemplate.LogicalItemArray;
            // Each face holds lTemplates.Count() page slots, so a sheet holds that many times
            // printSide. Example: the 2x1 template printed two-sided gives 2 * 2 = 4 pages per
            // sheet, 10 pages need 3 sheets, and GetSheetCount returns that as 6 faces.
            int printPlainSheetNum = this.GetSheetCount(pageCount, lTemplates.Count() * printSide);

            // count is the next page number taken from the front. It and cnt move toward each
            // other across all faces.
            int count = 1;
            // cnt starts at the total number of slots, which is the last page number. With 6 faces
            // of 2 slots it is 12.
            int cnt = (printPlainSheetNum * lTemplates.Count());

            var paHandle = new PropArray();
            // One pass per face. The same physicalTemplate object is reused, and its PageNo and
            // Side are overwritten on each pass.
            for (int i = 0; i < printPlainSheetNum; i++)
            {
                // ---------------------------
                // PhysicalItemを生成する
                // ---------------------------
                if (printSide == 2)
                {
                    // Consecutive faces share a physical page number: faces 0 and 1 are page 1,
                    // faces 2 and 3 are page 2. Side is 0 in both branches.
                    physicalTemplate.PageNo = 1 + (i / printSide);
                    physicalTemplate.Side = 0;
                }
                else
                {
                    // One-sided printing gives each face its own page number: face i is page i +
                    // 1.
                    physicalTemplate.PageNo = 1 + i;
                    physicalTemplate.Side = 0;
                }

                // ---------------------------
                // LogicalItemを生成する
                // ---------------------------
                foreach (var item in lTemplates)
                {
                    // Only slots of type 0 or 1 get numbers. Every slot in these templates has
                    // type 0.
                    if (item.Type == 0 || item.Type == 1)
                    {
                        // Slots with Position at or below 0 take the next number from the front,
                        // and positive ones take the next number from the back, so numbers fill in
                        // from both ends toward the middle. Example, 2x1 with 6 faces: face 0 gets
                        // 1 and 12, face 1 gets 2 and 11, and face 5 gets 6 and 7. The template
                        // order (-1, 1, -2, 2, ...) decides which slot receives which number.
                        var pageNo = item.Position <= 0 ? count++ : cnt--;
                        item.PageNo = pageNo;
                    }
                }

                physicalTemplate.LogicalItemArray = lTemplates;
                // The same template objects are renumbered on the next pass. GetPhysicalItem reads
                // their current values into new dictionaries now, so entries already added keep
                // this face's numbers.
                paHandle.Add(this.GetPhysicalItem(layout, physicalTemplate));
            }

            // Equals the starting value of cnt, the total number of slots across all faces. In the
            // example above it is 12, which exceeds the pageCount of 10 because the last sheet is
            // not full.
            bookletPreviewPageCount = (printPlainSheetNum * lTemplates.Count());

            return paHandle;
        }

        /// <summary>
        /// Calculates printing sheet.
        /// </summary>
        /// <param name="pageCount">pageCount</param>
        /// <param name="pages">pages</param>
        /// <returns>枚葉印刷時のページ数</returns>
        private int GetSheetCount(
            int pageCount,
            int pages)
        {
            // Ceiling division. pages must be nonzero, which holds for the three templates because
            // each has at least two slots. Example: 10 pages over 4 per sheet gives 2 remainder 2,
            // rounded up to 3.
            int sheet = pageCount / pages;
            if ((pageCount % pages) > 0)
            {
                sheet++;
            }

            // For two-sided printing the result counts faces rather than sheets, so it is doubled:
            // 3 sheets become 6 faces.
            if (this._printSide != 0)
            {
                return sheet * 2;
            }
            else
            {
                return sheet;
            }
        }

        /// <summary>
        /// レイアウト座標の生成を行う
        /// </summary>
        /// <param name="layout">layout</param>
        /// <param name="item">item</param>
        /// <returns>ビジネスロジックへの送信データ</returns>
        private PropDict GetPhysicalItem(
            PropDict layout,
            PhysicalItemSetting item)
        {
            var ld = new PropDict();

            // PageNoWithBlankSheet gets the same value as PageNo, which matches IsBlankSheet being
            // false for every face built here.
            ld.Add("PageNo", item.PageNo);
            ld.Add("PageNoWithBlankSheet", item.PageNo);
            ld.Add("Side", item.Side);
            ld.Add("Width", item.Width);
            ld.Add("Height", item.Height);

            var arr = new PropArray();

            // Faces get Angle 270 only for SAME_DIRECTION. Every other sheet direction gives 0.
            if (layout.Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection") == CommonInfoEnum.COMM_SHEET_DIRECTION.SAME_DIRECTION)
            {
                ld.Add("Angle", 270);
            }
            else
            {
                ld.Add("Angle", 0);
            }

            // Every face reports no blank sheet and an unchanged paper size.
            ld.Add("IsBlankSheet", false);
            ld.Add("PaperSizeType", CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_NO_CHANGE);

            // Each slot adds two entries in order, its logical entry and then its mark entry, so a
            // 2x1 face carries four entries and a 4x2 face sixteen. Every mark entry advances the
            // shared static mark counter.
            foreach (var logic in item.LogicalItemArray)
            {
                arr.Add(this.GetLogicalItem(logic));
                arr.Add(this.GetMarkItem(logic));
            }

            ld.Add("LogicalItemArray", arr);

            return ld;
        }

        /// <summary>
        /// theLogicalItemArray.
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>PropDict</returns>
        private PropDict GetLogicalItem(LogicalItemSetting item)
        {
            var ld = new PropDict();

            // MemberId and No are fixed at 0 for every slot. OrgPageNumber is the slot's page
            // number cast to uint.
            ld.Add("MemberId", (uint)0);

            ld.Add("OrgPageNumber", (uint)item.PageNo);
            ld.Add("Type", item.Type);
            ld.Add("No", 0);
            // PageNo and LayoutPageNo both carry the number assigned in GetImpositionLayout, or 0
            // for a template that was never numbered, as in _getNewMockData_3.
            ld.Add("PageNo", item.PageNo);
            ld.Add("LayoutPageNo", item.PageNo);
            ld.Add("X", item.X);
            ld.Add("Y", item.Y);
            ld.Add("ImageX", item.ImageX);
            ld.Add("ImageY", item.ImageY);
            ld.Add("Width", item.Width);
            ld.Add("Height", item.Height);
            ld.Add("ImageWidth", item.ImageWidth);
            ld.Add("ImageHeight", item.ImageHeight);
            ld.Add("ClipX", item.ClipX);
            ld.Add("ClipY", item.ClipY);
            ld.Add("ClipWidth", item.ClipWidth);
            ld.Add("ClipHeight", item.ClipHeight);
            ld.Add("OffsetX", item.OffsetX);
            ld.Add("OffsetY", item.OffsetY);
            ld.Add("Angle", item.Angle);

            return ld;
        }

        /// <summary>
        /// theMarkArray.
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>PropDict</returns>
        private PropDict GetMarkItem(LogicalItemSetting item)
        {
            int mtype = 0;
            int mno = 0;

            // _midx is static, so the mark sequence runs on across all calls and instances instead
            // of restarting for each layout. Remainders 0 to 19 give type 7 with a number equal to
            // the remainder, and remainder 20 gives type 14 number 0. Example: the 21st mark
            // overall is type 14, and the 22nd is type 7 number 0 again.
            switch (_midx % 21)
            {
                case 0:
                    mtype = 7;
                    mno = 0;
                    break;
                case 1:
                    mtype = 7;
                    mno = 1;
                    break;
                case 2:
                    mtype = 7;
                    mno = 2;
                    break;
                case 3:
                    mtype = 7;
                    mno = 3;
                    break;
                case 4:
                    mtype = 7;
                    mno = 4;
                    break;
                case 5:
                    mtype = 7;
                    mno = 5;
                    break;
                case 6:
                    mtype = 7;
                    mno = 6;
                    break;
                case 7:
                    mtype = 7;
                    mno = 7;
                    break;
                case 8:
                    mtype = 7;
                    mno = 8;
                    break;
                case 9:
                    mtype = 7;
                    mno = 9;
                    break;
                case 10:
                    mtype = 7;
                    mno = 10;
                    break;
                case 11:
                    mtype = 7;
                    mno = 11;
                    break;
                case 12:
                    mtype = 7;
                    mno = 12;
                    break;
                case 13:
                    mtype = 7;
                    mno = 13;
                    break;
                case 14:
                    mtype = 7;
                    mno = 14;
                    break;
                case 15:
                    mtype = 7;
                    mno = 15;
                    break;
                case 16:
                    mtype = 7;
                    mno = 16;
                    break;
                case 17:
                    mtype = 7;
                    mno = 17;
                    break;
                case 18:
                    mtype = 7;
                    mno = 18;
                    break;
                case 19:
                    mtype = 7;
                    mno = 19;
                    break;
                case 20:
                    mtype = 14;
                    mno = 0;
                    break;
            }

            // A mark takes only the slot's placement (X, Y, ImageX, ImageY). Its page number,
            // size, clip, offset and angle are all 0.
            var ld = new PropDict();

            ld.Add("Type", mtype);
            ld.Add("No", mno);
            ld.Add("PageNo", 0);
            ld.Add("X", item.X);
            ld.Add("Y", item.Y);
            ld.Add("ImageX", item.ImageX);
            ld.Add("ImageY", item.ImageY);
            ld.Add("Width", 0);
            ld.Add("Height", 0);
            ld.Add("ImageWidth", 0);
            ld.Add("ImageHeight", 0);
            ld.Add("ClipX", 0);
            ld.Add("ClipY", 0);
            ld.Add("ClipWidth", 0);
            ld.Add("ClipHeight", 0);
            ld.Add("OffsetX", 0);
            ld.Add("OffsetY", 0);
            ld.Add("Angle", 0);
            // The counter is incremented after the entry is built, so the next call takes the next
            // case.
            _midx += 1;

            return ld;
        }

        /// <summary>
        /// BindLayout -> PhysicalItemSetting への個別変換辞書
        /// </summary>
        private IDictionary<BindLayout, PhysicalItemSetting> BindLayoutPhysicalTemplates
        {
            get
            {
                // Each layout's face size leaves a 14400 margin around its slots. Example for 2x1:
                // the slots start at X 14400 and 86400 with width 57600 and end at 144000, which
                // is 14400 short of the face width 158400. Vertically they end at 14400 + 86400 =
                // 100800, which is 14400 short of the height 115200.
                return new Dictionary<BindLayout, PhysicalItemSetting>
                {
                    { BindLayout.LAYOUT_2x1, new PhysicalItemSetting
                        {
                            PageNo = 0,
                            Side = 0,
                            Width = 158400,
                            Height = 115200,
                            LogicalItemArray = this.Create2x1SaddleStitchLeftBindLogicalTemplates()
                        }
                    },
                    { BindLayout.LAYOUT_2x2, new PhysicalItemSetting
                        {
                            PageNo = 0,
                            Side = 0,
                            Width = 158400,
                            Height = 216000,
                            LogicalItemArray = this.Create2x2SaddleStitchLeftBindLogicalTemplates()
                        }
                    },
                    { BindLayout.LAYOUT_4x2, new PhysicalItemSetting
                        {
                            PageNo = 0,
                            Side = 0,
                            Width = 302400,
                            Height = 216000,
                            LogicalItemArray = this.Create4x2SaddleStitchLeftBindLogicalTemplates()
                        }
                    }
                };
            }
        }

        /// <summary>
        /// 中綴じテンプレート (2x1 左開き) を生成する
        /// </summary>
        /// <returns>2x1論理アイテム情報</returns>
        private IEnumerable<LogicalItemSetting> Create2x1SaddleStitchLeftBindLogicalTemplates()
        {
            return new List<LogicalItemSetting>
            {
                new LogicalItemSetting
                {
                    // Position -1 puts this left slot on the ascending count from the front, and
                    // Position 1 puts the right slot on the descending count from the back.
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 14400,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 14400,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -1,
                    ClipX = 14400,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 86400,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 86400,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 1,
                    ClipX = 86400,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                }
            };
        }

        /// <summary>
        /// 中綴じテンプレート (2x2 左開き) を生成する
        /// </summary>
        /// <returns>2x2論理アイテム情報</returns>
        private IEnumerable<LogicalItemSetting> Create2x2SaddleStitchLeftBindLogicalTemplates()
        {
            return new List<LogicalItemSetting>
            {
                new LogicalItemSetting
                {
                    // The top row (Positions -1 and 1) is turned 180, and the bottom row
                    // (Positions -2 and 2) stays at 0. The bottom row starts at Y 115200, which is
                    // 100800 below the top row, and ends at 201600, inside the face height of
                    // 216000.
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 14400,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 14400,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -1,
                    ClipX = 14400,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 86400,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 86400,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 1,
                    ClipX = 86400,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 14400,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 14400,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -2,
                    ClipX = 14400,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 86400,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 86400,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 2,
                    ClipX = 86400,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                }
            };
        }

        /// <summary>
        /// 中綴じテンプレート (4x2 左開き) を生成する
        /// </summary>
        /// <returns>4x2論理アイテム情報</returns>
        private IEnumerable<LogicalItemSetting> Create4x2SaddleStitchLeftBindLogicalTemplates()
        {
            return new List<LogicalItemSetting>
            {
                new LogicalItemSetting
                {
                    // The first four slots repeat the 2x2 grid, written relative to 158400 (158400
                    // - 144000 = 14400 and 158400 - 72000 = 86400). The last four start at 158400
                    // and 230400 with Positions -3, 3, -4 and 4, and end at 288000, inside the
                    // face width of 302400. Top rows are turned 180 and bottom rows stay at 0.
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 - 144000,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 - 144000,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -1,
                    ClipX = 158400 - 144000,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 - 72000,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 - 72000,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 1,
                    ClipX = 158400 - 72000,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 - 144000,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 - 144000,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -2,
                    ClipX = 158400 - 144000,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 - 72000,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 - 72000,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 2,
                    ClipX = 158400 - 72000,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -3,
                    ClipX = 158400,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 + 72000,
                    Y = 14400,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 + 72000,
                    ImageY = 14400,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 3,
                    ClipX = 158400 + 72000,
                    ClipY = 14400,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 180
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = -4,
                    ClipX = 158400,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                },
                new LogicalItemSetting
                {
                    Type = 0,
                    PartsType = 0,
                    PageNo = 0,
                    X = 158400 + 72000,
                    Y = 115200,
                    Width = 57600,
                    Height = 86400,
                    ImageX = 158400 + 72000,
                    ImageY = 115200,
                    ImageWidth = 57600,
                    ImageHeight = 86400,
                    Position = 4,
                    ClipX = 158400 + 72000,
                    ClipY = 115200,
                    ClipWidth = 57600,
                    ClipHeight = 86400,
                    OffsetX = 0,
                    OffsetY = 0,
                    Angle = 0
                }
            };
        }

        /// <summary>
        /// GetNewMockData.
        /// </summary>
        /// <param name="cnt">count</param>
        /// <returns>データを返す処理</returns>
        public PropDict GetNewMockData(int cnt)
        {
            // Remainders 1 and 2 pick the first two canned results. A remainder of 0 falls to the
            // third, and so do the negative remainders -1 and -2 that a negative cnt gives.
            switch (cnt % 3)
            {
                case 1:
                    return this._getNewMockData_1();
                case 2:
                    return this._getNewMockData_2();
                default:
                    return this._getNewMockData_3();
            }
        }

        /// <summary>
        /// The third canned result: one two-sided sheet of the 2x1 saddle-stitch template, built
        /// from this factory's own templates.
        /// </summary>
        private PropDict _getNewMockData_3()
        {
            // SheetDirection is PORTRAIT rather than SAME_DIRECTION, so GetPhysicalItem gives the
            // face Angle 0. The template comes straight from the getter without numbering, so the
            // face and every slot carry PageNo 0. Building it advances the static mark counter by
            // two.
            var layout = new PropDict();
            layout.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT);
            var pages = new PropArray();
            pages.Add(this.GetPhysicalItem(layout, this.BindLayoutPhysicalTemplates[BindLayout.LAYOUT_2x1]));

            var dict = new PropDict();
            // ErrorCode and PrintSide are fixed values and are not taken from this factory's
            // _printSide.
            dict.Add<int>("ErrorCode", 0);
            dict.Add<int>("PrintSide", 1);
            dict.Add("PhysicalPageArray", pages);
            return dict;
        }
    }
}
