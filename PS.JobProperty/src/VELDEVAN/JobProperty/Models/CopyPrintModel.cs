/*
 * Models a dialog that copies a job under a new name and optionally holds it after printing. Load
 * proposes a name by appending "(n)" to the view model's job name until it no longer matches an
 * entry in NameList, so NameList must be filled before Load runs. Apply requires a non-empty name
 * and, if that passes, hands the name and hold flag to the factory. The autoClose flag links Apply
 * and Cancel: after a passing Apply, a later Cancel only completes, and otherwise it sends
 * "Cancel" to the factory.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.Models
{
    public class CopyPrintModel : PropsDialogModel
    {
        JobPropsViewModel _vm;
        CopyPrintFactory _factory;
        bool autoClose;
        bool _holdJobAfterPrint;
        
        /// <summary>
        /// Starts as the current dated string; Load replaces it with the generated copy name.
        /// </summary>
        private string _jobName = InternationalPreference.Current.getCurrentDatedString();
        public string JobName
        {
            get => _jobName;
            set
            {
                if (value != _jobName)
                {
                    _jobName = value;
                    OnPropertyChanged("JobName");
                }
            }
        }

        public bool HoldJobAfterPrint
        {
            get => _holdJobAfterPrint;
            set
            {
                if (value != _holdJobAfterPrint)
                {
                    _holdJobAfterPrint = value;
                    OnPropertyChanged("HoldJobAfterPrint");
                }
            }
        }
        List<string> _nameList = new List<string>();
        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }

        public CopyPrintModel(JobPropsViewModel vm, CopyPrintFactory factory)
        {
            _vm = vm;
            _factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            JobName = GenerateCopiedJobName(_vm.Name, NameList);
            completed(true);
        }

        private string GenerateCopiedJobName(string jobName, IEnumerable<string> rows)
        {
            
            // Tries suffixes "(1)" through "(10000)" in order and returns the first unused one;
            // for "Job" with NameList holding "Job(1)", the result is "Job(2)".
            for (int i = 1; i <= 10000; ++i)
            {
                string newName = "";
                string count = String.Format("({0})", i);

                // Truncates the base so the result is at most 512 characters: a 511-character name
                // with "(1)" keeps its first 509 characters plus "(1)".
                if (jobName.Length + count.Length > 512)
                {
                    newName = jobName.Substring(0, 512 - count.Length) + count;
                }
                else
                {
                    newName = jobName + count;
                }

                if (rows.Where(item => item == newName).FirstOrDefault() == null)
                {
                    return newName;
                }
            }

            // Reached only when all 10000 suffixed names are taken; the unsuffixed name is
            // returned even if it is itself in the list.
            Logger.Error("failed to generate new jobname: {0}", jobName);

            return jobName;

        }
        public override void Apply(Action<bool> completed)
        {
            var validate = new PropertyValidator();
            validate.ValidateMandatory(JobName, "JobProps_Name_no_msg");

            if (validate.ShowResult() == ValidationResult.pass)
            {
                _factory.SetFactoryProps(JobName,HoldJobAfterPrint);
                // Marks the dialog as applied so the Cancel that may follow does not overwrite the
                // factory settings just sent.
                autoClose = true;
                completed(true);
            }
            else
            {
                autoClose = false;
                completed(false);
            }
        }

        public void Cancel(Action<bool> completed)
        {
            if (autoClose)
            {
                completed(true);
            }
            else
            {
                // Sends the literal name "Cancel" with a null hold value to the factory.
                _factory.SetFactoryProps("Cancel", null);
                autoClose = true;
                completed(true);
            }
        }
    }
}
