/*
 * Translates between one COMM_CONV_MEDIA_TYPE value and a set of seven media attributes, using two
 * independent pairs of methods. GetMediaTypeInfo and GetConvertMediaType read the engine type from
 * the first DeviceInfo entry and search the static STAN table; only the STAN engine reaches the
 * table, and any other engine yields null or PV_plain. ConvertEnumToMediaTypeInfo and
 * ConvertMediaTypeInfoToEnum use fixed switches over PV_ and PVF_ values instead, and the caller
 * passes the engine type to the reverse one. The table is the only shared state; the code here
 * only reads it, but GetMediaTypeInfo hands out its row objects themselves.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using System;
using System.Linq;

namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// Convert table for convert bewteen Paner Type value and MediaInfo
    /// This table is for STAN
    /// </summary>
    public class MediaTypeInfoConverter
    {
        /// <summary>
        /// Lookup table used only when the engine is STAN. Both STAN lookups scan it from the top
        /// with FirstOrDefault, so row order decides the winner if a match ever occurs twice. As
        /// written, no two rows share all seven attribute values. That makes a round trip hold: for
        /// any value GetMediaTypeInfo finds, passing the returned row to GetConvertMediaType finds
        /// that same row again and returns its PaperTypeUI, which is the value first asked for.
        /// Weight and FeedAssist matter only here, because the two switch methods never read them.
        /// </summary>
        private static MediaTypeInfoItemModel[] convertTableForSTAN = new MediaTypeInfoItemModel[]
        {
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plain)
            {
                // Every row sets all seven attributes explicitly, because GetConvertMediaType
                // compares each one for equality; a row that left one out would depend on the
                // model's default for it. Weight and FeedAssist alone separate many rows. For
                // example, STAN_plain and STAN_unBound differ only by Normal2 against Normal4, and
                // each has a FeedAssist Yes1 twin. PV_gerberFilm and PV_OHP both use Normal8 with
                // no other flags, so they differ only in PaperType: OHPFilm against Transparency.
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal2,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_unBound)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal4,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_letterHead)
            {
                PaperType = COMM_MEDIA_TYPE.Thin,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprint)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted2,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintDrill)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.Yes2Holes,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.PV_gerberFilm)
            {
                PaperType = COMM_MEDIA_TYPE.OHPFilm,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal8,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight1)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal1,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight6)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight9)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight10)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal10,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight11)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal11,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight3)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight9)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight10)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal10,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight11)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal11,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_thick1Weight6)
            {
                PaperType = COMM_MEDIA_TYPE.Thick1,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_thick1Weight9)
            {
                PaperType = COMM_MEDIA_TYPE.Thick1,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_tabWeight6)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.Left1,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_tabWeight9)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.Left1,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight3)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight1)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal1,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight6)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight9)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight10)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal10,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight11)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal11,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainFeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal2,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_unBoundFeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal4,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_letterHeadFeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Thin,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintFeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted2,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight6FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight9FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight10FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal10,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_plainWeight11FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal11,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight5)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal5,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_coatedWeight7)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal7,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight3FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal3,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight6FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal6,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight9FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal9,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight10FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal10,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.STAN_preprintedWeight11FeedAssist)
            {
                PaperType = COMM_MEDIA_TYPE.Normal,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.Preprinted,
                Weight = COMM_MEDIA_WEIGHT.Normal11,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.Yes1
            },
            new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.PV_OHP)
            {
                PaperType = COMM_MEDIA_TYPE.Transparency,
                CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.NonCoated,
                Tabbed = COMM_MEDIA_TABBED.None,
                Drilled = COMM_MEDIA_DRILLED.None,
                Preprinted = COMM_MEDIA_PREPRINTED.None,
                Weight = COMM_MEDIA_WEIGHT.Normal8,
                FeedAssist = COMM_MEDIA_FEED_ASSIST.None
            }
        };

        /// <summary>
        /// Get media type info from COMM_CONV_MEDIA_TYPE enum
        /// </summary>
        /// <param name="paperType"></param>
        /// <returns></returns>
        public static MediaTypeInfoItemModel GetMediaTypeInfo(COMM_CONV_MEDIA_TYPE paperType)
        {
            // get engine type
            UPD_ENGINE engineType = (UPD_ENGINE)DeviceInfo.Items[0].EngineType;

            // Starts as null and stays null for any engine other than STAN, because the switch
            // below has no other case and no default. Callers must check the result before using
            // it.
            MediaTypeInfoItemModel retVal = null;
            // The engine is read again from the first DeviceInfo entry on every call, so the
            // outcome follows whatever that entry holds at the moment of the call.
            switch (engineType)
            {
                // STAN convert
                case UPD_ENGINE.STAN:
                    // Linear scan by PaperTypeUI; FirstOrDefault gives null when no row carries
                    // the requested value. The row object itself is returned, not a copy: the
                    // element type is a class, since retVal can hold null. Setting properties on
                    // the result therefore changes the static table for every later call of both
                    // STAN lookups.
                    retVal = convertTableForSTAN.Where(x => x.PaperTypeUI == paperType).FirstOrDefault();
                    break;
            }

            // A null result here covers two cases, a non-STAN engine and a value with no row, and
            // the caller cannot tell them apart.
            return retVal;
        }

        /// <summary>
        /// Get convert media type from MediaInfo
        /// </summary>
        /// <param name="mediaInfo"></param>
        /// <returns></returns>
        public static COMM_CONV_MEDIA_TYPE GetConvertMediaType(MediaTypeInfoItemModel mediaInfo)
        {
            // get engine type
            UPD_ENGINE engineType = (UPD_ENGINE)DeviceInfo.Items[0].EngineType;

            // Only STAN has a case; every other engine skips straight to the PV_plain return below
            // without reading mediaInfo. For STAN the predicate reads mediaInfo's properties on
            // the first row it checks, so a null argument throws there.
            switch (engineType)
            {
                // STAN convert
                case UPD_ENGINE.STAN:
                    // Exact match on all seven attributes. For example, Normal, NonCoated, no tab,
                    // no drill, no preprint, Normal4 and FeedAssist Yes1 matches only
                    // STAN_unBoundFeedAssist; the same set with FeedAssist None matches
                    // STAN_unBound. A set that no row has, such as that combination with Normal3,
                    // ends at the PV_plain fallback. Normal3 appears only with Thin, Preprinted2,
                    // drilling, coating or Preprinted.
                    var convert = convertTableForSTAN.Where(x =>
                                            (x.PaperType == mediaInfo.PaperType) &&
                                            (x.CoatingMaterial == mediaInfo.CoatingMaterial) &&
                                            (x.Tabbed == mediaInfo.Tabbed) &&
                                            (x.Drilled == mediaInfo.Drilled) &&
                                            (x.Preprinted == mediaInfo.Preprinted) &&
                                            (x.Weight == mediaInfo.Weight) &&
                                            (x.FeedAssist == mediaInfo.FeedAssist))
                                         .FirstOrDefault();

                    // FirstOrDefault yields null on a miss, and reading PaperTypeUI from null
                    // would throw, so only a real match returns here.
                    if (convert != null)
                    {
                        // Only the key of the matched row leaves the method; its other attribute
                        // values are not passed back.
                        return convert.PaperTypeUI;
                    }
                    // Reached only after a STAN miss; leaving the switch sends it to the shared
                    // fallback below.
                    break;
            }

            // This fallback covers both a non-STAN engine and a STAN attribute set with no row. It
            // is the same plain default that ConvertMediaTypeInfoToEnum uses when nothing
            // matches.
            return COMM_CONV_MEDIA_TYPE.PV_plain;
        }

        /// <summary>
        /// Convert enum to MeidaTypeInfo
        /// </summary>
        /// <param name="paperType"></param>
        /// <param name="itemModel"></param>
        /// <returns></returns>
        public static bool ConvertEnumToMediaTypeInfo(COMM_CONV_MEDIA_TYPE paperType, out MediaTypeInfoItemModel itemModel)
        {
            // The model is built with PV_plain, not with paperType, so each case below overrides
            // only the attributes it names and every other attribute keeps the constructor's
            // value. Assigning it before the switch also sets the out parameter on every path.
            // Each call returns a new object, unlike GetMediaTypeInfo, which returns a table row.
            itemModel = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.PV_plain);
            // Maps a value to attributes without consulting the STAN table or the engine type. No
            // case changes more than two attributes, and Weight and FeedAssist are never set, so
            // any information they carry is lost on the way back.
            switch (paperType)
            {
                // Letterhead is expressed only through PaperType Thin. ConvertMediaTypeInfoToEnum
                // maps Thin back to PV_letterHead without looking at any other attribute.
                case COMM_CONV_MEDIA_TYPE.PV_letterHead:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thin;
                        break;
                    }

                // OHPFilm is the only change, and the reverse switch maps OHPFilm straight back to
                // PV_gerberFilm. The STAN table row built from PV_gerberFilm uses the same
                // PaperType.
                case COMM_CONV_MEDIA_TYPE.PV_gerberFilm:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.OHPFilm;
                        break;
                    }

                // PV_preprint is carried by PaperType Thick1, not by the Preprinted attribute, and
                // the reverse switch reads Thick1 as PV_preprint. The STAN table's STAN_preprint
                // row uses Normal with Preprinted2 instead.
                case COMM_CONV_MEDIA_TYPE.PV_preprint:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick1;
                        break;
                    }

                // Thick2 alone identifies this value. Drilled stays at its base value, and the
                // reverse switch maps Thick2 to PV_preprintDrill without reading Drilled.
                case COMM_CONV_MEDIA_TYPE.PV_preprintDrill:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick2;
                        break;
                    }

                // PV_thin becomes Thick3 and leaves Tabbed alone. On the way back, Thick3 gives
                // PV_thin only when Tabbed is None, so the round trip depends on the base model's
                // Tabbed being None.
                case COMM_CONV_MEDIA_TYPE.PV_thin:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick3;
                        break;
                    }

                // Here tabbed stock is a PaperType value, Tab, rather than the Tabbed attribute.
                // The reverse switch maps Tab to PV_tab whatever Tabbed holds.
                case COMM_CONV_MEDIA_TYPE.PV_tab:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Tab;
                        break;
                    }

                // Thick4 and Thick5 map one to one with PV_thick4 and PV_thick5 in both
                // directions.
                case COMM_CONV_MEDIA_TYPE.PV_thick4:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick4;
                        break;
                    }

                case COMM_CONV_MEDIA_TYPE.PV_thick5:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick5;
                        break;
                    }

                // Transparency is the PaperType, and the coating is left as it is. The STAN table
                // row built from PV_OHP also uses Transparency, so both forward paths agree on
                // PaperType.
                case COMM_CONV_MEDIA_TYPE.PV_OHP:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Transparency;
                        break;
                    }

                // Tab position lives in Tabbed: Left1 for the plain tab, Right1 for position 2 and
                // Left2 for position 3. PaperType stays at the base value, and the reverse switch
                // reaches these names only when that base is Normal.
                case COMM_CONV_MEDIA_TYPE.PV_plainTab:
                    {
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left1;
                        break;
                    }

                // Thin tab variants pair Thick3 with the same Tabbed values as the plain ones. The
                // reverse switch resolves them in its Thick3 branch rather than its Normal branch.
                case COMM_CONV_MEDIA_TYPE.PV_thinTab:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick3;
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left1;
                        break;
                    }

                // Right1 is read back as position 2 in both the Normal and Thick3 branches of the
                // reverse switch.
                case COMM_CONV_MEDIA_TYPE.PV_plainPosition2:
                    {
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Right1;
                        break;
                    }

                case COMM_CONV_MEDIA_TYPE.PV_thinPosition2:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick3;
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Right1;
                        break;
                    }

                // Left2 is read back as position 3. Any other Tabbed value is not handled by
                // either reverse branch.
                case COMM_CONV_MEDIA_TYPE.PV_plainPosition3:
                    {
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left2;
                        break;
                    }

                case COMM_CONV_MEDIA_TYPE.PV_thinPosition3:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick3;
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left2;
                        break;
                    }

                // Only Preprinted changes here; PaperType stays at the base value. The reverse
                // switch reaches PV_thinPreprinted in the Normal branch's last step, after tabs,
                // drilling and every coating check have failed.
                case COMM_CONV_MEDIA_TYPE.PV_thinPreprinted:
                    {
                        itemModel.Preprinted = COMM_MEDIA_PREPRINTED.Preprinted;
                        break;
                    }

                // Coated with Preprinted left at the base value. The reverse switch returns
                // PV_coatedNonPreprinted only if that base is None.
                case COMM_CONV_MEDIA_TYPE.PV_coatedNonPreprinted:
                    {
                        itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated;
                        break;
                    }

                // Coated plus Preprinted. In reverse, a coated model whose Preprinted is neither
                // None nor Preprinted, such as Preprinted2, matches neither coated name and keeps
                // the PV_plain default.
                case COMM_CONV_MEDIA_TYPE.PV_coatedPreprinted:
                    {
                        itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.Coated;
                        itemModel.Preprinted = COMM_MEDIA_PREPRINTED.Preprinted;
                        break;
                    }

                // Drilling with two holes. In reverse, Drilled is checked only after the three tab
                // positions, so a drilled model with Tabbed Right1 maps to PV_plainPosition2.
                case COMM_CONV_MEDIA_TYPE.PV_position1st:
                    {
                        itemModel.Drilled = COMM_MEDIA_DRILLED.Yes2Holes;
                        break;
                    }

                // Produces exactly the attributes of PV_plainTab. The two names differ only on the
                // way back, where an engineType of LEGACY selects the PVF_ name.
                case COMM_CONV_MEDIA_TYPE.PVF_plainTab:
                    {
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left1;
                        break;
                    }

                // Same attributes as PV_thinTab; again only a LEGACY engineType in the reverse
                // switch yields PVF_thinTab.
                case COMM_CONV_MEDIA_TYPE.PVF_thinTab:
                    {
                        itemModel.PaperType = COMM_MEDIA_TYPE.Thick3;
                        itemModel.Tabbed = COMM_MEDIA_TABBED.Left1;
                        break;
                    }

                // The film is marked through CoatingMaterial OHP while PaperType stays at the base
                // value. PV_OHP changes PaperType instead, so the two give different models.
                case COMM_CONV_MEDIA_TYPE.PV_transparentFilmNonPreprint:
                    {
                        itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.OHP;
                        break;
                    }

                // OHP_Preprinted maps back to PV_transparentFilmPreprint only when PaperType is
                // Normal and no tab position or drilling is set, because those are checked first.
                case COMM_CONV_MEDIA_TYPE.PV_transparentFilmPreprint:
                    {
                        itemModel.CoatingMaterial = COMM_MEDIA_COATING_MATERIAL.OHP_Preprinted;
                        break;
                    }

                // Plain values leave the base model untouched, so PV_plain and PVF_plain produce
                // identical models. The reverse switch tells them apart only by the engineType
                // argument.
                case COMM_CONV_MEDIA_TYPE.PV_plain:
                    {
                        break;
                    }

                case COMM_CONV_MEDIA_TYPE.PVF_plain:
                    {
                        break;
                    }

                // An unmatched value still leaves the base PV_plain model in itemModel; apart from
                // the log entry, nothing distinguishes it from a real PV_plain request.
                default:
                    {
                        Logger.Info("unknown paper type.");
                        break;
                    }
            }

            // Every path reaches this line, so the result is always true and cannot be used to
            // detect an unknown input.
            return true;
        }

        /// <summary>
        /// Convert MediaInfo to COMM_CONV_MEDIA_TYPE Enum
        /// </summary>
        /// <param name="itemModel"></param>
        /// <param name="paperType"></param>
        /// <param name="engineType"></param>
        /// <returns></returns>
        public static bool ConvertMediaTypeInfoToEnum(MediaTypeInfoItemModel itemModel, out COMM_CONV_MEDIA_TYPE paperType, UPD_ENGINE engineType)
        {
            // This value is returned for any PaperType without a case and for any branch below
            // that sets nothing. Because it is assigned first, the out parameter is set on every
            // path.
            paperType = COMM_CONV_MEDIA_TYPE.PV_plain; // default

            // Reading itemModel.PaperType throws if itemModel is null. The dispatch is on
            // PaperType first; other attributes are read only in the Normal and Thick3 cases, and
            // Weight and FeedAssist never. Rows that differ only by weight therefore collapse to
            // one result: the STAN_plainWeight1 and STAN_plainWeight11 rows both give PV_plain for
            // a non-LEGACY engine.
            switch (itemModel.PaperType)
            {
                // Checks run in a fixed order and the first hit wins: tab position, then drilling,
                // then coating kind, then preprint. For example, Normal with Tabbed Left1, Coated
                // and Preprinted gives PV_plainTab and ignores the coating. Normal with Drilled
                // Yes2Holes and Coated gives PV_position1st.
                case COMM_MEDIA_TYPE.Normal: // Plain/Preprint
                    // LEGACY is the only engine value compared anywhere in this method. STAN and
                    // every other engine take the PV_ names.
                    if (itemModel.Tabbed == COMM_MEDIA_TABBED.Left1)
                    {
                        // Plain paper tab
                        if (engineType == UPD_ENGINE.LEGACY)
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PVF_plainTab;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PV_plainTab;
                        }
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.Right1)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_plainPosition2; // 2 position
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.Left2)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_plainPosition3; // 3 position
                    }
                    else if (itemModel.Drilled == COMM_MEDIA_DRILLED.Yes2Holes)
                    {
                        // Drilling is examined only when none of the three recognised tab
                        // positions is set. The STAN_preprintDrill row, which is Normal and
                        // Yes2Holes with no tab, therefore maps to PV_position1st.
                        paperType = COMM_CONV_MEDIA_TYPE.PV_position1st; // 1st Position
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.OHP)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_transparentFilmNonPreprint; // Transparent Film Non-Preprint
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.OHP_Preprinted)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_transparentFilmPreprint; // Transparent Film Preprint
                    }
                    else if (itemModel.CoatingMaterial == COMM_MEDIA_COATING_MATERIAL.Coated)
                    {
                        // Plain/Coated/Preprinted
                        if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.None)
                        {
                            // A coated model whose Preprinted is neither None nor Preprinted
                            // matches neither inner test and keeps the PV_plain default, whatever
                            // the engine.
                            paperType = COMM_CONV_MEDIA_TYPE.PV_coatedNonPreprinted; //Coated Non-Preprinted
                        }
                        else if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.Preprinted)
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PV_coatedPreprinted; //Coated Preprinted
                        }
                    }
                    else
                    {
                        // Reached for NonCoated and for any coating kind without its own branch.
                        // Preprinted2, which the STAN_preprint rows use, matches neither test here
                        // and ends at PV_plain even on LEGACY, where a plain unprinted model would
                        // get PVF_plain.
                        if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.None)
                        {
                            if (engineType == UPD_ENGINE.LEGACY)
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.PVF_plain;
                            }
                            else
                            {
                                paperType = COMM_CONV_MEDIA_TYPE.PV_plain;
                            }
                        }
                        else if (itemModel.Preprinted == COMM_MEDIA_PREPRINTED.Preprinted)
                        {
                            // Normal paper with only Preprinted set comes back as
                            // PV_thinPreprinted, the inverse of the forward case. The
                            // STAN_preprintedWeight rows all land here, whatever their weight or
                            // feed assist.
                            paperType = COMM_CONV_MEDIA_TYPE.PV_thinPreprinted; // Thin Preprinted
                        }
                    }

                    break;

                // Only PaperType is consulted, so the STAN_letterHead and
                // STAN_letterHeadFeedAssist rows both give PV_letterHead.
                case COMM_MEDIA_TYPE.Thin: // Letterhead
                    paperType = COMM_CONV_MEDIA_TYPE.PV_letterHead;
                    break;

                case COMM_MEDIA_TYPE.OHPFilm:
                    paperType = COMM_CONV_MEDIA_TYPE.PV_gerberFilm;
                    break;

                // Thick1 always means PV_preprint here, so the STAN_thick1Weight6 and
                // STAN_thick1Weight9 rows also map to PV_preprint.
                case COMM_MEDIA_TYPE.Thick1: // Preprint
                    paperType = COMM_CONV_MEDIA_TYPE.PV_preprint;
                    break;

                case COMM_MEDIA_TYPE.Thick2: // Preprinted/Drilled
                    paperType = COMM_CONV_MEDIA_TYPE.PV_preprintDrill;
                    break;

                // Uses the same tab order as the Normal case but never checks drilling, coating or
                // preprint. A Tabbed value outside the four listed keeps the PV_plain default.
                case COMM_MEDIA_TYPE.Thick3: // Thin
                    if (itemModel.Tabbed == COMM_MEDIA_TABBED.Left1)
                    {
                        if (engineType == UPD_ENGINE.LEGACY)
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PVF_thinTab;
                        }
                        else
                        {
                            paperType = COMM_CONV_MEDIA_TYPE.PV_thinTab;
                        }
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.Right1)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_thinPosition2;
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.Left2)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_thinPosition3;
                    }
                    else if (itemModel.Tabbed == COMM_MEDIA_TABBED.None)
                    {
                        paperType = COMM_CONV_MEDIA_TYPE.PV_thin;
                    }
                    break;

                // Tab paper maps to PV_tab without reading Tabbed, so a Tab model with any tab
                // position gives the same name.
                case COMM_MEDIA_TYPE.Tab:
                    paperType = COMM_CONV_MEDIA_TYPE.PV_tab;
                    break;

                case COMM_MEDIA_TYPE.Thick4:
                    paperType = COMM_CONV_MEDIA_TYPE.PV_thick4;
                    break;

                case COMM_MEDIA_TYPE.Thick5:
                    paperType = COMM_CONV_MEDIA_TYPE.PV_thick5;
                    break;

                // Transparency maps back to PV_OHP, which matches the forward case.
                case COMM_MEDIA_TYPE.Transparency:
                    paperType = COMM_CONV_MEDIA_TYPE.PV_OHP;
                    break;
            }

            // As in the forward method, the result is always true, including when nothing matched
            // and the PV_plain default was kept.
            return true;
        }
    }
}
