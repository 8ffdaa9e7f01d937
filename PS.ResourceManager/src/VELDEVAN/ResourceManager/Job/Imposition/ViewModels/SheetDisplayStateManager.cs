/*
 * Keeps the shared sheet view state (display mode, active face and sheet layout) and tells
 * subscribers when it changes. Each Notify method stores the new value first and then raises its
 * event, so handlers read the updated property. NotifyDisplayModeChanged also drives the active
 * face. The current sheet number travels only in the event arguments and is not stored.
 */
using System;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class SheetDisplayStateManager
    {
        public event EventHandler<EventArgs> OnDisplayModeChanged;
        public event EventHandler<EventArgs> OnActiveFaceChanged;
        public event EventHandler<EventArgs> OnSheetLayoutChanged;
        public event EventHandler<CurrentSheetNoChangedEventArgs> OnCurrentSheetNoChanged;

        public SheetDisplayStateManager()
        {
            DisplayMode = CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT;
            // SheetLayout is not set here and starts at the enum's default value.
            FaceType = CustomLayoutEnum.FACE_TYPE.FRONT;
        }

        public CustomLayoutEnum.DISPLAY_SHEET_FACE DisplayMode { get; private set; }
        public CustomLayoutEnum.FACE_TYPE FaceType { get; private set; }
        public CustomLayoutEnum.SHEET_VIEW_LAYOUT SheetLayout { get; private set; }        

        /// <summary>
        /// Only FRONT and BACK map to a face; for BOTH or any other mode, FaceType and
        /// OnActiveFaceChanged are left untouched.
        /// </summary>
        private void ChangeDisplayFace(CustomLayoutEnum.DISPLAY_SHEET_FACE type)
        {
            switch(type)
            {
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT:
                    NotifyActivateFaceChanged(CustomLayoutEnum.FACE_TYPE.FRONT);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK:
                    NotifyActivateFaceChanged(CustomLayoutEnum.FACE_TYPE.BACK);
                    break;
            }            
        }

        /// <summary>
        /// The new() constraint lets callers omit e, in which case a fresh empty TEventArgs is
        /// sent; with no subscribers nothing is raised.
        /// </summary>
        private void Notify<TEventArgs>(EventHandler<TEventArgs> handler, TEventArgs e = null)
            where TEventArgs : EventArgs, new()
        {
            var eventArgs = e ?? new TEventArgs();
            handler?.Invoke(this, eventArgs);
        }

        public void NotifyDisplayModeChanged(CustomLayoutEnum.DISPLAY_SHEET_FACE mode)
        {
            DisplayMode = mode;
            // Raised before ChangeDisplayFace, so OnDisplayModeChanged handlers still see the
            // previous FaceType.
            Notify(OnDisplayModeChanged);
            ChangeDisplayFace(mode);
        }

        public void NotifyActivateFaceChanged(CustomLayoutEnum.FACE_TYPE face)
        {
            FaceType = face;
            Notify(OnActiveFaceChanged);
        }

        public void NotifySheetLayoutChanged(CustomLayoutEnum.SHEET_VIEW_LAYOUT layout)
        {
            SheetLayout = layout;
            Notify(OnSheetLayoutChanged);
        }

        public void NotifyCurrentSheetNoChanged(int sheetNo)
        {
            Notify(OnCurrentSheetNoChanged, new CurrentSheetNoChangedEventArgs { SheetNo = sheetNo });
        }
    }

    public class CurrentSheetNoChangedEventArgs : EventArgs
    {
        public int SheetNo { get; set; }
    }
}
