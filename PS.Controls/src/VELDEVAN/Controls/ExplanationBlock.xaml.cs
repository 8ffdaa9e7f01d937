/*
 * Hosts help content for the nearest enclosing UserControl. On load it walks up the parent chain,
 * registers itself as that UserControl's ExplanationBlock and shows a default guide text.
 * ResourceID can then swap in a new element whose type matches a UIElement stored in the block's
 * Resources.
 */
using VELDEVAN.Controls.Helper.Reflection;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using portable = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    public class ExplanationBlock : Grid
    {
        public ExplanationBlock()
        {
            this.Loaded += new RoutedEventHandler(ExplanationBlock_Loaded);
        }

        public string ResourceID
        {
            set
            { 
                if (value != null)
                {
                    // An unknown key or a non-UIElement resource leaves the current children
                    // unchanged, while null clears them.
                    if (this.Resources != null && this.Resources.Contains(value) && this.Resources[value] is UIElement)
                    {
                        this.Children.Clear();
                        // Creates a fresh instance of the resource's type through its
                        // parameterless constructor instead of inserting the stored object.
                        // Settings made on the resource instance are therefore not carried over.
                        this.Children.Add(Activator.CreateInstance(this.Resources[value].GetType()) as UIElement);
                    }
                }
                else
                { 
                    this.Children.Clear();
                }
            }
        }

        public bool ContainResource(string value)
        {
            if (this.Resources != null && value != null)
            {
                if (this.Resources.Contains(value) && this.Resources[value] is UIElement)
                {
                    return true;
                }
            }
            return false;
        }

        void ExplanationBlock_Loaded(object sender, RoutedEventArgs e)
        {
            object parent = this;
            UserControl parentUserContorl = null;
            // Stops at the first UserControl ancestor, or when GetParent returns null at the top
            // of the tree.
            while (parent != null) 
            {
                parent = ObjectExproler.GetParent(parent);
                if (parent is UserControl)
                {
                    parentUserContorl = parent as UserControl;
                    break;
                }
            }
            if (parentUserContorl != null)
            {
                parentUserContorl.ExplanationBlock = this;
            }
            // Runs on every load, so content set through ResourceID beforehand is replaced by the
            // guide text.
            this.Children.Clear();
            TextBlock text = new TextBlock();
            text.Text = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.ContextHelpGuide_lbl;
            this.Children.Add(text);
        }
    }
}
