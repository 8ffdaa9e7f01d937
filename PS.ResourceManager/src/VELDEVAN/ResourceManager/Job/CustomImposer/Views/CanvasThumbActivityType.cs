/*
 * Codes 0 to 10 name actions on a canvas thumbnail, such as drag-drop or rotate.
 */
namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
	public enum CanvasThumbActivityType : int
	{
		Dragdrop = 0,
		Move = 1,
		SizeChange = 2,
		Edit = 3,
		Delete = 4,
		Forefront = 5,
		Front = 6,
		Back = 7,
		Last = 8,
		Transparent = 9,
		Rotate = 10,
	};
}
