/*
 * Builds an item model from a property dictionary by copying three known keys into typed
 * properties. Other keys are ignored, and a null item list leaves every property null. The casts
 * assume the stored values have the matching types; a mismatch throws InvalidCastException.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;


namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Models
{
    public class DensityAdjustPropItemModel : ItemModel
    {
        public DensityAdjustPropItemModel(PropDict props)
            : base()
        {
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue keyAndValue in props.item)
            {
                switch (keyAndValue.key)
                {
                    case "EditColor": this.EditColor = (string)keyAndValue.val; break;
                    case "ColorPoint": this.ColorPoint = (PropArray)keyAndValue.val; break;
                    // The "PointCollection" key fills ControlPointCollection.
                    case "PointCollection": this.ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)keyAndValue.val; break;
                }
            }
        }

        public string EditColor { get; set; }
        public PropArray ColorPoint { get; set; }
        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }
    }
}
