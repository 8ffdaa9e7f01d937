/*
 * Holds one color's tint curve entry, built from a PropDict with the keys EditColor, ColorPoint
 * and PointCollection. Unknown keys are ignored, and a null item list leaves all three properties
 * null. Callers can replace ControlPointCollection later through its public setter.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.SpotColor.Models
{
	public class TintCurveItemModel : ItemModel
	{
		public string EditColor { set; get; }
		public PropArray ColorPoint { set; get; }
		public ObservableCollectionWithSort<ControlPointItem> ControlPointCollection { set; get; }
		public TintCurveItemModel(PrintService.PropDict props)
		{
			if (null == props.item)
			{
				return;
			}
			foreach (PropKeyValue item in props.item)
			{
				switch (item.key)
				{
					case "EditColor":
						this.EditColor = (string)item.val;
						break;
					case "ColorPoint":
						this.ColorPoint = (PropArray)item.val;
						break;
					case "PointCollection":
						this.ControlPointCollection = (ObservableCollectionWithSort<ControlPointItem>)(item.val);
						break;
				}
			}
		}
	}
}
