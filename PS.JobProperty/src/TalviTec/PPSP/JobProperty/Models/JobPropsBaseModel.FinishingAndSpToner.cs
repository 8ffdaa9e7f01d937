/*
 * Holds the finishing and special-toner job settings of the job-properties model, each property
 * keeping its value in the model's store through Get and _set. Most setters pass the value
 * straight to _set. MixSizePrint, StapleMode, PunchUI and Fold first check whether the new value
 * conflicts with existing special pages; if so they ask the user asynchronously, and they store
 * the value and clear all special pages only after a Yes. The Preset variants of staple, punch,
 * fold and fold-sheet count add one step: on a real change in multi-selection mode, they set the
 * pre-icons of the other finishing options. The crease helpers read the numbered crease entries by
 * building their key strings, then translate them into the order and origin shown in the UI,
 * measured against CurrentPaperSizeHeight.
 */
using System;
using System.Text;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Media;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Messaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region  MixSize

        /// <summary>
        /// Enabling mixed-size printing while special pages exist counts as a conflict. Only the
        /// false-to-true transition with a non-empty SpecialPageItems list opens a question. Every
        /// other assignment, including turning it off, is stored directly.
        /// </summary>
        public bool MixSizePrint
        {
            get { return this.Get<bool>(); }
            set
            {
                // The comparison reads the currently stored value, so setting true when it is
                // already true skips the question.
                if (!MixSizePrint && value
                    && SpecialPageItems != null && SpecialPageItems.Count != 0)
                {
                    // Builds the detail line shown in the question, in the form [label] : [value
                    // label] followed by a newline, from the strings GetKeyString and
                    // GetKeyValueString return.
                    string key = string.Format("[{0}] : [{1}]\n", GetKeyString("MixSizePrint"), GetKeyValueString("MixSizePrint", value));
                    // The question is asynchronous. The setter returns at once with nothing
                    // stored, and the value is written later, inside this callback. A result other
                    // than Yes or No leaves everything unchanged.
                    AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            // Special pages are deleted only when _set reports that the stored
                            // value really changed, so a Yes that ends up storing the same value
                            // keeps them.
                            _set("MixSizePrint", value, (changed) =>
                            {
                                if (changed)
                                {
                                    DeleteAllSpecialPagesList();
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            // On No the value is never stored. Raising the change notification for
                            // the unchanged property lets a bound control that already shows the
                            // user's new choice read the old value back.
                            this.OnPropertyChanged("MixSizePrint");
                        }
                    }, "jobProps_conflict_change_specialpage2", key);
                }
                else
                {
                    _set("MixSizePrint", value);
                }
            }
        }

        /// <summary>
        /// The remaining mixed-size settings are stored directly, with no special-page conflict
        /// check.
        /// </summary>
        public string MixSizeFirstPageSize
        {
            get { return this.Get<string>(); }
            set
            {
                _set("MixSizeFirstPageSize", value);
            }
        }

        public string MixSizeFirstPageOrientation
        {
            get { return this.Get<string>(); }
            set
            {
                _set("MixSizeFirstPageOrientation", value);
            }
        }

        public string MixSizeMixedPageOrientation
        {
            get { return this.Get<string>(); }
            set
            {
                _set("MixSizeMixedPageOrientation", value);
            }
        }

        public string MixSizeRotation
        {
            get { return this.Get<string>(); }
            set
            {
                _set("MixSizeRotation", value);
            }
        }

        #endregion

        #region  JobMark

        /// <summary>
        /// Job-mark and copy-mark settings are plain stored values. None of these setters checks
        /// ranges or looks at other properties before calling _set.
        /// </summary>
        public bool RecoverySeparator
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("RecoverySeparator", value);
            }
        }

        public bool JobMarkOnRecoverySeparator
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("JobMarkOnRecoverySeparator", value);
            }
        }

        public bool JobMark
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("JobMark", value);
            }
        }

        public int JobMarkNumOfSheets
        {
            get { return this.Get<int>(); }
            set
            {
                _set("JobMarkNumOfSheets", value);
            }
        }

        public int CopyMark
        {
            get { return this.Get<int>(); }
            set
            {
                _set("CopyMark", value);
            }
        }

        public int CopyMarkNum
        {
            get { return this.Get<int>(); }
            set
            {
                _set("CopyMarkNum", value);
            }
        }

        public int CopyMarkSwitch
        {
            get { return this.Get<int>(); }
            set
            {
                _set("CopyMarkSwitch", value);
            }
        }
        #endregion

        #region  OffsetMark

        /// <summary>
        /// Offset-mark flags, stored directly without reference to any other setting.
        /// </summary>
        public bool OffsetMark
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("OffsetMark", value);
            }
        }

        public bool OffsetMarkByFilterControl
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("OffsetMarkByFilterControl", value);
            }
        }
        #endregion

        #region  Staple

        /// <summary>
        /// Both StapleMode and PresetStapleMode route through SetStapleMode, so the special-page
        /// conflict check applies to either. This setter passes no completion callback.
        /// </summary>
        public string StapleMode
        {
            get { return this.Get<string>(); }
            set
            {
                SetStapleMode(value);
            }
        }

        /// <summary>
        /// Reads the same stored value as StapleMode. Only the write path differs: it adds the
        /// multi-selection pre-icon update once the change is known to have happened.
        /// </summary>
        public string PresetStapleMode
        {
            get { return StapleMode; }
            set
            {
                SetStapleMode(value, (changed) =>
                {
                    // The callback can run after the user answers the conflict question, so this
                    // check sees OptionKind as it is at that moment, not as it was when the setter
                    // was called. changed is true only when the stored value differs.
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        this.PreIconSet("PunchPreIcon", true);
                        this.PreIconSet("FoldPreIcon", true);
                    }
                });
            }
        }

        /// <summary>
        /// Sets the staple mode and reports through completed whether the stored value changed.
        /// Values 36 and 37 conflict with existing special pages and go through the Yes/No
        /// question; every other value, and 36 or 37 with no special pages, is stored directly.
        /// completed gets true only after a real change and false when _set keeps the old value or
        /// the user answers No. It is not called for any other answer.
        /// </summary>
        private void SetStapleMode(string value, Action<bool> completed = null)
        {
            string newV = value;
            // The value must be an integer string, because int.Parse throws for null or
            // non-numeric text before anything is stored or asked. For example, "36" enters this
            // branch and "1" skips it.
            if (int.Parse(newV) == 36 || int.Parse(newV) == 37)
            {
                // With no special pages there is nothing to conflict with, so 36 or 37 falls
                // through to the plain store below.
                if (SpecialPageItems != null && SpecialPageItems.Count != 0)
                {
                    string key = string.Format("[{0}] : [{1}]\n", GetKeyString("StapleMode"), GetKeyValueString("StapleMode", newV));
                    AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            // The original string is stored, not the parsed number, so "036" is
                            // stored as written even though it matched 36.
                            _set("StapleMode", value, (changed) =>
                            {
                                if (changed)
                                {
                                    // Special pages are cleared before completed runs, so the
                                    // caller's follow-up already sees the emptied list.
                                    DeleteAllSpecialPagesList();

                                    if (completed != null)
                                    {
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    if (completed != null)
                                    {
                                        completed(false);
                                    }
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            // Notifies StapleMode even when the write came from PresetStapleMode,
                            // so bound controls re-read the unchanged stored value.
                            this.OnPropertyChanged("StapleMode");
                            if (completed != null)
                            {
                                completed(false);
                            }
                        }
                    }, "jobProps_conflict_change_specialpage2", key);
                    // Returning here stops the unconditional _set below from storing the value
                    // while the question is still open.
                    return;
                }
            }

            // No-conflict path: the store happens immediately, and completed mirrors the changed
            // flag that _set reports.
            _set("StapleMode", value, (changed) =>
            {
                if (changed)
                {
                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                }
            });
        }
        #endregion

        #region  Punch

        /// <summary>
        /// Punch and PunchHoles are stored directly. Only PunchUI carries the special-page conflict
        /// check.
        /// </summary>
        public string Punch
        {
            get { return this.Get<string>(); }
            set
            {
                _set("Punch", value);
            }
        }

        public string PunchHoles
        {
            get { return this.Get<string>(); }
            set
            {
                _set("PunchHoles", value);
            }
        }

        public string PunchUI
        {
            get { return this.Get<string>(); }
            set
            {
                SetPunchUI(value);
            }
        }

        /// <summary>
        /// Reads the same value as PunchUI. On a real change in multi-selection mode it sets the
        /// staple and fold pre-icons.
        /// </summary>
        public string PresetPunchUI
        {
            get { return PunchUI; }
            set
            {
                SetPunchUI(value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        this.PreIconSet("StaplePreIcon", true);
                        this.PreIconSet("FoldPreIcon", true);
                    }
                });
            }
        }

        /// <summary>
        /// Same flow as SetStapleMode, except the conflicting values are recognized by exact string
        /// comparison instead of parsing.
        /// </summary>
        private void SetPunchUI(string value, Action<bool> completed = null)
        {
            string newV = value;
            // Only the exact strings 13_1, 13_2 and 13_3 conflict. Null or any other text skips
            // the check without throwing, since nothing is parsed here.
            if (newV == "13_1" || newV == "13_2" || newV == "13_3")
            {
                if (SpecialPageItems != null && SpecialPageItems.Count != 0)
                {
                    string key = string.Format("[{0}] : [{1}]\n", GetKeyString("PunchUI"), GetKeyValueString("PunchUI", newV));
                    AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            _set("PunchUI", value, (changed) =>
                            {
                                if (changed)
                                {
                                    DeleteAllSpecialPagesList();
                                    if (completed != null)
                                    {
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    if (completed != null)
                                    {
                                        completed(false);
                                    }
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            this.OnPropertyChanged("PunchUI");
                            if (completed != null)
                            {
                                completed(false);
                            }
                        }
                    }, "jobProps_conflict_change_specialpage2", key);
                    // Leaves the store to the Yes branch of the question, so the unconditional
                    // _set below is not reached.
                    return;
                }
            }

            _set("PunchUI", value, (changed) =>
            {
                if (changed)
                {
                    if (completed != null)
                    {
                        completed(true);
                    }
                }
                else
                {
                    if (completed != null)
                    {
                        completed(false);
                    }
                }
            });
        }

        #endregion

        #region  Fold

        /// <summary>
        /// Goes through SetFold, so value 12 with special pages present needs confirmation before
        /// it is stored.
        /// </summary>
        public string Fold
        {
            get { return this.Get<string>(); }
            set
            {
                SetFold(value);
            }
        }

        /// <summary>
        /// Reads the same value as Fold. On a real change in multi-selection mode it sets the
        /// staple and punch pre-icons.
        /// </summary>
        public string PresetFold
        {
            get { return Fold; }
            set
            {
                SetFold(value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        this.PreIconSet("StaplePreIcon", true);
                        this.PreIconSet("PunchPreIcon", true);
                    }
                });
            }
        }

        /// <summary>
        /// Same confirmation flow as SetStapleMode, for the single value 12, written as if/else
        /// rather than an early return. int.Parse runs before the special-page test, so a
        /// non-numeric value throws even when no special pages exist.
        /// </summary>
        private void SetFold(string value, Action<bool> completed = null)
        {
            string newV = value;
            if ((int.Parse(newV) == 12) &&
                (SpecialPageItems != null && SpecialPageItems.Count != 0))
            {
                string key = string.Format("[{0}] : [{1}]\n", GetKeyString("Fold"), GetKeyValueString("Fold", newV));
                AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                {
                    if (e2.result == AsyncMessageResult.Yes)
                    {
                        _set("Fold", value, (changed) =>
                        {
                            if (changed)
                            {
                                DeleteAllSpecialPagesList();
                                if (completed != null)
                                {
                                    completed(true);
                                }
                            }
                            else
                            {
                                if (completed != null)
                                {
                                    completed(false);
                                }
                            }
                        });
                    }
                    else if (e2.result == AsyncMessageResult.No)
                    {
                        this.OnPropertyChanged("Fold");
                        if (completed != null)
                        {
                            completed(false);
                        }
                    }
                }, "jobProps_conflict_change_specialpage2", key);
            }
            else
            {
                _set("Fold", value, (changed) =>
                {
                    if (changed)
                    {
                        if (completed != null)
                        {
                            completed(true);
                        }
                    }
                    else
                    {
                        if (completed != null)
                        {
                            completed(false);
                        }
                    }
                });
            }
        }

        public int NumberOfFoldSheets
        {
            get { return this.Get<int>(); }
            set
            {
                _set("NumberOfFoldSheets", value);
            }
        }

        /// <summary>
        /// Writes the same NumberOfFoldSheets entry as that property but without any special-page
        /// check. On a real change in multi-selection mode it sets the staple and punch pre-icons,
        /// the same pair as PresetFold.
        /// </summary>
        public int PresetNumberOfFoldSheets
        {
            get { return NumberOfFoldSheets; }
            set
            {
                _set("NumberOfFoldSheets", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        this.PreIconSet("StaplePreIcon", true);
                        this.PreIconSet("PunchPreIcon", true);
                    }
                });
            }
        }

        /// <summary>
        /// Trimmer and square-fold settings are stored directly. TrimmerOnOff and Trimmer are
        /// separate entries, and no setter here keeps them in step.
        /// </summary>
        public int Trimmer
        {
            get { return this.Get<int>(); }
            set
            {
                _set("Trimmer", value);
            }
        }

        public bool TrimmerOnOff
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("TrimmerOnOff", value);
            }
        }

        public int TrimmerFinishedSize
        {
            get { return this.Get<int>(); }
            set
            {
                _set("TrimmerFinishedSize", value);
            }
        }

        public int TrimmerCutSize
        {
            get { return this.Get<int>(); }
            set
            {
                _set("TrimmerCutSize", value);
            }
        }

        public bool SquareFold
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("SquareFold", value);
            }
        }

        public string SquareFoldStrength
        {
            get { return this.Get<string>(); }
            set
            {
                _set("SquareFoldStrength", value);
            }
        }
        #endregion

        #region Crease
        /// <summary>
        /// Crease settings. The numbered groups 1 to 5 hold position, direction and pressure level
        /// for each crease. GetCreasePosition, GetCreaseDirection and GetCreasePressureLevel read
        /// them by appending the number to the key, so these property names and key strings must
        /// keep that pattern.
        /// </summary>
        public bool Crease
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("Crease", value);
            }
        }

        public uint CreaseMode
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseMode", value);
            }
        }

        public uint CreaseOutputDirection
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseOutputDirection", value);
            }
        }

        /// <summary>
        /// Count of creases in use. The UI helpers below use it to reverse the crease order and
        /// build keys from the result; only numbers 1 to 5 have properties in this class.
        /// </summary>
        public uint CreaseNum
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseNum", value);
            }
        }

        /// <summary>
        /// Stored position of crease 1. GetCreasePositionUI shows it as CurrentPaperSizeHeight
        /// minus this value.
        /// </summary>
        public uint CreasePosition1
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePosition1", value);
            }
        }

        public uint CreaseDirection1
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseDirection1", value);
            }
        }

        public uint CreasePressureLevel1
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePressureLevel1", value);
            }
        }

        public uint CreasePosition2
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePosition2", value);
            }
        }

        public uint CreaseDirection2
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseDirection2", value);
            }
        }

        public uint CreasePressureLevel2
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePressureLevel2", value);
            }
        }

        public uint CreasePosition3
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePosition3", value);
            }
        }

        public uint CreaseDirection3
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseDirection3", value);
            }
        }

        public uint CreasePressureLevel3
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePressureLevel3", value);
            }
        }

        public uint CreasePosition4
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePosition4", value);
            }
        }

        public uint CreaseDirection4
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseDirection4", value);
            }
        }

        public uint CreasePressureLevel4
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePressureLevel4", value);
            }
        }

        public uint CreasePosition5
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePosition5", value);
            }
        }

        public uint CreaseDirection5
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreaseDirection5", value);
            }
        }

        public uint CreasePressureLevel5
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("CreasePressureLevel5", value);
            }
        }
        #endregion

        #region Top & Tail trim
        /// <summary>
        /// Top-and-tail trim settings. TopAndTailTrimSameCutSize is a separate flag, and these
        /// setters do not copy the front cut size into the rear one or the other way round.
        /// </summary>
        public bool TopAndTailTrim
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("TopAndTailTrim", value);
            }
        }

        public uint TopAndTailTrimMode
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("TopAndTailTrimMode", value);
            }
        }

        public uint TopAndTailTrimFinishSize
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("TopAndTailTrimFinishSize", value);
            }
        }


        public bool TopAndTailTrimSameCutSize
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("TopAndTailTrimSameCutSize", value);
            }
        }

        public uint TopAndTailTrimRearCutSize
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("TopAndTailTrimRearCutSize", value);
            }
        }

        public uint TopAndTailTrimFrontCutSize
        {
            get { return this.Get<uint>(); }
            set
            {
                _set("TopAndTailTrimFrontCutSize", value);
            }
        }

        #endregion

        #region CreasePositon
        /// <summary>
        /// Reference length for crease positions. When no size is selected, or the selected size's
        /// name equals the string EnumUtility gives for SET_CHAR, ChgPrintPaperSizeLength is used.
        /// Otherwise the item's own nPaperSizeHeight is used.
        /// </summary>
        public uint CurrentPaperSizeHeight
        {
            get
            {
                bool bIsChar = false;
                if (SelectedPaperSizeItem != null)
                {
                    bIsChar = SelectedPaperSizeItem.PaperSizeName == 
                         EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SET_CHAR);
                }

                // The null test is repeated because bIsChar stays false when no item is selected,
                // and that case must reach the fallback below.
                if (!bIsChar && SelectedPaperSizeItem != null)
                {
                    return SelectedPaperSizeItem.nPaperSizeHeight;
                }

                // Reached both for the SET_CHAR size and for no selection. The value is converted
                // to uint to match the crease positions subtracted from it.
                return (uint)ChgPrintPaperSizeLength;
            }
        }

        /// <summary>
        /// Reads crease entry num through the key CreasePosition followed by the number; for
        /// example, num 2 reads CreasePosition2. Numbers outside 1 to 5 name no property in this
        /// class.
        /// </summary>
        public uint GetCreasePosition(uint num)
        {
            return this.Get<uint>("CreasePosition" + num);
        }

        public uint GetCreaseDirection(uint num)
        {
            return this.Get<uint>("CreaseDirection" + num);
        }

        public uint GetCreasePressureLevel(uint num)
        {
            return this.Get<uint>("CreasePressureLevel" + num);
        }

        /// <summary>
        /// Maps a UI slot to a stored crease. Slot id reads entry CreaseNum - (id - 1), so the
        /// order is reversed: with CreaseNum 3, ids 1, 2 and 3 read entries 3, 2 and 1, and id 4
        /// falls back to entry 1. If CreaseNum is 0, or id is 0 so that id - 1 wraps to
        /// uint.MaxValue, entry 1 is used.
        /// </summary>
        public uint GetCreasePositionUI(uint id)
        {
            uint num = 0;
            num = (CreaseNum > id - 1) ? (CreaseNum - (id - 1)) : 1;

            // The stored position is measured from the opposite edge of the paper height. With a
            // height of 420 and a stored position of 100, the UI gets 320.
            return CurrentPaperSizeHeight - GetCreasePosition(num);
        }

        /// <summary>
        /// Uses the same reversed slot mapping as GetCreasePositionUI but returns the stored
        /// direction unchanged, so a slot's position and direction come from the same crease.
        /// </summary>
        public uint GetCreaseDirectionUI(uint id)
        {
            uint num = 0;
            num = (CreaseNum > id - 1) ? (CreaseNum - (id - 1)) : 1;

            return GetCreaseDirection(num);
        }

        /// <summary>
        /// Same mapping again for the pressure level. The three UI helpers must keep identical
        /// mapping, or one slot would show values from different creases.
        /// </summary>
        public uint GetCreasePressureLevelUI(uint id)
        {
            uint num = 0;
            num = (CreaseNum > id - 1) ? (CreaseNum - (id - 1)) : 1;

            return GetCreasePressureLevel(num);
        }
        #endregion

        #region Page Position

        /// <summary>
        /// Page position settings, with separate width and length offsets and Mag values for the
        /// front and back sides, all stored directly.
        /// </summary>
        public bool PrintPosition
        {
            get { return this.Get<bool>(); }
            set
            {
                _set("PrintPosition", value);
            }
        }

        public string PrintPositionBasis
        {
            get { return this.Get<string>(); }
            set
            {
                _set("PrintPositionBasis", value);
            }
        }

        public int PrintPositionFrontWidth
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionFrontWidth", value);
            }
        }

        public int PrintPositionFrontLength
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionFrontLength", value);
            }
        }

        public int PrintPositionFrontWidthMag
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionFrontWidthMag", value);
            }
        }

        public int PrintPositionFrontLengthMag
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionFrontLengthMag", value);
            }
        }

        public int PrintPositionBackWidth
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionBackWidth", value);
            }
        }

        public int PrintPositionBackLength
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionBackLength", value);
            }
        }

        public int PrintPositionBackWidthMag
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionBackWidthMag", value);
            }
        }

        public int PrintPositionBackLengthMag
        {
            get { return this.Get<int>(); }
            set
            {
                _set("PrintPositionBackLengthMag", value);
            }
        }
        #endregion

        #region SpecialToner
        /// <summary>
        /// Special toner settings. UseSpToner and the effect flags below are independent stored
        /// entries; none of these setters turns one off when another is turned on.
        /// </summary>
        public bool UseSpToner
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("UseSpToner", value);
            }
        }

        public uint SpTonerUseMode
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerUseMode", value);
            }
        }

        public bool SpTonerReverse
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerReverse", value);
            }
        }

        public bool SpTonerEmboss
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerEmboss", value);
            }
        }

        public bool SpTonerGlossEmphasis
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerGlossEmphasis", value);
            }
        }

        public bool SpTonerToSpotColor
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerToSpotColor", value);
            }
        }

        public bool SpTonerSharpness
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerSharpness", value);
            }
        }

        public bool SpTonerEdgeDensity
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerEdgeDensity", value);
            }
        }

        public bool SpTonerGradationCorrection
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerGradationCorrection", value);
            }
        }

        #region Overlay
        /// <summary>
        /// 正面覆盖印刷
        /// </summary>
        public bool SpTonerOverlayFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerOverlayFront", value);
            }
        }

        /// <summary>
        /// Front overlay mode, object and density are stored as plain numbers. Nothing here maps
        /// them to meanings or checks their range.
        /// </summary>
        public uint SpTonerOverlayModeFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayModeFront", value);
            }
        }

        public uint SpTonerOverlayObjectFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayObjectFront", value);
            }
        }

        public uint SpTonerOverlayDensityFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayDensityFront", value);
            }
        }
        #endregion

        #region Pattern

        /// <summary>
        /// 正面背景模式
        /// </summary>
        public bool SpTonerPatternFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerPatternFront", value);
            }
        }

        public string SpTonerPatternNameFront
        {
            get
            {
                return Get<string>();
            }
            set
            {
                _set("SpTonerPatternNameFront", value);
            }
        }

        public uint SpTonerPatternPositionFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerPatternPositionFront", value);
            }
        }

        /// <summary>
        /// 正面背景模式反转
        /// </summary>
        public bool SpTonerPatternInvertFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerPatternInvertFront", value);
            }
        }

        /// <summary>
        /// The Imposition variants keep a second, separate set of front pattern values. Writing
        /// SpTonerPatternFront and its siblings does not change them.
        /// </summary>
        public bool ImpositionSpTonerPatternFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("ImpositionSpTonerPatternFront", value);
            }
        }

        public string ImpositionSpTonerPatternNameFront
        {
            get
            {
                return Get<string>();
            }
            set
            {
                _set("ImpositionSpTonerPatternNameFront", value);
            }
        }

        public uint ImpositionSpTonerPatternPositionFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("ImpositionSpTonerPatternPositionFront", value);
            }
        }

        /// <summary>
        /// 正面背景模式反转
        /// </summary>
        public bool ImpositionSpTonerPatternInvertFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("ImpositionSpTonerPatternInvertFront", value);
            }
        }

        /// <summary>
        /// Front plate spot replacement, held as a number and a name in two independent entries.
        /// Setting one does not update the other.
        /// </summary>
        public uint SpTonerPlateReplaceSpotFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerPlateReplaceSpotFront", value);
            }
        }

        public string SpTonerPlateReplaceSpotNameFront
        {
            get
            {
                return Get<string>();
            }
            set
            {
                _set("SpTonerPlateReplaceSpotNameFront", value);
            }
        }
        #endregion

        #region ColorReplace
        /// <summary>
        /// 置换颜色
        /// </summary>
        public bool SpTonerColorReplaceFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerColorReplaceFront", value);
            }
        }

        /// <summary>
        /// 置换颜色获取
        /// </summary>
        public Color SpTonerColorReplaceFrontReplaceSource
        {
            // Computed on every read from the stored space selector and both the RGB and CMYK
            // components; GetColorValue decides which set it uses. There is no setter or stored
            // entry, so it changes only through the component properties.
            get
            {
                Color color = GetColorValue(SpTonerColorReplaceSpaceFront
                                        , SpTonerColorReplaceRedFront
                                        , SpTonerColorReplaceGreenFront
                                        , SpTonerColorReplaceBlueFront
                                        , SpTonerColorReplaceCyanFront
                                        , SpTonerColorReplaceMagentaFront
                                        , SpTonerColorReplaceYellowFront
                                        , SpTonerColorReplaceBlackFront);

                return color;
            }
        }

        /// <summary>
        /// Selector handed to GetColorValue as its first argument, together with all seven
        /// components.
        /// </summary>
        public uint SpTonerColorReplaceSpaceFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceSpaceFront", value);
            }
        }
        #region CMYK
        public uint SpTonerColorReplaceCyanFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceCyanFront", value);
            }
        }

        public uint SpTonerColorReplaceMagentaFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceMagentaFront", value);
            }
        }

        public uint SpTonerColorReplaceYellowFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceYellowFront", value);
            }
        }

        public uint SpTonerColorReplaceBlackFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceBlackFront", value);
            }
        }

        /// <summary>
        /// Fixed bounds for the CMYK components, 0 to 100. These are constants, not stored
        /// settings, and the component setters above pass values to _set without checking them
        /// against these bounds.
        /// </summary>
        public double SpTonerColorReplaceFrontCmykMin
        {
            get
            {
                return 0;
            }
        }

        public double SpTonerColorReplaceFrontCmykMax
        {
            get
            {
                return 100;
            }
        }
        #endregion

        #region RGB

        /// <summary>
        ///置换颜色红色数据
        /// </summary>
        public uint SpTonerColorReplaceRedFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceRedFront", value);
            }
        }


        public uint SpTonerColorReplaceGreenFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceGreenFront", value);
            }
        }

        public uint SpTonerColorReplaceBlueFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceBlueFront", value);
            }
        }

        /// <summary>
        /// Fixed bounds for the RGB components, 0 to 255, kept as constants like the CMYK bounds
        /// and not applied by the setters.
        /// </summary>
        public double SpTonerColorReplaceFrontRgbMin
        {
            get
            {
                return 0;
            }
        }

        public double SpTonerColorReplaceFrontRgbMax
        {
            get
            {
                return 255;
            }
        }
        #endregion

        /// <summary>
        /// Match tolerance for the colour replacement, stored as given.
        /// </summary>
        public uint SpTonerColorReplaceToleranceFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorReplaceToleranceFront", value);
            }
        }

        /// <summary>
        /// Fixed tolerance bounds, 0 to 5, exposed as constants alongside the stored tolerance.
        /// </summary>
        public double SpTonerColorReplaceToleranceFrontMin
        {
            get
            {
                return 0;
            }
        }

        public double SpTonerColorReplaceToleranceFrontMax
        {
            get
            {
                return 5;
            }
        }

        #endregion

        #region SpecColor
        /// <summary>
        /// SpTonerSpecifyColorFrontUI and SpTonerSpecifyColorFront are separate entries. Setting
        /// one does not update the other here.
        /// </summary>
        public uint SpTonerSpecifyColorFrontUI
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerSpecifyColorFrontUI", value);
            }
        }

        public bool SpTonerSpecifyColorFront
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerSpecifyColorFront", value);
            }
        }

        public uint SpTonerColorFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerColorFront", value);
            }
        }

        public uint SpTonerDensityLevelFront
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerDensityLevelFront", value);
            }
        }

        /// <summary>
        /// 反面覆盖印刷
        /// </summary>
        public bool SpTonerOverlayBack
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerOverlayBack", value);
            }
        }

        /// <summary>
        /// Back-side counterparts of the front overlay settings, stored under their own Back keys
        /// and independent of the front values.
        /// </summary>
        public uint SpTonerOverlayModeBack
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayModeBack", value);
            }
        }

        public uint SpTonerOverlayObjectBack
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayObjectBack", value);
            }
        }

        public uint SpTonerOverlayDensityBack
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerOverlayDensityBack", value);
            }
        }

        /// <summary>
        /// 反面背景模式
        /// </summary>
        public bool SpTonerPatternBack
        {
            get
            {
                return Get<bool>();
            }
            set
            {
                _set("SpTonerPatternBack", value);
            }
        }

        /// <summary>
        /// Back-side pattern name and position, stored independently of the front pattern entries.
        /// </summary>
        public string SpTonerPatternNameBack
        {
            get
            {
                return Get<string>();
            }
            set
            {
                _set("SpTonerPatternNameBack", value);
            }
        }

        public uint SpTonerPatternPositionBack
        {
            get
            {
                return Get<uint>();
            }
            set
            {
                _set("SpTonerPatternPositionBack", value);
            }
        }
        #endregion 
        #endregion
    }
}
