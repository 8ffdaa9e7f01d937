/*
 * Builds the paper size lists offered for output sheets and finished sheets from the current
 * PaperSizeInfo, and finds the entry in such a list that matches a stored size code and name. Each
 * list builder copies the enabled sizes into a new list and then adds one fixed-form Custom entry
 * unless the list already has one. The finished-size list also starts with an output-sheet-size
 * entry, and the continuous-sheet list leaves out sizes whose names begin with A or B.
 * GetPaperSizeBy and the list builders both rely on IsFixedCustomSize to tell the added Custom
 * entry apart from user-defined sizes that share its name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.ResourceManager.Job.Imposition;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Job.Models
{

    public static class PaperSizeInfoHelper
    {    
        public static string A4Port2up_PaperSizeDisplayName = "18x12";

        /// <summary>
        /// Holds the values stored in nPaperSizeType: 0 for a fixed form, 1 for a user-defined
        /// size.
        /// </summary>
        private struct PaperSizeType
        {
            public const uint Fixed = 0;
            public const uint UserDefined = 1;
        }

        /// <summary>
        /// Adds at most one entry; its name comes from SIZE_CUSTOM's GetString, so IsCustomSize
        /// recognises it and a second call adds nothing.
        /// </summary>
        static void AddSystemDefinedCustomSize(List<PaperSizeItemModel> paperList)
        {
            if (paperList.Any(p => IsFixedCustomSize(p)))
                return;

            var dict = new PropDict();
            dict.Add(nameof(PaperSizeItemModel.PaperSizeName), COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString());
            dict.Add(nameof(PaperSizeItemModel.PaperSizeValue), (uint)COMM_MEDIA_SIZE.SIZE_CUSTOM);
            dict.Add(nameof(PaperSizeItemModel.nPaperSizeType), PaperSizeType.Fixed);

            paperList.Add(new PaperSizeItemModel(dict));
        }

        static void AddOutputSheetSize(List<PaperSizeItemModel> paperList)
        {
            // Duplicates are detected by size value, so an output-sheet entry is never added
            // twice.
            if (paperList.Any(p => p.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_OUTPUT_SHEET_SIZE))
                return;

            var dict = new PropDict();
            dict.Add(nameof(PaperSizeItemModel.PaperSizeName), COMM_MEDIA_SIZE.SIZE_OUTPUT_SHEET_SIZE.GetString());
            dict.Add(nameof(PaperSizeItemModel.PaperSizeValue), COMM_MEDIA_SIZE.SIZE_OUTPUT_SHEET_SIZE);
            dict.Add(nameof(PaperSizeItemModel.nPaperSizeType), PaperSizeType.Fixed);

            paperList.Add(new PaperSizeItemModel(dict));
        }

        /// <summary>
        /// Returns a new list each time, so callers can add or remove entries without changing the
        /// PaperSizeInfo collection.
        /// </summary>
        public static List<PaperSizeItemModel> GetOutputPaperSizeList()
        {
            var paperSizeList = new List<PaperSizeItemModel>();

			foreach (var item in PaperSizeInfo.Current.EnabledPaperSizesAddExtendAddCustom)
			{
				paperSizeList.Add(item);
			}
            AddSystemDefinedCustomSize(paperSizeList);
            return paperSizeList;
        }

        // for continuous sheet 
        // overrider get paper size
        public static List<PaperSizeItemModel> GetOutputPaperSizeListForContSheet()
        {
            var paperSizeList = new List<PaperSizeItemModel>();

            foreach (var item in PaperSizeInfo.Current.EnabledPaperSizesAddExtendAddCustom)
            {
                paperSizeList.Add(item);
            }
            // remove A or B size
            paperSizeList.Where(f => f.PaperSizeName.StartsWith("A") || f.PaperSizeName.StartsWith("B")).ToList().ForEach(s =>
            {
                paperSizeList.Remove(s);
            });
            // The Custom entry is added after the filter, so the filter can never remove it.
            AddSystemDefinedCustomSize(paperSizeList);
            return paperSizeList;
        }


        public static List<PaperSizeItemModel> GetFinishedPaperSizeList()
        {
            var paperSizeList = new List<PaperSizeItemModel>();
            // Added first, so the output-sheet entry comes ahead of the enabled finished sizes.
            AddOutputSheetSize(paperSizeList);   //  DX imposition use

			foreach (var item in PaperSizeInfo.Current.EnabledFinishedPaperSizes)
			{
				paperSizeList.Add(item);
			}
            AddSystemDefinedCustomSize(paperSizeList);
            return paperSizeList;
        }

        /// <summary>
        /// sizeType に対応する PaperSizeItemModel を、collectionから検索して返す
        /// </summary>
        /// <param name="sizeCode"></param>
        /// <param name="paperName"></param>
        /// <param name="collection"></param>
        /// <returns>sizeType の PaperSizeItemModel が見つかればその PaperSizeItemModel, 見つからなければnull</returns>
        public static PaperSizeItemModel GetPaperSizeBy(string sizeCode, string paperName, List<PaperSizeItemModel> collection)
        {
            // An empty name is allowed and only skips the name match below, while a null name or
            // empty code returns null.
            if (String.IsNullOrEmpty(sizeCode) || paperName == null)
            {
                return null;
            }

            COMM_MEDIA_SIZE sizeType = ImpositionUtil.ToEnum<COMM_MEDIA_SIZE>(sizeCode);

            // A Custom code is matched by name first, so user-defined custom sizes resolve to
            // their own entry; where two entries share that name, the first in the list is taken.
            if (sizeType == COMM_MEDIA_SIZE.SIZE_CUSTOM && paperName != "" && collection.Any(c => c.PaperSizeName.Equals(paperName)))
            {
                return collection.FirstOrDefault(c => c.PaperSizeName.Equals(paperName));
            }

            // With no entry of this value, a size whose direction is Short_Hori is replaced by its
            // paired size when the list has one; otherwise the fixed-form Custom entry is
            // returned, or null if there is none.
            if (!collection.Any(c => c.PaperSizeValue.Is(sizeType)))
            {
                // 指定されたサイズが無い場合、対応サイズが無いか検索
                PaperSizeItemModel pairingPaper = null;
                var sizeInfo = MediaSizeInfo.GetInfo(sizeType);
                if (sizeInfo != null)
                {
                    if (sizeInfo.Direction == XYZ_RSC_PAPERSIZE_DIRECTION.Short_Hori)
                    {
                        var pairingSize = MediaSizeInfo.GetPairingSize(sizeType);
                        if (pairingSize != COMM_MEDIA_SIZE.UNDEFINED)
                        {
                            pairingPaper = collection.FirstOrDefault(x => x.PaperSizeValue == pairingSize);
                        }
                    }
                }
                if (pairingPaper != null)
                {
                    return pairingPaper;
                }

                // それでも対応するサイズが無い場合、固定フォーマットのカスタムサイズがあるか検索
                return collection.SingleOrDefault(c => IsFixedCustomSize(c));
            }
            else if (collection.Where(c => c.PaperSizeValue.Is(sizeType)).Count() > 1)
            {
				return collection.SingleOrDefault(c => IsFixedCustomSize(c));
            }
            else
            {
                // Exactly one entry has this value here, so SingleOrDefault returns it.
                return collection.SingleOrDefault(c => c.PaperSizeValue.Is(sizeType));
            }

        }


        static bool IsFixedForm(PaperSizeItemModel size)
        {
            return (size.nPaperSizeType == PaperSizeType.Fixed);
        }

        /// <summary>
        /// Matches by name only, so user-defined sizes named like the Custom entry also count as
        /// custom.
        /// </summary>
        public static bool IsCustomSize(this PaperSizeItemModel size)
        {
            return size.PaperSizeName == COMM_MEDIA_SIZE.SIZE_CUSTOM.GetString();
        }

        /// <summary>
        /// Both the Custom name and the fixed type must match, which picks out the entry added by
        /// AddSystemDefinedCustomSize; SingleOrDefault calls on this predicate throw if more than
        /// one entry matches.
        /// </summary>
        public static bool IsFixedCustomSize(PaperSizeItemModel size)
        {
            return IsCustomSize(size) && IsFixedForm(size);
        }

        /// <summary>
        /// True only for the four Extend A sizes, A3 through A0.
        /// </summary>
        public static bool IsExtendPaperSize(PaperSizeItemModel size)
        {
            bool result = false;
            switch (size.PaperSizeValue)
            {
                case COMM_MEDIA_SIZE.ExtendA3:
                case COMM_MEDIA_SIZE.ExtendA2:
                case COMM_MEDIA_SIZE.ExtendA1:
                case COMM_MEDIA_SIZE.ExtendA0:
                    result = true;
                    break;
            }
            return result;
        }

    }
}
