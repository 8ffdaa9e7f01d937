/*
 * Exposes branding properties for a corporate name, logo, background image and desktop wallpaper
 * path, but every getter returns null, so callers receive no branding.
 */
using System.Windows.Media.Imaging;

using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Foundation.States
{
	public class BrandingInfo
	{
		public BrandingInfo()
		{
		}

		public string CorporateName
		{
			get 
			{
				return null;
			}
		}

		public BitmapImage CorporateLogo
		{
			get 
			{
				return null;
			}
		}

		public BitmapImage BackscreenImage // WEB 標準背景画像
		{
			get
			{
				return null;
			}
		}

		public string DesktopWallpaperPath // デスクトップ壁紙
		{
			get
			{
				return null;
			}
		}
	}
}
