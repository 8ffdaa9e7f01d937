/*
 * Dialog model that asks for a password for a fixed user name and logs on with it. The user name
 * is seeded at construction from the ADMIN entry of the logon state's user-name table and has no
 * setter; the password starts empty. Apply rejects an empty password locally. Otherwise it calls
 * the logon service asynchronously, and on success resets the factory's properties before
 * reporting true.
 */
using System;
using VELDEVAN.ResourceManager.Job.AFPDS;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.States;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Foundation.SystemState;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class EnterPasswordModel : PropsDialogModel
    {
        EnterPasswordFactory factory;
        public EnterPasswordModel(EnterPasswordFactory factory)
        {
            SetDefault<string>("UserName",
                Foundation.SystemState.LogonState.IotLoginUserName[LogonLevel.ADMIN]);
            SetDefault<String>("Password", "");
            this.factory = factory;
        }

        public override void Load(Action<Boolean> completed)
        {
            completed(true);
        }
        public override void Apply(Action<Boolean> completed)
        {
            var validator = new PropertyValidator();

            if (string.IsNullOrEmpty(Password))
            {       //Validation error : Password empty
                validator.AddErrorString("logon_password_empty");
            }

            //Password validation
            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                Password = string.Empty;
                return;
            }

            // The completion callback runs from the logon result, not from Apply itself, so
            // callers must not assume the dialog is finished when Apply returns.
            ServiceLocator.General.Logon(UserName, Password, (result, logonLevel) =>
            {
                if (result == ServiceResult.OK)
                {
                    factory.SetFactoryProps("", null);
                    completed(true);
                    return;
                }

                // On failure the password is cleared at once, but completed(false) is sent only
                // when the error message is dismissed.
                AsyncMessage.ShowErrorMessage((s, e) =>
                {
                    completed(false);
                    return;
                }, "logon_failed");
                Password = string.Empty;
                return;
            });
        }
        public String UserName
        {
            get { return Get<String>("UserName"); }
        }
        public String Password
        {
            get { return Get<String>("Password"); }
            set { Set<String>("Password", value); }
        }
    }
}
