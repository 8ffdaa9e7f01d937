/*
 * Adds two private instance fields to the RasterImageViewerModel partial class, which derives from
 * PropsDialogModel. One field holds a PropArray and the other is a boolean flag that starts as
 * false. Neither field is read or written in this part of the class.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Framework.Models;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using System.ComponentModel;
    using System.Collections.Generic;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;
    using System.Runtime.InteropServices;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using System.Collections;
    using VELDEVAN.ResourceManager.Cms.Views;
    using Telerik.Windows.Controls;
    using VELDEVAN.Controls;

    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Constant
        #endregion

        #region Property


        #region PropertyIsEdit


        #endregion






























        #endregion

        #region RIVProgress



        #endregion

        #region BackgroundWorkerProperty



        #endregion

        #region CheckTime
        #endregion

        #region PhotoCheckBox


        #endregion

        #region TextCheckBox


        #endregion

        #region CallDll

        #region key



        #endregion

        #region Constant
        #endregion

        #region Members

        #endregion

        #region Method
        
        

        


        #endregion

        #region ColorAdjustment





        #region Mod32to64x


        /// <summary>
        /// This field has no initializer, so each new instance starts with the default value of
        /// PropArray until it is assigned.
        /// </summary>
        private PropArray _buildJobMemberInfoArray;



        #endregion

        #region CancelRIVProcess



        #endregion

        #region GetProfileInfo

















        #endregion

        #region save Setting from IOT



        #endregion




        #endregion

        #region User_Deferred_the_Printing_and_Color_Correction_Properties



        #region PropDict_Header










        #endregion

        #endregion

        #region TrcInfo



        /// <summary>
        /// The explicit false initializer is the same as the default for a bool field, so a new
        /// instance starts with this flag cleared.
        /// </summary>
        private bool _grayMode = false;


        #endregion

        #endregion
    }
}
