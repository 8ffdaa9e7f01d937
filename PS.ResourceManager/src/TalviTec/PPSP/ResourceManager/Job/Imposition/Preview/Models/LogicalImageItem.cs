/*
 * Holds one preview image of an imposition item (a logical page, form or watermark) along with its
 * display settings, and derives the images that are actually shown from the original. The two
 * factory methods set the original from a thumbnail. CreateConvertImage and CreateExceptionImage
 * then build cached derived images through BitmapConverter, and PreviewImage and
 * ExceptionPreviewImage choose among them. NeedConvert reports when a cache is missing, and
 * SetAlpha and ClearImage drop caches so the next conversion pass rebuilds them.
 */
using System;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManagerClient.File.Services.Thumbnail;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
	public class LogicalImageItem
	{
		/// <summary>
		/// The list's lookup combines these values with bitwise OR, so a stored mode can hold
		/// several bits at once.
		/// </summary>
		public enum PageColorModes
		{
			Obsolete           = 0x00,
			Gray               = 0x01,
			undefined1         = 0x02,
			undefined2         = 0x03,
			CMYK               = 0x04,               /* CMYK color */
			SpotMode           = 0x05
		}
		public PageColorModes PageColorMode { get; set; }
		/// <summary>
		/// True only when the mode equals Gray exactly. Once any other bit is merged in, the page
		/// no longer counts as originally gray, and a grayscale request then triggers conversion.
		/// </summary>
		public bool IsOriginalGray
		{
			get
			{
				return (PageColorMode == PageColorModes.Gray);
			}
		}
		public LogicalItemTypes Type;
		public uint PageNumber;
		public uint OrgPageNumber;
		public uint MemberId;
		/// <summary>
		/// Requests grayscale display. It causes conversion only when the source is not already
		/// gray (see IsOriginalGray).
		/// </summary>
		public bool IsGrayScale;
		public bool IsEnabled = true;
		/// <summary>
		/// A value of 255 means no alpha conversion; any other value makes BitmapConverter run.
		/// </summary>
		public byte WhiteAlpha = 255;
		public byte BaseAlpha = 255;
		public string ResourceName = "";

		/// <summary>
		/// OriginalImage is the source. ConvertedImage and ExceptionImage are caches derived from
		/// it, and either may hold the same reference as the original when no conversion is needed.
		/// </summary>
		public BitmapSource OriginalImage;
		public BitmapSource ConvertedImage;
        public BitmapSource ExceptionImage;
		/// <summary>
		/// Marks the exception image as required; while ExceptionImage is null this makes
		/// NeedConvert true.
		/// </summary>
		public bool NeedExceptionImage = false;
		
		public LogicalImageItem()
		{
		}

        /// <summary>
        /// Copies every field, including PageColorMode; the bitmaps are shared by reference, not
        /// duplicated.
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
		}

		/// <summary>
		/// Compares identity and settings only; the images, NeedExceptionImage and PageColorMode
		/// are ignored. item must not be null, because its fields are read directly.
		/// </summary>
		public Boolean Equals(LogicalImageItem item)
		{
			return (Type == item.Type &&
					PageNumber == item.PageNumber &&
					OrgPageNumber == item.OrgPageNumber &&
					MemberId == item.MemberId &&
					IsGrayScale == item.IsGrayScale &&
					IsEnabled == item.IsEnabled &&
					WhiteAlpha == item.WhiteAlpha &&
					BaseAlpha == item.BaseAlpha &&
					ResourceName == item.ResourceName);
		}
		// ThumbnailServiceから取得したもの
		static public LogicalImageItem CreateFormThumbnail(LogicalItemTypes type, uint pageNo, BitmapSource img, string resName, bool gray = false)
		{
			// PageNumber and OrgPageNumber both start at the thumbnail's page number.
			return new LogicalImageItem { OriginalImage = img, Type = type, PageNumber = pageNo, OrgPageNumber = pageNo, IsGrayScale = gray, ResourceName = resName };
		}

		static public LogicalImageItem CreateWaterMarkThumbnail(LogicalItemTypes type, BitmapSource img, string resName, bool gray = false, bool exception = false)
		{
			// PageNumber stays 0, which is the page number the list uses when looking up
			// watermarks.
			return new LogicalImageItem { OriginalImage = img, Type = type, IsGrayScale = gray, ResourceName = resName, NeedExceptionImage = exception };
		}

		/// <summary>
		/// Returns null while disabled. Otherwise it prefers the converted image and falls back to
		/// the original when no conversion has run yet.
		/// </summary>
		public BitmapSource PreviewImage
		{
			get
			{
				if (!IsEnabled)
				{
					return null;
				}
				
				if (ConvertedImage != null)
				{
					return ConvertedImage;
				}
				return OriginalImage;
			}
		}
        public BitmapSource ExceptionPreviewImage
        {
            get
            {
                if (!IsEnabled)
                {
                    return null;
                }

                return ExceptionImage;
            }
        }

		public bool NeedConvert
		{
			get
			{
				// True when a converted image is missing but can be built, or when an exception
				// image is required but not yet built. For example, OriginalImage set with
				// ConvertedImage null gives true.
				return ((ConvertedImage == null && OriginalImage != null) || (NeedExceptionImage && (ExceptionImage == null)));
			}
		}

		public void CreateConvertImage()
		{
			// Converts only when grayscale is requested for a non-gray source or when either alpha
			// is not 255. Otherwise the original reference is reused, so ConvertedImage is set
			// whenever OriginalImage was.
			if ((IsGrayScale && !IsOriginalGray) ||
				WhiteAlpha != 255 || BaseAlpha != 255)
			{
				Logger.Info(Type.ToString() + " Convert MemberId={0}, PageNo={1}, OrgPageNo={2}, IsGrayScale={3}, BaseAlpha={4}, WhiteAlpha={5}", 
												MemberId, PageNumber, OrgPageNumber, IsGrayScale && !IsOriginalGray, BaseAlpha, WhiteAlpha);
				ConvertedImage = BitmapConverter.Convert(OriginalImage, IsGrayScale && !IsOriginalGray, BaseAlpha, WhiteAlpha);
			}
			else
			{
				ConvertedImage = OriginalImage;
			}
		}
        public void CreateExceptionImage()
        {
			// An existing exception image is kept; SetAlpha or ClearImage must clear it before it
			// can be rebuilt.
			if (ExceptionImage != null)
			{
				return;
			}

			// For a colour source the exception image is gray. If grayscale is already requested,
			// it reuses the converted image, building it first if needed; otherwise it converts to
			// gray here with the current alphas.
			if (!IsOriginalGray)
			{
				if (IsGrayScale && (ConvertedImage != null))
				{
					ExceptionImage = ConvertedImage;
					return;
				}
				else if (IsGrayScale && (ConvertedImage == null))
				{
					CreateConvertImage();
					ExceptionImage = ConvertedImage;
					return;
				}
				else
				{
					ExceptionImage = BitmapConverter.Convert(OriginalImage, true, BaseAlpha, WhiteAlpha);
				}
			}
			else
			{
				// A gray source needs only alpha conversion, and none at all when both alphas are
				// 255.
				if ((BaseAlpha != 255) || (WhiteAlpha != 255))
				{
					ExceptionImage = BitmapConverter.Convert(OriginalImage, false, BaseAlpha, WhiteAlpha);
				}
				else
				{
					ExceptionImage = OriginalImage;
				}
			}
        }
		public void ClearImage()
		{
			ConvertedImage = null;
			OriginalImage = null;
			ExceptionImage = null;
		}
		public void SetAlpha(byte baseAlpha, byte whiteAlpha)
		{
			// Caches are dropped only when a value actually changes, so setting the same alphas
			// again keeps existing conversions.
			bool clear = (BaseAlpha != baseAlpha) || (WhiteAlpha != whiteAlpha);

			BaseAlpha = baseAlpha;
			WhiteAlpha = whiteAlpha;
			if(clear)
			{
				ConvertedImage = null;
				ExceptionImage = null;
			}
		}

	}
}
