/*
 * Names the kinds of parameter value by fixed integers: media attributes, paper width and height,
 * tray, output, colour and failure kinds, plus plain number, string and Boolean.
 */
namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Parameter type
    /// </summary>
    public enum ParamType
    {
        TypeNum = 1,

        TypeStr = 2, 
        
        TypeMediaType = 3, 
        
        TypeMediaSize = 4,
        
        TypeMediaWeight = 5, 
        
        TypeMediaColor = 6, 
        
        TypeMediaDrilled = 7, 
        
        TypeMediaPreprinted = 8, 
        
        TypeMediaTabbed = 9, 
        
        TypeMediaGloss = 10, 
        
        TypeMediaCoatingMaterial = 11, 
        
        TypeMediaGrain = 12, 
        
        TypeMediaFeedAssist = 13, 
        
        /// <summary>
        /// Values 14 and 15 are skipped, so casting either to ParamType yields an unnamed value.
        /// </summary>
        TypeTray = 16, 
        
        TypePaperWidth = 17, 
        
        TypePaperHeight = 18, 
        
        TypeConvMediaType = 19, 
        
        TypeOutputType = 20, 
        
        TypeStaplePosition = 21, 
        
        TypePaperPosition = 22, 
        
        TypeLoadColor = 23, 
        
        TypeTonerColor = 24, 
        
        TypeCluster = 25, 
        
        /// <summary>
        /// 26 is skipped as well, and TypeBool then jumps to 80.
        /// </summary>
        TypeImageQualityFail = 27, 
        
        TypeIsmPurgeFail = 28,

        TypeBool = 80
    }
}
