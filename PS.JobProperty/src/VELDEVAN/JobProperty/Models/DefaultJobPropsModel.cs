/*
 * Loads the default template job properties from the queue service through a chain of asynchronous
 * requests: first the general defaults, then LCDS, IPDS, AFPDS and OneBitTiff, each gated by a
 * SystemConfiguration flag. Every step reuses the shared request dict, changes its call flags,
 * stores the reply in _originalDict tagged with a DataType number, runs
 * ConvertPropertyFromServiceGetter, then copies _originalDict into that format's
 * Default...PropertyDict. A disabled format gets a copy of whatever _originalDict held last. The
 * steps must run in this order because each one reads and overwrites the shared dict and
 * _originalDict. The caller's callback gets false on the first error result, and true only after
 * the OneBitTiff step.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Resources;

namespace VELDEVAN.JobProperty.Models
{
    public class DefaultJobPropsModel : JobPropsBaseModel
    {
        private bool _allInit;
        /// <summary>
        /// Request parameters shared by every step. They are created with Add in the first step,
        /// and later steps flip flags with Set, so each request carries the leftovers of the one
        /// before it.
        /// </summary>
        private PropDict dict;

        public DefaultJobPropsModel(bool allInit = false)
        {
            this._allInit = allInit;
        }
        public override void Load(Action<bool> completed)
        {
            this.InitializeJobProps(completed);
        }

        private void InitializeJobProps(Action<bool> completed)
        {
            // The option kind is set before any request is sent, so the whole chain runs as a
            // Template load.
            this.OptionKind = PrintOptionKind.Template;

            dict = new PropDict();
            dict.Add<bool>("CallPath", false);
            dict.Add<bool>("CallDefault", true);
            dict.Add<string>("Name", "");
            dict.Add<string>("RscSet", "");
            dict.Add<string>("VpType", "");

            // The first request asks for the general defaults, with CallDefault true and CallPath
            // false. Only a result of ServiceResult.Error stops the chain.
            ServiceLocator.Queue.GetTemplateJobProps(dict, (res1, props) =>
            {
                if (res1 == ServiceResult.Error)
                {
                    Logger.Error("GetTemplateJobProps result={0}", res1);
                    completed(false);
                    return;
                }

                // DataType labels which format a reply belongs to: 1 here, then 10 for LCDS, 8 for
                // IPDS, 9 for AFPDS and 7 for OneBitTiff.
                props.Set<int>("DataType", 1);
                this._originalDict = props;
                // The modified dict is reset at every step, so no edits carry over from the
                // previous format.
                this._modifiedDict = new PropDict();

                // The paper size collection is built only for the general defaults, here and in
                // Initialize, not for the format-specific steps.
                InitializePaperSizeCollection(res2 =>
                {
                    ConvertPropertyFromServiceGetter(res3 =>
                    {
                        // Both the general and the FIMP defaults are merged from the same
                        // converted _originalDict, each into its own new PropDict.
                        DefaultPropertyDict = new PropDict();
                        DefaultPropertyDict.Merge(_originalDict);
                        DefaultFIMPPropertyDict = new PropDict();
                        DefaultFIMPPropertyDict.Merge(_originalDict);
                        InitializeLcdsProps(completed);
                    });
                });
            });
        }

        private void InitializeLcdsProps(Action<bool> completed)
        {
            if (SystemConfiguration.Current.Enable_LCDS)
            {
                // CallLcdsDefault is added to the request only when LCDS is enabled. Later steps
                // only Set it back to false.
                dict.Add<bool>("CallLcdsDefault", true);
                ServiceLocator.Queue.GetTemplateJobProps(dict, (res1, props) =>
                {
                    if (res1 == ServiceResult.Error)
                    {
                        Logger.Error("GetTemplateJobProps LCDS result={0}", res1);
                        completed(false);
                        return;
                    }

                    props.Set<int>("DataType", 10);
                    this._originalDict = props;
                    this._modifiedDict = new PropDict();

                    ConvertPropertyFromServiceGetter(res2 =>
                    {
                        DefaultLcdsPropertyDict = new PropDict();
                        DefaultLcdsPropertyDict.Merge(_originalDict);

                        InitializeIpdsProps(completed);
                    });
                });
            }
            else
            {
                // With LCDS disabled, the LCDS defaults become a copy of the general reply, which
                // still carries DataType 1.
                Logger.Info("DefaultLcdsPropertyDict is dummy");
                DefaultLcdsPropertyDict = new PropDict();
                DefaultLcdsPropertyDict.Merge(_originalDict);

                InitializeIpdsProps(completed);
            }
        }

        private void InitializeIpdsProps(Action<bool> completed)
        {
            if (SystemConfiguration.Current.Enable_IPDS)
            {
                // Clearing the LCDS flag means the IPDS request does not also ask for LCDS
                // defaults.
                dict.Set<bool>("CallLcdsDefault", false);
                // The AFPDS and OneBitTiff steps below set VpType back to the empty value used
                // by the earlier requests.
                dict.Set<bool>("CallAfpdsDefault", false);
                dict.Set<string>("VpType", 11u.ToString());
                ServiceLocator.Queue.GetTemplateJobProps(dict, (res1, props) =>
                {
                    if (res1 == ServiceResult.Error)
                    {
                        Logger.Error("GetTemplateJobProps IPDS result={0}", res1);
                        completed(false);
                        return;
                    }

                    props.Set<int>("DataType", 8);
                    this._originalDict = props;
                    this._modifiedDict = new PropDict();

                    ConvertPropertyFromServiceGetter(res2 =>
                    {
                        DefaultIpdsPropertyDict = new PropDict();
                        DefaultIpdsPropertyDict.Merge(_originalDict);

                        InitializeAfpdsProps(completed);
                    });
                });
            }
            else
            {
                // When disabled, the copy comes from the latest enabled step. For example, with
                // LCDS enabled this is the LCDS reply with DataType 10, otherwise the general
                // reply with DataType 1.
                Logger.Info("DefaultIpdsPropertyDict is dummy");
                DefaultIpdsPropertyDict = new PropDict();
                DefaultIpdsPropertyDict.Merge(_originalDict);

                InitializeAfpdsProps(completed);
            }
        }

        private void InitializeAfpdsProps(Action<bool> completed)
        {
            if (SystemConfiguration.Current.Enable_AFPDS)
            {
                dict.Set<bool>("CallLcdsDefault", false);
                dict.Set<bool>("CallAfpdsDefault", true);
                // VpType is cleared because an enabled IPDS step leaves it set to the IPDS value.
                dict.Set<string>("VpType", "");

                ServiceLocator.Queue.GetTemplateJobProps(dict, (res1, props) =>
                {
                    if (res1 == ServiceResult.Error)
                    {
                        Logger.Error("GetTemplateJobProps AFPDS result={0}", res1);
                        completed(false);
                        return;
                    }

                    props.Set<int>("DataType", 9);

                    this._originalDict = props;
                    this._modifiedDict = new PropDict();

                    ConvertPropertyFromServiceGetter(res2 =>
                    {
                        DefaultAfpdsPropertyDict = new PropDict();
                        DefaultAfpdsPropertyDict.Merge(_originalDict);

                        InitializeOneBitTiffProps(completed);
                    });
                });
            }
            else
            {
                Logger.Info("DefaultAfpdsPropertyDict is dummy");
                DefaultAfpdsPropertyDict = new PropDict();
                DefaultAfpdsPropertyDict.Merge(_originalDict);

                InitializeOneBitTiffProps(completed);
            }
        }

        /// <summary>
        /// This is the last step of the chain, and the only place where success is reported.
        /// </summary>
        private void InitializeOneBitTiffProps(Action<bool> completed)
        {
            if (SystemConfiguration.Current.Enable_ONEBITTIFF)
            {
                dict.Set<bool>("CallLcdsDefault", false);
                dict.Set<bool>("CallAfpdsDefault", false);
                dict.Set<bool>("CallOneBitTiffDefault", true);
                dict.Set<string>("VpType", "");

                ServiceLocator.Queue.GetTemplateJobProps(dict, (res1, props) =>
                {
                    if (res1 == ServiceResult.Error)
                    {
                        Logger.Error("GetTemplateJobProps OneBitTiff result={0}", res1);
                        completed(false);
                        return;
                    }

                    props.Set<int>("DataType", 7);

                    this._originalDict = props;
                    this._modifiedDict = new PropDict();

                    ConvertPropertyFromServiceGetter(res2 =>
                    {
                        DefaultOneBitTiffPropertyDict = new PropDict();
                        DefaultOneBitTiffPropertyDict.Merge(_originalDict);

                        completed(true);
                    });
                });
            }
            else
            {
                Logger.Info("DefaultOneBitTiffPropertyDict is dummy");
                DefaultOneBitTiffPropertyDict = new PropDict();
                // The success callback runs even when no OneBitTiff request was made.
                DefaultOneBitTiffPropertyDict.Merge(_originalDict);
                completed(true);
            }
        }

        /// <summary>
        /// Takes caller-supplied properties instead of requesting them, and fills only the general
        /// defaults. There is no completion callback, and the format-specific dicts are left
        /// untouched.
        /// </summary>
        public void Initialize(PropDict props)
        {
            props.Set<int>("DataType", 1);

            this._originalDict = props;
            this._modifiedDict = new PropDict();

            InitializePaperSizeCollection(res2 =>
            {
                ConvertPropertyFromServiceGetter(res3 =>
                {
                    DefaultPropertyDict = new PropDict();
                    DefaultPropertyDict.Merge(_originalDict);
                });
            });
        }

        public override void Apply(Action<bool> completed)
        {
        }
    }
}
