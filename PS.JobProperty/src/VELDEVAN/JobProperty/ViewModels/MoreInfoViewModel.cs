/*
 * Presents read-only job details from JobPropsBaseModel as display strings and visibilities.
 * Placeholder or missing values are replaced with localized texts such as the unknown and
 * no-output strings, and times are shown in local time. Paper size is formatted either from custom
 * dimensions or from a named-size lookup with orientation. The constructor forwards
 * property-change events so that bindings follow the model.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Foundation.Localizability;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class MoreInfoViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// This is the lower bound for a real output end time; DateTime.Parse reads it each time
        /// OutputEndTime is evaluated.
        /// </summary>
        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";

        public MoreInfoViewModel(JobPropsBaseModel model)
            : base(model)
        {
            // Change events from the object returned by DependentPropertyAttribute.Initialize are
            // re-raised here under the same name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);
        }

        private void JobPropsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public string UserName  
        {
            get { return Model.UserName; }
        }

        public string Account
        {
            get { return Model.Account; }
        }

        public string FileName
        {
            get { return Model.FileName; }
        }

        /// <summary>
        /// A custom size shows its width and length through the custom-size template, an unknown
        /// size shows the unknown text, and any other size shows its name with orientation.
        /// </summary>
        public String PaperSizeInformation
        {
            get
            {

                string originalPaperSize = "";

                if (Model.OrgPaperSizeType == (int)Services.CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    // The first format argument is the still-empty originalPaperSize. Width and
                    // length are converted through ConvertCepToUi, with 2 passed as its second
                    // argument.
                    originalPaperSize = String.Format(JobPropertyStrings.PaperSizeInformation_CustomSize, originalPaperSize,
                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeWidth, 2),
                        InternationalPreference.Current.ConvertCepToUi(Model.OrgPaperSizeLength, 2));
                }
                else
                {
                   if (Model.OrgPaperSizeType == (int)Services.CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_UNKNOWN)
                   {
                       return JobPropertyStrings.MoreInfo_Unknown;
                   }
                   else
                   {
                        originalPaperSize = PaperSizeListModel.GetOriginalPaperSizeNameWithOrientation((Services.CommonInfoEnum.COMM_MEDIA_SIZE)Model.OrgPaperSizeType);

                   }
                }

                return originalPaperSize;
            }
        }

        public int NumOfPages
        {
            get { return Model.NumOfPages; }
        }

        public string Owner
        {
            get { return Model.Owner; }
        }

        public string DataType
        {
            // The DataType enum value is turned into display text by EnumUtility.GetString.
            get { return EnumUtility.GetString(Model.DataType); }
        }

        public string ReaderStartTime
        {
            get
            {
                // The time is converted to local time and formatted with DateTime's default
                // ToString for the current culture.
                return Model.ReaderStartTime.ToLocalTime().ToString();
            }
        }      


        public string OutputEndTime
        {
            get
            {
                // A model time whose local value falls before 2000/1/1, such as a default DateTime
                // in year 1, counts as no output and shows the no-output text.
                if (Model.OutputEndTime.ToLocalTime() >= DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    return Model.OutputEndTime.ToLocalTime().ToString();
                }
                else
                {
                    return JobPropertyStrings.MoreInfo_No_OutPut;
                }
            }
        }

        public string PsAppName
        {
            // Only an exactly empty name is replaced with the unknown text; unlike
            // AppliedTemplateName below, a null name is passed through unchanged.
            get { return (Model.PsAppName == "") ? JobPropertyStrings.MoreInfo_Unknown : Model.PsAppName; }
        }

        public string LogicalPrinterName
        {
            get { return Model.LogicalPrinterName; }
        }


        public string AppliedTemplateName
        {
            get { return string.IsNullOrEmpty(Model.AppliedTemplateName) ? JobPropertyStrings.MoreInfo_Unknown : Model.AppliedTemplateName; }
        }

        public string Status
        {
            get { return Model.Status.ToString(); }
        }

        public long DataSize
        {
            get { return Model.DataSize; }
        }

        public uint Id
        {
            get { return Model.Id; }
        }

        public uint MemberId
        {
            get { return Model.MemberId; }
        }

        public string Name
        {
            get { return Model.Name; }
        }

        public Visibility IsJdfJob
        {
            get
            {
                // Visible only for jobs whose protocol type is COMM_PROT_JDF_JMF, and Collapsed
                // for all others.
                if (Model.ProtocolType != (int)Services.CommonInfoEnum.COMM_PROTOCOL_TYPE.COMM_PROT_JDF_JMF)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility IsLcdsJob
        {
            get
            {
                // Returns Visible for every data type except LCDS, and Collapsed for LCDS.
                if (Model.DataType != Services.CommonInfoEnum.COMM_INPUT_FILE.LCDS)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
    }
}
