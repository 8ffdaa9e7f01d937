/*
 * Plain data for one entry of a gadget list: its index, a parent index, a title, its category and
 * the content object.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using portablecontrol = VELDEVAN.Portability.Controls;

namespace VELDEVAN.Controls
{
    #region Gadget List Item

    public class GadgetItem
    {
        public Int32 Index { get; set; }
        public Int32 ParentIndex { get; set; }

        public String Title { get; set; }
        public GadgetCategory Category { get; set; }
        public Object UserContent { get; set; }
    }

    #endregion
}
