using VELDEVAN.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// WindowFactoryManager
    /// Modeless Dialog ë³„  ì§€ì› 
    /// 
    /// Modless ì—¬ëŸ¬ê°œë¥¼ ì§€ì› í•˜ëŠ” ê²½ìš° 
    /// Enable ì²˜ë¦¬ëŠ”  Modex Dialog ìš”ì†Œ í• ì¸  Auto í‹€ ë”°ë¥¸ë‹¤ .
    ///  
    /// Parent ìš”ì†Œ ì´ëŸ° ê²½ìš° ì¹´ìš´íŠ¸ ì²˜ë¦¬ ë° ìƒì„¸ ê¸°ìˆ ..
    /// ì›ê°€ 
    /// - owner Dialog Type ì„ ê¸°ì¤€ìœ¼ë¡œ ë‹¨ìˆœ í•œ êµ¬ì„± .. 
    /// OnModelessDialog 
    /// </summary>
    public class DialogFactoryManager
    {
        /// <summary>
        /// Single shared instance, created lazily by Instance; the getter has no locking, so it is
        /// meant to be reached from the UI thread only.
        /// </summary>
        private static DialogFactoryManager _instance;

        /// <summary>
        /// Modeless ë¦¬ìŠ¤íŠ¸ ì •ì˜
        /// </summary>
        public List<DialogViewBase> OpendModelessDialogList = new List<DialogViewBase>();
        
        /// <summary>
        /// Modeless Parent ì˜¤ë¸Œ ë°›ì€ List
        /// </summary>
        public List<ModelessDialogTypes> OwnerModelessTypeList = new List<ModelessDialogTypes>();

        public int NumOfOpenedOnModal;

        public int NumOfOpenedOnModeless;

        public event ChildWindow.ChildWindowOpenCloseEventHandler NumOfDialogChanged;

        public static DialogFactoryManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DialogFactoryManager();
                    // The open/close subscription is made once, only when the instance is first
                    // created, so every ChildWindow event reaches exactly one manager.
                    ChildWindow.ChildWindowOpenClose += _instance.ChildWindow_ChildWindowOpenClose;
                }

                return _instance;
            }
        }

        /// <summary>
        /// Modeless windows are tracked in OpendModelessDialogList, at most one per
        /// ModelessDialogType. Modal windows update either the modeless-owned counter or the plain
        /// modal counter, and only modal changes raise NumOfDialogChanged.
        /// </summary>
        private void ChildWindow_ChildWindowOpenClose(ChildWindow.ChildWindowOpenCloseEventArgs e)
        {
            if (e.Window.IsModeless)
            {
                //  OnModeless 
                if (e.Window is DialogViewBase dialogView)
                {
                    // Matches by type, not by instance, so a second modeless dialog of an already
                    // listed type is never added, and closing any dialog of that type removes the
                    // listed one.
                    var findItem = OpendModelessDialogList.FirstOrDefault(x => x.ModelessDialogType == dialogView.ModelessDialogType);
                    if (e.IsOpen)
                    {
                        //  Modeless ì¶”ê°€ 
                        if (findItem == null)
                            OpendModelessDialogList.Add(dialogView);
                    }
                    else
                    {
                        if (findItem != null)
                            OpendModelessDialogList.Remove(findItem);
                    }
                }
            }
            else
            {
                if (e.IsOpen)
                {
                    // A modal dialog whose owner chain reaches a modeless dialog is counted
                    // against that modeless owner's type, so the modeless window and its children
                    // keep their own index sequence.
                    if (OnModelessDialog(e.Window))
                    {
                        NumOfOpenedOnModeless++;
                        // Holds one entry per open child. Two children of the same owner type add
                        // the type twice, and each close removes one occurrence.
                        OwnerModelessTypeList.Add(GetModelessDialogType(e.Window.Owner));
                    }
                    else
                        NumOfOpenedOnModal++;
                }
                else
                {
                    // Classification is recomputed at close time from the current owner chain, so
                    // it only matches the open-time decision if Owner has not changed in between.
                    if (OnModelessDialog(e.Window))
                    {
                        // The counters are clamped at zero, so an unmatched close cannot drive
                        // them negative.
                        if (NumOfOpenedOnModeless > 0)
                            NumOfOpenedOnModeless--;
                        OwnerModelessTypeList.Remove(GetModelessDialogType(e.Window.Owner));
                    }
                    else
                    {
                        if (NumOfOpenedOnModal > 0)
                            NumOfOpenedOnModal--;
                    }
                }


                if (NumOfDialogChanged != null)
                    NumOfDialogChanged(e);
            }

        }

        /// <summary>
        /// True when some ancestor of wnd, below the main window, is a modeless ChildWindow or has
        /// a ModelessDialogType other than None. A window without an owner, or owned by the main
        /// window, is false. The check walks up the owner chain recursively, so cascaded dialogs
        /// inherit the result.
        /// </summary>
        public static bool OnModelessDialog(Window wnd)
        {
            if (wnd == null) return false;
            // main window ì¼ ê²½ìš° 
            if (wnd.Owner == null || wnd.Owner == Portability.Application.Current.MainWindow) return false;

            var wndChild = wnd.Owner as ChildWindow;
            // Owner ê°€ Dialog Typeì„ ì„¤ì •í•˜ì§€ ì•Šì€ ê²½ìš° .
            // ì§€ì› í•˜ì§€ ì•Šì€ íŠ¹ížˆ Modless ì— ëŒ€í•˜ì—¬ ì²˜ë¦¬ ëŒ€ìƒ ì•„ë‹˜..
            var types = Instance.GetModelessDialogType(wndChild);
            // OwnerChild Window Mode ì„¤ì • ì²˜ë¦¬ - ì¦‰ Modeless
            if (wndChild != null)
            {
                // A non-None type counts as modeless even when that window was itself shown
                // modally.
                if (wndChild.IsModeless || types != ModelessDialogTypes.None)
                {
                    return true;
                }
            }
            // - Modal ì¸ ê²½ìš° ëª¨ë“œ ì˜¤í”ˆ ì¹´ìš´íŠ¸ .. ì²˜ë¦¬ .....
            // ì¬ê·€ í˜¸ì¶œ ì²˜ë¦¬ cascade dialog ì˜ ê²½ìš° .. .
            return OnModelessDialog(wnd.Owner);
        }


        /// <summary>
        /// Dialog frame buttons, as the factories name them; the values are the DialogViewButton
        /// flags, so they combine for DialogFactory.Buttons.
        /// </summary>
        [System.Flags]
        public enum ButtonTypes
        {
            None = 0,
            OkButton = DialogViewButton.OK_BTN,
            ApplyButton = DialogViewButton.APPLY_BTN,
            ResetButton = DialogViewButton.RESET_BTN,
            CancelButton = DialogViewButton.CANCEL_BTN,
            HelpButton = DialogViewButton.HELP_BTN,
            CloseButton = DialogViewButton.CLOSE_BTN,
        }

        /// <summary>
        /// Modeless Dialog íƒ€ìž… . 
        /// Enable ì‹œì—ëŠ” Modeless ì— ëŒ€í•˜ì—¬ ì¹´ìš´íŠ¸ ì²˜ë¦¬í•˜ì§€ ì•ŠëŠ”ë‹¤.
        /// 
        /// </summary>
        public enum ModelessDialogTypes
        {
            None = 0,
            Console,
            DeviceLinkProfile,
            UserTrcProp,

            // ì—¬ëŸ¬ê°œì¼ ê²½ìš° Enable ì²˜ë¦¬ í•˜ì§€ ì•ŠëŠ”ë‹¤. 
            NoEnableControl,
            Allowed,
            EffectGraphEdit,
            ModelessFormOption,
            Normal,
            OTHERSAVE,
        }

        /// <summary>
        /// DialogType ì„ ì´ìš©í•˜ì—¬ ì¡°íšŒ .
        /// </summary>
        /// <param name="dialogType"></param>
        /// <returns></returns>
        public DialogViewBase GetModelessDialog(ModelessDialogTypes dialogType)
        {
            return OpendModelessDialogList.FirstOrDefault(x => x.ModelessDialogType == dialogType);
        }

        /// <summary>
        /// Children Modeless ì˜¤í”ˆ ì—¬ë¶€ í™•ì¸ .
        /// </summary>
        /// <param name="dialogType"></param>
        /// <returns></returns>
        public bool ExistOpenedOnModeless(ModelessDialogTypes dialogType)
        {
            return OwnerModelessTypeList.Contains(dialogType);
        }

        /// <summary>
        /// Enable ì²˜ë¦¬ ì—¬ë¶€ í™•ì¸ 
        /// true - Enable
        /// false - Disable 
        /// </summary>
        /// <param name="dialogType"></param>
        /// <returns></returns>
        public bool EnableModelessDialog(ModelessDialogTypes dialogType)
        {
            // Disabled while any child of this type is open. Otherwise the result follows the
            // listed dialog's ChildWindow owner's EnableWindow, if it has one.
            var enable = !ExistOpenedOnModeless(dialogType);
            if (enable)
            {
                var dlg = GetModelessDialog(dialogType);
                if (dlg != null && dlg.Owner is ChildWindow owner)
                {
                    enable = owner.EnableWindow;
                }
            }
            return enable;
        }


        /// <summary>
        /// Type ì— ëŒ€í•˜ì—¬ ì¡°íšŒ .
        /// </summary>
        /// <param name="dialogType"></param>
        /// <returns></returns>
        public Window GetTopMostOnModelessWindow(ModelessDialogTypes dialogType)
        {
            var wnd = GetModelessDialog(dialogType);

            // Returns the last entry of OwnedWindows as the topmost child, or the modeless dialog
            // itself when it owns nothing. Returns null when no dialog of the type is open.
            if (wnd != null && wnd.OwnedWindows.Count > 0)
            {
                var wndLast = wnd.OwnedWindows.Cast<Window>().ToList().Last();
                if (wndLast != null)
                    return wndLast;
            }

            return wnd;
        }

        private ModelessDialogTypes GetModelessDialogType(Window window)
        {
            if (window is DialogViewBase)
                return (window as DialogViewBase).ModelessDialogType;
            return ModelessDialogTypes.None;
        }


        /// <summary>
        /// Owner Child Window ê°€ Modeless ì¸ ê²½ìš° Last 
        /// </summary>
        /// <param name="dialogType"></param>
        /// <returns></returns>
        public int GetOnModelessDialogCount(ModelessDialogTypes dialogType)
        {
            // Owner Child Dialog Last - ì²˜ë¦¬ .
            var dlg = GetModelessDialog(dialogType);
            if (dlg != null)
            {
                // Modal Open ì´ ê²½ìš° .
                if (dlg.Owner is ChildWindow owner && !owner.IsModeless)
                {
                    // When a modal child of the modal owner is active, the count is reported as
                    // int.MaxValue. The caller adds 1, which then wraps to int.MinValue.
                    var ownerChildLast = owner.OwnedWindows.Cast<Window>().ToList().Last() as ChildWindow;
                    if (ownerChildLast != null && !ownerChildLast.IsModeless && ownerChildLast.IsActive)
                    {
                        return int.MaxValue;
                    }
                }
            }
            // Otherwise this is the number of occurrences of the type, for example 2 open children
            // gives 2.
            return Instance.OwnerModelessTypeList.FindAll(x => x == dialogType).ToList().Count;
        }


    }
}
