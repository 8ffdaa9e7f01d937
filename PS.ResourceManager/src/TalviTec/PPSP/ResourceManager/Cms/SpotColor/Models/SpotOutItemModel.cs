/*
 * Holds one spot color's name, Lab components and type read from a PropDict, and raises a change
 * notification under the matching key whenever a property is set. The constructor passes each
 * known key through its setter, and the same keys double as notification names because they equal
 * the property names.
 */
using PropDict = TalviTec.PPSP.PrintService.PropDict;
using PropKeyValue = TalviTec.PPSP.PrintService.PropKeyValue;
using ItemModel = TalviTec.PPSP.Framework.Models.ItemModel;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models
{
    public class SpotOutItemModel : ItemModel
    {
        #region Constants
        /// <summary>
        /// Dictionary keys, also passed to OnPropertyChanged because each equals its property's
        /// name.
        /// </summary>
        private const string SPOT_NAME = "SpotName";
        private const string SPOT_L_VALUE = "SpotLValue";
        private const string SPOT_A_VALUE = "SpotAValue";
        private const string SPOT_B_VALUE = "SpotBValue";
        private const string SPOT_TYPE = "SpotType";
        #endregion

        #region Valiables
        private string _spotName = string.Empty;
        private float _spotLValue;
        private float _spotAValue;
        private float _spotBValue;
        private uint _spotType;

        /// <summary>
        /// A null item collection leaves the defaults: an empty name and zero values. Values are
        /// unboxed, so the Lab entries must be boxed floats and SpotType a boxed uint, or the cast
        /// throws InvalidCastException. Unknown keys are ignored, and repeated keys keep the last
        /// value.
        /// </summary>
        public SpotOutItemModel(PropDict props)
        {
            if (props.item == null)
                return;

            foreach (PropKeyValue childElem in props.item)
            {
                switch (childElem.key)
                {
                    case SPOT_NAME:
                        SpotName = (string)childElem.val;
                        break;
                    case SPOT_L_VALUE:
                        SpotLValue = (float)childElem.val;
                        break;
                    case SPOT_A_VALUE:
                        SpotAValue = (float)childElem.val;
                        break;
                    case SPOT_B_VALUE:
                        SpotBValue = (float)childElem.val;
                        break;
                    case SPOT_TYPE:
                        SpotType = (uint)childElem.val;
                        break;
                    default:
                        //DO NOTHING
                        break;
                }
            }
        }
        #endregion

        #region Properties
        public string SpotName
        {
            get { return _spotName; }
            set
            {
                _spotName = value;
                OnPropertyChanged(SPOT_NAME);
            }
        }

        /// <summary>
        /// Lab components are held as float here, while SpotColorListItemModel keeps its Lab values
        /// as double.
        /// </summary>
        public float SpotLValue
        {
            get { return _spotLValue; }

            set
            {
                _spotLValue = value;
                OnPropertyChanged(SPOT_L_VALUE);
            }
        }

        public float SpotAValue
        {
            get { return _spotAValue; }

            set
            {
                _spotAValue = value;
                OnPropertyChanged(SPOT_A_VALUE);
            }
        }

        public float SpotBValue
        {
            get { return _spotBValue; }

            set
            {
                _spotBValue = value;
                OnPropertyChanged(SPOT_B_VALUE);
            }
        }

        public uint SpotType
        {
            get { return _spotType; }

            set
            {
                _spotType = value;
                OnPropertyChanged(SPOT_TYPE);
            }
        }
        #endregion
    }
}
