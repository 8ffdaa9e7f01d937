/*
 * Holds one spot color's values: a name, L, A and B floats, a type, C, M, Y and K floats, and top
 * and bottom floats. Each setter raises OnPropertyChanged with the name kept in its constant. The
 * constructor fills these properties from a PropDict by matching each entry's key to the same
 * constants. Keys that match nothing are ignored, and properties with no entry keep their
 * defaults: an empty name and zero for the numbers.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
	public class SpotOutItemModel : ItemModel
	{
		/// <summary>
		/// Each constant serves both as the property-change name and as the PropDict key read in
		/// the constructor, so changing one changes both.
		/// </summary>
		private const string SPOT_NAME = "SpotName";
		private string _spotName = string.Empty;
		public string SpotName
		{
			get { return _spotName; }
			set
			{
				_spotName = value;
				this.OnPropertyChanged(SPOT_NAME);
			}
		}

		private const string SPOT_L_VALUE = "SpotLValue";
		private float _spotLValue;
		public float SpotLValue
		{
			get { return _spotLValue; }
			set
			{
				_spotLValue = value;
				this.OnPropertyChanged(SPOT_L_VALUE);
			}
		}

		private const string SPOT_A_VALUE = "SpotAValue";
		private float _spotAValue;
		public float SpotAValue
		{
			get { return _spotAValue; }
			set
			{
				_spotAValue = value;
				this.OnPropertyChanged(SPOT_A_VALUE);
			}
		}

		private const string SPOT_B_VALUE = "SpotBValue";
		private float _spotBValue;
		public float SpotBValue
		{
			get { return _spotBValue; }
			set
			{
				_spotBValue = value;
				this.OnPropertyChanged(SPOT_B_VALUE);
			}
		}

		private const string SPOT_TYPE = "SpotType";
		private uint _spotType;
		public uint SpotType
		{
			get { return _spotType; }
			set
			{
				_spotType = value;
				this.OnPropertyChanged(SPOT_TYPE);
			}
		}

		private const string SPOT_C_VALUE = "SpotCValue";
		private float _spotCValue;
		public float SpotCValue
		{
			get { return _spotCValue; }
			set
			{
				_spotCValue = value;
				this.OnPropertyChanged(SPOT_C_VALUE);
			}
		}

		private const string SPOT_M_VALUE = "SpotMValue";
		private float _spotMValue;
		public float SpotMValue
		{
			get { return _spotMValue; }
			set
			{
				_spotMValue = value;
				this.OnPropertyChanged(SPOT_M_VALUE);
			}
		}

		private const string SPOT_Y_VALUE = "SpotYValue";
		private float _spotYValue;
		public float SpotYValue
		{
			get { return _spotYValue; }
			set
			{
				_spotYValue = value;
				this.OnPropertyChanged(SPOT_Y_VALUE);
			}
		}

		private const string SPOT_K_VALUE = "SpotKValue";
		private float _spotKValue;
		public float SpotKValue
		{
			get { return _spotKValue; }
			set
			{
				_spotKValue = value;
				this.OnPropertyChanged(SPOT_K_VALUE);
			}
		}

		private const string SPOT_TOP = "SpotTop";
		private float _spotTop;
		public float SpotTop
		{
			get { return _spotTop; }
			set
			{
				_spotTop = value;
				this.OnPropertyChanged(SPOT_TOP);
			}
		}

		private const string SPOT_BOTTOM = "SpotBottom";
		private float _spotBottom;
		public float SpotBottom
		{
			get { return _spotBottom; }
			set
			{
				_spotBottom = value;
				this.OnPropertyChanged(SPOT_BOTTOM);
			}
		}

		/// <summary>
		/// A null item list returns at once and leaves every default in place; if a key appears
		/// twice, the later entry wins because each match simply overwrites the property.
		/// </summary>
		public SpotOutItemModel(PrintService.PropDict props)
		{
			if (null == props.item)
			{
				return;
			}

			foreach (PrintService.PropKeyValue item in props.item)
			{

				switch (item.key)
				{
					case SPOT_NAME:
						this.SpotName = (string)item.val;
						break;
					case SPOT_L_VALUE:
						// Unboxing needs the boxed value to be exactly a float; a boxed double or
						// int makes the cast throw InvalidCastException.
						this.SpotLValue = (float)item.val;
						break;
					case SPOT_A_VALUE:
						this.SpotAValue = (float)item.val;
						break;
					case SPOT_B_VALUE:
						this.SpotBValue = (float)item.val;
						break;
					case SPOT_TYPE:
						// The same exact-type rule applies here: the entry must hold a boxed uint.
						this.SpotType = (uint)item.val;
						break;
					case SPOT_C_VALUE:
						this.SpotCValue = (float)item.val;
						break;
					case SPOT_M_VALUE:
						this.SpotMValue = (float)item.val;
						break;
					case SPOT_Y_VALUE:
						this.SpotYValue = (float)item.val;
						break;
					case SPOT_K_VALUE:
						this.SpotKValue = (float)item.val;
						break;
					case SPOT_TOP:
						this.SpotTop = (float)item.val;
						break;
					case SPOT_BOTTOM:
						this.SpotBottom = (float)item.val;
						break;
					// Unrecognized keys are skipped without error.
					default:
						break;
				}
			}
		}

	}
}
