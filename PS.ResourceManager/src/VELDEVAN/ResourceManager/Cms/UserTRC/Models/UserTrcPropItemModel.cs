/*
 * Fills an item model from a property dictionary by walking its key/value entries and casting the
 * values of three recognized keys into typed properties.
 */
namespace VELDEVAN.ResourceManager.Cms.UserTRC.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;

    public class UserTrcPropItemModel : ItemModel
    {
        #region Properties

        public string EditColor { get; set; }

        public PropArray ColorPoint { get; set; }

        public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { get; set; }

        #endregion

        #region Contructors

        public UserTrcPropItemModel(PropDict props)
        {
	        // With no entry list, all three properties stay null.
	        if (props.item == null)
	        {
		        return;
	        }
            foreach (var propKeyValue in props.item)
            {
                // Unknown keys are skipped, and a repeated key overwrites the earlier value
                // because later entries win.
                switch (propKeyValue.key)
                {
                    case "EditColor":
                        // A direct cast throws InvalidCastException if the value has another type,
                        // while a null value passes through.
                        this.EditColor = (string)propKeyValue.val;
                        break;
                    case "ColorPoint":
                        this.ColorPoint = (PropArray)propKeyValue.val;
                        break;
                    // The key name differs from the property it fills.
                    case "PointCollection":
	                    this.ControlPointCollection =
		                    (ObservableCollectionWithSort<ControlPointItem>)propKeyValue.val;
                        break;
                }
            }
        }

        #endregion
    }
}
