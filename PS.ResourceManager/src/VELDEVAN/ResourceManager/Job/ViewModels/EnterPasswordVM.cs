/*
 * Binds a password prompt: the user name is read-only from the model, and the typed password is
 * written to the model as a plain string.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class EnterPasswordVM : PropsDialogViewModel<EnterPasswordModel>
    {
        #region [コンストラクタ]
        public EnterPasswordVM(Models.EnterPasswordModel model) : base(model)
        {
        }

        #endregion

        #region [	プロパティ	]
        /// <summary>
        /// // パスワードを設定するユーザー名
        /// <summary>
        public string UserName
        {
            get
            {
                return this.Model.UserName;
            }
        }

        /// <summary>
        /// // パスワードの設定値
        /// <summary>
        public string Password
        {
            get
            {
                return this.Model.Password;
            }
            // Every assignment goes directly to the model; this class keeps no copy of the value.
            set
            {
                this.Model.Password = value;
            }
        }
        #endregion
    }
}
