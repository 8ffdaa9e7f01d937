/*
 * A password dialog model that logs in as a fixed user. The constructor seeds the user name from
 * the end-user entry of the logon state and sets an empty password. Apply rejects an empty
 * password locally, then passes both values to the general service's Logon and reports the outcome
 * through the completed callback. On success it calls the factory's SetFactoryProps before
 * completing, and on any failure it clears Password.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.IPDS;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// IPDS Enter password model class
    /// </summary>
    public class IPDSEnterPasswordModel : PropsDialogModel
    {
        /// <summary>
        /// IPDS enter pwd factory
        /// </summary>
        IPDSEnterPasswordFactory factory;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory"></param>
        public IPDSEnterPasswordModel(IPDSEnterPasswordFactory factory)
        {
            // UserName is only given a default here, and the property has no setter, so it stays
            // the end-user logon name.
            SetDefault("UserName", VELDEVAN.Foundation.SystemState.LogonState.IotLoginUserName[VELDEVAN.Foundation.States.LogonLevel.EndUser]);
            SetDefault("Password", "");
            this.factory = factory;
        }

        /// <summary>
        /// Overriden load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply password
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            PropertyValidator validator = new PropertyValidator();
            // Only emptiness is checked here; whether the password is correct is left to the logon
            // service.
            if (string.IsNullOrEmpty(Password))
            {
                validator.AddErrorString("logon_password_empty");
            }
            if (validator.ShowResult() == ValidationResult.Error)
            {
                // The logon service is never called on a validation error.
                completed(false);
                Password = string.Empty;
                return;
            }
            // completed is called only from inside this callback, and logonLevel is not used.
            ServiceLocator.General.Logon(UserName, Password, (result, logonLevel) =>
            {
                if (result == ServiceResult.OK)
                {
                    // The factory is updated only after a successful logon, before
                    // completed(true).
                    this.factory.SetFactoryProps("", null);
                    completed(true);
                }
                else
                {
                    // On a failed logon, completed(false) is deferred until the error message's
                    // callback runs, while the password is cleared right away.
                    AsyncMessage.ShowErrorMessage((o, a) =>
                    {
                        completed(false);
                    }, "logon_failed");
                    Password = string.Empty;
                }
            });
        }

        /// <summary>
        /// User name property.
        /// </summary>
        public string UserName
        {
            get
            {
                return Get<string>("UserName");
            }
        }

        /// <summary>
        /// Password property.
        /// </summary>
        public string Password
        {
            get
            {
                return Get<string>("Password");
            }
            set
            {
                Set("Password", value);
            }
        }
    }
}
