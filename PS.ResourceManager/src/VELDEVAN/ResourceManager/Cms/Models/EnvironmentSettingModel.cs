/*
 * Backs a settings dialog offering image resolution, preview background color and navigator border
 * color, plus front and back special toner choices on one engine type, each held as an integer
 * combo key. The constructor builds the resolution table and four PropArray item lists. The
 * collection properties wrap those lists, on first read, into observable item models for binding.
 * Load maps AppSettings values and device state onto the selected keys and records the starting
 * toner keys. Apply writes colors and resolution back to AppSettings and passes the old resolution
 * and converted toner values to the factory, so Load must run first for its toner change check to
 * mean anything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Awe = VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
	/// Cms Environment setting Model
	/// </summary>
	public class EnvironmentSettingModel : PropsDialogModel
	{
		#region Constant

		/// <summary>
		/// Combo key 1 is ResolutionKind.DPI_200, so a fresh model reports SelectedImageResolution
		/// 200 until Load finds a match.
		/// </summary>
		private const int IMAGERESOLUTION_DEFAULT_VALUE = 1;
		
		/// <summary>
		/// Key 1 is PreviewBgcolorKind.DEFAULT, the first entry built by InitBackgroundColor.
		/// </summary>
		private const int BACKGROUNDCOLOR_DEFAULT_VALUE = 1;
		
		/// <summary>
		/// Key 1 is NaviBorderColorKind.RED, the first entry built by InitNavigatorColor.
		/// </summary>
		private const int NAVIGATORCOLOR_DEFAULT_VALUE = 1;

        /// <summary>
        /// Front toner key used when nothing better is known; ChangeSelectedSTVauleIntoAppSTVaule
        /// turns front key 1 into CLEAR.
        /// </summary>
        private const int SPTONERFRONT_DEFAULT_VALUE = 1;

        /// <summary>
        /// Back toner key used when nothing better is known; ChangeSelectedSTVauleIntoAppSTVaule
        /// turns back key 1 into SILVER.
        /// </summary>
        private const int SPTONERBACK_DEFAULT_VALUE = 1;

        /// <summary>
        /// Dots per inch stored for the DPI_200 entry, and the value Load forces into AppSettings
        /// on a 32-bit operating system.
        /// </summary>
        private const int RESOLUTION_200 = 200;

		#endregion

		#region Enum

		/// <summary>
		/// Image Resolution Combobox Kind
		/// </summary>
		public enum ResolutionKind
		{
			/// <summary>
			/// 200dpi
			/// </summary>
			DPI_200 = 1,

			/// <summary>
			/// 300dpi
			/// </summary>
			DPI_300 = 2,

			/// <summary>
			/// 600dpi
			/// </summary>
			DPI_600 = 3,

			/// <summary>
			/// 1200dpi
			/// </summary>
			DPI_1200 = 4
		}

		/// <summary>
		/// Background color Combobox Kind
		/// </summary>
		public enum PreviewBgcolorKind
		{
			/// <summary>
			/// Default
			/// </summary>
			DEFAULT = 1,

            /// <summary>
            /// White
            /// </summary>
			WHITE = 2,

            /// <summary>
            /// Black
            /// </summary>
			BLACK = 3
		}

		/// <summary>
		/// Navigator border color Combobox Kind
		/// </summary>
		public enum NaviBorderColorKind
		{
			/// <summary>
			/// Red
			/// </summary>
			RED = 1,

			/// <summary>
			/// Orange
			/// </summary>
			ORANGE = 2,

			/// <summary>
			/// Yellow
			/// </summary>
			YELLOW = 3,

			/// <summary>
			/// Green
			/// </summary>
			GREEN = 4,

			/// <summary>
			/// LightBlue
			/// </summary>
			LIGHTBLUE = 5,

			/// <summary>
			/// Blue
			/// </summary>
			BLUE = 6,

			/// <summary>
			/// Purple
			/// </summary>
			PURPLE = 7,

			/// <summary>
			/// Pink
			/// </summary>
			PINK = 8,

			/// <summary>
			/// Black
			/// </summary>
			BLACK = 9,

			/// <summary>
			/// White
			/// </summary>
			WHITE = 10
		}

		#endregion
		#region Fields

		/// <summary>
		/// Receives the property dictionary built by Apply; set once in the constructor.
		/// </summary>
		private EnvironmentSettingFactory _factory;

		/// <summary>
		/// Holds one of the ResolutionKind values 1 to 4; it is cast and used as a key into
		/// _resolution, so any other value makes SelectedImageResolution throw.
		/// </summary>
		private int _selectedImageResolutionIndex = IMAGERESOLUTION_DEFAULT_VALUE;

		/// <summary>
		/// PreviewBgcolorKind value as an int; Apply looks for the item whose ComboboxKey equals it
		/// and saves that item's FillColor.
		/// </summary>
		private int _selectedBackgroundColor = BACKGROUNDCOLOR_DEFAULT_VALUE;

		/// <summary>
		/// NaviBorderColorKind value as an int, matched against ComboboxKey in Apply just like the
		/// background key.
		/// </summary>
		private int _selectedNavigatorColor = NAVIGATORCOLOR_DEFAULT_VALUE;

		/// <summary>
		/// Filled on the first read of BackgroundColorCollection and reused afterwards, so
		/// replacing BackgroundColorArray after that read does not change the collection.
		/// </summary>
		private ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>> _backgroundColor;

		/// <summary>
		/// Same cache for NavigatorColorCollection, built from NavigatorColorArray on first read.
		/// </summary>
		private ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>> _navigatorColor;

        /// <summary>
        /// Same cache for SpTonerFrontCollection, built from SpTonerFrontArray on first read.
        /// </summary>
        private ObservableCollection<EnvironmentSettingItemModel<SpTonerFrontKind>> _spTonerFront;

        /// <summary>
        /// Same cache for SpTonerBackCollection, built from SpTonerBackArray on first read.
        /// </summary>
        private ObservableCollection<EnvironmentSettingItemModel<SpTonerBackKind>> _spTonerBack;

		/// <summary>
		/// Maps each ResolutionKind combo key to its dpi value; filled by InitImageResolution in
		/// the constructor.
		/// </summary>
		private Dictionary<ResolutionKind, int> _resolution;

        /// <summary>
        /// Front toner combo key; Apply passes it through ChangeSelectedSTVauleIntoAppSTVaule
        /// before handing it to the factory.
        /// </summary>
        private int _selectedSpTonerFront = SPTONERFRONT_DEFAULT_VALUE;

        /// <summary>
        /// Front key captured at the end of Load for Apply's change check; it stays 0 if Load never
        /// ran, so any key then counts as changed.
        /// </summary>
        private int _oldSpTonerFront;

        /// <summary>
        /// Starts true; on a P18k engine Load turns it off and turns it back on only when the front
        /// key comes from SavedSTColorFront.
        /// </summary>
        private bool _isSpTonerFrontEnabled = true;

        /// <summary>
        /// Back toner combo key; Apply converts it with the back-side mapping of
        /// ChangeSelectedSTVauleIntoAppSTVaule.
        /// </summary>
        private int _selectedSpTonerBack = SPTONERBACK_DEFAULT_VALUE;

        /// <summary>
        /// Back key captured at the end of Load; compared with SelectedSpTonerBack in Apply, and 0
        /// until Load runs.
        /// </summary>
        private int _oldSpTonerBack;

        /// <summary>
        /// Starts true; on a P18k engine Load turns it off and back on only when the back key comes
        /// from SavedSTColorBack.
        /// </summary>
        private bool _isSpTonerBackEnabled = true;

        /// <summary>
        /// Read by Load but not filled by it; the caller must set it, together with SpTonerUseMode
        /// and the color flags, before calling Load.
        /// </summary>
        private bool _useSpToner;

        /// <summary>
        /// Load follows the front-side rules only for 0 or 1 and the back-side rules only for 0 or
        /// 2; any other value falls back to the device-based key.
        /// </summary>
        private int _spTonerUseMode;

        private bool _spColorFrontOverLay;

        /// <summary>
        /// When set, and Emboss and Gloss are both off, Load takes the front key from ColorFront
        /// instead of SavedSTColorFront.
        /// </summary>
        private bool _specifyColorFront;

        private bool _spColorBackOverLay;

        /// <summary>
        /// When set, Load takes the back key from ColorBack instead of SavedSTColorBack.
        /// </summary>
        private bool _specifyColorBack;

        /// <summary>
        /// Raw application value fed to ChangeAppSTVauleIntoSelectedSTVaule; the default 255
        /// matches no case and yields the front fallback CLEAR.
        /// </summary>
        private uint _colorFront = 255u;

        /// <summary>
        /// Raw application value for the back side; the default 255 matches no case and yields the
        /// back fallback SILVER.
        /// </summary>
        private uint _colorBack = 255u;

        /// <summary>
        /// If this or _gloss is set, Load resets the front key to its default regardless of any
        /// color choice.
        /// </summary>
        private bool _emboss;

        private bool _gloss;

        /// <summary>
        /// Application value used for the front key when no front color is specified; 255 converts
        /// to CLEAR.
        /// </summary>
        private int _savedSTColorFront = 255;

        /// <summary>
        /// Application value used for the back key when no back color is specified; 255 converts to
        /// SILVER.
        /// </summary>
        private int _savedSTColorBack = 255;
		#endregion

		#region Constructor
		/// <summary>
		/// EnvironmentSettingModel Constructor
		/// </summary>
		public EnvironmentSettingModel(EnvironmentSettingFactory factory)
		{
			_factory = factory;
			// Must run before any read of SelectedImageResolution, which looks up _resolution.
			InitImageResolution();
			// The arrays have to be set before any collection property is read, because those
			// getters go straight to the array's item list.
			BackgroundColorArray = InitBackgroundColor();
			NavigatorColorArray = InitNavigatorColor();
            SpTonerFrontArray = InitSpTonerFront();
            SpTonerBackArray = InitSpTonerBack();
		}
		#endregion

		#region Properties

		/// <summary>
		/// SelectedImageResolutionIndex
		/// </summary>
		[DefaultValue(IMAGERESOLUTION_DEFAULT_VALUE)]
		public int SelectedImageResolutionIndex
		{
			get
			{
				return _selectedImageResolutionIndex;
			}
			set
			{
				_selectedImageResolutionIndex = value;
				// Notifies listeners by property name, so the string has to match the property
				// name exactly.
				OnPropertyChanged("SelectedImageResolutionIndex");
			}
		}

		/// <summary>
		/// SelectedImageResolution
		/// </summary>
		public int SelectedImageResolution
		{
			get
			{
				// Casts the combo key back to ResolutionKind and looks up its dpi, e.g. key 3
				// gives DPI_600 and then 600; a key outside 1 to 4 throws KeyNotFoundException.
				return _resolution[(ResolutionKind)SelectedImageResolutionIndex];
			}
		}

		/// <summary>
		/// SelectedBackgroundColor
		/// </summary>
		[DefaultValue(BACKGROUNDCOLOR_DEFAULT_VALUE)]
		public int SelectedBackgroundColor
		{
			get
			{
				return _selectedBackgroundColor;
			}
			set
			{
				_selectedBackgroundColor = value;
				OnPropertyChanged("SelectedBackgroundColor");
			}
		}


		/// <summary>
		/// SelectedNavigatorColor
		/// </summary>
		[DefaultValue(NAVIGATORCOLOR_DEFAULT_VALUE)]
		public int SelectedNavigatorColor
		{
			get 
			{ 
				return _selectedNavigatorColor; 
			}
			set 
			{ 
				_selectedNavigatorColor = value; 
			}
		}

		/// <summary>
		/// BackgroundColorArray
		/// </summary>
		public PropArray BackgroundColorArray { get; set; }

		/// <summary>
		/// BackgroundColorCollection
		/// </summary>
		public ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>> BackgroundColorCollection
		{
			get
			{
				if (_backgroundColor != null)
				{
					return _backgroundColor;
				}

				// This line and the loop below run only on the first read; later reads return the
				// cached collection above.
				_backgroundColor = new ObservableCollection<EnvironmentSettingItemModel<PreviewBgcolorKind>>();

				// Each PropDict from InitBackgroundColor becomes one item model; the cast requires
				// every array item to be a PropDict.
				var _bgArray = BackgroundColorArray.item.Select(x => new EnvironmentSettingItemModel<PreviewBgcolorKind>((PropDict)x));
				
				_backgroundColor.Clear();
				
				// Items are added in array order, so the combo order follows InitBackgroundColor.
				foreach (var _view in _bgArray)
				{
					_backgroundColor.Add(_view);
				}

				return _backgroundColor;
			}
		}


		/// <summary>
		/// NavigatorColorArray
		/// </summary>
		public PropArray NavigatorColorArray { get; set; }

		/// <summary>
		/// NavigatorColorCollection
		/// </summary>
		public ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>> NavigatorColorCollection
		{
			get
			{
				if (_navigatorColor != null)
				{
					return _navigatorColor;
				}

				_navigatorColor = new ObservableCollection<EnvironmentSettingItemModel<NaviBorderColorKind>>();

				// Same one-time build as BackgroundColorCollection, keeping InitNavigatorColor's
				// order.
				var _naviArray = NavigatorColorArray.item.Select(x => new EnvironmentSettingItemModel<NaviBorderColorKind>((PropDict)x));

				_navigatorColor.Clear();

				foreach (var _view in _naviArray)
				{
					_navigatorColor.Add(_view);
				}
				
				return _navigatorColor;
			}
		}

        /// <summary>
        /// SelectedSpTonerFront
        /// </summary>
        public int SelectedSpTonerFront
        {
            get
            {
                return _selectedSpTonerFront;
            }
            set
            {
                // No range check here; Apply maps an unknown front key to CLEAR.
                _selectedSpTonerFront = value;
            }
        }

        /// <summary>
        /// IsSpTonerFrontEnabled
        /// </summary>
        public bool IsSpTonerFrontEnabled
        {
            get
            {
                return _isSpTonerFrontEnabled;
            }
            set
            {
                _isSpTonerFrontEnabled = value;
            }
        }

        /// <summary>
        /// SpTonerFrontArray
        /// </summary>
        public PropArray SpTonerFrontArray { get; set; }

        /// <summary>
        /// SpTonerFrontCollection
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<SpTonerFrontKind>> SpTonerFrontCollection
        {
            get
            {
                if (_spTonerFront != null)
                {
                    return _spTonerFront;
                }

                _spTonerFront = new ObservableCollection<EnvironmentSettingItemModel<SpTonerFrontKind>>();

                // Same one-time build, keeping InitSpTonerFront's order.
                var _spTonerFrontArray = SpTonerFrontArray.item.Select(x => new EnvironmentSettingItemModel<SpTonerFrontKind>((PropDict)x));

                _spTonerFront.Clear();

                foreach (var _view in _spTonerFrontArray)
                {
                    _spTonerFront.Add(_view);
                }

                return _spTonerFront;
            }
        }

        /// <summary>
        /// SelectedSpTonerBack
        /// </summary>
        public int SelectedSpTonerBack
        {
            get
            {
                return _selectedSpTonerBack;
            }
            set
            {
                // No range check here; Apply maps an unknown back key to SILVER.
                _selectedSpTonerBack = value;
            }
        }

        /// <summary>
        /// IsSpTonerBackEnabled
        /// </summary>
        public bool IsSpTonerBackEnabled
        {
            get
            {
                return _isSpTonerBackEnabled;
            }
            set
            {
                _isSpTonerBackEnabled = value;
            }
        }

        /// <summary>
        /// SpTonerBackArray
        /// </summary>
        public PropArray SpTonerBackArray { get; set; }

        /// <summary>
        /// SpTonerBackCollection
        /// </summary>
        public ObservableCollection<EnvironmentSettingItemModel<SpTonerBackKind>> SpTonerBackCollection
        {
            get
            {
                if (_spTonerBack != null)
                {
                    return _spTonerBack;
                }

                _spTonerBack = new ObservableCollection<EnvironmentSettingItemModel<SpTonerBackKind>>();

                // Same one-time build, keeping InitSpTonerBack's order.
                var _spTonerBackArray = SpTonerBackArray.item.Select(x => new EnvironmentSettingItemModel<SpTonerBackKind>((PropDict)x));

                _spTonerBack.Clear();

                foreach (var _view in _spTonerBackArray)
                {
                    _spTonerBack.Add(_view);
                }

                return _spTonerBack;
            }
        }

        /// <summary>
        /// UseSpToner
        /// </summary>
        public bool UseSpToner
        {
            get
            {
                return _useSpToner;
            }
            set
            {
                _useSpToner = value;
            }
        }

        /// <summary>
        /// SpTonerUseMode
        /// </summary>
        public int SpTonerUseMode
        {
            get
            {
                return _spTonerUseMode;
            }
            set
            {
                _spTonerUseMode = value;
            }
        }

        /// <summary>
        /// SpColorFrontOverLay
        /// </summary>
        public bool SpColorFrontOverLay
        {
            get
            {
                return _spColorFrontOverLay;
            }
            set
            {
                _spColorFrontOverLay = value;
            }
        }

        /// <summary>
        /// SpecifyColorFront
        /// </summary>
        public bool SpecifyColorFront
        {
            get
            {
                return _specifyColorFront;
            }
            set
            {
                _specifyColorFront = value;
            }
        }

        /// <summary>
        /// ColorFront
        /// </summary>
        public uint ColorFront
        {
            get
            {
                return _colorFront;
            }
            set
            {
                _colorFront = value;
            }
        }

        /// <summary>
        /// SpColorBackOverLay
        /// </summary>
        public bool SpColorBackOverLay
        {
            get
            {
                return _spColorBackOverLay;
            }
            set
            {
                _spColorBackOverLay = value;
            }
        }

        /// <summary>
        /// SpecifyColorBack
        /// </summary>
        public bool SpecifyColorBack
        {
            get
            {
                return _specifyColorBack;
            }
            set
            {
                _specifyColorBack = value;
            }
        }

        /// <summary>
        /// ColorBack
        /// </summary>
        public uint ColorBack
        {
            get
            {
                return _colorBack;
            }
            set
            {
                _colorBack = value;
            }
        }

        /// <summary>
        /// Emboss
        /// </summary>
        public bool Emboss
        {
            get
            {
                return _emboss;
            }
            set
            {
                _emboss = value;
            }
        }

        /// <summary>
        /// Gloss
        /// </summary>
        public bool Gloss
        {
            get
            {
                return _gloss;
            }
            set
            {
                _gloss = value;
            }
        }

        /// <summary>
        /// SavedSTColorFront
        /// </summary>
        public int SavedSTColorFront
        {
            get
            {
                return _savedSTColorFront;
            }
            set
            {
                _savedSTColorFront = value;
            }
        }

        /// <summary>
        /// SavedSTColorBack
        /// </summary>
        public int SavedSTColorBack
        {
            get
            {
                return _savedSTColorBack;
            }
            set
            {
                _savedSTColorBack = value;
            }
        }
		#endregion

		#region Methods

		#region Init

		/// <summary>
		/// Init Image Resolution
		/// </summary>
		private void InitImageResolution()
		{
			// Insertion order does not affect lookups, and the dpi values are distinct, so Load
			// can match at most one entry.
			_resolution = new Dictionary<ResolutionKind,int>(); 

			_resolution.Add(ResolutionKind.DPI_1200, 1200);
			_resolution.Add(ResolutionKind.DPI_600, 600);
			_resolution.Add(ResolutionKind.DPI_300, 300);
			_resolution.Add(ResolutionKind.DPI_200, RESOLUTION_200);
		}

		/// <summary>
		/// Init Background Color
		/// </summary>
		private PropArray InitBackgroundColor()
		{
			// Entry order sets the combo order; ColorKey holds the enum value that becomes each
			// item's key.
			PropArray _backgroundColorArray = new PropArray();
		
			var _colorDefault = new PropDict();
			// Color.ToString gives an "#AARRGGBB" string, here "#FF4F4F4F"; Load and Apply compare
			// these strings with AppSettings values by exact equality, so a value stored in
			// another format never matches.
			_colorDefault.Add("FillColor",   Color.FromArgb(255, 79, 79, 79).ToString());
			_colorDefault.Add("ColorName",Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_BackgroundColor_Default);
			_colorDefault.Add("ColorKey", PreviewBgcolorKind.DEFAULT);
			_backgroundColorArray.Add(_colorDefault);

			var _colorWhite = new PropDict();
            _colorWhite.Add("FillColor",    Color.FromArgb(255, 255, 255, 255).ToString());
			_colorWhite.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_BackgroundColor_White);
            _colorWhite.Add("ColorKey", PreviewBgcolorKind.WHITE);
			_backgroundColorArray.Add(_colorWhite);

			var _colorBlack = new PropDict();
			_colorBlack.Add("FillColor",     Color.FromArgb(255, 0, 0, 0).ToString());
			_colorBlack.Add("ColorName",  Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_BackgroundColor_Black);
            _colorBlack.Add("ColorKey", PreviewBgcolorKind.BLACK);
			_backgroundColorArray.Add(_colorBlack);

			return _backgroundColorArray;
		}

		/// <summary>
		/// Init Navigator Color
		/// </summary>
		private PropArray InitNavigatorColor()
		{
			// Ten entries in NaviBorderColorKind order, each FillColor an "#AARRGGBB" string, e.g.
			// orange 255,165,0 becomes "#FFFFA500".
			var _navigatorColorArray = new PropArray();

			var _colorRed = new PropDict();
			_colorRed.Add("FillColor",  Color.FromArgb(255, 255, 0, 0).ToString());
			_colorRed.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Red);
			_colorRed.Add("ColorKey", NaviBorderColorKind.RED);
			_navigatorColorArray.Add(_colorRed);

			var _colorOrange = new PropDict();
            _colorOrange.Add("FillColor", Color.FromArgb(255, 255, 165, 0).ToString());
			_colorOrange.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Orange);
			_colorOrange.Add("ColorKey", NaviBorderColorKind.ORANGE);
			_navigatorColorArray.Add(_colorOrange);

			var _colorYellow = new PropDict();
			_colorYellow.Add("FillColor", Color.FromArgb(255, 255, 255, 0).ToString());
			_colorYellow.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Yellow);
			_colorYellow.Add("ColorKey", NaviBorderColorKind.YELLOW);
			_navigatorColorArray.Add(_colorYellow);

			var _colorGreen = new PropDict();
			_colorGreen.Add("FillColor", Color.FromArgb(255, 0, 255, 0).ToString());
			_colorGreen.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Green);
			_colorGreen.Add("ColorKey", NaviBorderColorKind.GREEN);
			_navigatorColorArray.Add(_colorGreen);

			var _colorLightBlue = new PropDict();
			_colorLightBlue.Add("FillColor", Color.FromArgb(255, 0, 255, 255).ToString());
			_colorLightBlue.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_LightBlue);
			_colorLightBlue.Add("ColorKey", NaviBorderColorKind.LIGHTBLUE);
			_navigatorColorArray.Add(_colorLightBlue);

			var _colorBlue = new PropDict();
			_colorBlue.Add("FillColor",  Color.FromArgb(255, 0, 0, 255).ToString());
			_colorBlue.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Blue);
			_colorBlue.Add("ColorKey", NaviBorderColorKind.BLUE);
			_navigatorColorArray.Add(_colorBlue);

			var _colorPurple = new PropDict();
			_colorPurple.Add("FillColor",Color.FromArgb(255, 128, 0, 128).ToString());
			_colorPurple.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Purple);
			_colorPurple.Add("ColorKey", NaviBorderColorKind.PURPLE);
			_navigatorColorArray.Add(_colorPurple);

			var _colorPink = new PropDict();
			_colorPink.Add("FillColor", Color.FromArgb(255, 255, 0, 255).ToString());
			_colorPink.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Pink);
			_colorPink.Add("ColorKey", NaviBorderColorKind.PINK);
			_navigatorColorArray.Add(_colorPink);

			var _colorBlack = new PropDict();
			_colorBlack.Add("FillColor", Color.FromArgb(255, 0, 0, 0).ToString());
			_colorBlack.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_Black);
			_colorBlack.Add("ColorKey", NaviBorderColorKind.BLACK);
			_navigatorColorArray.Add(_colorBlack);

			var _colorWhite = new PropDict();
			_colorWhite.Add("FillColor",  Color.FromArgb(255, 255, 255, 255).ToString());
			_colorWhite.Add("ColorName", Foundation.Resources.Messages.ComboStrings.EnvironmentSettingView_NavigatorColor_White);
			_colorWhite.Add("ColorKey", NaviBorderColorKind.WHITE);
			_navigatorColorArray.Add(_colorWhite);

			return _navigatorColorArray;
		}

        /// <summary>
        /// Init sp toner front
        /// </summary>
        private PropArray InitSpTonerFront()
        {
            // Four front toner entries; Load and Apply never compare toner FillColor values, and
            // toner keys come from ChangeAppSTVauleIntoSelectedSTVaule and GetSelectedSpTonerVaule
            // instead.
            var _spTonerFrontArray = new PropArray();

            var _colorDefault = new PropDict();
            _colorDefault.Add("FillColor", Color.FromArgb(255, 
                                                          RESOLUTION_200, 
                                                          255, 
                                                          255)
                                                          .ToString());
            _colorDefault.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_clear);
            _colorDefault.Add("ColorKey", SpTonerFrontKind.CLEAR);
            _spTonerFrontArray.Add(_colorDefault);

            var _colorSilver = new PropDict();
            _colorSilver.Add("FillColor", Color.FromArgb(255,
                                                         184, 
                                                         154, 
                                                         62)
                                                        .ToString());
            _colorSilver.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_gold);
            _colorSilver.Add("ColorKey", SpTonerFrontKind.GOLD);
            _spTonerFrontArray.Add(_colorSilver);

            var _colorWhite = new PropDict();
            _colorWhite.Add("FillColor", Color.FromArgb(255, 
                                                        176, 
                                                        176, 
                                                        176)
                                                        .ToString());
            _colorWhite.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_silver);
            _colorWhite.Add("ColorKey", SpTonerFrontKind.SILVER);
            _spTonerFrontArray.Add(_colorWhite);

            var _colorBlack = new PropDict();
            _colorBlack.Add("FillColor", Color.FromArgb(255, 
                                                        255, 
                                                        255, 
                                                        255)
                                                        .ToString());
            _colorBlack.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_white);
            _colorBlack.Add("ColorKey", SpTonerFrontKind.WHITE);
            _spTonerFrontArray.Add(_colorBlack);

            return _spTonerFrontArray;
        }

        /// <summary>
        /// Init sp toner back
        /// </summary>
        private PropArray InitSpTonerBack()
        {
            // Three back toner entries with no clear option, in line with the back-side
            // conversions, which have no clear case.
            var _spTonerBackArray = new PropArray();
            
            var _colorGold = new PropDict();
            _colorGold.Add("FillColor", Color.FromArgb(255, 
                                                         184, 
                                                         154, 
                                                         62)
                                                         .ToString());
            _colorGold.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_gold);
            _colorGold.Add("ColorKey", SpTonerBackKind.GOLD);
            _spTonerBackArray.Add(_colorGold);

            var _colorSilver = new PropDict();
            _colorSilver.Add("FillColor", Color.FromArgb(255,
                                                         176, 
                                                         176, 
                                                         176)
                                                         .ToString());
            _colorSilver.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_silver);
            _colorSilver.Add("ColorKey", SpTonerBackKind.SILVER);
            _spTonerBackArray.Add(_colorSilver);

            var _colorWhite = new PropDict();
            _colorWhite.Add("FillColor", Color.FromArgb(255,
                                                        255,
                                                        255,
                                                        255)
                                                        .ToString());
            _colorWhite.Add("ColorName", Foundation.Resources.Messages.ComboStrings.environmentSettingView_spToner_white);
            _colorWhite.Add("ColorKey", SpTonerBackKind.WHITE);
            _spTonerBackArray.Add(_colorWhite);

            return _spTonerBackArray;
        }
		#endregion

		#region Load & Apply

		/// <summary>
		/// Read Environment Setting Value From Config File
		/// </summary>
		/// <param name="completed"></param>
		public override void Load(Action<bool> completed)
		{
			// On a 32-bit operating system the saved resolution is replaced before matching, so
			// the combo then shows DPI_200.
			if (!Environment.Is64BitOperatingSystem)
			{
				// This writes AppSettings itself, not just this model, so the stored resolution
				// changes even if the dialog is cancelled.
				AppSettings.Current.RIVImageResolution = RESOLUTION_200;
			}

			#region ImageResolution

			// Finds the key whose dpi equals the saved value, e.g. 600 selects key 3; with no
			// match the index keeps its current value.
			foreach (var _kvp in _resolution.Where(f => f.Value == AppSettings.Current.RIVImageResolution)) 
			{
				SelectedImageResolutionIndex = (int)_kvp.Key;
			}

			#endregion

			#region BackgroundColor

			// Reading BackgroundColorCollection here builds the cached collection if needed; with
			// no exact FillColor match the selection stays as it was.
			foreach (var _bgKvp in BackgroundColorCollection.Where(f => f.FillColor == AppSettings.Current.RIVPreviewBackgroundColor))
			{
				SelectedBackgroundColor = _bgKvp.ComboboxKey;
			}

			#endregion
		
			#region NavigatorColor

			// Same matching for the navigator border color; an unmatched stored value leaves
			// SelectedNavigatorColor unchanged.
			foreach (var _naviKvp in NavigatorColorCollection.Where(f => f.FillColor == AppSettings.Current.RIVNavigatorBorderColor))
			{
				SelectedNavigatorColor = _naviKvp.ComboboxKey;
			}

			#endregion

			#region SpTonerFront

            // Toner keys are only worked out for a P18k engine on the first device, so
            // DeviceInfo.Items must hold at least one entry; on other engines the front key and
            // its enabled flag keep their current values.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.P18k)
            {
                // Disabled on this path by default; only the saved-color branch below turns it
                // back on.
                IsSpTonerFrontEnabled = false;
                
                if (UseSpToner)
                {
                    // Front rules apply only when SpTonerUseMode is 0 or 1.
                    if (SpTonerUseMode == 0 || SpTonerUseMode == 1)
                    {
                        if (Emboss || Gloss)
                        {
                            // Emboss or gloss takes priority over any color choice and resets the
                            // front key to 1.
                            SelectedSpTonerFront = SPTONERFRONT_DEFAULT_VALUE;
                        }
                        else if (SpecifyColorFront)
                        {
                            // Converts the specified color, e.g. ColorFront 2 becomes
                            // SpTonerFrontKind.SILVER.
                            SelectedSpTonerFront = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentFRONT, (int)ColorFront);
                        }
                        else 
                        {
                            // With no specified color the saved value decides, e.g. the default
                            // 255 gives CLEAR, and the front combo stays editable.
                            SelectedSpTonerFront = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentFRONT, SavedSTColorFront);
                            IsSpTonerFrontEnabled = true;
                        }
                    }
                    else
                    {
                        // Use mode without the front side: key comes from the installed toner and
                        // stored application setting.
                        SelectedSpTonerFront = GetSelectedSpTonerVaule(SpTonerKind.EnvironmentFRONT);
                    }
                }
                else
                {
                    // Toner off: the same device-based derivation as the branch above.
                    SelectedSpTonerFront = GetSelectedSpTonerVaule(SpTonerKind.EnvironmentFRONT);
                }
            }
			#endregion
            #region SpTonerBack

            // Mirrors the front side, but has no emboss or gloss override and applies its rules
            // for modes 0 or 2.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.P18k)
            {
                IsSpTonerBackEnabled = false;
                if (UseSpToner)
                {
                    if (SpTonerUseMode == 0 || SpTonerUseMode == 2)
                    {
                        if (SpecifyColorBack)
                        {
                            // Converts the specified back color, e.g. ColorBack 1 becomes
                            // SpTonerBackKind.GOLD.
                            SelectedSpTonerBack = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentBACK, (int)ColorBack);
                        }
                        else 
                        {
                            // The default SavedSTColorBack of 255 gives SILVER; the back combo
                            // stays editable on this branch.
                            SelectedSpTonerBack = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentBACK, SavedSTColorBack);
                            IsSpTonerBackEnabled = true;
                        }
                    }
                    else
                    {
                        SelectedSpTonerBack = GetSelectedSpTonerVaule(SpTonerKind.EnvironmentBACK);
                    }
                }
                else
                {
                    SelectedSpTonerBack = GetSelectedSpTonerVaule(SpTonerKind.EnvironmentBACK);
                }
            }
			#endregion

            // Snapshot for Apply's change check; it is taken after both toner branches so it holds
            // the keys as loaded.
            _oldSpTonerFront = SelectedSpTonerFront;
            _oldSpTonerBack = SelectedSpTonerBack;

			// The callback only ever receives true from this method.
			completed.Invoke(true);
		}

		/// <summary>
		/// Save Value To RIVEnvironmentsetting Config File
		/// </summary>
		/// <param name="completed"></param>
		public override void Apply(Action<bool> completed)
		{
			// Kept before overwriting so the factory receives the resolution in effect before this
			// apply, under "Start".
			var _oldResolution = AppSettings.Current.RIVImageResolution;
			// Throws if SelectedImageResolutionIndex is outside 1 to 4, before anything else is
			// written.
			AppSettings.Current.RIVImageResolution = SelectedImageResolution;
			bool _spTonerChanged = false;

			#region BackgroundColor

			// Writes the FillColor of the item with the selected key; with no matching item the
			// stored color is left unchanged.
			foreach( var _bgKvp in BackgroundColorCollection.Where(f=> f.ComboboxKey == SelectedBackgroundColor))
			{
				AppSettings.Current.RIVPreviewBackgroundColor = _bgKvp.FillColor;
			}

			#endregion

			#region NavigatorColor

			// Same lookup for the navigator border color, leaving AppSettings unchanged if no item
			// carries the selected key.
			foreach (var _naviKvp in NavigatorColorCollection.Where(f => f.ComboboxKey == SelectedNavigatorColor))
			{
				AppSettings.Current.RIVNavigatorBorderColor = _naviKvp.FillColor;
			}
			#endregion

            // Both conversions run whether or not the keys changed, so the factory always gets
            // both colors.
            int _spTonerColorFront = ChangeSelectedSTVauleIntoAppSTVaule(SpTonerKind.EnvironmentFRONT, SelectedSpTonerFront);
            int _spTonerColorBack = ChangeSelectedSTVauleIntoAppSTVaule(SpTonerKind.EnvironmentBACK, SelectedSpTonerBack);
            // Compares combo keys, not converted values, against the snapshot taken at the end of
            // Load.
            if (_oldSpTonerFront != SelectedSpTonerFront || _oldSpTonerBack != SelectedSpTonerBack)
            {
                _spTonerChanged = true;
            }

            // Property bag handed to the factory under an empty name; it carries the old
            // resolution, while the new one is already in AppSettings.
            var _dict = new PropDict();
            _dict.Add("Start", _oldResolution);
            _dict.Add("SpTonerChanged", _spTonerChanged);
            _dict.Add("SpTonerColorFront", _spTonerColorFront);
            _dict.Add("SpTonerColorBack", _spTonerColorBack);

			_factory.SetFactoryProps(string.Empty, _dict);
			// Reports success unconditionally, like Load.
			completed.Invoke(true);
		}
		#endregion

        #region return jobSetting SpToner value

        /// <summary>
        /// change selected sptoner value into jobsetting sptoner value
        /// </summary>
        /// <param name="stKind">sptoner front or back</param>
        /// <param name="selectedSTVaule">selected sptoner value</param>
        /// <returns>jobsetting sptoner value</returns>
        private int ChangeSelectedSTVauleIntoAppSTVaule(SpTonerKind stKind, int selectedSTVaule)
        {
            Awe.COMM_SP_TONER_COLOR _color;
            // Front keys 1 to 4 map to CLEAR, SILVER, GOLD and WHITE; any other key falls back to
            // CLEAR.
            if (stKind == SpTonerKind.EnvironmentFRONT)
            {
                switch (selectedSTVaule)
                {
                    case 1:
                        _color = Awe.COMM_SP_TONER_COLOR.CLEAR;
                        break;
                    case 2:
                        _color = Awe.COMM_SP_TONER_COLOR.SILVER;
                        break;
                    case 3:
                        _color = Awe.COMM_SP_TONER_COLOR.GOLD;
                        break;
                    case 4:
                        _color = Awe.COMM_SP_TONER_COLOR.WHITE;
                        break;
                    default:
                        _color = Awe.COMM_SP_TONER_COLOR.CLEAR;
                        break;
                }
            }
            else
            {
                // Back has only keys 1 to 3, mapping to SILVER, GOLD and WHITE, with SILVER for
                // anything else.
                switch (selectedSTVaule)
                {
                    case 1:
                        _color = Awe.COMM_SP_TONER_COLOR.SILVER;
                        break;
                    case 2:
                        _color = Awe.COMM_SP_TONER_COLOR.GOLD;
                        break;
                    case 3:
                        _color = Awe.COMM_SP_TONER_COLOR.WHITE;
                        break;
                    default:
                        _color = Awe.COMM_SP_TONER_COLOR.SILVER;
                        break;
                }
            }

            // Returns the enum's integer value, which Apply places in the factory dictionary.
            return (int)_color;
        }

        /// <summary>
        /// change appsetting sptoner value into selected sptoner value
        /// </summary>
        /// <param name="stKind">sptoner front or back</param>
        /// <param name="appSettingSTVaule">appsetting sptoner value</param>
        /// <returns>selected sptoner value</returns>
        private int ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind stKind, int appSettingSTVaule)
        {
            if (stKind == SpTonerKind.EnvironmentFRONT)
			{
                SpTonerFrontKind _frontSTValue;
                // Application values 0, 1, 2 and 4 map to CLEAR, GOLD, SILVER and WHITE; 3 and
                // anything else, such as 255, give CLEAR.
                switch (appSettingSTVaule)
                {
                    case 0:
                        _frontSTValue = SpTonerFrontKind.CLEAR;
                        break;
                    case 2:
                        _frontSTValue = SpTonerFrontKind.SILVER;
                        break;
                    case 1:
                        _frontSTValue = SpTonerFrontKind.GOLD;
                        break;
                    case 4:
                        _frontSTValue = SpTonerFrontKind.WHITE;
                        break;
                    default:
                        _frontSTValue = SpTonerFrontKind.CLEAR;
                        break;
                }

                // The enum value cast to int is the combo key stored in SelectedSpTonerFront.
                return (int)_frontSTValue;
            }
            else
            {
                SpTonerBackKind _backSTValue;
                // No clear case here: 1, 2 and 4 give GOLD, SILVER and WHITE, and every other
                // value, including 0, gives SILVER.
                switch (appSettingSTVaule)
                {
                    case 2:
                        _backSTValue = SpTonerBackKind.SILVER;
                        break;
                    case 1:
                        _backSTValue = SpTonerBackKind.GOLD;
                        break;
                    case 4:
                        _backSTValue = SpTonerBackKind.WHITE;
                        break;
                    default:
                        _backSTValue = SpTonerBackKind.SILVER;
                        break;
                }

                return (int)_backSTValue;
            }
        }

        /// <summary>
        /// get selected sptoner value
        /// </summary>
        /// <param name="stKind">sptoner front or back</param>
        /// <returns>selected sptoner value</returns>
        private int GetSelectedSpTonerVaule(SpTonerKind stKind)
        {
            if (stKind == SpTonerKind.EnvironmentFRONT)
            {
                int _selectedValue;
                // Only a device reporting exactly six ink usages is examined; any other count
                // gives the default front key 1.
                if (DeviceInfo.Items[0].InkUsages.Count == 6)
                {
                    // The sixth usage, at index 5, must be a clear, silver, gold or white toner
                    // before the stored front color is used.
                    if (DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_CLEAR
                        || DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_SILVER
                        || DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_GOLD
                        || DeviceInfo.Items[0].InkUsages[5].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_WHITE)
                    {
                        // Reads the stored front color and converts it to a front combo key with
                        // the same mapping Load uses.
                        var _appSettingSTVaule = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTFRONT);
                        _selectedValue = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentFRONT, _appSettingSTVaule);
                    }
                    else
                    { 
                        _selectedValue = SPTONERFRONT_DEFAULT_VALUE; 
                    }
                }
                else
                {
                    _selectedValue = SPTONERFRONT_DEFAULT_VALUE;
                }

                return _selectedValue;
            }
            else
            {
                int _selectedValue;
                if (DeviceInfo.Items[0].InkUsages.Count == 6)
                {
                    // For the back side the first usage, at index 0, is checked, and a clear toner
                    // there does not qualify.
                    if (DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_SILVER
                        || DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_GOLD
                        || DeviceInfo.Items[0].InkUsages[0].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.PRD_IOTC_WHITE)
                    {
                        // Reads the stored back color and converts it to a back combo key; an
                        // unmatched value gives SILVER.
                        var _appSettingSTVaule = CmsCommonUtils.GetSpTonerColor(SpTonerKind.RIVSTARTBACK);
                        _selectedValue = ChangeAppSTVauleIntoSelectedSTVaule(SpTonerKind.EnvironmentBACK, _appSettingSTVaule);
                    }
                    else
                    {
                        _selectedValue = SPTONERBACK_DEFAULT_VALUE;
                    }
                }
                else 
                {
                    _selectedValue = SPTONERBACK_DEFAULT_VALUE;
                }

                return _selectedValue;
            }
        }
        #endregion

		#endregion


        /// <summary>
        /// Front overlay mode of the special toner and whether pink stands in for magenta on
        /// each side, as the raster image viewer hands them over with its other special toner
        /// settings. This window shows no control for them and keeps them as they are.
        /// </summary>
        public uint SpTonerOverlayModeFront { get; set; }

        public bool IsPinkForMagentaFront { get; set; }

        public bool IsPinkForMagentaBack { get; set; }
    }
}
