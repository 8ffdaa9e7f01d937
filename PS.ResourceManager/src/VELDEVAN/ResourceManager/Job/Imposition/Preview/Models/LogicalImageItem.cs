/*
 * Holds one preview image slot (a logical page, form or watermark) along with its display settings
 * and the images derived from it. OriginalImage is the source. ConvertedImage, ExceptionImage and
 * ExpColorImage are caches built from it by BitmapConverter.Convert, using the gray flag and the
 * two alpha values. NeedConvert reports when a cache is still missing, and CreateConvertImage or
 * CreateExceptionImage fill it in. SetAlpha and ClearImage null the caches so that they get
 * rebuilt, and the Preview properties pick which image to show and return null while the item is
 * disabled.
 */
using VELDEVAN.Foundation;
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// 論理ページ画像情報
    /// </summary>
    public class LogicalImageItem
    {
        /// <summary>
        /// 論理ページカラー確認モード
        /// </summary>
        public enum PageColorModes
        {
            /// <summary>
            /// The values are implicit, 0 through 5. The list class ORs further bits into
            /// PageColorMode, so the stored value can be a combination, and IsOriginalGray is true
            /// only when that value is exactly Gray (1).
            /// </summary>
            Obsolete,
            Gray,
            undefined1,
            undefined2,
            CMYK,
            SpotMode
        }

        /// <summary>
        /// 論理ページカラー確認モード
        /// </summary>
        public PageColorModes PageColorMode { get; set; }

        /// <summary>
        /// 組み合わせタイプ
        /// </summary>
        public LogicalItemTypes Type;
        /// <summary>
        /// ページNo
        /// 画像ファイルからNを取得する場合は、1から
        /// JobからNを取得する場合は、0から
        /// </summary>
        public uint PageNumber;
        /// <summary>
        /// 配置前の元のページNo
        /// 画像ファイルからNを取得する場合は、数値
        /// JobからNを取得する場合は、0から
        /// </summary>
        public uint OrgPageNumber;

        /// <summary>
        /// JobのMemberId
        /// </summary>
        public uint MemberId;

        /// <summary>
        /// グレースケール指定 (変換後)
        /// </summary>
        public bool IsGrayScale;
        /// <summary>
        /// グレースケールかどうか(変換なし)
        /// </summary>
        public bool IsOriginalGray { get => PageColorMode == PageColorModes.Gray; }

        /// <summary>
        /// 有効かどうか
        /// </summary>
        public bool IsEnabled = true;

        /// <summary>
        /// 白部分のアルファ値
        /// </summary>
        public byte WhiteAlpha = 255;

        /// <summary>
        /// 基本部分のアルファ値
        /// </summary>
        public byte BaseAlpha = 255;

        /// <summary>
        /// リソース名
        /// </summary>
        public string ResourceName = "";
        /// <summary>
        /// 元画像
        /// </summary>
        public BitmapSource OriginalImage;

        /// <summary>
        /// 変換後画像
        /// </summary>
        public BitmapSource ConvertedImage;

        /// <summary>
        /// 例外画像
        /// </summary>
        public BitmapSource ExceptionImage;

        /// <summary>
        /// 例外画像を生成する必要があるかどうか
        /// </summary>
        public bool NeedExceptionImage;

        /// <summary>
        /// 例外カラー画像を生成する必要があるか
        /// </summary>
        public bool NeedExpColorImage;

        /// <summary>
        /// 例外カラー画像
        /// </summary>
        public BitmapSource ExpColorImage;

        /// <summary>
        /// Lists the member ids a form applies to. The list class matches forms by membership in
        /// this list and skips items where it is null.
        /// </summary>
        public List<UInt32> MemberList;

        public LogicalImageItem()
        {
        }

        /// <summary>
        /// Copies every field by assignment, so the new item shares the same BitmapSource objects
        /// and the same MemberList instance as orgItem; nothing is cloned.
        /// </summary>
        public LogicalImageItem(LogicalImageItem orgItem)
        {
            Type = orgItem.Type;
            PageNumber = orgItem.PageNumber;
            OrgPageNumber = orgItem.OrgPageNumber;
            MemberId = orgItem.MemberId;
            IsGrayScale = orgItem.IsGrayScale;
            IsEnabled = orgItem.IsEnabled;
            WhiteAlpha = orgItem.WhiteAlpha;
            BaseAlpha = orgItem.BaseAlpha;
            ResourceName = orgItem.ResourceName;
            OriginalImage = orgItem.OriginalImage;
            ConvertedImage = orgItem.ConvertedImage;
            ExceptionImage = orgItem.ExceptionImage;
            NeedExceptionImage = orgItem.NeedExceptionImage;
            PageColorMode = orgItem.PageColorMode;
            NeedExpColorImage = orgItem.NeedExpColorImage;
            ExpColorImage = orgItem.ExpColorImage;
            MemberList = orgItem.MemberList;
        }


        /// <summary>
        /// This is an overload, not an override of object.Equals, so collections and LINQ equality
        /// do not use it. It compares identity and settings only; the images, PageColorMode, the
        /// Need flags and MemberList are ignored.
        /// </summary>
        public bool Equals(LogicalImageItem item)
        {
            return Type == item.Type &&
                PageNumber == item.PageNumber &&
                OrgPageNumber == item.OrgPageNumber &&
                MemberId == item.MemberId &&
                IsGrayScale == item.IsGrayScale &&
                IsEnabled == item.IsEnabled &&
                WhiteAlpha == item.WhiteAlpha &&
                BaseAlpha == item.BaseAlpha &&
                ResourceName == item.ResourceName;
        }

        /// <summary>
        /// フォームのサムネイルを作成する
        /// </summary>
        /// <param name="type">組み合わせタイプ</param>
        /// <param name="pageNo">ページNo</param>
        /// <param name="img">元画像のソース</param>
        /// <param name="gray">グレー指定</param>
        /// <param name="memberId">会員ID</param>
        public static LogicalImageItem CreateFormThumbnail(LogicalItemTypes type, uint pageNo, BitmapSource img, string resName, bool gray = false, List<uint> memberIdList = null, uint memberId = 0)
        {
            // OrgPageNumber starts out equal to pageNo, because a form has no placement step that
            // would give it a separate original number.
            return new LogicalImageItem { OriginalImage = img, Type = type, PageNumber = pageNo, OrgPageNumber = pageNo, IsGrayScale = gray, ResourceName = resName, MemberId = memberId, MemberList = memberIdList };
        }

        /// <summary>
        /// ウオーターマークのサムネイルを作成する
        /// </summary>
        /// <param name="type">組み合わせタイプ</param>
        /// <param name="img">元画像のソース</param>
        /// <param name="gray">グレー指定</param>
        /// <param name="exception">例外画像を作成するかどうか</param>
        public static LogicalImageItem CreateWaterMarkThumbnail(LogicalItemTypes type, BitmapSource img, string resName, bool gray = false, bool exception = false)
        {
            // PageNumber is left at 0. The list class finds watermarks either by type alone or
            // with page 0.
            return new LogicalImageItem { OriginalImage = img, Type = type, IsGrayScale = gray, ResourceName = resName, NeedExceptionImage = exception };
        }

        /// <summary>
        /// プレビュー用の画像
        /// </summary>
        public BitmapSource PreviewImage
        {
            get
            {
                // A disabled item shows nothing. When enabled, the converted image takes priority,
                // and the original is the fallback while no conversion has been built yet.
                if (!IsEnabled) return null;

                if (ConvertedImage != null) return ConvertedImage;

                return OriginalImage;
            }
        }

        public BitmapSource ExceptionPreviewImage
        {
            get
            {
                if (!IsEnabled) return null;

                return ExceptionImage;
            }
        }

        public BitmapSource ExceptionPreviewColorImage
        {
            get
            {
                if (!IsEnabled) return null;

                return ExpColorImage;
            }
        }

        public bool NeedConvert
        {
            get
            {
                // Returns true when the item has a source but no converted image yet, or when an
                // exception image it has been asked for is still null. An item with no
                // OriginalImage and no Need flags set reports false.
                if ((ConvertedImage == null && OriginalImage != null) || (NeedExceptionImage && ExceptionImage == null) || (NeedExpColorImage && ExpColorImage == null)) return true;

                return false;
            }
        }


        public void CreateConvertImage()
        {
            

            // A conversion is needed when graying is requested for a page that is not already
            // gray, or when either alpha is below 255. Example: IsGrayScale true, PageColorMode
            // Gray, both alphas 255 takes the else branch. The same settings with BaseAlpha 128
            // call Convert(original, false, 128, 255), because the page is already gray.
            if ((IsGrayScale && !IsOriginalGray) || (WhiteAlpha != 255 || BaseAlpha != 255))
            {
                Logger.Info($"{this.Type} Convert MemberId={MemberId}, PageNo={PageNumber}, OrgPageNo={OrgPageNumber}, IsGrayScale={IsGrayScale && !IsOriginalGray}, BaseAlpha={BaseAlpha}, WhiteAlpha={WhiteAlpha}");
                if (NeedExpColorImage)
                {
                    // The colour exception image gets the same alpha values but is never grayed
                    // (false), so it stays in colour even when ConvertedImage is gray.
                    ExpColorImage = BitmapConverter.Convert(OriginalImage, false, BaseAlpha, WhiteAlpha);
                }
                ConvertedImage = BitmapConverter.Convert(OriginalImage, (IsGrayScale && !IsOriginalGray), BaseAlpha, WhiteAlpha);
            }
            else
            {
                if (NeedExpColorImage)
                {
                    ExpColorImage = OriginalImage;
                }
                // No pixel work is needed here, so both caches point at the same BitmapSource as
                // OriginalImage.
                ConvertedImage = OriginalImage;
            }
        }

        public void CreateExceptionImage()
        {
            // In colour-exception mode, ExpColorImage comes only from CreateConvertImage, which
            // builds it on the convert path; with no gray change and both alphas at 255 it
            // reuses the original image.
            if (NeedExpColorImage)
            {
                // Builds nothing if the colour image already exists. Otherwise it runs the full
                // conversion, which also replaces ConvertedImage.
                if (ExpColorImage != null) return;

                CreateConvertImage();
            }
            else
            {
                // Non-colour path: the exception image is a grayscale rendering with alpha
                // applied.
                if (ExceptionImage != null) return;
                if (!IsOriginalGray)
                {
                    // When graying is requested, ConvertedImage is already that grayscale
                    // rendering, so it is reused, or built first if it does not exist yet.
                    if (IsGrayScale && ConvertedImage != null)
                    {
                        ExceptionImage = ConvertedImage;
                    }
                    else if (IsGrayScale && ConvertedImage == null)
                    {
                        CreateConvertImage();
                        ExceptionImage = ConvertedImage;
                    }
                    else
                    {
                        // Graying was not requested for this colour page, so a grayed copy is made
                        // just for the exception view, leaving ConvertedImage untouched.
                        ExceptionImage = BitmapConverter.Convert(OriginalImage, true, BaseAlpha, WhiteAlpha);
                    }

                }
                else
                {
                    // The source is already gray, so only alpha can change it. At 255/255 the
                    // original itself is reused.
                    if (BaseAlpha != 255 || WhiteAlpha != 255)
                    {
                        ExceptionImage = BitmapConverter.Convert(OriginalImage, false, BaseAlpha, WhiteAlpha);
                    }
                    else
                    {
                        ExceptionImage = OriginalImage;
                    }
                }
            }
        }

        public void ClearImage()
        {
            this.ConvertedImage = null;
            // Unlike SetAlpha, this also drops the source. Afterwards PreviewImage is null, and
            // NeedConvert stays false until a new OriginalImage is set.
            this.OriginalImage = null;
            this.ExceptionImage = null;
            this.ExpColorImage = null;
        }
        /// <summary>
        /// アルファの変更
        /// </summary>
        public void SetAlpha(byte baseAlpha, byte whiteAlpha)
        {
            // The caches are dropped only on a real change, so calling this with the current
            // values keeps the built images. The caches are not rebuilt here; NeedConvert turns
            // true, and a later UpdateAllImage or Create call rebuilds them.
            var isChanged = BaseAlpha != baseAlpha || WhiteAlpha != whiteAlpha;

            BaseAlpha = baseAlpha;
            WhiteAlpha = whiteAlpha;

            if (isChanged)
            {
                this.ConvertedImage = null;
                this.ExceptionImage = null;
                this.ExpColorImage = null;
            }
        }

        public bool IsFormWaterMark
        {
            get
            {
                // True for the two form types and the two watermark types, logical or physical;
                // false for logical pages and any other type.
                return Type == LogicalItemTypes.PARTS_TYPE_FORM || Type == LogicalItemTypes.PARTS_TYPE_WATER_MARK || Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM || Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK;
            }
        }
    }
}
