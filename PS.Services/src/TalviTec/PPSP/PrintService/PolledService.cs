using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace TalviTec.PPSP.PrintService
{
	#region  EventArgs
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getExistingConsoleLogEventsCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getExistingConsoleLogEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}

		public ServerEvent[] Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServerEvent[])this.results[1];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class requestErrorListCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public requestErrorListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class resetDeviceErrorCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public resetDeviceErrorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class resetTaskErrorCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public resetTaskErrorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class resetAllErrorCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public resetAllErrorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class dummyEnumFuncCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public dummyEnumFuncCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getReadTintCurveListCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getReadTintCurveListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PropArray resTintInfo
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[0];
			}
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[1];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[2];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class createSpotColorUserTintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createSpotColorUserTintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class deleteSpotColorUserTintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteSpotColorUserTintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class copySpotColorUserTintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public copySpotColorUserTintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotDataInitCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotDataInitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotDataEndCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotDataEndCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class deleteCmsSpotDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteCmsSpotDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class createCmsSpotDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createCmsSpotDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getCmsSpotSingleDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getCmsSpotSingleDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class updateCmsSpotDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public updateCmsSpotDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class rivBeginPageInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivBeginPageInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class endPageInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public endPageInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class collectPageInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public collectPageInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getJobPropatyInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getJobPropatyInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getTrcFileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getTrcFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getSpotColorUserTintListDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getSpotColorUserTintListDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getSpotColorAllInfoListDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getSpotColorAllInfoListDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getCmsSpotGetAllListDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getCmsSpotGetAllListDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getTwoColorPressSimulationSpotCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getTwoColorPressSimulationSpotCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class restoreCmsSpotDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public restoreCmsSpotDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotPrintValiationChartCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotPrintValiationChartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class createPaletteDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createPaletteDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class updatePaletteDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public updatePaletteDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotPrintColorChartCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotPrintColorChartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotGetCMYKColorInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotGetCMYKColorInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getDeltaECompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getDeltaECompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult result1
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class spotEndCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public spotEndCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class readColorimetryInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public readColorimetryInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getProfilePathInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getProfilePathInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getColorSubstListDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getColorSubstListDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class deleteColorSubstDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public deleteColorSubstDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class copyColorSubstDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public copyColorSubstDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class importColorSubstProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public importColorSubstProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class exportColorSubstProfileCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public exportColorSubstProfileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class createColorSubstDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public createColorSubstDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getColorSubstLoadDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getColorSubstLoadDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ResourceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ResourceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class getBuildMemberListInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public getBuildMemberListInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ServiceResult status
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ServiceResult)this.results[0];
			}
		}

		public PropArray Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropArray)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class savePageTrcInfoCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public savePageTrcInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class readyRivPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public readyRivPrintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult result1
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}

		public PropDict Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (PropDict)this.results[1];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class rivPrintCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivPrintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	
	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class rivCancelPrintJobCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivCancelPrintJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
	public class rivDeletePrintJobCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public rivDeletePrintJobCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CmsResResult Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CmsResResult)this.results[0];
			}
		}
	}
	#endregion

}
