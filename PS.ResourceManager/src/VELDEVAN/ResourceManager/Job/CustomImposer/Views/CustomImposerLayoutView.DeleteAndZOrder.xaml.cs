/*
 * Deletes the selected parts from the layout canvas, and moves one selected part up or down the
 * stacking order. Both keep each canvas's ZIndex values numbered 0 through Count-1 with no gaps.
 * Every action first picks a canvas collection: NormalCanvasInfo when the editor's BookBind is 8,
 * otherwise a canvas of the current spread in Pages, chosen by BookPageIndex. Each method fills a
 * CanvasThumbUndo through StoreUndoCollectuon before changing anything, then stores it with
 * UndoCollectionStore and clears the redo list. Deletion waits for a Yes from an asynchronous
 * confirmation; the z-order moves act at once on the first selected part only.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    public partial class CustomImposerLayoutView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// CanvasThumb Case Delete Control
        /// </summary>
        public void DeleteCommand()
        {
            // The view model is read from DataContext with no null check, so this must run only
            // while a CustomImposerViewModel is bound.
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            // The selection count and the page list go to the confirmation message together with a
            // single-part and a multi-part message key.
            int deleteCount = vm.ChooseCanvasThumbItem.Count;
            List<string> showPageList = new List<string>();
            // One undo record collects every selected part, so the whole deletion is undone as a
            // single step.
            CanvasThumbUndo undo = new CanvasThumbUndo();

            // Undo entries are recorded here, before the user answers. If the answer is not Yes,
            // this undo object is dropped and nothing is stored.
            foreach (ContentControl canvasThumbItem in vm.ChooseCanvasThumbItem)
            {
                ThumbItemData dispItem = canvasThumbItem.DataContext as ThumbItemData;
                // Each page number is wrapped in brackets, so parts on pages 3 and 5 give the
                // entries "[3]" and "[5]".
                showPageList.Add("[" + dispItem.PageNo + "]");
                StoreUndoCollectuon(undo, canvasThumbItem, CanvasThumbActivityType.Delete);
            }

            // The delegate runs later, when the user answers; it captures vm and undo, and all
            // removal and renumbering happens inside it.
            AsyncMessage.ShowWarningMessageForMultiSelection(
                delegate (object sender2, AsyncMessageNotifyEventArgs e2) {
                    // 实行
                    if (e2.result == AsyncMessageResult.Yes)
                    {
                        // With BookBind equal to 8 every part lives in the single NormalCanvasInfo
                        // collection, so no page lookup is needed.
                        if (vm.CustomImposerEditorViewModel.BookBind == 8)
                        {
                            // 中綴じ製本時
                            vm.ChooseCanvasThumbItem.ToList().ForEach(delegate (ContentControl cctWk)
                            {
                                // パーツ削除
                                vm.NormalCanvasInfo.Remove(cctWk);

                                // After removal, every remaining part stacked above the removed
                                // one drops by one, keeping ZIndex contiguous. For ZIndex 0,1,2,3,
                                // deleting 1 turns 2 and 3 into 1 and 2. Only the ThumbItemData
                                // value is changed here, not Canvas.ZIndexProperty.
                                ThumbItemData tid2 = cctWk.DataContext as ThumbItemData;
                                int tmpZIndex = tid2.ZIndex;
                                // ToList gives a List<T> snapshot whose ForEach is used; the
                                // comparison uses the removed part's ZIndex, read before this
                                // loop.
                                vm.NormalCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                                {
                                    ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                                    if (tmpTid.ZIndex > tmpZIndex)
                                    {
                                        tmpTid.ZIndex -= 1;
                                    }
                                });
                            });

                            // 選択状態解除
                            vm.ChooseCanvasThumbItem.Clear();
                        }
                        else
                        {
                            // BookPageIndex 0 has only the right canvas of Pages[0], so every
                            // selected part is removed from that one collection.
                            if (vm.BookPageIndex == 0)
                            {
                                // 表紙
                                CustomImposerBookPreviewModel biList = vm.Pages[0];
                                // Removal and renumbering act on this canvas alone; other pages
                                // keep their own independent 0-based ZIndex sequences.
                                var cic2 = biList.BookRightCanvasInfo;
                                vm.ChooseCanvasThumbItem.ToList().ForEach(delegate (ContentControl cctWk)
                                {
                                    // パーツ削除
                                    cic2.Remove(cctWk);

                                    ThumbItemData tid2 = cctWk.DataContext as ThumbItemData;
                                    // Parts are removed one after another, so each read sees the
                                    // numbering left by the previous removal. Deleting parts at 1
                                    // and 2 from 0..3: removing 1 lowers them to 0,1,2, then the
                                    // former 2 (now 1) is removed and the former 3 becomes 1,
                                    // leaving 0,1.
                                    int tmpZIndex = tid2.ZIndex;
                                    // Every part still in this canvas with a higher ZIndex than
                                    // the removed one moves down by one.
                                    cic2.ToList().ForEach(delegate (ContentControl tmpCC)
                                    {
                                        ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                                        if (tmpTid.ZIndex > tmpZIndex)
                                        {
                                            tmpTid.ZIndex -= 1;
                                        }
                                    });
                                });

                                // 選択状態解除
                                vm.ChooseCanvasThumbItem.Clear();
                            }
                            else if (vm.BookPageIndex == vm.Pages.Count)
                            {
                                // 裏表紙
                                CustomImposerBookPreviewModel biList = vm.Pages[vm.BookPageIndex - 1];
                                // When BookPageIndex equals Pages.Count, only the left canvas of
                                // the last page is shown, so removal works there.
                                var cic2 = biList.BookLeftCanvasInfo;
                                vm.ChooseCanvasThumbItem.ToList().ForEach(delegate (ContentControl cctWk)
                                {
                                    // パーツ削除
                                    cic2.Remove(cctWk);

                                    ThumbItemData tid2 = cctWk.DataContext as ThumbItemData;
                                    // The same renumbering as the cover case: parts above the
                                    // removed ZIndex drop by one so the canvas stays gap-free.
                                    int tmpZIndex = tid2.ZIndex;
                                    cic2.ToList().ForEach(delegate (ContentControl tmpCC)
                                    {
                                        ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                                        if (tmpTid.ZIndex > tmpZIndex)
                                        {
                                            tmpTid.ZIndex -= 1;
                                        }
                                    });
                                });

                                // 選択状態解除
                                vm.ChooseCanvasThumbItem.Clear();
                            }
                            else
                            {
                                // Between the covers the spread pairs the left canvas of
                                // Pages[BookPageIndex - 1] (cicR) with the right canvas of
                                // Pages[BookPageIndex] (cicL).
                                CustomImposerBookPreviewModel bi = vm.Pages[vm.BookPageIndex - 1];
                                var cicR = bi.BookLeftCanvasInfo;
                                CustomImposerBookPreviewModel bi2 = vm.Pages[vm.BookPageIndex];
                                var cicL = bi2.BookRightCanvasInfo;
                                // Each selected part is removed from whichever canvas holds it,
                                // checking cicL first, and only that canvas is renumbered. A part
                                // found in neither is skipped.
                                vm.ChooseCanvasThumbItem.ToList().ForEach(delegate (ContentControl cctWk)
                                {
                                    ThumbItemData tid2 = cctWk.DataContext as ThumbItemData;
                                    if (cicL.Contains(cctWk))
                                    {
                                        // パーツ削除
                                        cicL.Remove(cctWk);

                                        // The removed part's ZIndex is compared only against parts
                                        // left in cicL, since the two facing canvases are numbered
                                        // separately.
                                        int tmpZIndex = tid2.ZIndex;
                                        cicL.ToList().ForEach(delegate (ContentControl tmpCC)
                                        {
                                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                                            if (tmpTid.ZIndex > tmpZIndex)
                                            {
                                                tmpTid.ZIndex -= 1;
                                            }
                                        });
                                    }
                                    else if (cicR.Contains(cctWk))
                                    {
                                        // パーツ削除
                                        cicR.Remove(cctWk);
                                        // Same renumbering for cicR: parts above the removed
                                        // ZIndex in this canvas drop by one.
                                        int tmpZIndex = tid2.ZIndex;
                                        cicR.ToList().ForEach(delegate (ContentControl tmpCC)
                                        {
                                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                                            if (tmpTid.ZIndex > tmpZIndex)
                                            {
                                                tmpTid.ZIndex -= 1;
                                            }
                                        });
                                    }
                                });
                                // 選択状態解除
                                vm.ChooseCanvasThumbItem.Clear();
                            }
                        }

                        // The undo record is stored only after a confirmed deletion. The redo list
                        // is then cleared so redo cannot replay steps recorded before this change,
                        // and the change is reported.
                        UndoCollectionStore(undo);
                        vm.CanvasThumbRedoCollection.Clear();
                        vm.CanvasThumbRedoCollectionChanged();
                    }
                },
                "CustomImposerCanvasThumb_Delete", "CustomImposerCanvasThumb_Delete_Multi",
                showPageList, deleteCount,
                AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN
            );
        }




        /// <summary>
        /// パーツを最前面へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveForefront(object sender, RoutedEventArgs e)
        {
            // Only ChooseCanvasThumbItem[0] is acted on, so at least one part must be selected; an
            // empty selection throws at that index.
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            CanvasThumbUndo undo = new CanvasThumbUndo();
            // The undo entry is taken from the selected part before any ZIndex is changed.
            StoreUndoCollectuon(undo, vm.ChooseCanvasThumbItem[0], CanvasThumbActivityType.Forefront);
            // changeFlag decides at the end whether the undo step is kept; it turns true only when
            // some other part is shifted.
            Boolean changeFlag = false;
            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                // 中綴じ製本時
                int tmpZIndex = 0;
                // The part is matched by Name rather than by reference, and Find returns the first
                // control whose Name matches.
                ContentControl chooseCanvasThumb = vm.NormalCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumb.DataContext as ThumbItemData;
                // Under contiguous numbering, Count - 1 is the top slot; a part already there is
                // left alone and nothing is recorded.
                if (chooseCanvasThumbItemData.ZIndex != vm.NormalCanvasInfo.Count - 1)
                {
                    // Example: with ZIndex 0,1,2,3 and the selected part at 1, it becomes 3, and
                    // the parts at 2 and 3 become 1 and 2, giving 0,3,1,2.
                    tmpZIndex = chooseCanvasThumbItemData.ZIndex;
                    chooseCanvasThumbItemData.ZIndex = vm.NormalCanvasInfo.Count - 1;
                    vm.NormalCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                    {
                        ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                        // The Name test keeps the moved part, which now holds the top value, from
                        // being lowered with the others.
                        if (tmpCC.Name != vm.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex > tmpZIndex)
                        {
                            tmpTid.ZIndex -= 1;
                            // The ThumbItemData value and the attached Canvas.ZIndex are both set,
                            // so the data and the drawn order agree.
                            tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                            changeFlag = true;
                        }
                    });
                    // The moved part's attached ZIndex is applied after the loop, once the other
                    // parts have made room at the top.
                    chooseCanvasThumb.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                }
            }
            else
            {
                // 無線綴じ製本時
                int tmpZIndex = 0;
                ObservableCollection<CustomImposerBookPreviewModel> biList = vm.Pages;
                ContentControl chooseCanvasThumbHidariPage = null;
                ContentControl chooseCanvasThumbMigiPage = null;
                // BookPageIndex decides which canvases can hold the part: 0 means the right canvas
                // of Pages[0], Pages.Count means the left canvas of the last page, anything else
                // means both facing canvases.
                int chooseCanvasThumbIndex = vm.BookPageIndex;
                if (chooseCanvasThumbIndex == 0)
                {
                    // On the front cover only the right canvas is searched, so
                    // chooseCanvasThumbHidariPage stays null.
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }
                else if (chooseCanvasThumbIndex == vm.Pages.Count)
                {
                    // On the back cover only the left canvas of the last page is searched.
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    // Inside the book both facing canvases are searched. List<T>.Find returns null
                    // for the one that does not hold the part.
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                }

                // The left-canvas match is tried first; the right canvas is used only when the
                // left search found nothing. If neither matched, nothing changes and no undo is
                // stored.
                if (chooseCanvasThumbHidariPage != null)
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbHidariPage.DataContext as ThumbItemData;
                    // The top test uses the count of the canvas that holds the part, not of the
                    // whole spread.
                    if (chooseCanvasThumbItemData.ZIndex != biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.Count - 1)
                    {
                        tmpZIndex = chooseCanvasThumbItemData.ZIndex;
                        // Same example as the single-canvas case: a part at 1 of 0..3 moves to 3
                        // and the parts above it shift down.
                        chooseCanvasThumbItemData.ZIndex = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.Count - 1;
                        biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // Only parts in this left canvas above the old ZIndex are lowered; the
                            // facing canvas is untouched.
                            if (tmpCC.Name != vm.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex > tmpZIndex)
                            {
                                tmpTid.ZIndex -= 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        // The moved part's attached ZIndex is updated after its neighbours have
                        // been lowered.
                        chooseCanvasThumbHidariPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
                else if ((chooseCanvasThumbMigiPage != null))
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbMigiPage.DataContext as ThumbItemData;
                    // The top slot for the right canvas is its own Count - 1.
                    if (chooseCanvasThumbItemData.ZIndex != biList[chooseCanvasThumbIndex].BookRightCanvasInfo.Count - 1)
                    {
                        tmpZIndex = chooseCanvasThumbItemData.ZIndex;
                        chooseCanvasThumbItemData.ZIndex = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.Count - 1;
                        biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // Parts above the old position in this right canvas drop by one, and
                            // each also gets its attached Canvas.ZIndex updated.
                            if (tmpCC.Name != vm.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex > tmpZIndex)
                            {
                                tmpTid.ZIndex -= 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        chooseCanvasThumbMigiPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
            }

            // An undo step is stored only when another part was shifted; storing it clears redo so
            // the new action starts a fresh redo history.
            if (changeFlag)
            {
                UndoCollectionStore(undo);
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
            }
        }

        /// <summary>
        /// パーツを1つ前へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveFront(object sender, RoutedEventArgs e)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            CanvasThumbUndo undo = new CanvasThumbUndo();
            // Only the first selected part moves, and its undo entry is taken before its ZIndex
            // changes.
            StoreUndoCollectuon(undo, vm.ChooseCanvasThumbItem[0], CanvasThumbActivityType.Front);
            Boolean changeFlag = false;
            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                // 中綴じ製本時
                CustomImposerViewModel vms = this.DataContext as CustomImposerViewModel;
                ContentControl chooseCanvasThumb = vms.NormalCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumb.DataContext as ThumbItemData;
                // A part already at Count - 1 cannot move up, so nothing changes and changeFlag
                // stays false.
                if (chooseCanvasThumbItemData.ZIndex != vms.NormalCanvasInfo.Count - 1)
                {
                    // Raising the part by one makes it share its new ZIndex with the part directly
                    // above, which is then lowered, so the two swap. Example: selected at 1 and
                    // neighbour at 2 end at 2 and 1.
                    chooseCanvasThumbItemData.ZIndex += 1;
                    vms.NormalCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                    {
                        ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                        // Excluding the selected part by Name is needed because it now holds
                        // exactly the ZIndex being searched for.
                        if (tmpCC.Name != vms.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                        {
                            tmpTid.ZIndex -= 1;
                            tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                            changeFlag = true;
                        }
                    });
                    // The selected part's attached Canvas.ZIndex is set after the swap so the
                    // drawn order matches the data.
                    chooseCanvasThumb.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                }
            }
            else
            {
                // 無線綴じ製本時
                CustomImposerViewModel vms = this.DataContext as CustomImposerViewModel;
                ObservableCollection<CustomImposerBookPreviewModel> biList = vms.Pages;
                ContentControl chooseCanvasThumbHidariPage = null;
                ContentControl chooseCanvasThumbMigiPage = null;
                // The same BookPageIndex rules as MoveForefront choose which canvas or canvases to
                // search.
                int chooseCanvasThumbIndex = vms.BookPageIndex;
                if (chooseCanvasThumbIndex == 0)
                {
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }
                else if (chooseCanvasThumbIndex == vms.Pages.Count)
                {
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    // Between the covers both facing canvases are searched; whichever does not
                    // hold the part yields null.
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }

                // The left-canvas match takes priority, and the right canvas is used only if the
                // left search failed.
                if (chooseCanvasThumbHidariPage != null)
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbHidariPage.DataContext as ThumbItemData;
                    // The part can move up only if it is below the top slot of its own canvas.
                    if (chooseCanvasThumbItemData.ZIndex != biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.Count - 1)
                    {
                        chooseCanvasThumbItemData.ZIndex += 1;
                        biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // The neighbour that now shares the raised ZIndex in this canvas is
                            // lowered by one, completing the swap.
                            if (tmpCC.Name != vms.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                            {
                                tmpTid.ZIndex -= 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        // The swap is drawn by updating the selected part's attached ZIndex last.
                        chooseCanvasThumbHidariPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
                else if ((chooseCanvasThumbMigiPage != null))
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbMigiPage.DataContext as ThumbItemData;
                    // Same top test for the right canvas, using its own Count.
                    if (chooseCanvasThumbItemData.ZIndex != biList[chooseCanvasThumbIndex].BookRightCanvasInfo.Count - 1)
                    {
                        chooseCanvasThumbItemData.ZIndex += 1;
                        biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // In the right canvas the one part now sharing the raised ZIndex is
                            // lowered, so the pair swaps places.
                            if (tmpCC.Name != vms.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                            {
                                tmpTid.ZIndex -= 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        chooseCanvasThumbMigiPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
            }

            // As in the other moves, undo is kept and redo cleared only when a neighbour actually
            // shifted.
            if (changeFlag)
            {
                UndoCollectionStore(undo);
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
            }
        }

        /// <summary>
        /// パーツを1つ後へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveBack(object sender, RoutedEventArgs e)
        {
            CustomImposerViewModel vm = this.DataContext as CustomImposerViewModel;
            CanvasThumbUndo undo = new CanvasThumbUndo();
            // Undo is captured for the first selected part before it is lowered.
            StoreUndoCollectuon(undo, vm.ChooseCanvasThumbItem[0], CanvasThumbActivityType.Back);
            Boolean changeFlag = false;
            if (vm.CustomImposerEditorViewModel.BookBind == 8)
            {
                // 中綴じ製本時
                ContentControl chooseCanvasThumb = vm.NormalCanvasInfo.ToList().Find(x => x.Name == vm.ChooseCanvasThumbItem[0].Name);
                // The ThumbItemData behind the matched control holds the ZIndex that the swap
                // below changes.
                ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumb.DataContext as ThumbItemData;
                // ZIndex 0 is the bottom slot, so a part already there is left alone.
                if (chooseCanvasThumbItemData.ZIndex > 0)
                {
                    // Lowering the part makes it share its new ZIndex with the part directly
                    // below, which is then raised, so the two swap. Example: selected at 2 and
                    // neighbour at 1 end at 1 and 2.
                    chooseCanvasThumbItemData.ZIndex -= 1;
                    vm.NormalCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                    {
                        ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                        // The Name test skips the selected part, which already holds the ZIndex
                        // being matched.
                        if (tmpCC.Name != vm.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                        {
                            tmpTid.ZIndex += 1;
                            tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                            changeFlag = true;
                        }
                    });
                    // The selected part's attached ZIndex is applied after its neighbour has been
                    // raised.
                    chooseCanvasThumb.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                }
            }
            else
            {
                // 無線綴じ製本時
                CustomImposerViewModel vms = this.DataContext as CustomImposerViewModel;
                ObservableCollection<CustomImposerBookPreviewModel> biList = vms.Pages;
                ContentControl chooseCanvasThumbHidariPage = null;
                ContentControl chooseCanvasThumbMigiPage = null;
                // The same BookPageIndex rules as the other moves select the canvases to search
                // for the part.
                int chooseCanvasThumbIndex = vms.BookPageIndex;
                if (chooseCanvasThumbIndex == 0)
                {
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }
                else if (chooseCanvasThumbIndex == vms.Pages.Count)
                {
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }
                else
                {
                    chooseCanvasThumbHidariPage = biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                    chooseCanvasThumbMigiPage = biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().Find(x => x.Name == vms.ChooseCanvasThumbItem[0].Name);
                }

                // The left-canvas match is handled first; the right-canvas branch runs only when
                // the part was not found on the left.
                if (chooseCanvasThumbHidariPage != null)
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbHidariPage.DataContext as ThumbItemData;
                    // Bottom check against 0 applies per canvas, since each canvas is numbered
                    // from 0 on its own.
                    if (chooseCanvasThumbItemData.ZIndex > 0)
                    {
                        chooseCanvasThumbItemData.ZIndex -= 1;
                        biList[chooseCanvasThumbIndex - 1].BookLeftCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // The part in this left canvas that now shares the lowered ZIndex is
                            // raised by one, completing the swap.
                            if (tmpCC.Name != vms.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                            {
                                tmpTid.ZIndex += 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        chooseCanvasThumbHidariPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
                else if ((chooseCanvasThumbMigiPage != null))
                {
                    ThumbItemData chooseCanvasThumbItemData = chooseCanvasThumbMigiPage.DataContext as ThumbItemData;
                    // A part at the bottom of the right canvas cannot move further back.
                    if (chooseCanvasThumbItemData.ZIndex > 0)
                    {
                        chooseCanvasThumbItemData.ZIndex -= 1;
                        biList[chooseCanvasThumbIndex].BookRightCanvasInfo.ToList().ForEach(delegate (ContentControl tmpCC)
                        {
                            ThumbItemData tmpTid = tmpCC.DataContext as ThumbItemData;
                            // The right-canvas neighbour now sharing the lowered ZIndex is raised,
                            // swapping the two parts.
                            if (tmpCC.Name != vms.ChooseCanvasThumbItem[0].Name && tmpTid.ZIndex == chooseCanvasThumbItemData.ZIndex)
                            {
                                tmpTid.ZIndex += 1;
                                tmpCC.SetValue(Canvas.ZIndexProperty, tmpTid.ZIndex);
                                changeFlag = true;
                            }
                        });
                        chooseCanvasThumbMigiPage.SetValue(Canvas.ZIndexProperty, chooseCanvasThumbItemData.ZIndex);
                    }
                }
            }

            // Undo is kept and redo cleared only when a neighbour was moved; otherwise the
            // captured undo record is discarded.
            if (changeFlag)
            {
                UndoCollectionStore(undo);
                vm.CanvasThumbRedoCollection.Clear();
                vm.CanvasThumbRedoCollectionChanged();
            }
        }
    }
}
