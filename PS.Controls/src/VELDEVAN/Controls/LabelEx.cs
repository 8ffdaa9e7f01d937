/*
 * Lets a label hand its KeyName to the nearest visible ExplanationBlock of an enclosing
 * UserControl. Hovering shows the Help cursor when that block contains the key, and a right-click
 * sets the block's ResourceID to the key and marks the event handled. The block is looked up again
 * on each event by walking up through parents.
 */
using System.Windows.Controls;
using System.Windows.Input;

using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    public class LabelEx : Label
    {
        public LabelEx()
        {
           
            this.MouseRightButtonDown += frameworkElement_MouseRightButtonDown;
            this.MouseEnter += frameworkElement_MouseEnter;
        }
 
        void frameworkElement_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            ExplanationBlock expBlock = this.FindExplanationBlock();
            if (expBlock != null && this.KeyName != null && this.KeyName.Length > 0)
            {
                expBlock.ResourceID = this.KeyName;
                e.Handled = true;
            }
        }

        void frameworkElement_MouseEnter(object sender, MouseEventArgs e)
        {
            ExplanationBlock expBlock = this.FindExplanationBlock();
            if (expBlock != null && 
                this.KeyName != null && 
                this.KeyName.Length > 0 &&
                expBlock.ContainResource(this.KeyName))
            {
                (sender as Label).Cursor = Cursors.Help;
            }
        }
        private ExplanationBlock ExplanationBlock { get; set; }

        /// <summary>
        /// Climbs through ObjectExproler.GetParent until it runs out of parents or reaches a
        /// UserControl whose ExplanationBlock is set and Visible; UserControls without one are
        /// passed over. When nothing matches, the value stored by an earlier successful search is
        /// returned, or null on the first call.
        /// </summary>
        private ExplanationBlock FindExplanationBlock()
        {
            object dpo = this;
            while(dpo != null)
            {
                dpo = ObjectExproler.GetParent(dpo);
                if (dpo is UserControl)
                {
                    UserControl userControl = dpo as UserControl;
                    if (userControl.ExplanationBlock != null &&
                        userControl.ExplanationBlock.Visibility == System.Windows.Visibility.Visible)
                    {
                        this.ExplanationBlock = userControl.ExplanationBlock;
                        break;
                    }
                }
            }

            return this.ExplanationBlock;
        }
    }
}
