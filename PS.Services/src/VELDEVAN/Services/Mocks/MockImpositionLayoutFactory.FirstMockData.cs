/*
 * Builds and returns one hard-coded nested PropDict/PropArray tree; no input, no computation,
 * every value a literal. The root holds sheet sizes, a six-entry physical page list, two counters
 * and a six-entry repeat-info list. Each physical entry is one PageNo/Side pair (1/0, 1/1, 2/0 …
 * 3/1) with two logical page placements. The repeat-info list repeats the same pairs and
 * placements. Twelve placements in all, numbered 1 to 12, are paired so each pair sums to 13.
 * Every dictionary and array is a separate new instance, so nothing is shared between the two
 * lists.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class MockImpositionLayoutFactory
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so every call yields an equal, freshly allocated
        /// tree. Children are filled and appended in index order, then attached to their parent
        /// under a key. A changed placement must be edited twice, in the physical list and in the
        /// repeat list, because the two lists are built from separate dictionaries and are not
        /// linked.
        /// </summary>
        private PropDict _getNewMockData_1()
        {
            // Fixed heading
            PropDict mVar1 = new PropDict();

            // Addidtional
            mVar1.Add<int>("ErrorCode", 0);
            // The root image size equals the sheet size, 238110 wide by 168377 high. Every
            // physical page entry and repeat block below swaps the pair to 168377 by 238110. Keep
            // the four root values consistent with those entries. All four are added as uint,
            // while the per-page geometry further down uses int.
            mVar1.Add<uint>("ImageWidth", 238110);
            mVar1.Add<uint>("ImageHeight", 168377);
            mVar1.Add<uint>("SheetWidth", 238110);
            mVar1.Add<uint>("SheetHeight", 168377);
            // PrintSide is 1 here, and the physical list holds a Side 0 and a Side 1 entry for
            // each PageNo.
            mVar1.Add<int>("PrintSide", 1);

            // OutPhysicalPageInfoArray
            PropArray mPhysicalPageArr = new PropArray();

            // OutPhysicalPageInfoArray [0]
            PropDict mVar2 = new PropDict();

            // Additional
            mVar2.Add<int>("Width", 168377);
            // Width and Height are the root sheet size swapped, 168377 by 238110, paired with
            // Angle 270. All six physical entries repeat these three values unchanged.
            mVar2.Add<int>("Height", 238110);
            mVar2.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_1 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar3 = new PropDict();

            // Additional
            mVar3.Add<int>("IndexZ", 0);
            // ImpositionLayoutPageNo, PageNo and LayoutPageNo carry the same number in every item
            // in this method. Page 1 is the first of the twelve placements.
            mVar3.Add<int>("ImpositionLayoutPageNo", 1);
            mVar3.Add<int>("PageNo", 1);
            mVar3.Add<int>("LayoutPageNo", 1);
            mVar3.Add<int>("No", 0);
            mVar3.Add<int>("Type", 0);
            mVar3.Add<int>("X", 0);
            // Y 119055 is exactly half of the page Height: 2 × 119055 = 238110. An item sits
            // either at Y 0 or at Y 119055, and each physical entry uses both slots once.
            mVar3.Add<int>("Y", 119055);
            // The image rectangle is offset from the placement by fixed amounts: ImageX = X − 1 =
            // −1, and ImageY = Y − 2 = 119055 − 2 = 119053.
            mVar3.Add<int>("ImageX", -1);
            mVar3.Add<int>("ImageY", 119053);
            // The clip rectangle equals the placement rectangle exactly (X, Y, Width, Height) in
            // every item built here.
            mVar3.Add<int>("ClipX", 0);
            mVar3.Add<int>("ClipY", 119055);
            // Item Width 119055 is half the page Height, and item Height 168377 equals the page
            // Width. Two items exactly fill one 168377 by 238110 page.
            mVar3.Add<int>("Width", 119055);
            mVar3.Add<int>("Height", 168377);
            // The image is larger than the placement: ImageWidth = 119055 + 4 = 119059 and
            // ImageHeight = 168377 + 2 = 168379. With ImageX −1 the image runs from −1 to 119058
            // horizontally, past both edges of 0 to 119055.
            mVar3.Add<int>("ImageWidth", 119059);
            mVar3.Add<int>("ImageHeight", 168379);
            mVar3.Add<int>("ClipWidth", 119055);
            mVar3.Add<int>("ClipHeight", 168377);
            mVar3.Add<int>("OffsetX", 0);
            mVar3.Add<int>("OffsetY", 0);
            // Every logical item uses Angle 90, against the page-level Angle 270.
            mVar3.Add<int>("Angle", 90);

            // Appended first, so the item with IndexZ 0 is index 0 of the array. IndexZ matches
            // the array position in every physical entry.
            mLogicalItemArr_1.Add<PropDict>(mVar3);

            // LogicalItemArray [1]
            PropDict mVar4 = new PropDict();

            // Additional
            mVar4.Add<int>("IndexZ", 1);
            // Page 12 shares the side with page 1: 1 + 12 = 13. The other sides pair 2/11, 3/10,
            // 4/9, 5/8 and 6/7, each summing to BookletPreviewPageCount + 1.
            mVar4.Add<int>("ImpositionLayoutPageNo", 12);
            mVar4.Add<int>("PageNo", 12);
            mVar4.Add<int>("LayoutPageNo", 12);
            mVar4.Add<int>("No", 0);
            mVar4.Add<int>("Type", 0);
            mVar4.Add<int>("X", 0);
            // On Side 0 entries the lower page number sits at Y 119055 and the higher at Y 0. On
            // Side 1 entries this is reversed. Thus every odd page is at Y 119055 and every even
            // page at Y 0.
            mVar4.Add<int>("Y", 0);
            mVar4.Add<int>("ImageX", -1);
            // Same offset rule as for the other slot: ImageY = Y − 2 = 0 − 2 = −2.
            mVar4.Add<int>("ImageY", -2);
            mVar4.Add<int>("ClipX", 0);
            mVar4.Add<int>("ClipY", 0);
            mVar4.Add<int>("Width", 119055);
            mVar4.Add<int>("Height", 168377);
            mVar4.Add<int>("ImageWidth", 119059);
            mVar4.Add<int>("ImageHeight", 168379);
            mVar4.Add<int>("ClipWidth", 119055);
            mVar4.Add<int>("ClipHeight", 168377);
            mVar4.Add<int>("OffsetX", 0);
            mVar4.Add<int>("OffsetY", 0);
            mVar4.Add<int>("Angle", 90);

            mLogicalItemArr_1.Add<PropDict>(mVar4);

            // The logical item array is attached before the remaining scalar keys of this page
            // entry.
            mVar2.Add<PropArray>("LogicalItemArray", mLogicalItemArr_1);
            // PageNo on physical entries runs 1, 1, 2, 2, 3, 3 while Side alternates 0, 1. The six
            // entries therefore cover three PageNo values, each with both sides.
            mVar2.Add<int>("PageNo", 1);
            mVar2.Add<int>("Side", 0);
            // All three blank-sheet flags are false in every entry, which is why
            // PageNoWithBlankSheet below equals PageNo each time.
            mVar2.Add<bool>("IsBlankSheet", false);
            // PaperSizeType is added as uint, unlike the int keys around it, and is 0 in all six
            // entries.
            mVar2.Add<uint>("PaperSizeType", 0);
            mVar2.Add<bool>("IsExceptionPage", false);
            mVar2.Add<bool>("HasBlankSheetBefore", false);
            mVar2.Add<bool>("HasBlankSheetAfter", false);
            // With no blank sheets flagged, this equals PageNo: 1 here, then 1, 2, 2, 3, 3 in
            // later entries.
            mVar2.Add<int>("PageNoWithBlankSheet", 1);

            // Add mVar2 into mPhysicalPageArr [0]
            mPhysicalPageArr.Add<PropDict>(mVar2);

            // OutPhysicalPageInfoArray [1]
            PropDict mVar5 = new PropDict();

            // Additional
            mVar5.Add<int>("Width", 168377);
            // Second entry: same 168377 by 238110 size and Angle 270 as the first. Only the pages,
            // the slot order and Side differ.
            mVar5.Add<int>("Height", 238110);
            mVar5.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_2 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar6 = new PropDict();

            // Additional
            mVar6.Add<int>("IndexZ", 0);
            // Page 2 with IndexZ 0, paired with page 11 below.
            mVar6.Add<int>("ImpositionLayoutPageNo", 2);
            mVar6.Add<int>("PageNo", 2);
            mVar6.Add<int>("LayoutPageNo", 2);
            mVar6.Add<int>("No", 0);
            mVar6.Add<int>("Type", 0);
            mVar6.Add<int>("X", 0);
            // Side 1 entry: the lower page, 2, goes to Y 0, the reverse of the Side 0 entry above
            // where page 1 used Y 119055.
            mVar6.Add<int>("Y", 0);
            mVar6.Add<int>("ImageX", -1);
            mVar6.Add<int>("ImageY", -2);
            mVar6.Add<int>("ClipX", 0);
            mVar6.Add<int>("ClipY", 0);
            mVar6.Add<int>("Width", 119055);
            mVar6.Add<int>("Height", 168377);
            mVar6.Add<int>("ImageWidth", 119059);
            mVar6.Add<int>("ImageHeight", 168379);
            mVar6.Add<int>("ClipWidth", 119055);
            mVar6.Add<int>("ClipHeight", 168377);
            mVar6.Add<int>("OffsetX", 0);
            mVar6.Add<int>("OffsetY", 0);
            mVar6.Add<int>("Angle", 90);

            mLogicalItemArr_2.Add<PropDict>(mVar6);

            // LogicalItemArray [1]
            PropDict mVar7 = new PropDict();

            // Additional
            mVar7.Add<int>("IndexZ", 1);
            mVar7.Add<int>("ImpositionLayoutPageNo", 11);
            mVar7.Add<int>("PageNo", 11);
            mVar7.Add<int>("LayoutPageNo", 11);
            mVar7.Add<int>("No", 0);
            mVar7.Add<int>("Type", 0);
            mVar7.Add<int>("X", 0);
            // Page 11 takes the Y 119055 slot. Its image Y is again Y − 2 = 119053.
            mVar7.Add<int>("Y", 119055);
            mVar7.Add<int>("ImageX", -1);
            mVar7.Add<int>("ImageY", 119053);
            mVar7.Add<int>("ClipX", 0);
            mVar7.Add<int>("ClipY", 119055);
            mVar7.Add<int>("Width", 119055);
            mVar7.Add<int>("Height", 168377);
            mVar7.Add<int>("ImageWidth", 119059);
            mVar7.Add<int>("ImageHeight", 168379);
            mVar7.Add<int>("ClipWidth", 119055);
            mVar7.Add<int>("ClipHeight", 168377);
            mVar7.Add<int>("OffsetX", 0);
            mVar7.Add<int>("OffsetY", 0);
            mVar7.Add<int>("Angle", 90);

            mLogicalItemArr_2.Add<PropDict>(mVar7);

            // Attach this side's two placements (pages 2 and 11) before its scalar keys, as in the
            // first entry.
            mVar5.Add<PropArray>("LogicalItemArray", mLogicalItemArr_2);
            mVar5.Add<int>("PageNo", 1);
            // Side 1 with the same PageNo 1 as the previous entry. The two entries are the two
            // sides of PageNo 1.
            mVar5.Add<int>("Side", 1);
            mVar5.Add<bool>("IsBlankSheet", false);
            mVar5.Add<uint>("PaperSizeType", 0);
            mVar5.Add<bool>("IsExceptionPage", false);
            mVar5.Add<bool>("HasBlankSheetBefore", false);
            mVar5.Add<bool>("HasBlankSheetAfter", false);
            // Equals PageNo 1, since this entry's blank-sheet flags are all false.
            mVar5.Add<int>("PageNoWithBlankSheet", 1);

            // Add mVar5 into mPhysicalPageArr [1]
            mPhysicalPageArr.Add<PropDict>(mVar5);

            // OutPhysicalPageInfoArray [2]
            PropDict mVar8 = new PropDict();

            // Additional
            mVar8.Add<int>("Width", 168377);
            // Third entry starts PageNo 2, Side 0. Size and angle are unchanged.
            mVar8.Add<int>("Height", 238110);
            mVar8.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_3 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar9 = new PropDict();

            // Additional
            mVar9.Add<int>("IndexZ", 0);
            // Page 3, odd, so it sits at Y 119055 on this Side 0 entry.
            mVar9.Add<int>("ImpositionLayoutPageNo", 3);
            mVar9.Add<int>("PageNo", 3);
            mVar9.Add<int>("LayoutPageNo", 3);
            mVar9.Add<int>("No", 0);
            mVar9.Add<int>("Type", 0);
            mVar9.Add<int>("X", 0);
            mVar9.Add<int>("Y", 119055);
            mVar9.Add<int>("ImageX", -1);
            mVar9.Add<int>("ImageY", 119053);
            mVar9.Add<int>("ClipX", 0);
            mVar9.Add<int>("ClipY", 119055);
            mVar9.Add<int>("Width", 119055);
            mVar9.Add<int>("Height", 168377);
            mVar9.Add<int>("ImageWidth", 119059);
            mVar9.Add<int>("ImageHeight", 168379);
            mVar9.Add<int>("ClipWidth", 119055);
            mVar9.Add<int>("ClipHeight", 168377);
            mVar9.Add<int>("OffsetX", 0);
            mVar9.Add<int>("OffsetY", 0);
            mVar9.Add<int>("Angle", 90);

            mLogicalItemArr_3.Add<PropDict>(mVar9);

            // LogicalItemArray [1]
            PropDict mVar10 = new PropDict();

            // Additional
            mVar10.Add<int>("IndexZ", 1);
            // Page 10 completes the pair 3 + 10 = 13 and takes the Y 0 slot.
            mVar10.Add<int>("ImpositionLayoutPageNo", 10);
            mVar10.Add<int>("PageNo", 10);
            mVar10.Add<int>("LayoutPageNo", 10);
            mVar10.Add<int>("No", 0);
            mVar10.Add<int>("Type", 0);
            mVar10.Add<int>("X", 0);
            mVar10.Add<int>("Y", 0);
            mVar10.Add<int>("ImageX", -1);
            mVar10.Add<int>("ImageY", -2);
            mVar10.Add<int>("ClipX", 0);
            mVar10.Add<int>("ClipY", 0);
            mVar10.Add<int>("Width", 119055);
            mVar10.Add<int>("Height", 168377);
            mVar10.Add<int>("ImageWidth", 119059);
            mVar10.Add<int>("ImageHeight", 168379);
            mVar10.Add<int>("ClipWidth", 119055);
            mVar10.Add<int>("ClipHeight", 168377);
            mVar10.Add<int>("OffsetX", 0);
            mVar10.Add<int>("OffsetY", 0);
            mVar10.Add<int>("Angle", 90);

            mLogicalItemArr_3.Add<PropDict>(mVar10);

            mVar8.Add<PropArray>("LogicalItemArray", mLogicalItemArr_3);
            // PageNo advances to 2 for the third and fourth entries.
            mVar8.Add<int>("PageNo", 2);
            mVar8.Add<int>("Side", 0);
            mVar8.Add<bool>("IsBlankSheet", false);
            mVar8.Add<uint>("PaperSizeType", 0);
            mVar8.Add<bool>("IsExceptionPage", false);
            mVar8.Add<bool>("HasBlankSheetBefore", false);
            mVar8.Add<bool>("HasBlankSheetAfter", false);
            // Equals PageNo 2, since no blank sheet is flagged.
            mVar8.Add<int>("PageNoWithBlankSheet", 2);

            // Add mVar8 into mPhysicalPageArr [2]
            mPhysicalPageArr.Add<PropDict>(mVar8);

            // OutPhysicalPageInfoArray [3]
            PropDict mVar11 = new PropDict();

            // Additional
            mVar11.Add<int>("Width", 168377);
            mVar11.Add<int>("Height", 238110);
            mVar11.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_4 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar12 = new PropDict();

            // Additional
            mVar12.Add<int>("IndexZ", 0);
            // Page 4 on the Side 1 entry of PageNo 2, placed at Y 0 like every even page.
            mVar12.Add<int>("ImpositionLayoutPageNo", 4);
            mVar12.Add<int>("PageNo", 4);
            mVar12.Add<int>("LayoutPageNo", 4);
            mVar12.Add<int>("No", 0);
            mVar12.Add<int>("Type", 0);
            mVar12.Add<int>("X", 0);
            // Y 0 and ClipY 0 with ImageY −2 follow the same slot rule as pages 2, 10 and 12.
            mVar12.Add<int>("Y", 0);
            mVar12.Add<int>("ImageX", -1);
            mVar12.Add<int>("ImageY", -2);
            mVar12.Add<int>("ClipX", 0);
            mVar12.Add<int>("ClipY", 0);
            mVar12.Add<int>("Width", 119055);
            mVar12.Add<int>("Height", 168377);
            mVar12.Add<int>("ImageWidth", 119059);
            mVar12.Add<int>("ImageHeight", 168379);
            mVar12.Add<int>("ClipWidth", 119055);
            mVar12.Add<int>("ClipHeight", 168377);
            mVar12.Add<int>("OffsetX", 0);
            mVar12.Add<int>("OffsetY", 0);
            mVar12.Add<int>("Angle", 90);

            mLogicalItemArr_4.Add<PropDict>(mVar12);

            // LogicalItemArray [1]
            PropDict mVar13 = new PropDict();

            // Additional
            mVar13.Add<int>("IndexZ", 1);
            // Page 9 pairs with 4 (4 + 9 = 13) and takes the Y 119055 slot.
            mVar13.Add<int>("ImpositionLayoutPageNo", 9);
            mVar13.Add<int>("PageNo", 9);
            mVar13.Add<int>("LayoutPageNo", 9);
            mVar13.Add<int>("No", 0);
            mVar13.Add<int>("Type", 0);
            mVar13.Add<int>("X", 0);
            mVar13.Add<int>("Y", 119055);
            mVar13.Add<int>("ImageX", -1);
            mVar13.Add<int>("ImageY", 119053);
            mVar13.Add<int>("ClipX", 0);
            mVar13.Add<int>("ClipY", 119055);
            mVar13.Add<int>("Width", 119055);
            mVar13.Add<int>("Height", 168377);
            mVar13.Add<int>("ImageWidth", 119059);
            mVar13.Add<int>("ImageHeight", 168379);
            mVar13.Add<int>("ClipWidth", 119055);
            mVar13.Add<int>("ClipHeight", 168377);
            mVar13.Add<int>("OffsetX", 0);
            mVar13.Add<int>("OffsetY", 0);
            mVar13.Add<int>("Angle", 90);

            mLogicalItemArr_4.Add<PropDict>(mVar13);

            mVar11.Add<PropArray>("LogicalItemArray", mLogicalItemArr_4);
            // Side 1 entry for PageNo 2.
            mVar11.Add<int>("PageNo", 2);
            mVar11.Add<int>("Side", 1);
            mVar11.Add<bool>("IsBlankSheet", false);
            mVar11.Add<uint>("PaperSizeType", 0);
            mVar11.Add<bool>("IsExceptionPage", false);
            mVar11.Add<bool>("HasBlankSheetBefore", false);
            mVar11.Add<bool>("HasBlankSheetAfter", false);
            mVar11.Add<int>("PageNoWithBlankSheet", 2);

            // Add mVar11 into mPhysicalPageArr [3]
            mPhysicalPageArr.Add<PropDict>(mVar11);

            // OutPhysicalPageInfoArray [4]
            PropDict mVar14 = new PropDict();

            // Additional
            mVar14.Add<int>("Width", 168377);
            mVar14.Add<int>("Height", 238110);
            mVar14.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_5 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar15 = new PropDict();

            // Additional
            mVar15.Add<int>("IndexZ", 0);
            // Page 5 on PageNo 3, Side 0, at Y 119055.
            mVar15.Add<int>("ImpositionLayoutPageNo", 5);
            mVar15.Add<int>("PageNo", 5);
            mVar15.Add<int>("LayoutPageNo", 5);
            mVar15.Add<int>("No", 0);
            mVar15.Add<int>("Type", 0);
            mVar15.Add<int>("X", 0);
            mVar15.Add<int>("Y", 119055);
            mVar15.Add<int>("ImageX", -1);
            mVar15.Add<int>("ImageY", 119053);
            mVar15.Add<int>("ClipX", 0);
            mVar15.Add<int>("ClipY", 119055);
            mVar15.Add<int>("Width", 119055);
            mVar15.Add<int>("Height", 168377);
            mVar15.Add<int>("ImageWidth", 119059);
            mVar15.Add<int>("ImageHeight", 168379);
            mVar15.Add<int>("ClipWidth", 119055);
            mVar15.Add<int>("ClipHeight", 168377);
            mVar15.Add<int>("OffsetX", 0);
            mVar15.Add<int>("OffsetY", 0);
            mVar15.Add<int>("Angle", 90);

            mLogicalItemArr_5.Add<PropDict>(mVar15);

            // LogicalItemArray [1]
            PropDict mVar16 = new PropDict();

            // Additional
            mVar16.Add<int>("IndexZ", 1);
            // Page 8 pairs with 5 (5 + 8 = 13) at Y 0.
            mVar16.Add<int>("ImpositionLayoutPageNo", 8);
            mVar16.Add<int>("PageNo", 8);
            mVar16.Add<int>("LayoutPageNo", 8);
            mVar16.Add<int>("No", 0);
            mVar16.Add<int>("Type", 0);
            mVar16.Add<int>("X", 0);
            mVar16.Add<int>("Y", 0);
            mVar16.Add<int>("ImageX", -1);
            mVar16.Add<int>("ImageY", -2);
            mVar16.Add<int>("ClipX", 0);
            mVar16.Add<int>("ClipY", 0);
            mVar16.Add<int>("Width", 119055);
            mVar16.Add<int>("Height", 168377);
            mVar16.Add<int>("ImageWidth", 119059);
            mVar16.Add<int>("ImageHeight", 168379);
            mVar16.Add<int>("ClipWidth", 119055);
            mVar16.Add<int>("ClipHeight", 168377);
            mVar16.Add<int>("OffsetX", 0);
            mVar16.Add<int>("OffsetY", 0);
            mVar16.Add<int>("Angle", 90);

            mLogicalItemArr_5.Add<PropDict>(mVar16);

            mVar14.Add<PropArray>("LogicalItemArray", mLogicalItemArr_5);
            // PageNo 3 is the last value. The fifth and sixth entries are its two sides.
            mVar14.Add<int>("PageNo", 3);
            mVar14.Add<int>("Side", 0);
            mVar14.Add<bool>("IsBlankSheet", false);
            mVar14.Add<uint>("PaperSizeType", 0);
            mVar14.Add<bool>("IsExceptionPage", false);
            mVar14.Add<bool>("HasBlankSheetBefore", false);
            mVar14.Add<bool>("HasBlankSheetAfter", false);
            mVar14.Add<int>("PageNoWithBlankSheet", 3);

            // Add mVar14 into mPhysicalPageArr [4]
            mPhysicalPageArr.Add<PropDict>(mVar14);

            // OutPhysicalPageInfoArray [5]
            PropDict mVar17 = new PropDict();

            // Additional
            mVar17.Add<int>("Width", 168377);
            mVar17.Add<int>("Height", 238110);
            mVar17.Add<int>("Angle", 270);

            // LogicalItemArray
            PropArray mLogicalItemArr_6 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar18 = new PropDict();

            // Additional
            mVar18.Add<int>("IndexZ", 0);
            // Page 6 on the final entry (PageNo 3, Side 1), at Y 0.
            mVar18.Add<int>("ImpositionLayoutPageNo", 6);
            mVar18.Add<int>("PageNo", 6);
            mVar18.Add<int>("LayoutPageNo", 6);
            mVar18.Add<int>("No", 0);
            mVar18.Add<int>("Type", 0);
            mVar18.Add<int>("X", 0);
            mVar18.Add<int>("Y", 0);
            mVar18.Add<int>("ImageX", -1);
            mVar18.Add<int>("ImageY", -2);
            mVar18.Add<int>("ClipX", 0);
            mVar18.Add<int>("ClipY", 0);
            mVar18.Add<int>("Width", 119055);
            mVar18.Add<int>("Height", 168377);
            mVar18.Add<int>("ImageWidth", 119059);
            mVar18.Add<int>("ImageHeight", 168379);
            mVar18.Add<int>("ClipWidth", 119055);
            mVar18.Add<int>("ClipHeight", 168377);
            mVar18.Add<int>("OffsetX", 0);
            mVar18.Add<int>("OffsetY", 0);
            mVar18.Add<int>("Angle", 90);

            mLogicalItemArr_6.Add<PropDict>(mVar18);

            // LogicalItemArray [1]
            PropDict mVar19 = new PropDict();

            // Additional
            mVar19.Add<int>("IndexZ", 1);
            // Page 7 pairs with 6 (6 + 7 = 13), closing the sequence 1 to 12.
            mVar19.Add<int>("ImpositionLayoutPageNo", 7);
            mVar19.Add<int>("PageNo", 7);
            mVar19.Add<int>("LayoutPageNo", 7);
            mVar19.Add<int>("No", 0);
            mVar19.Add<int>("Type", 0);
            mVar19.Add<int>("X", 0);
            // The last Y 119055 slot. Across all six entries each slot value appears six times.
            mVar19.Add<int>("Y", 119055);
            mVar19.Add<int>("ImageX", -1);
            mVar19.Add<int>("ImageY", 119053);
            mVar19.Add<int>("ClipX", 0);
            mVar19.Add<int>("ClipY", 119055);
            mVar19.Add<int>("Width", 119055);
            mVar19.Add<int>("Height", 168377);
            mVar19.Add<int>("ImageWidth", 119059);
            mVar19.Add<int>("ImageHeight", 168379);
            mVar19.Add<int>("ClipWidth", 119055);
            mVar19.Add<int>("ClipHeight", 168377);
            mVar19.Add<int>("OffsetX", 0);
            mVar19.Add<int>("OffsetY", 0);
            mVar19.Add<int>("Angle", 90);

            mLogicalItemArr_6.Add<PropDict>(mVar19);

            mVar17.Add<PropArray>("LogicalItemArray", mLogicalItemArr_6);
            // Final physical entry: PageNo 3, Side 1. After this append the array holds six
            // entries.
            mVar17.Add<int>("PageNo", 3);
            mVar17.Add<int>("Side", 1);
            mVar17.Add<bool>("IsBlankSheet", false);
            mVar17.Add<uint>("PaperSizeType", 0);
            mVar17.Add<bool>("IsExceptionPage", false);
            mVar17.Add<bool>("HasBlankSheetBefore", false);
            mVar17.Add<bool>("HasBlankSheetAfter", false);
            // Equals PageNo 3, matching the all-false blank flags.
            mVar17.Add<int>("PageNoWithBlankSheet", 3);

            // Add mVar17 into mPhysicalPageArr [5]
            mPhysicalPageArr.Add<PropDict>(mVar17);

            // The physical page array is attached to the root only after all six entries are
            // appended.
            mVar1.Add<PropArray>("PhysicalPageArray", mPhysicalPageArr);

            // Addditional
            mVar1.Add<uint>("BookletPreviewPageCount", 12);
            // Both counters follow from the data above: 6 physical entries × 2 items = 12 pages,
            // and 2 items per side × 2 sides = 4 pages per sheet. Both are added as uint. Changing
            // the item count means updating them by hand.
            mVar1.Add<uint>("BookletPreviewLogicalPagesOnOneSheet", 4);

            // RepeatInfoArray
            PropArray mRepeatInfoArr = new PropArray();

            // RepeatInfoArray [0]
            PropDict mVar20 = new PropDict();

            // Additional
            mVar20.Add<int>("PageNo", 1);
            // Repeat entry [0] uses the same PageNo/Side pair as physical entry [0]. The six
            // repeat entries follow the same 1/0, 1/1, 2/0, 2/1, 3/0, 3/1 order.
            mVar20.Add<int>("Side", 0);
            mVar20.Add<int>("RepeatBlockX", 0);
            mVar20.Add<int>("RepeatBlockY", 0);
            // The repeat block starts at 0,0 and spans 168377 by 238110, which is exactly the
            // physical page Width and Height. The block covers the whole page side.
            mVar20.Add<int>("RepeatBlockWidth", 168377);
            mVar20.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_7 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar21 = new PropDict();

            // Additional
            mVar21.Add<int>("ImpositionLayoutPageNo", 1);
            // These placements copy the physical entry's items field for field, except that no
            // IndexZ key is added. They are new dictionaries, not references to the ones above.
            mVar21.Add<int>("PageNo", 1);
            mVar21.Add<int>("LayoutPageNo", 1);
            mVar21.Add<int>("No", 0);
            mVar21.Add<int>("Type", 0);
            mVar21.Add<int>("X", 0);
            mVar21.Add<int>("Y", 119055);
            mVar21.Add<int>("ImageX", -1);
            mVar21.Add<int>("ImageY", 119053);
            mVar21.Add<int>("ClipX", 0);
            mVar21.Add<int>("ClipY", 119055);
            mVar21.Add<int>("Width", 119055);
            mVar21.Add<int>("Height", 168377);
            mVar21.Add<int>("ImageWidth", 119059);
            mVar21.Add<int>("ImageHeight", 168379);
            mVar21.Add<int>("ClipWidth", 119055);
            mVar21.Add<int>("ClipHeight", 168377);
            mVar21.Add<int>("OffsetX", 0);
            mVar21.Add<int>("OffsetY", 0);
            mVar21.Add<int>("Angle", 90);

            // Page 1 first, then page 12, the same order as in physical entry [0].
            mLogicalItemArr_7.Add<PropDict>(mVar21);

            // LogicalItemArray [1]
            PropDict mVar22 = new PropDict();

            // Additional
            mVar22.Add<int>("ImpositionLayoutPageNo", 12);
            // Page 12 at Y 0, as in the physical list.
            mVar22.Add<int>("PageNo", 12);
            mVar22.Add<int>("LayoutPageNo", 12);
            mVar22.Add<int>("No", 0);
            mVar22.Add<int>("Type", 0);
            mVar22.Add<int>("X", 0);
            mVar22.Add<int>("Y", 0);
            mVar22.Add<int>("ImageX", -1);
            mVar22.Add<int>("ImageY", -2);
            mVar22.Add<int>("ClipX", 0);
            mVar22.Add<int>("ClipY", 0);
            mVar22.Add<int>("Width", 119055);
            mVar22.Add<int>("Height", 168377);
            mVar22.Add<int>("ImageWidth", 119059);
            mVar22.Add<int>("ImageHeight", 168379);
            mVar22.Add<int>("ClipWidth", 119055);
            mVar22.Add<int>("ClipHeight", 168377);
            mVar22.Add<int>("OffsetX", 0);
            mVar22.Add<int>("OffsetY", 0);
            mVar22.Add<int>("Angle", 90);

            // This array gets the pair 1/12 for PageNo 1, Side 0.
            mLogicalItemArr_7.Add<PropDict>(mVar22);

            // Unlike physical entries, a repeat entry ends with its LogicalItemArray and has no
            // scalar keys after it.
            mVar20.Add<PropArray>("LogicalItemArray", mLogicalItemArr_7);

            // Add mVar20 into mRepeatInfoArr [0]
            mRepeatInfoArr.Add<PropDict>(mVar20);

            // RepeatInfoArray [1]
            PropDict mVar23 = new PropDict();

            // Additional
            mVar23.Add<int>("PageNo", 1);
            // Side 1 of PageNo 1, mirroring physical entry [1].
            mVar23.Add<int>("Side", 1);
            mVar23.Add<int>("RepeatBlockX", 0);
            mVar23.Add<int>("RepeatBlockY", 0);
            mVar23.Add<int>("RepeatBlockWidth", 168377);
            mVar23.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_8 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar24 = new PropDict();

            // Additional
            mVar24.Add<int>("ImpositionLayoutPageNo", 2);
            // Page 2 at Y 0 on this Side 1 entry, matching the physical list.
            mVar24.Add<int>("PageNo", 2);
            mVar24.Add<int>("LayoutPageNo", 2);
            mVar24.Add<int>("No", 0);
            mVar24.Add<int>("Type", 0);
            mVar24.Add<int>("X", 0);
            mVar24.Add<int>("Y", 0);
            mVar24.Add<int>("ImageX", -1);
            mVar24.Add<int>("ImageY", -2);
            mVar24.Add<int>("ClipX", 0);
            mVar24.Add<int>("ClipY", 0);
            mVar24.Add<int>("Width", 119055);
            mVar24.Add<int>("Height", 168377);
            mVar24.Add<int>("ImageWidth", 119059);
            mVar24.Add<int>("ImageHeight", 168379);
            mVar24.Add<int>("ClipWidth", 119055);
            mVar24.Add<int>("ClipHeight", 168377);
            mVar24.Add<int>("OffsetX", 0);
            mVar24.Add<int>("OffsetY", 0);
            mVar24.Add<int>("Angle", 90);

            mLogicalItemArr_8.Add<PropDict>(mVar24);

            // LogicalItemArray [1]
            PropDict mVar25 = new PropDict();

            // Additional
            mVar25.Add<int>("ImpositionLayoutPageNo", 11);
            // Page 11 at Y 119055, completing 2 + 11 = 13.
            mVar25.Add<int>("PageNo", 11);
            mVar25.Add<int>("LayoutPageNo", 11);
            mVar25.Add<int>("No", 0);
            mVar25.Add<int>("Type", 0);
            mVar25.Add<int>("X", 0);
            mVar25.Add<int>("Y", 119055);
            mVar25.Add<int>("ImageX", -1);
            mVar25.Add<int>("ImageY", 119053);
            mVar25.Add<int>("ClipX", 0);
            mVar25.Add<int>("ClipY", 119055);
            mVar25.Add<int>("Width", 119055);
            mVar25.Add<int>("Height", 168377);
            mVar25.Add<int>("ImageWidth", 119059);
            mVar25.Add<int>("ImageHeight", 168379);
            mVar25.Add<int>("ClipWidth", 119055);
            mVar25.Add<int>("ClipHeight", 168377);
            mVar25.Add<int>("OffsetX", 0);
            mVar25.Add<int>("OffsetY", 0);
            mVar25.Add<int>("Angle", 90);

            mLogicalItemArr_8.Add<PropDict>(mVar25);

            // Attach pages 2 and 11 to repeat entry [1].
            mVar23.Add<PropArray>("LogicalItemArray", mLogicalItemArr_8);

            // Add mVar23 into mRepeatInfoArr [1]
            mRepeatInfoArr.Add<PropDict>(mVar23);

            // RepeatInfoArray [2]
            PropDict mVar26 = new PropDict();

            // Additional
            mVar26.Add<int>("PageNo", 2);
            // PageNo 2, Side 0, mirroring physical entry [2]. The block size stays 168377 by
            // 238110.
            mVar26.Add<int>("Side", 0);
            mVar26.Add<int>("RepeatBlockX", 0);
            mVar26.Add<int>("RepeatBlockY", 0);
            mVar26.Add<int>("RepeatBlockWidth", 168377);
            mVar26.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_9 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar27 = new PropDict();

            // Additional
            mVar27.Add<int>("ImpositionLayoutPageNo", 3);
            // Page 3 at Y 119055 with ImageY 119053, as in the physical list.
            mVar27.Add<int>("PageNo", 3);
            mVar27.Add<int>("LayoutPageNo", 3);
            mVar27.Add<int>("No", 0);
            mVar27.Add<int>("Type", 0);
            mVar27.Add<int>("X", 0);
            mVar27.Add<int>("Y", 119055);
            mVar27.Add<int>("ImageX", -1);
            mVar27.Add<int>("ImageY", 119053);
            mVar27.Add<int>("ClipX", 0);
            mVar27.Add<int>("ClipY", 119055);
            mVar27.Add<int>("Width", 119055);
            mVar27.Add<int>("Height", 168377);
            mVar27.Add<int>("ImageWidth", 119059);
            mVar27.Add<int>("ImageHeight", 168379);
            mVar27.Add<int>("ClipWidth", 119055);
            mVar27.Add<int>("ClipHeight", 168377);
            mVar27.Add<int>("OffsetX", 0);
            mVar27.Add<int>("OffsetY", 0);
            mVar27.Add<int>("Angle", 90);

            mLogicalItemArr_9.Add<PropDict>(mVar27);

            // LogicalItemArray [1]
            PropDict mVar28 = new PropDict();

            // Additional
            mVar28.Add<int>("ImpositionLayoutPageNo", 10);
            // Page 10 at Y 0 with ImageY −2.
            mVar28.Add<int>("PageNo", 10);
            mVar28.Add<int>("LayoutPageNo", 10);
            mVar28.Add<int>("No", 0);
            mVar28.Add<int>("Type", 0);
            mVar28.Add<int>("X", 0);
            mVar28.Add<int>("Y", 0);
            mVar28.Add<int>("ImageX", -1);
            mVar28.Add<int>("ImageY", -2);
            mVar28.Add<int>("ClipX", 0);
            mVar28.Add<int>("ClipY", 0);
            mVar28.Add<int>("Width", 119055);
            mVar28.Add<int>("Height", 168377);
            mVar28.Add<int>("ImageWidth", 119059);
            mVar28.Add<int>("ImageHeight", 168379);
            mVar28.Add<int>("ClipWidth", 119055);
            mVar28.Add<int>("ClipHeight", 168377);
            mVar28.Add<int>("OffsetX", 0);
            mVar28.Add<int>("OffsetY", 0);
            mVar28.Add<int>("Angle", 90);

            mLogicalItemArr_9.Add<PropDict>(mVar28);

            mVar26.Add<PropArray>("LogicalItemArray", mLogicalItemArr_9);

            // Add mVar26 into mRepeatInfoArr [2]
            mRepeatInfoArr.Add<PropDict>(mVar26);

            // RepeatInfoArray [3]
            PropDict mVar29 = new PropDict();

            // Additional
            mVar29.Add<int>("PageNo", 2);
            // PageNo 2, Side 1, mirroring physical entry [3].
            mVar29.Add<int>("Side", 1);
            mVar29.Add<int>("RepeatBlockX", 0);
            mVar29.Add<int>("RepeatBlockY", 0);
            mVar29.Add<int>("RepeatBlockWidth", 168377);
            mVar29.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_10 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar30 = new PropDict();

            // Additional
            mVar30.Add<int>("ImpositionLayoutPageNo", 4);
            // Page 4 at Y 0.
            mVar30.Add<int>("PageNo", 4);
            mVar30.Add<int>("LayoutPageNo", 4);
            mVar30.Add<int>("No", 0);
            mVar30.Add<int>("Type", 0);
            mVar30.Add<int>("X", 0);
            mVar30.Add<int>("Y", 0);
            mVar30.Add<int>("ImageX", -1);
            mVar30.Add<int>("ImageY", -2);
            mVar30.Add<int>("ClipX", 0);
            mVar30.Add<int>("ClipY", 0);
            mVar30.Add<int>("Width", 119055);
            mVar30.Add<int>("Height", 168377);
            mVar30.Add<int>("ImageWidth", 119059);
            mVar30.Add<int>("ImageHeight", 168379);
            mVar30.Add<int>("ClipWidth", 119055);
            mVar30.Add<int>("ClipHeight", 168377);
            mVar30.Add<int>("OffsetX", 0);
            mVar30.Add<int>("OffsetY", 0);
            mVar30.Add<int>("Angle", 90);

            mLogicalItemArr_10.Add<PropDict>(mVar30);

            // LogicalItemArray [1]
            PropDict mVar31 = new PropDict();

            // Additional
            mVar31.Add<int>("ImpositionLayoutPageNo", 9);
            // Page 9 at Y 119055, completing 4 + 9 = 13.
            mVar31.Add<int>("PageNo", 9);
            mVar31.Add<int>("LayoutPageNo", 9);
            mVar31.Add<int>("No", 0);
            mVar31.Add<int>("Type", 0);
            mVar31.Add<int>("X", 0);
            mVar31.Add<int>("Y", 119055);
            mVar31.Add<int>("ImageX", -1);
            mVar31.Add<int>("ImageY", 119053);
            mVar31.Add<int>("ClipX", 0);
            mVar31.Add<int>("ClipY", 119055);
            mVar31.Add<int>("Width", 119055);
            mVar31.Add<int>("Height", 168377);
            mVar31.Add<int>("ImageWidth", 119059);
            mVar31.Add<int>("ImageHeight", 168379);
            mVar31.Add<int>("ClipWidth", 119055);
            mVar31.Add<int>("ClipHeight", 168377);
            mVar31.Add<int>("OffsetX", 0);
            mVar31.Add<int>("OffsetY", 0);
            mVar31.Add<int>("Angle", 90);

            mLogicalItemArr_10.Add<PropDict>(mVar31);

            mVar29.Add<PropArray>("LogicalItemArray", mLogicalItemArr_10);

            // Add mVar29 into mRepeatInfoArr [3]
            mRepeatInfoArr.Add<PropDict>(mVar29);

            // RepeatInfoArray [4]
            PropDict mVar32 = new PropDict();

            // Additional
            mVar32.Add<int>("PageNo", 3);
            // PageNo 3, Side 0, mirroring physical entry [4].
            mVar32.Add<int>("Side", 0);
            mVar32.Add<int>("RepeatBlockX", 0);
            mVar32.Add<int>("RepeatBlockY", 0);
            mVar32.Add<int>("RepeatBlockWidth", 168377);
            mVar32.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_11 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar33 = new PropDict();

            // Additional
            mVar33.Add<int>("ImpositionLayoutPageNo", 5);
            // Page 5 at Y 119055.
            mVar33.Add<int>("PageNo", 5);
            mVar33.Add<int>("LayoutPageNo", 5);
            mVar33.Add<int>("No", 0);
            mVar33.Add<int>("Type", 0);
            mVar33.Add<int>("X", 0);
            mVar33.Add<int>("Y", 119055);
            mVar33.Add<int>("ImageX", -1);
            mVar33.Add<int>("ImageY", 119053);
            mVar33.Add<int>("ClipX", 0);
            mVar33.Add<int>("ClipY", 119055);
            mVar33.Add<int>("Width", 119055);
            mVar33.Add<int>("Height", 168377);
            mVar33.Add<int>("ImageWidth", 119059);
            mVar33.Add<int>("ImageHeight", 168379);
            mVar33.Add<int>("ClipWidth", 119055);
            mVar33.Add<int>("ClipHeight", 168377);
            mVar33.Add<int>("OffsetX", 0);
            mVar33.Add<int>("OffsetY", 0);
            mVar33.Add<int>("Angle", 90);

            mLogicalItemArr_11.Add<PropDict>(mVar33);

            // LogicalItemArray [1]
            PropDict mVar34 = new PropDict();

            // Additional
            mVar34.Add<int>("ImpositionLayoutPageNo", 8);
            // Page 8 at Y 0, completing 5 + 8 = 13.
            mVar34.Add<int>("PageNo", 8);
            mVar34.Add<int>("LayoutPageNo", 8);
            mVar34.Add<int>("No", 0);
            mVar34.Add<int>("Type", 0);
            mVar34.Add<int>("X", 0);
            mVar34.Add<int>("Y", 0);
            mVar34.Add<int>("ImageX", -1);
            mVar34.Add<int>("ImageY", -2);
            mVar34.Add<int>("ClipX", 0);
            mVar34.Add<int>("ClipY", 0);
            mVar34.Add<int>("Width", 119055);
            mVar34.Add<int>("Height", 168377);
            mVar34.Add<int>("ImageWidth", 119059);
            mVar34.Add<int>("ImageHeight", 168379);
            mVar34.Add<int>("ClipWidth", 119055);
            mVar34.Add<int>("ClipHeight", 168377);
            mVar34.Add<int>("OffsetX", 0);
            mVar34.Add<int>("OffsetY", 0);
            mVar34.Add<int>("Angle", 90);

            mLogicalItemArr_11.Add<PropDict>(mVar34);

            mVar32.Add<PropArray>("LogicalItemArray", mLogicalItemArr_11);

            // Add mVar32 into mRepeatInfoArr [4]
            mRepeatInfoArr.Add<PropDict>(mVar32);

            // RepeatInfoArray [5]
            PropDict mVar35 = new PropDict();

            // Additional
            mVar35.Add<int>("PageNo", 3);
            // PageNo 3, Side 1, the last repeat entry, mirroring physical entry [5].
            mVar35.Add<int>("Side", 1);
            mVar35.Add<int>("RepeatBlockX", 0);
            mVar35.Add<int>("RepeatBlockY", 0);
            mVar35.Add<int>("RepeatBlockWidth", 168377);
            mVar35.Add<int>("RepeatBlockHeight", 238110);

            // LogicalItemArray
            PropArray mLogicalItemArr_12 = new PropArray();

            // LogicalItemArray [0]
            PropDict mVar36 = new PropDict();

            // Additional
            mVar36.Add<int>("ImpositionLayoutPageNo", 6);
            // Page 6 at Y 0.
            mVar36.Add<int>("PageNo", 6);
            mVar36.Add<int>("LayoutPageNo", 6);
            mVar36.Add<int>("No", 0);
            mVar36.Add<int>("Type", 0);
            mVar36.Add<int>("X", 0);
            mVar36.Add<int>("Y", 0);
            mVar36.Add<int>("ImageX", -1);
            mVar36.Add<int>("ImageY", -2);
            mVar36.Add<int>("ClipX", 0);
            mVar36.Add<int>("ClipY", 0);
            mVar36.Add<int>("Width", 119055);
            mVar36.Add<int>("Height", 168377);
            mVar36.Add<int>("ImageWidth", 119059);
            mVar36.Add<int>("ImageHeight", 168379);
            mVar36.Add<int>("ClipWidth", 119055);
            mVar36.Add<int>("ClipHeight", 168377);
            mVar36.Add<int>("OffsetX", 0);
            mVar36.Add<int>("OffsetY", 0);
            mVar36.Add<int>("Angle", 90);

            mLogicalItemArr_12.Add<PropDict>(mVar36);

            // LogicalItemArray [1]
            PropDict mVar37 = new PropDict();

            // Additional
            mVar37.Add<int>("ImpositionLayoutPageNo", 7);
            // Page 7 at Y 119055, completing 6 + 7 = 13. Repeat and physical lists now hold the
            // same twelve placements.
            mVar37.Add<int>("PageNo", 7);
            mVar37.Add<int>("LayoutPageNo", 7);
            mVar37.Add<int>("No", 0);
            mVar37.Add<int>("Type", 0);
            mVar37.Add<int>("X", 0);
            mVar37.Add<int>("Y", 119055);
            mVar37.Add<int>("ImageX", -1);
            mVar37.Add<int>("ImageY", 119053);
            mVar37.Add<int>("ClipX", 0);
            mVar37.Add<int>("ClipY", 119055);
            mVar37.Add<int>("Width", 119055);
            mVar37.Add<int>("Height", 168377);
            mVar37.Add<int>("ImageWidth", 119059);
            mVar37.Add<int>("ImageHeight", 168379);
            mVar37.Add<int>("ClipWidth", 119055);
            mVar37.Add<int>("ClipHeight", 168377);
            mVar37.Add<int>("OffsetX", 0);
            mVar37.Add<int>("OffsetY", 0);
            mVar37.Add<int>("Angle", 90);

            mLogicalItemArr_12.Add<PropDict>(mVar37);

            // Attach the last pair. Next, the six-entry repeat array is stored on the root under
            // its own key and the root is returned.
            mVar35.Add<PropArray>("LogicalItemArray", mLogicalItemArr_12);

            // Add mVar35 into mRepeatInfoArr [5]
            mRepeatInfoArr.Add<PropDict>(mVar35);

            // Add mRepeatInfoArr into mVar1
            mVar1.Add<PropArray>("BookletPreviewRepeatInfoArray", mRepeatInfoArr);

            // Return mVar1
            return mVar1;
        }
    }
}
