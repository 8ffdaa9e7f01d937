/*
 * Builds and patches the nested layout settings for custom imposition: a dictionary whose "Sheets"
 * array holds one sheet dictionary with "FrontFace" and "BackFace" entries, each carrying a
 * "LayoutPages" array of per-page dictionaries. The two template methods create fresh layouts, and
 * SatisfyLayoutPageCondition pads an existing one with pages made by the same GetLayoutPageDict
 * builder. GetNumberOfRelativePageByDuplex maps a page count and duplex value to a relative page
 * count.
 */
using VELDEVAN.PrintService;
using System.Linq;
namespace VELDEVAN.ResourceManager.Job.Models
{
    public static class CustomLayoutPropsHelper
    {
        /// <summary>
        /// Returns a single sheet whose two faces have empty page and mark arrays, ready to be
        /// filled in.
        /// </summary>
        public static PropDict CreateCustomLayoutTemplate()
        {
            var layoutPages = new PropArray();
            var markList = new PropArray();

            var faceDict = new PropDict();
            faceDict.Add("LayoutPages", layoutPages);
            faceDict.Add("Marks", markList);

            var bothFace = new PropDict();
            bothFace.Add("FrontFace", faceDict);
            // Front and back each have their own dictionary, so a change to one face's pages or
            // marks stays on that face.
            var backFaceDict = new PropDict();
            backFaceDict.Add("LayoutPages", new PropArray());
            backFaceDict.Add("Marks", new PropArray());
            bothFace.Add("BackFace", backFaceDict);

            var sheets = new PropArray();
            sheets.Add(bothFace);

            var customLayout = new PropDict();
            customLayout.Add("Sheets", sheets);

            return customLayout;
        }

        public static PropDict CreateDefaultLayoutTemplate()
        {
            // The front gets pages 1 and 3 and the back gets 2 and 4, with the index order
            // reversed between faces: 1 at 0 and 3 at 1, but 2 at 1 and 4 at 0. Unlike the custom
            // template, these faces carry no "Marks" array.
            var frontPageDict = new PropArray();
            frontPageDict.Add(GetLayoutPageDict(1, 0));
            frontPageDict.Add(GetLayoutPageDict(3, 1));

            var frontLayout = new PropDict();
            frontLayout.Add("LayoutPages", frontPageDict);

            var backPageDict = new PropArray();
            backPageDict.Add(GetLayoutPageDict(2, 1));
            backPageDict.Add(GetLayoutPageDict(4, 0));

            var backLayout = new PropDict();
            backLayout.Add("LayoutPages", backPageDict);

            var faceDict = new PropDict();
            faceDict.Add("FrontFace", frontLayout);
            faceDict.Add("BackFace", backLayout);

            var sheets = new PropArray();
            sheets.Add(faceDict);

            var customLayout = new PropDict();
            customLayout.Add("Sheets", sheets);

            return customLayout;
        }

        /// <summary>
        /// The index goes into both IndexX and IndexZ, and IsBackPage follows page parity:
        /// GetLayoutPageDict(4, 0) gives IndexX 0, IndexZ 0 and IsBackPage true, while page 3 gives
        /// false.
        /// </summary>
        private static PropDict GetLayoutPageDict(uint pageNo, uint index)
        {
            var page = new PropDict();
            page.Add("LayoutPageNo", pageNo);
            page.Add("IndexX", index);
            page.Add("IndexY", (uint)0);
            page.Add("IndexZ", index);
            page.Add("Angle", (uint)0);
            page.Add("HeadEdge", (uint)0);
            page.Add("FinishFixedForm", (uint)20);
            page.Add("FinishSheetDirection", (uint)0);
            page.Add("FinishedSizeWidth", (uint)0);
            page.Add("FinishedSizeHeight", (uint)0);
            page.Add("OffsetX", 0);
            page.Add("OffsetY", 0);
            page.Add("IsBackPage", pageNo % 2 == 0);

            return page;
        }

        /// <summary>
        /// 获取已经满足条件的版面Props设定，相对页数可为2或者3，不满足时则补加1或2.
        /// </summary>
        public static PropDict SatisfyLayoutPageCondition(PropDict original)
        {
            var layout = new PropDict();
            // The result starts as a merge of the original, and a layout without "Sheets" or with
            // an empty sheet array is returned as merged.
            layout.Merge(original);
            if (!layout.Contains("Sheets"))
            {
                return layout;
            }

            var sheets = layout.Get<PropArray>("Sheets");
            if (sheets.Length == 0)
            {
                return layout;
            }

            foreach (var sheet in sheets.item.Cast<PropDict>())
            {
                // Every sheet is expected to have a FrontFace with a LayoutPages array; only a
                // front with exactly one page is padded, so an empty front stays empty.
                var frontLayout = sheet.Get<PropDict>("FrontFace");
                var frontPages = frontLayout.Get<PropArray>("LayoutPages");

                if (frontPages.Length == 1)
                {
                    frontPages.Add(GetLayoutPageDict(3, 1));
                }

                if (!sheet.Contains("BackFace"))
                {
                    var backLayout = new PropDict();
                    backLayout.Add("LayoutPages", new PropArray());
                    backLayout.Add("Marks", new PropArray());
                    sheet.Add("BackFace", backLayout);
                }

                var backPages = sheet.Get<PropDict>("BackFace").Get<PropArray>("LayoutPages");

                // This check runs before the single-page one: an empty back gets pages 2 and 4,
                // its length becomes 2, and the next branch is skipped, while a back with one page
                // gains only page 4.
                if (backPages.Length == 0)
                {
                    backPages.Add(GetLayoutPageDict(2, 1));
                    backPages.Add(GetLayoutPageDict(4, 0));
                }

                if (backPages.Length == 1)
                {
                    backPages.Add(GetLayoutPageDict(4, 0));
                }
            }

            return layout;
        }

        /// <summary>
        /// 返回满足Duplex设定的相对页号最大值，不符合规则则返回Int.Max.
        /// </summary>
        /// <param name="numOfPage">Value of currently added pages of layout.</param>
        /// <param name="duplex">Value of currently duplex setting.</param>
        /// <returns>Max of relative pages number if meet the condition of duplex, else the number of pages.</returns>
        public static uint GetNumberOfRelativePageByDuplex(uint numOfPage, int duplex)
        {
            // Traced cases: (5, any) returns 2, (2, 1) returns 1, (2, 0) returns 2, and (1, 1) or
            // (0, any) return the count unchanged.
            if (numOfPage > 2)
            {
                return 2;
            }
            else if (duplex == 1 && numOfPage == 2)
            {
                return numOfPage / 2;
            }
            else
            {
                return numOfPage;
            }
        }
    }
}
