namespace VELDEVAN.ResourceManager.Cms.UserTRC.Models
{
	/// <summary>
	/// Underlying type is uint, so a cast from a negative int yields a large value rather than a
	/// member.
	/// </summary>
	public enum EDIT_TYPE : uint
	{
		ALLSINGLE		= 0,
		EACHCOLOR,
	};

	/// <summary>
	/// Members take implicit values 0 and 1 in declaration order; inserting one renumbers the rest.
	/// </summary>
	public enum ShowPageKind
	{
		NEW,
		EDIT,
		CREATE,
		REGIST,
		RESET,
		// Members the job property screens name (PS.JobProperty).
		InsertTemp = 5,
		OnlyTRC = 6,
	}

	/// <summary>
	/// Values run 0 to 4 in declaration order with ALL first, so C is 1 here, unlike COLOR_TAB_TYPE
	/// where C is 0.
	/// </summary>
	public enum TABSELECTINDEX_TYPE
	{
		ALL,		
		C,			
		M,
		Y,
		K
	}
	public enum PageFrom
	{
		USERTRC,
		RASTERIMAGEVIEW,
		JOBPROPERTY,
		DENSITYADJUST,
		// Members the job property screens name (PS.JobProperty).
		JOB_PROPERTY = JOBPROPERTY,
		Job = JOBPROPERTY,
	}
}
