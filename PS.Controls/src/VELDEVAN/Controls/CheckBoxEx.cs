/*
 * Adds a help lookup to the check box. A right-click sends KeyName to the visible ExplanationBlock
 * of an enclosing UserControl. Hovering shows the help cursor when that block has a resource for
 * KeyName. Both handlers use FindExplanationBlock, which walks up the parent chain.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using VELDEVAN.Controls.Helper.Reflection;
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.Resources;

namespace VELDEVAN.Controls
{
    public class CheckBoxEx : VELDEVAN.Controls.CheckBox
    {
        /// <summary>
        /// 构造一个扩展checkbox的对象
        /// </summary>
        public CheckBoxEx()
        {
            this.MouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(frameworkElement_MouseRightButtonDown);
            this.MouseEnter += new MouseEventHandler(frameworkElement_MouseEnter);
        }

        void frameworkElement_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var ctl = FindExplanationBlock();

            // Marks the event handled only when a block was found and KeyName is non-empty;
            // otherwise the right-click carries on.
            if (ctl != null && this.KeyName != null && this.KeyName.Length > 0)
            {
                ctl.ResourceID = this.KeyName;
                e.Handled = true;
            }
        }

        void frameworkElement_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var ctl = FindExplanationBlock();

            // ContainResource runs only after the null and empty checks, so a check box without a
            // KeyName never changes the cursor.
            if (ctl != null && this.KeyName != null && this.KeyName.Length > 0 && ctl.ContainResource(this.KeyName))
            {
                (sender as CheckBox).Cursor = Cursors.Help;
            }
        }

        private ExplanationBlock ExplanationBlock { get; set; }

        /// <summary>
        /// to find the parent control, which has a explanationblock control
        /// </summary>
        private ExplanationBlock FindExplanationBlock()
        {
            // Walks up until GetParent returns null, stopping at the first UserControl whose
            // ExplanationBlock is visible. The result is stored in ExplanationBlock and never
            // reset, so a walk that finds nothing returns the block from an earlier successful
            // walk.
            object ctl = this;

            while (ctl != null)
            {
                ctl = ObjectExproler.GetParent(ctl);
                if (ctl is UserControl)
                {
                    UserControl uCtl = ctl as UserControl;

                    if (uCtl.ExplanationBlock != null && uCtl.ExplanationBlock.Visibility == Visibility.Visible)
                    {
                        this.ExplanationBlock = uCtl.ExplanationBlock;
                        break;
                    }
                }
            }

            return this.ExplanationBlock;
        }
    }
}
