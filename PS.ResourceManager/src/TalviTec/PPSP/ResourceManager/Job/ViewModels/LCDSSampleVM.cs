/*
 * Exposes an LCDS sample model to a properties dialog through pass-through properties, so the
 * dialog's bindings read and write the model directly. The first constructor takes the item list,
 * takes the file type from the first item and hands the items to the model for their names. The
 * selected unit index looks up an upper limit in a parallel table for the image offsets. Changing
 * the unit raises a change for every property, so the label and limits refresh together. Image
 * offsets are kept in the model as tenths and shown as decimals.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Commands;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// LCDS サンプルVM
    /// </summary>
    class LCDSSampleVM : PropsDialogViewModel<LCDSSampleModel>
    {
        private List<LCDSListItemModel> _items = new List<LCDSListItemModel>();

        /// <summary>
        /// Display names for the image-offset unit combo. Position i here pairs with position i in
        /// the maximum table below, so the two lists must keep the same order and length.
        /// </summary>
        List<string> _formIMGunitlist = new List<string> { "inch", "mm", "dot(300dpi)", "dot(600dpi)" };
        /// <summary>
        /// Largest offset for each unit, all the same 16.5 inch span: 16.5 × 25.4 = 419.1 mm, 16.5
        /// × 300 = 4950 dots and 16.5 × 600 = 9900 dots.
        /// </summary>
        List<double> _form_IMGunitMaxValue = new List<double> { 16.5, 419.1, 4950, 9900 };

        
        //--------------
        //項目：コンストラクタ
        //--------------
        public LCDSSampleVM(LCDSSampleModel _model, List<LCDSListItemModel> _items) : base(_model)
        {

            _items = new List<LCDSListItemModel>(_items);

            // Reads the first item, so the list must hold at least one entry or this throws. The
            // file type of any later item is not used.
            this.Model.FileType = _items[0].FileType;

            // Hands the whole list to the model, which takes its item names from it.
            this.Model.SetItemNames(_items);

        }
        
        //--------------
        //項目：コンストラクタ
        //--------------
        public LCDSSampleVM(LCDSSampleModel _model) : base(_model)
        {
        }

        //---------------
        //項目：キャンセル
        //---------------
        public override void Cancel(Action<bool> completed)
        {
            // Calls the callback with true at once and reverts nothing itself. Values already
            // written through the setters below remain in the model.
            completed(true);
        }
        
        /// <summary>
        /// The visibility properties only read the model and raise nothing of their own. Bindings
        /// refresh them only when a change is raised for them, such as the all-properties change
        /// from the unit selector.
        /// </summary>
        public  Visibility FNTVisible   { get { return this.Model.FNTVisible; } }

        public  Visibility   FRMVisible { get { return this.Model.FRMVisible; } }
        public  Visibility FRMCollapsed { get { return this.Model.FRMCollapsed; } }
        
        public  Visibility   IMGVisible { get { return this.Model.IMGVisible; } }
        public  Visibility   LGOVisible { get { return this.Model.LGOVisible; } }

        public string JobBehavior { 
            get { return this.Model.JobBehavior; } 
            set { this.Model.JobBehavior = value; } 
        }

        //---------------------------
        //項目：プロパティ
        //---------------------------
        public uint Copies
        {
            get { return this.Model.Copies; }
            set { this.Model.Copies = value; }
        }

        public string FormSize
        {
            get { return this.Model.FormSize; }
            set { this.Model.FormSize = value; }
        }

      


        public uint EnlargementX
        {
            get { return this.Model.EnlargementX; }
            set { this.Model.EnlargementX = value; }
        }

        public uint EnlargementY
        {
            get { return this.Model.EnlargementY; }
            set { this.Model.EnlargementY = value; }
        }

        public bool IsEnable_IBM6
        {
            get { return this.Model.IsEnable_IBM6; }
        }

        public string IBM6Char
        {
            get { return this.Model.IBM6Char; }
            set { this.Model.IBM6Char = value; }
        }

        public uint IBM6CharX
        {
            get { return this.Model.IBM6CharX; }
            set { this.Model.IBM6CharX = value; }
        }

        public uint IBM6CharY
        {
            get { return this.Model.IBM6CharY; }
            set { this.Model.IBM6CharY = value; }
        }


        public bool FormNamePrint
        {
            get { return this.Model.FormNamePrint; }
            set { this.Model.FormNamePrint = value; }
        }



        //項目：実効値
        public uint Scaling1
        {
            get { return this.Model.Scaling1; }
            set { this.Model.Scaling1 = value; }
        }

        public uint Scaling2
        {
            get { return this.Model.Scaling2; }
            set { this.Model.Scaling2 = value; }
        }

        public double ImgOffSetX
        {
            // The model holds tenths of a unit as an unsigned integer. A stored 125 reads as 12.5,
            // and setting 12.34 gives 123.4, cast down to 123, so digits past the first decimal
            // are dropped.
            get { return (double)this.Model.ImgOffSetX / 10; }
            set { this.Model.ImgOffSetX = (uint)(value * 10); }
        }

        public double ImgOffSetY
        {
            get { return (double)this.Model.ImgOffSetY / 10; }
            set { this.Model.ImgOffSetY = (uint)(value * 10); }
        }

        public string TemplateName
        {
            get { return this.Model.TemplateName; }
            set { this.Model.TemplateName = value; }
        }

        public int SelectedFormsizeIndex
        {
            get { return this.Model.SelectedFormsizeIndex; }
            set { this.Model.SelectedFormsizeIndex = value; }
        }

        public uint FormDirection
        {
            get { return this.Model.FormDirection; }
            set { this.Model.FormDirection = value; }
        }

        public string ImgDirection
        {
            get { return this.Model.ImgDirection.ToString(); }
            // uint.Parse throws on text that is not a plain non-negative whole number, such as an
            // empty string or "-1", so the binding must supply digits only.
            set { this.Model.ImgDirection=uint.Parse(value); }
        }




       

        public List<string> FormIMGunitList
        {
            get { return _formIMGunitlist; }
        }


        public int SelectedFormIMGunitIndex
        {
            get { return this.Model.SelectedFormIMGunitIndex; }
            set
            {
                this.Model.SelectedFormIMGunitIndex = value;
                // A null property name tells WPF bindings that every property changed, so the max
                // label and the X/Y limits recompute from the new index.
                OnPropertyChanged((string)null);
            }
        }


        public string SelectedFormIMGunitMaxLabel
        {
            // Index 1 (mm) gives "(0-419.1)". F1 keeps one decimal, so index 2 gives "(0-4950.0)".
            // An index outside 0-3 makes the list lookup throw.
            get { return "(0-" + (_form_IMGunitMaxValue[SelectedFormIMGunitIndex]).ToString("F1") + ")" ; }
        }
        public double SelectedFormIMGunitXMaxValue
        {
            // X and Y read the same table entry, so both axes get the same upper limit.
            get {  return _form_IMGunitMaxValue[SelectedFormIMGunitIndex]; }
        }

        public double SelectedFormIMGunitYMaxValue
        {
            get { return _form_IMGunitMaxValue[SelectedFormIMGunitIndex]; }
        }





        public System.Collections.ObjectModel.ObservableCollection<TalviTec.PPSP.Framework.Queue.Models.TemplateItemModel> TemplateList
        {
            get { return this.Model.TemplateList; }
        }

        public List<string> FormsizeList
        {
            get { return this.Model.FormsizeList; }
        }


        public Visibility FormSizeVisibility
        {
            // Same value as FRMCollapsed, exposed under a second name.
            get { return this.Model.FRMCollapsed; }
        }

        public Visibility PrintFaceVisibility
        {
            get { return this.Model.LGOCollapsed; }
        }

        public bool IsOneSide
        {
            get { return this.Model.IsOneSide; }
            set { this.Model.IsOneSide = value; }
        }

        public bool IsBoth
        {
            get { return this.Model.IsBoth; }
            set { this.Model.IsBoth = value; }
        }

        public int PrintFaceColumn
        {
            get { return this.Model.PrintFaceColumn; }
        }
        

    }
}
