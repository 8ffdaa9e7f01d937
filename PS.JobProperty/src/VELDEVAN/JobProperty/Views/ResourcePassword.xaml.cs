/*
 * Job property view whose XAML is loaded first, then the ResPassword box is limited to 31
 * characters.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ResourcePassword : IJobProperty
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ResourcePassword()
        {
            this.InitializeComponent();
            this.ResPassword.MaxLength = 31;
        }

        #endregion

    }
}
