/*
 * Status codes 0 to 8 for a thumbnail: none, parallel or serial creation requests, created, and
 * the download steps.
 */
namespace VELDEVAN.ResourceManager.Job.CustomImposer.Models
{
	public enum CreateThumbnailImageStatus : int
	{
		NoImage = 0,
		RequestCreateInParallel = 1,
		RequestCreateInSerial = 2,
		RequestedCreateInParallel = 3,
		RequestedCreateInSerial = 4,
		Created = 5,
		RequestDownload = 6,
		RequestedDownload = 7,
		Downloaded = 8,
	};
}
