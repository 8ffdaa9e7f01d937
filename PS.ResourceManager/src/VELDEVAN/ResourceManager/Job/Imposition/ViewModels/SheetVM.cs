/*
 * Presents one imposition sheet to the view by wrapping a SheetModel and a
 * SheetDisplayStateManager that it shares with its two FaceVM children. The constructor builds the
 * front and back faces from the model and relays every model PropertyChanged by name. It also
 * re-raises ActiveSheetFace when the manager's active face changes. Face type and display mode are
 * read live from the manager, and SetupPhysicalPagePreview later attaches preview pages to the
 * faces.
 */
using System.Collections.ObjectModel;
using System.Linq;

using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class SheetVM : ViewModelBase
    {
        private readonly SheetModel _model;
        private FaceVM _frontFace;
        private FaceVM _backFace;

        public SheetVM (SheetModel model, SheetDisplayStateManager stateMgr)
        {
            _model = model;
            this.StateManager = stateMgr;

            // The model and manager must be assigned first, because SheetNo reads the model and
            // each face receives the same manager instance.
            this.FrontFace = new FaceVM(model.FrontFace, this.SheetNo, this.StateManager);
            this.BackFace = new FaceVM(model.BackFace, this.SheetNo, this.StateManager);

            // Subscribe to the PropertyChanged notification from the model ...
            _model.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);

            // ActiveSheetFace has no backing field, so the view only learns of a new active face
            // through this relayed notification.
            this.StateManager.OnActiveFaceChanged += (s, e) => this.OnPropertyChanged(nameof(ActiveSheetFace));
        }

        private SheetDisplayStateManager StateManager { get; set; }

        public int SheetNo
        {
            get { return _model.SheetNo; }
        }

        public CustomLayoutEnum.FACE_TYPE ActiveSheetFace
        {
            get { return StateManager.FaceType; }
        }

        public FaceVM FrontFace
        {
            get { return _frontFace; }
            private set
            {
                _frontFace = value;
                OnPropertyChanged(nameof(FrontFace));
            }
        }

        public FaceVM BackFace
        {
            get { return _backFace; }
            private set
            {
                _backFace = value;
                OnPropertyChanged(nameof(BackFace));
            }
        }

        /// <summary>
        /// Assign the PhysicalPagePreview to the PhysicalPreview property of the corresponding face
        /// </summary>
        /// <param name="pages">The collection of the PhysicalPagePreview</param>
        public void SetupPhysicalPagePreview(ObservableCollection<PhysicalPagePreviewModel> pages)
        {
            // Pages map by index: with two pages the front gets pages[0] and the back gets
            // pages[1]. With one page only the front is set, and any pages beyond the second are
            // ignored.
            if (pages.Count > 0 && FrontFace != null)
            {
                FrontFace.PhysicalPreview = pages[0];
            }

            if (pages.Count > 1 && BackFace != null)
            {
                BackFace.PhysicalPreview = pages[1];
            }
        }

        public CustomLayoutEnum.DISPLAY_SHEET_FACE DisplaySheetFace
        {
            get { return StateManager.DisplayMode; }
        }
    }
}
