namespace VELDEVAN.Services
{
    public class CmsSpotExEnum
    {
        /*!
	
		~en
		@brief  Contents of SPOT color
		@note	
		~ja
		@brief SPOT色の種別
		@note	
		*/
        public enum UICOMM_InkType_Spot : uint
        {
            /// <summary>
            /// Dic to User take 0 to 3 and All takes 4, so a type inserted before All shifts All's
            /// value.
            /// </summary>
            InkType_Spot_Dic = 0,
            InkType_Spot_Toyo,
            InkType_Spot_Pantone,
            InkType_Spot_User,
            InkType_Spot_All
        };
    }
}
