/*
 * Builds a tree of item controls under an existing control from an XML design element. Build walks
 * the element's children, in the sequence an optional Order child gives or else in document
 * sequence. It hands each child to BuildControl, which picks an item class name from the parent's
 * runtime type and instantiates it with every XML attribute copied onto it through ObjectExproler.
 * BuildControl then attaches the item to the parent and calls Build again with the new item and
 * the same child element, so nested XML becomes nested items. Nothing is built while running
 * inside a design tool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

using VELDEVAN.Portability.Helper;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls.Helper.DependencyInjection
{
    internal class ItemsBuilder
    {
        public ItemsBuilder()
        {
        }

        /// <summary>
        /// A null element is rejected, but a null parentControl is accepted. It only makes
        /// BuildControl skip every child, which is how the recursion stops below an item that is
        /// not a FrameworkElement.
        /// </summary>
        public virtual void Build(FrameworkElement parentControl, XElement controlDesignElement)
        {
            if (controlDesignElement == null)
            {
                throw new ArgumentNullException("Control design document Xml File");
            }

            // The design-tool check runs again at every level of recursion; when it is true the
            // parent keeps whatever children it already has.
            if (VELDEVAN.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                return;
            }

            IEnumerable<XElement> nodes = controlDesignElement.Elements();

            // When Order exists, only the elements it names are built, in its sequence, and
            // children it does not name are left out. Each Order entry's element name is matched
            // against the KeyName attribute of the siblings. For example, an Order with children B
            // then A, and siblings with KeyName A and KeyName B, builds the KeyName B sibling
            // first. An entry with no match is skipped, and an entry listed twice builds its
            // element twice.
            XElement childElementOder = controlDesignElement.Element(XName.Get("Order"));

            if (childElementOder != null)
            {
                foreach (XElement element in childElementOder.Elements())
                {
                    XElement childItemElement = this.FineSameKeyNameElementIn(controlDesignElement, element.Name.LocalName);
                    if (childItemElement == null)
                    {
                        continue;
                    }

                    // The KeyName lookup scans all children, Order included, so an Order element
                    // carrying a matching KeyName would otherwise be built as an item.
                    if (childItemElement.Name.LocalName == "Order")
                    {
                        continue;
                    }
                    this.BuildControl(parentControl, childItemElement);
                }
            }
            else
            {
                foreach (XElement childElement in nodes)
                {
                    if (childElement.Name.LocalName == "Order")
                    {
                        continue;
                    }

                    this.BuildControl(parentControl, childElement);
                }
            }
        }

        /// <summary>
        /// Returns the first direct child whose KeyName attribute equals keyName exactly, or null.
        /// Children without KeyName never match, and later children with the same KeyName are never
        /// reached.
        /// </summary>
        private XElement FineSameKeyNameElementIn(XElement elementRoot, string keyName)
        {
            foreach (XElement element in elementRoot.Elements())
            {
                XAttribute attribute = element.Attribute(XName.Get("KeyName"));

                if (attribute != null)
                {
                    if (attribute.Value == keyName)
                    {
                        return element;
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// The new item is attached to its parent before its own children are built from the same
        /// XML element.
        /// </summary>
        private void BuildControl(FrameworkElement parentControl, XElement childElement)
        {
            if (parentControl != null)
            {
                // The item class depends only on the parent's type, not on the XML element's name.
                string controlType = this.SelectChildControlClass(parentControl);
                object control = this.CreateControl(controlType, childElement);
                this.SetControlOn(parentControl, control);
                this.Build(control as FrameworkElement, childElement);
            }
        }

        /// <summary>
        /// Instantiates className through ObjectExproler.CreateObject and sets one property per XML
        /// attribute, attribute name to property name, converting string values in SetProperty.
        /// When the class cannot be resolved the result is null, no attribute is applied, and
        /// SetControlOn later attaches nothing.
        /// </summary>
        public object CreateControl(string className, XElement controlDesignElement)
        {
            object control = ObjectExproler.CreateObject(className);

            // For ISupportInitialize objects, BeginInit and EndInit bracket the property
            // assignments so all attributes arrive as one initialization batch.
            ISupportInitialize initializeObject = control as ISupportInitialize;

            if (control is ISupportInitialize)
            {
                initializeObject.BeginInit();
            }

            if (control != null)
            {
                // all attribute is set here.
                foreach (XAttribute attribute in controlDesignElement.Attributes())
                {
                    // The SetProperty result is not checked, so an attribute with no property of
                    // that name, such as KeyName, is passed over.
                    ObjectExproler.SetProperty(control, attribute.Name.LocalName, attribute.Value);
                }
            }

            if (control is ISupportInitialize)
            {
                initializeObject.EndInit();
            }

            return control;
        }

        /// <summary>
        /// Attaches childItem by the first mechanism that applies, in this sequence: an AddItem
        /// method, Panel.Children, an Items list, then a Content property. If none applies it
        /// throws InvalidOperationException. A null childItem is ignored.
        /// </summary>
        protected void SetControlOn(FrameworkElement control, object childItem)
        {
            if (childItem == null)
            {
                return;
            }

            // The ControlBuilder is looked up on the child and then up its parent chain. When one
            // is found, its LogicalParent is set to the new parent, which ObjectExproler.GetParent
            // checks before the visual tree.
            object builderObject = ObjectExproler.GetPropertyOnVisualTree(childItem, "ControlBuilder");

            ControlBuilder builder = builderObject as ControlBuilder;

            if (builder != null)
            {
                builder.LogicalParent = control;
            }

            // AddItem is found only through an overload whose parameter type is exactly the
            // child's runtime type. A void AddItem counts as success, because CallMethod returns
            // true for it. A bool AddItem must return true to stop here, and a missing method
            // yields null and falls through.
            object result = ObjectExproler.CallMethod(control, "AddItem", new object[] { childItem });

            if (result != null && (bool)result)
            {
                return;
            }

            Panel parentControl = control as Panel;

            if (parentControl != null)
            {
                UIElement childPanel = childItem as UIElement;

                parentControl.Children.Add(childPanel);

                return;
            }

            IList items = ObjectExproler.GetProperty(control, "Items") as IList;

            if (items != null)
            {
                items.Add(childItem);
                return;
            }

            if (ObjectExproler.SetProperty(control, "Content", childItem))
            {
                return;
            }

            throw new InvalidOperationException("can't create control on this control. NEED a control which extended " +
                                                "from panel or class which has content.");
        }

        /// <summary>
        /// Maps the parent's runtime type to the fully qualified name of the item class to create
        /// under it. Tests run top to bottom and the first match wins, so a control matching
        /// several tests gets the earliest mapping. Several parents share an item class; for
        /// example TreeControl, TreeItem and TreeSelector all produce TreeItem, which lets trees
        /// nest.
        /// </summary>
        private string SelectChildControlClass(FrameworkElement control)
        {
            if (control is DynamicDescriptionLabel)
            {
                return "VELDEVAN.Controls.DynamicDescriptionLabelItem";
            }

            if (control is DynamicViewSwitcher)
            {
                return "VELDEVAN.Controls.DynamicViewSwitcherItem";
            }

            if (control is DynamicImage)
            {
                return "VELDEVAN.Controls.DynamicImageItem";
            }

            if (control is TabControl)
            {
                return "VELDEVAN.Controls.TabItem";
            }

            if (control is TreeControl)
            {
                return "VELDEVAN.Controls.TreeItem";
            }

            if (control is TreeItem)
            {
                return "VELDEVAN.Controls.TreeItem";
            }

            if (control is TreeSelector)
            {
                return "VELDEVAN.Controls.TreeItem";
            }

            if (control is AccordionSelector)
            {
                return "VELDEVAN.Controls.AccordionSelectorItem";
            }

            if (control is AccordionSelectorItem)
            {
                return "VELDEVAN.Controls.ListBoxSelectorItem";
            }

            if (control is AccordionItem)
            {
                return "VELDEVAN.Controls.AccordionItem";
            }

            if (control is Accordion)
            {
                return "VELDEVAN.Controls.AccordionItem";
            }

            if (control is PanelBarItem)
            {
                return "VELDEVAN.Controls.PanelBarItem";
            }

            if (control is PanelBar)
            {
                return "VELDEVAN.Controls.PanelBarItem";
            }

            if (control is ComboBoxEx)
            {
                return "VELDEVAN.Controls.ComboBoxExItem";
            }

            if (control is ComboBox)
            {
                return "VELDEVAN.Controls.ComboBoxItem";
            }

            if (control is DynamicDataGrid)
            {
                return "VELDEVAN.Controls.DynamicDataGridItem";
            }

            if (control is Menu)
            {
                return "VELDEVAN.Controls.MenuItem";
            }

            if (control is MenuItem)
            {
                return "VELDEVAN.Controls.MenuItem";
            }

            if (control is ContextMenu)
            {
                return "VELDEVAN.Controls.MenuItem";
            }

            if (control is ContextMenuItem)
            {
                return "VELDEVAN.Controls.MenuItem";
            }

            if (control is Grid)
            {
                return "VELDEVAN.Controls.GridItem";
            }

            if (control is RadioButtonSelector)
            {
                return "VELDEVAN.Controls.RadioButtonSelectorItem";
            }

            if (control is ButtonSelector)
            {
                return "VELDEVAN.Controls.ButtonSelectorItem";
            }

            if (control is EditableComboBox)
            {
                return "VELDEVAN.Controls.EditableComboBoxItem";
            }

            if (control is SimpleMenu)
            {
                return "VELDEVAN.Controls.SimpleMenuItem";
            }

            // Some item classes differ from the parent's name: BeltMenu gets MegaMenuButton,
            // MegaMenuButton gets MegaMenuRadioButton, and AccordionSelectorItem gets
            // ListBoxSelectorItem.
            if (control is BeltMenu)
            {
                return "VELDEVAN.Controls.MegaMenuButton";
            }

            if (control is MegaMenuButton)
            {
                return "VELDEVAN.Controls.MegaMenuRadioButton";
            }

            if (control is MegaMenuItem)
            {
                return "VELDEVAN.Controls.MegaMenuItem";
            }

            if (control is BeltTabMenu)
            {
                return "VELDEVAN.Controls.BeltTabMenuItem";
            }

            if (control is BeltTabControl)
            {
                return "VELDEVAN.Controls.BeltTabItem";
            }

            if (control is WizardControl)
            {
                return "VELDEVAN.Controls.WizardItem";
            }

            if (control is ListBox)
            {
                return "VELDEVAN.Controls.ListBoxItem";
            }

            // Reached for any parent type not listed above, and it aborts the whole Build call.
            throw new ArgumentOutOfRangeException("can't create control on this control. NEED a control which extended from panel or class which has content.");
        }
    }
}
