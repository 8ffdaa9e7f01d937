/*
 * Declares the value types that carry image, page, print and toner settings, several of them
 * shaped for native calls as the MarshalAs attributes show. None sets StructLayout, so the
 * marshaler lays each one out sequentially. Field order is therefore the native layout, and
 * inserting or reordering a field moves every later offset. ByValArray fields are embedded in
 * place at their SizeConst length instead of as pointers. Copying one of these structs copies its
 * fields, but strings, Lists and IntPtr handles still refer to the same objects afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	public struct InputImageInfo
	{
		/// <summary>
		/// The handle is a raw pointer value, so every copy of this struct refers to the same
		/// native instance.
		/// </summary>
		public IntPtr _miniFinisherInstance;
		public uint inColor;
		public uint inTag;
		public string photoProfileName;
		public string textProfileName;
		public int inBrightnessAdjustment;
		public DateTime startTime;
		public DateTime initStartTime;
		public bool isPageMoveFlg;
		public bool isLoad;
		public int jobId;
		public int pageNo;
		public string tempPath;
		public string deviceLinkProfileName;
	};

	/// <summary>
	/// The page TRC info is embedded by value after memberID, not referenced.
	/// </summary>
	public struct ORG_PAGETRC_INFO_T
	{
		public uint memberID;
		public XYZ_PAGETRC_INFO_T pageTrcInfo;
	};

	public struct OutputImageData
	{
		public int result;
		public uint imageDataSize;
		public IntPtr previewImage;
		public int previewImageWidth;
		public int previewImageHeight;
		public DateTime startTime;
		public bool isPageMoveFlg;
		public uint outTagInfo;
	};

	public struct RasterImagePrintInfo
	{
		public uint JobId;
		public int PageNo;
		public int PageCount;
		public int PageRangeMode;
		public bool RecordSpecified;
		public int Record;
		public IntPtr MiniFinisherInstance;
		public VELDEVAN.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType;
		public VELDEVAN.PrintService.PropArray BuildMemberArray;
		public string ServicePath;
		public RIVSourceType SourceType;
		public ushort NumOfCopies;
		public byte DuplexMode;
		public byte PhysicalPageRangeMode;
		public string PhysicalPageRange;
	};

	public struct TargetArea_Brightness
	{
		public bool highLight;
		public bool halfTone;
		public bool shadow;
	};

	public struct TargetArea_Hue
	{
		public bool y;
		public bool r;
		public bool m;
		public bool b;
		public bool c;
		public bool g;
	};

	public struct TintTargetInfo
	{
		/// <summary>
		/// default(TintTargetInfo) leaves every List null, and a copy of the struct shares the same
		/// List objects, so a change made through one copy shows in the other.
		/// </summary>
		public List<bool> IsTintEnabled;
		public List<double> EditLAB;
		public List<double> PrencentValue;
		public List<double> FirstLABValue;
		public List<double> SecondLABValue;
		public List<double> ThirdLABValue;
		public string targetTextValue;
	};

	public struct XYZ_PAGETRC_INFO_T
	{
		public uint physicalNo;
		public uint logicalNo;
		public byte imgUacApply;
		/// <summary>
		/// Each 193-sbyte name lies inline. The fields run to offset 402, which the uint alignment
		/// rounds to 404 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
		public sbyte[] imgUacRscName;
		public byte imgUacWhence;
		public byte textUacApply;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
		public sbyte[] textUacRscName;
		public byte textUacWhence;
		public byte brightnessNum;
		public byte brightnessWhence;
		public byte colorImgSettingToText;
		public byte adjustPerPage;
	};

	public struct XYZ_RIVMF_ANCHOR_POINT_T
	{
		public short x;
		public short y;
	};

	/// <summary>
	/// There are six count-and-array pairs; each array holds 32 inline points of two shorts, 128
	/// bytes. With 2-byte alignment that gives 6 × (2 + 128) = 780 bytes.
	/// </summary>
	public struct XYZ_RIVMINIFINISHER_ANCHOR_T
	{
		public ushort anchorCount1;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint1;
		public ushort anchorCount2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint2;
		public ushort anchorCount3;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint3;
		public ushort anchorCount4;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint4;
		public ushort anchorCount5;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint5;
		public ushort anchorCount6;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public XYZ_RIVMF_ANCHOR_POINT_T[] anchorPoint6;
	};

	public struct XYZ_RIVMINIFINISHER_CHANGE_OPTION
	{
		public ushort changeOption;
		public byte brightness;
		public byte imageUserAdjust;
		/// <summary>
		/// Three inline 193-byte names separated by byte fields need no padding, so this struct
		/// marshals to 586 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
		public sbyte[] imageUserAdjustName;
		public byte textUserAdjust;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
		public sbyte[] textUserAdjustName;
		public byte colorImgSettingToText;
		public byte cmykImageCorrect;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
		public sbyte[] deviceLinkProfileName;
	};

	public struct XYZ_RIVMINIFINISHER_COLORINFO
	{
		public uint densityK;
		public uint densityC;
		public uint densityM;
		public uint densityY;
		public uint densityST_Front;
		public uint densityST_Back;
	};

	public struct XYZ_RIVMINIFINISHER_POSITION
	{
		public uint x;
		public uint y;
	};

	public struct XYZ_RIVMINIFINISHER_SETINFO_T
	{
		public uint resolutionX;
		public uint resolutionY;
	};

	public struct XYZ_STOPTION_INFO_T
	{
		public byte useSpToner;
		public byte emboss;
		public byte gloss;
		/// <summary>
		/// The pad byte fills the fourth byte, so tonerUseMode starts at offset 4. The two 8-byte
		/// side structs follow, giving 24 bytes.
		/// </summary>
		public byte pad;
		public uint tonerUseMode;
		public XYZ_STOPTION_SIDE_INFO_T front;
		public XYZ_STOPTION_SIDE_INFO_T back;
	};

	public struct XYZ_STOPTION_SIDE_INFO_T
	{
		public byte overlay;
		public byte specifyColor;
		public byte pinkForMagenta;
		/// <summary>
		/// The one-byte pad array brings the three flag bytes up to four, which places color at
		/// offset 4 and makes each side 8 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
		public byte[] pad;
		public uint color;
	};
}
