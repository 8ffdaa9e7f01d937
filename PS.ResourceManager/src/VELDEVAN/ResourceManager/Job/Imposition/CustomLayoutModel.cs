using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Preview;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The custom layout of an imposition: its sheets, each with a front and a back face holding the
    /// placed pages and marks. It registers the shared page number, user mark, printable area and
    /// observer instances that the sheet and face models take from the ModelContainer, and hands
    /// those models the template-wide checks.
    /// </summary>
    public class CustomLayoutModel : DefaultDialogModel
    {
        private readonly TemplateMethodInvoker _invoker;

        public CustomLayoutModel(UserMarkFileManager usermarkManager, BookBindingObserver bindingObserver, ImpositionSettingObserver settingObserver)
        {
            UsermarkManager = usermarkManager;
            BindingObserver = bindingObserver;
            SettingObserver = settingObserver;
            SheetList = new SheetListModel();
            PaperPreview = new PaperPreviewModel();
            PrintableArea = new PrintableAreaModel();
            PageNumberManager = new RelativePageNumberManager(GetUsedRelativePageNoList);
            UsermarkManager.GetMarkFileList = () => SheetList.SelectMany(s => s.GetMarkFileList()).ToList();

            ModelContainer.Current.Initialize();
            ModelContainer.Current.Registor("SettingObserver", SettingObserver);
            ModelContainer.Current.Registor("BindingObserver", BindingObserver);
            ModelContainer.Current.Registor(LayoutConstants.USER_REGIST_MARK_KEY, UsermarkManager);
            ModelContainer.Current.Registor(LayoutConstants.PAGE_NUMBER_KEY, PageNumberManager);
            ModelContainer.Current.Registor(LayoutConstants.PRINTABLE_AREA_KEY, PrintableArea);

            _invoker = new TemplateMethodInvoker
            {
                GetAngles = GetAngles,
                IsOverMaxNumberOfPages = num => num + SheetList.NumberOfPages > LayoutConstants.MaxNumberOfPages.OnTemplate,
                NumberOfPages = () => SheetList.NumberOfPages,
                NotifyChanged = NotifyChanged,
            };
            SettingObserver.Duplex.OnSubjectStateChanged += (s, e) =>
            {
                if (OnDuplexChanged != null)
                {
                    OnDuplexChanged(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler OnCustomLayoutModified;

        public event EventHandler OnDuplexChanged;

        public BookBindingObserver BindingObserver { get; private set; }

        private ImpositionSettingObserver SettingObserver { get; set; }

        private UserMarkFileManager UsermarkManager { get; set; }

        private RelativePageNumberManager PageNumberManager { get; set; }

        private PrintableAreaModel PrintableArea { get; set; }

        public SheetListModel SheetList { get; private set; }

        public PaperPreviewModel PaperPreview { get; private set; }

        /// <summary>
        /// True once a page or mark of the layout has been edited since it was initialized.
        /// </summary>
        public bool Updated { get; private set; }

        public CustomLayoutEnum.DUPLEX_PRINT Duplex
        {
            get { return (CustomLayoutEnum.DUPLEX_PRINT)SettingObserver.Duplex.Subject; }
        }

        /// <summary>
        /// Builds the sheets from a layout's "Sheets".
        /// </summary>
        public void Initialize(PropDict layout)
        {
            SheetList.Clear();
            if (layout != null && layout.Contains("Sheets"))
            {
                PropArray sheets = layout.Get<PropArray>("Sheets");
                for (int i = 0; i < sheets.Length; i++)
                {
                    SheetList.Add(new SheetModel(i + 1, sheets.Get<PropDict>(i), _invoker));
                }
            }
            PageNumberManager.UpdateNumber();
            UsermarkManager.UpdateMarkUsedState();
            Updated = false;
            OnPropertyChanged("SheetList");
        }

        public PropDict ToPropDict()
        {
            PropArray sheets = new PropArray();
            foreach (SheetModel sheet in SheetList)
            {
                sheets.Add(sheet.ToPropDict());
            }
            PropDict layout = new PropDict();
            layout.Add("Sheets", sheets);
            return layout;
        }

        public void UpdateAllProperties()
        {
            OnPropertyChanged(null);
        }

        private void NotifyChanged(bool changed)
        {
            Updated = true;
            if (OnCustomLayoutModified != null)
            {
                OnCustomLayoutModified(this, EventArgs.Empty);
            }
        }

        private IList<uint> GetUsedRelativePageNoList()
        {
            return SheetList.SelectMany(s => s.GetUsedRelativePageNoList(Duplex)).Distinct().OrderBy(n => n).ToList();
        }

        /// <summary>
        /// The angles that the pages of relative page number pageNo take on the given face of all
        /// sheets, one for each page.
        /// </summary>
        private IList<uint> GetAngles(uint pageNo, CustomLayoutEnum.FACE_TYPE face)
        {
            return SheetList.SelectMany(s => s.GetAngles(face)).Where(a => a.Key == pageNo).Select(a => a.Value).ToList();
        }

        /// <summary>
        /// A layout is saved with at least one placed page, no more pages than a template holds,
        /// relative page numbers from 1 without a gap, and no more user marks than are available.
        /// </summary>
        public void Validate(PropertyValidatorAdapter validator)
        {
            uint pages = SheetList.NumberOfPages;
            validator.Validate(() => pages == 0u, "imposition_no_page_item_placed_invalid");
            validator.Validate(() => pages > LayoutConstants.MaxNumberOfPages.OnTemplate, "imposition_max_count_of_pages_on_template_invalid");
            IList<uint> used = GetUsedRelativePageNoList();
            validator.Validate(() => used.Count > 0 && used.Last() != used.Count, "imposition_missing_relative_page_number_invalid");
            UsermarkManager.UpdateMarkUsedState();
            validator.Validate(() => UsermarkManager.OverCapacity, "imposition_used_mark_item_total_count_invalid");
        }

        #region Printable area

        public void SetPrintableArea(PropDict prop)
        {
            PrintableArea.Initialize(prop);
            OnPropertyChanged("PrintableAreaLabel");
            OnPropertyChanged("DpiValueImpPrintableArea");
        }

        private SheetSizeModel Sheet
        {
            get { return SettingObserver.OutputPaperSize.Subject ?? new SheetSizeModel(); }
        }

        /// <summary>
        /// True unless the printer has given a printable area of another size than the sheet.
        /// </summary>
        public bool IsImpositionPrintableAreaSameSize()
        {
            return !PrintableArea.Configured
                || (PrintableArea.Clipping.Width == (int)Sheet.Width && PrintableArea.Clipping.Height == (int)Sheet.Height);
        }

        private static string SizeLabel(int width, int height)
        {
            return InternationalPreference.Current.ConvertCepToUi(width) + " x " + InternationalPreference.Current.ConvertCepToUi(height);
        }

        private static string DotLabel(int width, int height)
        {
            return ConvertUnitUtility.CepToUiDot(width, 0) + " x " + ConvertUnitUtility.CepToUiDot(height, 0);
        }

        public string ImpositionPaperSizeLabel
        {
            get { return SizeLabel((int)Sheet.Width, (int)Sheet.Height); }
        }

        public string PrintableAreaLabel
        {
            get { return SizeLabel(PrintableArea.Clipping.Width, PrintableArea.Clipping.Height); }
        }

        public string DpiValueImpEditSheet
        {
            get { return DotLabel((int)Sheet.Width, (int)Sheet.Height); }
        }

        public string DpiValueImpPrintableArea
        {
            get { return DotLabel(PrintableArea.Clipping.Width, PrintableArea.Clipping.Height); }
        }

        #endregion

        /// <summary>
        /// Lets the user pick a medium of the media library, whose marks the paper preview then
        /// shows; completed gets whether one was picked and its name.
        /// </summary>
        public void ShowPaperSelectionDialog(Action<bool, string> completed)
        {
            ImpositionMediaLibraryDialogFactory factory = new ImpositionMediaLibraryDialogFactory();
            factory.CloseHandler += (s, e) =>
            {
                var item = factory.SelectedItem;
                if (factory.DialogView.DialogResult != true || item == null)
                {
                    completed(false, null);
                    return;
                }
                PaperPreview.UpdateSource(item.PropsDict);
                completed(true, item.StockName);
            };
            factory.ShowDialog();
        }
    }
}
