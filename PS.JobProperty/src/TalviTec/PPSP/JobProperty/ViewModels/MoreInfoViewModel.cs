using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using System;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// Represents state and behavior of the job properties dialog in job manager.
    /// </summary>
    public class MoreInfoViewModel : PropsDialogViewModel<JobPropsBaseModel>    
    {
        /// <summary>
        /// Initializes a new instance of the MoreInfoViewModel class.
        /// </summary>
        /// <param name="model">The model object to show in the view.</param>
        public MoreInfoViewModel(JobPropsBaseModel model)
            : base(model)
        {
            // Model changes are forwarded under the same property name, so bindings on this view
            // model refresh when the matching model property changes.
            DependentPropertyAttribute
                .Initialize(this, model)
                .PropertyChanged += new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Gets user name.
        /// </summary>
        public string UserName
        {
            get
            {
                return Model.UserName;
            }
        }

        /// <summary>
        /// Gets the account string without regard to the length.
        /// </summary>
        public string Account
        {
            get
            {
                return Model.Account;
            }
        }

        /// <summary>
        /// Gets file name.
        /// </summary>
        public string FileName
        {
            get
            {
                return Model.FileName;
            }
        }

        /// <summary>
        /// Gets the pages size information. 
        /// </summary>
        public string PaperSizeInformation
        {
            get
            {
                string paperSizeInformation = "";

                // Custom sizes show width and length converted to UI units with 2 decimals;
                // paperSizeInformation is still empty when passed into Format.
                if(Model.OrgPaperSizeType == (uint)TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE.CustomPaper)
                {
                    // Set the custom paper size to the paper size information
                    paperSizeInformation = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.PaperSizeInformation_CustomSize, paperSizeInformation,
                    InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeWidth, 2), InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeLength, 2));
                }
                else
                {
                    // The unknown case
                    if(Model.OrgPaperSizeType == (uint)0)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
                    }

                    // Set the standard paper size name to the paper size information
                    paperSizeInformation = Framework.Printer.Models.PaperSizeListModel.GetOriginalPaperSizeNameWithOrientation(
                                                  (TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE)Model.OrgPaperSizeType);
                }                
                return paperSizeInformation;              
            }
        }

        /// <summary>
        /// Gets number of pages.
        /// </summary>
        public int NumOfPages
        {
            get
            {
                return Model.NumOfPages;
            }
        }

        /// <summary>
        /// Gets output user name.
        /// </summary>
        public string Owner
        {
            get
            {
                return Model.Owner;
            }
        }

        /// <summary>
        /// Gets output data type.
        /// </summary>
        public string DataType
        {
            get
            {
                return EnumUtility.GetString(Model.DataType);
            }
        }

        /// <summary>
        /// Gets output reader start time.
        /// </summary>
        public string ReaderStartTime
        {
            get
            {
                // Returns the reader start time with local time.
                DateTime time = Model.ReaderStartTime;
                // The stored time is converted to local time and formatted with the current
                // culture's default pattern.
                return time.ToLocalTime().ToString();
            }
        }

        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";
        /// <summary>
        /// Gets output end time.
        /// </summary>
        public string OutputEndTime
        {
            get
            {
                //If outputed, display printed time.
                DateTime time = Model.OutputEndTime;
                // A local time before 1 Jan 2000 is treated as not yet output, so an unset
                // DateTime.MinValue shows the no-output text. DateTime.Parse reads the minimum
                // with the current culture.
                if (time.ToLocalTime() >= DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    // Returns the output end time with local time.
                    time = Model.OutputEndTime;
                    return time.ToLocalTime().ToString();
                }
                else
                //If not outputted, display as I/F
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_No_OutPut;
                }
            }
        }

        /// <summary>
        /// Gets out created in PS application name.
        /// </summary>
        public string PsAppName
        {
            get
            {
                // If PsAppName not exists then return unknown string.
                if (Model.PsAppName != "")
                {
                    return Model.PsAppName;
                }
                else
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        /// <summary>
        /// Gets logical printer name.
        /// </summary>
        public string LogicalPrinterName
        {
            get
            {
                return Model.LogicalPrinterName;
            }
        }

        /// <summary>
        /// Gets applied template name.
        /// </summary>
        public string AppliedTemplateName
        {
            get
            {
                // If AppliedTemplateName not exists then return unknown string.
                if (!string.IsNullOrEmpty(Model.AppliedTemplateName))
                {
                    return Model.AppliedTemplateName;
                }
                else
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        /// <summary>
        /// Gets The value of ReportInfo(917) in the xml file.
        /// </summary>
        public string Status
        {
            get
            {
                return Model.Status.ToString();
            }
        }
 
        /// <summary>
        /// Gets the value of DataSizeInfo(918) in the xml file.
        /// </summary>
        public long DataSize
        {
            get
            {
                return Model.DataSize;
            }
        }

        /// <summary>
        /// Gets the value of JobIDInfo(919) in the xml file.
        /// </summary>
        public uint Id
        {
            get
            {
                return Model.Id;
            }
        }

        /// <summary>
        /// Gets the ID including the combined job ID.
        /// </summary>
        public uint MemberId
        {
            get
            {
                return Model.MemberId;
            }
        }

        /// <summary>
        /// Gets the value of UserInfo(1000) in the xml file.
        /// </summary>
        public string Name
        {
            get
            {
                return Model.Name;
            }
        }

        /// <summary>
        /// If ProtocolType is KM, display KM or not
        /// </summary>
        public Visibility IsJdfJob
        {
            get 
            {
                //If the job is Jdf job
                if (Model.ProtocolType == (int)TalviTec.PPSP.Services.JobInfoEnum.Service.WSOD_ReportRemote_v10.COMM_JOB_PROTOCOL.KM)
                { 
                    return Visibility.Visible;}
                    
                //Not Shown KM
                return Visibility.Collapsed;             
            }
        }      

        /// <summary>
        /// Visible unless the datatype is LCDS
        /// </summary>
        public Visibility IsLcdsJob
        {
            get 
            {
                // Every data type except LCDS shows as Visible, despite the name.
                if (Model.DataType != TalviTec.PPSP.Services.CommonInfoEnum.COMM_INPUT_FILE.LCDS)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
    }

    
}
