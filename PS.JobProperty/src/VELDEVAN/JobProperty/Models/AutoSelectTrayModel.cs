/*
 * Backs a dialog that picks the paper type and media attributes of a print job. The constructor
 * copies the parent job model's media values into the base class's original-value dictionary. It
 * then derives one PaperTypeUI string, whose encoding depends on the engine type of the first
 * device entry and on whether the job comes from the driver or the drop utility. For most engines
 * it also fills PaperTypeCollection with combo items that use the same encoding. Apply decodes a
 * changed PaperTypeUI back into the separate media fields for that engine, resolves the weight
 * choice and passes the change set to the factory. The constructor encoding, the collection values
 * and the Apply decoding must stay in step for each engine.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Printer.Models;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// Holds its values in the base class through Get and Set. The parent model is only read from,
    /// never written to; changes reach the factory in Apply.
    /// </summary>
    public class AutoSelectTrayModel : PropsDialogModel
    {
        #region Member Variables
        /// <summary>
        /// Parent job model. The constructor reads its media values, and Apply reads its OptionKind
        /// to decide whether the client-side encoding applies.
        /// </summary>
        private JobPropsBaseModel _parentModel = null;
        /// <summary>
        /// Receives the change set at the end of Apply.
        /// </summary>
        AutoSelectTrayDialogFactory _factory = null;
        /// <summary>
        /// Built by initializePaperTypeCollection. It stays null for MC6K and for the fallback
        /// engines, because those constructor paths never call it.
        /// </summary>
        ObservableCollection<PaperTypeItemModel> _paperTypeCollection = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Requires DeviceInfo.Items to hold at least one entry. The parent's numeric media strings
        /// must parse as int, since the engine branches call int.Parse on them and a non-numeric
        /// string throws FormatException. Each engine branch ends in return, so exactly one
        /// PaperTypeUI entry is added.
        /// </summary>
        public AutoSelectTrayModel(JobPropsBaseModel model, AutoSelectTrayDialogFactory factory)
        {
            /// Store backup
            ///
            this._parentModel = model;
            this._factory = factory;
            // Keyed by the same names that the properties below pass to Get and Set.
            _originalDict.Add("PaperType", model.PaperType);
            _originalDict.Add("PaperTypeCustomName", model.PaperTypeCustomName);
            _originalDict.Add("PaperTypeCustomNumber", model.PaperTypeCustomNumber);
            _originalDict.Add("MediaTypeTabbed", model.MediaTypeTabbed);
            _originalDict.Add("MediaTypeSequence", model.MediaTypeSequence);
            _originalDict.Add("PaperColor", model.PaperColor);
            _originalDict.Add("PaperColorCustomName", model.PaperColorCustomName);
            _originalDict.Add("MediaTypeWeight", model.MediaTypeWeight);
            _originalDict.Add("MediaTypeWeightValue", model.MediaTypeWeightValue);
            _originalDict.Add("MediaTypeDrilled", model.MediaTypeDrilled);
            _originalDict.Add("MediaTypeGlossFine", model.MediaTypeGlossFine);
            _originalDict.Add("MediaTypeCoatingMaterial", model.MediaTypeCoatingMaterial);
            _originalDict.Add("MediaTypePreprinted", model.MediaTypePreprinted);
            _originalDict.Add("MediaTypeFeedAssist", model.MediaTypeFeedAssist);
            _originalDict.Add("MediaTypeUseDevice", model.MediaTypeUseDevice);
            _originalDict.Add("PaperTypeD", model.PaperTypeD);

            // If the parent uses the device setting, the weight selector starts at the
            // GSM_UNSPECIFIED integer text, which Apply maps back to UseDevice. Otherwise it
            // starts at the parent's own weight string.
            _originalDict.Add("MediaTypeWeightUI", model.MediaTypeUseDevice == (int)COMM_MEDIA_USE_DEVICE.UseDevice ? ((int)COMM_MEDIA_WEIGHT.GSM_UNSPECIFIED).ToString() : model.MediaTypeWeight);

            /// Original paper type value for the UI
            ///
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP2_PRODUCT)
            {
                // RP2 stores the paper type as the integer of the converted media enum. Custom
                // type 1 appends '_' and the custom number, so CUSTOM_1 with number 3 gives that
                // integer followed by "_3".
                COMM_CONV_MEDIA_TYPE ct = COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED;
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled) };
                // RP2 always converts from the parsed attributes under RP2 engine rules. It has no
                // client shortcut through PaperTypeD.
                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(mediaTypeInfo, out ct, UPRTStructuresEnum.UPD_ENGINE.RP2_PRODUCT);
                // PaperTypeCustomNumber is read through this model's own property, keyed like the
                // entry added above, so the adds above must come before this step.
                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                    _originalDict.Add("PaperTypeUI", ((int)ct).ToString() + "_" + PaperTypeCustomNumber.ToString());
                else
                    _originalDict.Add("PaperTypeUI", ((int)ct).ToString());

                // RP2 collection values use the same '<int>_<index>' form for every job, so false
                // is passed.
                initializePaperTypeCollection(false);
                // Returning here stops the later engine checks and the fallback from adding a
                // second PaperTypeUI entry.
                return;
            }

            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP8_PRODUCT)
            {
                // Driver and drop-utility jobs count as client jobs. For them the converted media
                // type is taken straight from PaperTypeD instead of being recomputed from the
                // attributes.
                bool isClient = model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility;
                // RP8 also feeds FeedAssist into the conversion input, unlike the RP9 and RP4/MC
                // branches.
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Weight = (COMM_MEDIA_WEIGHT)int.Parse(model.MediaTypeWeight), FeedAssist = (COMM_MEDIA_FEED_ASSIST)(int)model.MediaTypeFeedAssist };
                // Non-client conversion uses the COMMON_PRODUCT rules, not the RP8 engine value.
                COMM_CONV_MEDIA_TYPE ct = isClient ?
                    (COMM_CONV_MEDIA_TYPE)model.PaperTypeD :
                    MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.COMMON_PRODUCT);
                // RP8 stores the enum name rather than its integer. Because names contain '_',
                // custom type 1 puts '?' before the custom number: e_CONV_CUSTOM_1 with number 2
                // gives "e_CONV_CUSTOM_1?2". Apply splits on '?' and parses the first piece with
                // Enum.Parse.
                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                    _originalDict.Add("PaperTypeUI", ct.ToString() + "?" + PaperTypeCustomNumber.ToString());
                else
                    _originalDict.Add("PaperTypeUI", ct.ToString());

                // isClient is passed so the custom collection items use the same encoding as
                // PaperTypeUI.
                initializePaperTypeCollection(isClient);
                return;
            }

            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP9_PRODUCT)
            {
                // Same client test and COMMON_PRODUCT conversion as RP8, but without FeedAssist in
                // the input.
                bool isClient = model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility;
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Weight = (COMM_MEDIA_WEIGHT)int.Parse(model.MediaTypeWeight) };
                COMM_CONV_MEDIA_TYPE ct = isClient ?
                    (COMM_CONV_MEDIA_TYPE)model.PaperTypeD :
                    MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.COMMON_PRODUCT);
                // Custom type 1 uses the RP8 '?' form. Values at or above the user custom start
                // store the enum text with every '_' turned into '?'. Apply turns '?' back into
                // '_' for client jobs before parsing.
                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                    _originalDict.Add("PaperTypeUI", ct.ToString() + "?" + PaperTypeCustomNumber.ToString());
                else if ((uint)ct >= (uint)COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START)
                    _originalDict.Add("PaperTypeUI", ct.ToString().Replace('_', '?'));
                else
                    _originalDict.Add("PaperTypeUI", ct.ToString());

                initializePaperTypeCollection(isClient);
                return;
            }

            // RP4_RP8, MC4 and MC2 share one encoding. Custom type 1 is the integer of CUSTOM_1
            // plus '_' and the custom number; any other value is stored as its enum text.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP4_RP8_PRODUCT
                || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC4_PRODUCT
                || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC2_PRODUCT)
            {
                bool isClient = model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility;
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Weight = (COMM_MEDIA_WEIGHT)int.Parse(model.MediaTypeWeight) };
                COMM_CONV_MEDIA_TYPE ct = isClient ?
                    (COMM_CONV_MEDIA_TYPE)model.PaperTypeD :
                    MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.COMMON_PRODUCT);
                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                {
                    // Same '<int>_<number>' form as RP2. Apply recognises it by comparing the
                    // first '_' piece with the integer of CUSTOM_1.
                    _originalDict.Add("PaperTypeUI", ((int)ct).ToString() + "_" + PaperTypeCustomNumber.ToString());
                }
                else if (ct.ToString() == (COMM_CONV_MEDIA_TYPE.COMM_CONV_CUSTOM_MAX + 1).ToString())
                {
                    // A converted value whose text equals that of COMM_CONV_CUSTOM_MAX + 1 is
                    // stored as the CUSTOM_1 name plus '_' and the custom number.
                    // initializePaperTypeCollection gives the client item for that value the same
                    // text.
                    string customValue = COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1.ToString() + "_" + PaperTypeCustomNumber.ToString();
                    _originalDict.Add("PaperTypeUI", customValue);
                }
                else
                {
                    // ct.ToString() gives the member name for a defined value and the bare number
                    // otherwise. Apply passes this text whole to Enum.Parse, which accepts either.
                    _originalDict.Add("PaperTypeUI", ct.ToString());
                }

                initializePaperTypeCollection(isClient);
                return;
            }

            // RP10I matches RP9, except that its conversion input also carries FeedAssist and
            // UseDevice.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP10I_PRODUCT)
            {
                bool isClient = model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility;
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Weight = (COMM_MEDIA_WEIGHT)int.Parse(model.MediaTypeWeight), FeedAssist = (COMM_MEDIA_FEED_ASSIST)(int)model.MediaTypeFeedAssist, UseDevice = (COMM_MEDIA_USE_DEVICE)(int)model.MediaTypeUseDevice };
                COMM_CONV_MEDIA_TYPE ct = isClient ?
                    (COMM_CONV_MEDIA_TYPE)model.PaperTypeD :
                    MediaTypeInfoConverter.GetConvertMediaType(mediaTypeInfo, UPRTStructuresEnum.UPD_ENGINE.COMMON_PRODUCT);
                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                    _originalDict.Add("PaperTypeUI", ct.ToString() + "?" + PaperTypeCustomNumber.ToString());
                else if ((uint)ct >= (uint)COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START)
                    _originalDict.Add("PaperTypeUI", ct.ToString().Replace('_', '?'));
                else
                    _originalDict.Add("PaperTypeUI", ct.ToString());

                initializePaperTypeCollection(isClient);
                return;
            }

            // MC6K stores a '<paper type>_<tabbed>' pair of integers instead of a converted enum.
            // Neither of its returns builds PaperTypeCollection.
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC6K_PRODUCT)
            {
                bool isClient = model.OptionKind == PrintOptionKind.Driver || model.OptionKind == PrintOptionKind.DropUtility;
                MediaTypeInfoItemModel mediaTypeInfo =
                    new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)int.Parse(model.PaperType), CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)int.Parse(model.MediaTypeCoatingMaterial), Tabbed = (COMM_MEDIA_TABBED)int.Parse(model.MediaTypeTabbed), Drilled = (COMM_MEDIA_DRILLED)int.Parse(model.MediaTypeDrilled), Preprinted = (COMM_MEDIA_PREPRINTED)int.Parse(model.MediaTypePreprinted), Weight = (COMM_MEDIA_WEIGHT)int.Parse(model.MediaTypeWeight) };
                // The initial CUSTOM_1 is always replaced: by PaperTypeD for client jobs, or by
                // the MC6K engine conversion otherwise.
                COMM_CONV_MEDIA_TYPE ct = COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1;
                if (isClient)
                {
                    ct = (COMM_CONV_MEDIA_TYPE)model.PaperTypeD;
                }
                else
                {
                    MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(mediaTypeInfo, out ct, DeviceInfo.Items[0].EngineType);
                }

                if (ct == COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)
                {
                    // For custom type 1 the pair is the integer of ct with the parent's tabbed
                    // string, and the method returns before the round trip below.
                    _originalDict.Add("PaperTypeUI", ((int)ct).ToString() + "_" + MediaTypeTabbed);
                    return;
                }

                // Converts ct back to media attributes, replacing mediaTypeInfo. The stored pair
                // therefore reflects the attributes that the conversion maps ct to, not the raw
                // parent values.
                MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo(ct, out mediaTypeInfo);
                _originalDict.Add("PaperTypeUI", ((int)mediaTypeInfo.PaperType).ToString() + "_" + ((int)mediaTypeInfo.Tabbed).ToString());
                return;
            }

            // Any other engine stores the parent's PaperType and tabbed strings joined by '_'.
            // Apply's last branch splits this pair back.
            _originalDict.Add("PaperTypeUI", PaperType + @"_"
                + MediaTypeTabbed);        /// original value
        }
        #endregion

        #region Paper Type Properties
        /// <summary>
        /// Combo items for the paper type selector. Null until initializePaperTypeCollection runs.
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return _paperTypeCollection; }
        }

        /// <summary>
        /// Replaces the collection on each call. Fixed items come from the "ComboBoxItems" settings
        /// XML, then one item for each custom paper type of the first device is appended after
        /// them. Every Value must use the engine's PaperTypeUI encoding so that Apply can decode a
        /// selected item.
        /// </summary>
        private void initializePaperTypeCollection(bool isClient = false)
        {
            _paperTypeCollection = new ObservableCollection<PaperTypeItemModel>();

            var itemsReader = new ItemsReader();
            var comboBoxItemElem = itemsReader.GetItemsSettingsRoot("ComboBoxItems");
            // Only the group whose KeyName is JobPropCombo_PaperTypeNumber is used. Each ItemGroup
            // needs a KeyName and each Item a Resource, Value and KeyName, because Attribute
            // returns null for a missing one and reading Value from that null throws.
            foreach (var itemGroupElem in comboBoxItemElem.Elements(XName.Get("ItemGroup")))
            {
                if (itemGroupElem.Attribute(XName.Get("KeyName")).Value == "JobPropCombo_PaperTypeNumber")
                {
                    foreach (var itemElem in itemGroupElem.Elements(XName.Get("Item")))
                    {
                        var newItem = new PaperTypeItemModel();

                        // Resource has the form '<resource class>.<key>'. The class part picks
                        // JobPropertyStrings or EnumStrings; any other prefix leaves DisplayName
                        // unset.
                        var resourceItems = itemElem.Attribute(XName.Get("Resource")).Value.Split('.');
                        if (resourceItems[0] == "JobPropertyStrings")
                        {
                            newItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(resourceItems[1]);
                        }
                        else if (resourceItems[0] == "EnumStrings")
                        {
                            newItem.DisplayName = EnumStrings.ResourceManager.GetString(resourceItems[1]);
                        }

                        // Fixed items take their Value directly from the XML, so that text must
                        // already match the engine's PaperTypeUI format.
                        var value = itemElem.Attribute(XName.Get("Value")).Value;
                        newItem.Value = value;

                        var keyName = itemElem.Attribute(XName.Get("KeyName")).Value;

                        // RP9 hides some fixed items by market region. North America drops
                        // letterhead, pre-printed and specific-other; every other region drops
                        // post card.
                        if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP9_PRODUCT)
                        {
                            if (SystemConfiguration.Current.MarketRegion == MarketRegionType.NA)
                            {
                                if (keyName == "JobPropCombo_PaperTypeNumber_LETTERHEAD"
                                    || keyName == "JobPropCombo_PaperTypeNumber_PRE_PRINTED"
                                    || keyName == "JobPropCombo_PaperTypeNumber_SPECIFIC_OTHER")
                                    continue;
                            }
                            else
                            {
                                if (keyName == "JobPropCombo_PaperTypeNumber_POST_CARD")
                                    continue;
                            }
                        }

                        _paperTypeCollection.Add(newItem);
                    }
                }
            }

            /// Additional ITEMS
            ///
            foreach (PaperTypeItem pti in DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList)
            {
                // One item for each custom paper type of the first device entry, showing its Name.
                // Only Value depends on the engine.
                PaperTypeItemModel model = new PaperTypeItemModel();
                model.DisplayName = pti.Name;
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP2_PRODUCT)
                {
                    // RP2 uses '<int of CUSTOM_1>_<Index>' for every job, which matches the RP2
                    // constructor form.
                    model.Value = ((int)COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1).ToString() + "_" + pti.Index.ToString();
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC4_PRODUCT 
                         || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC2_PRODUCT
                         || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP4_RP8_PRODUCT)
                {
                    if (isClient)
                    {
                        // Client jobs count from e_CONV_USER_CUSTOM_PAPER_TYPE_START, so Index 1
                        // gives the start value and Index 4 gives start + 3. Apply recovers 4 as
                        // (start + 3) - start + 1.
                        model.Value = (COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START + (uint)(pti.Index - 1)).ToString();
                        // The value whose text equals that of COMM_CONV_CUSTOM_MAX + 1 is
                        // rewritten as the CUSTOM_1 name plus '_' and Index. The constructor
                        // stores the same text for it.
                        if (model.Value == (COMM_CONV_MEDIA_TYPE.COMM_CONV_CUSTOM_MAX + 1).ToString())
                            model.Value = COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1.ToString() + "_"
                                          + pti.Index.ToString();
                    }
                    else
                    {
                        // Non-client items use the integer form that Apply recognises from the
                        // first '_' piece.
                        model.Value = ((int)COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1).ToString() + "_" + pti.Index.ToString();
                    }
                }
                else
                {
                    // Engines that reach this branch (RP8, RP9 and RP10I) use the user custom
                    // range for client jobs and '<CUSTOM_1 name>?<Index>' otherwise. Both match
                    // the '?' encoding in their constructor branches.
                    if (isClient)
                    {
                        model.Value = (COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START + (uint)(pti.Index - 1)).ToString();
                    }
                    else
                    {
                        model.Value = COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1.ToString() + "?" + pti.Index.ToString();
                    }
                }
                // Type and Weight are copied from the device entry as int.
                model.Type = (int)pti.Type;
                model.Weight = (int)pti.Weight;
                _paperTypeCollection.Add(model);
            }
        }

        /// <summary>
        /// The engine-specific encoded paper type choice. The constructor sets its original value,
        /// and Apply decodes it only when it is in the change set. RP2 and RP4_RP8/MC4/MC2 separate
        /// parts with '_', RP8/RP9/RP10I use enum text with '?', and MC6K and the other engines use
        /// a '&lt;paper type&gt;_&lt;tabbed&gt;' pair.
        /// </summary>
        public string PaperTypeUI
        {
            get { return Get<string>("PaperTypeUI"); }
            set { Set("PaperTypeUI", value); }
        }

        /// <summary>
        /// Numeric text of the media type enum. The constructor parses it with int.Parse, and Apply
        /// writes it from the decoded media info.
        /// </summary>
        public string PaperType
        {
            get { return Get<string>("PaperType"); }
            set { Set("PaperType", value); }
        }

        /// <summary>
        /// Converted media enum held as uint. For client jobs the constructor reads it instead of
        /// converting, and Apply rewrites it.
        /// </summary>
        public uint PaperTypeD
        {
            get { return Get<uint>("PaperTypeD"); }
            set { Set("PaperTypeD", value); }
        }


        /// <summary>
        /// Name of the selected device custom paper type. The RP2, RP8 and RP4/MC branches of Apply
        /// set it from the device list, or clear it to "" for non-custom types.
        /// </summary>
        public string PaperTypeCustomName
        {
            get { return Get<string>("PaperTypeCustomName"); }
            set { Set("PaperTypeCustomName", value); }
        }

        /// <summary>
        /// Matched against PaperTypeItem.Index in the device's custom list. Most Apply branches
        /// reset it to 1 for non-custom types.
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get { return Get<int>("PaperTypeCustomNumber"); }
            set { Set("PaperTypeCustomNumber", value); }
        }


        /// <summary>
        /// Numeric text of the tabbed enum. It is one half of the MC6K and fallback PaperTypeUI
        /// pair.
        /// </summary>
        public string MediaTypeTabbed
        {
            get { return Get<string>("MediaTypeTabbed"); }
            set { Set("MediaTypeTabbed", value); }
        }

        public int MediaTypeSequence
        {
            get { return Get<int>("MediaTypeSequence"); }
            set { Set("MediaTypeSequence", value); }
        }

        public string PaperColor
        {
            get { return Get<string>("PaperColor"); }
            set { Set("PaperColor", value); }
        }

        public string PaperColorCustomName
        {
            get { return Get<string>("PaperColorCustomName"); }
            set { Set("PaperColorCustomName", value); }
        }

        /// <summary>
        /// Numeric text of the weight enum. The RP8, RP9, RP4/MC, RP10I and MC6K constructor
        /// branches parse it with int.Parse.
        /// </summary>
        public string MediaTypeWeight
        {
            get { return Get<string>("MediaTypeWeight"); }
            set { Set("MediaTypeWeight", value); }
        }

        /// <summary>
        /// Weight chosen in the dialog. The integer text of GSM_UNSPECIFIED means the device
        /// setting is used.
        /// </summary>
        public string MediaTypeWeightUI
        {
            get { return Get<string>("MediaTypeWeightUI"); }
            set { Set("MediaTypeWeightUI", value); }
        }
        public int MediaTypeWeightValue
        {
            get { return Get<int>("MediaTypeWeightValue"); }
            set { Set("MediaTypeWeightValue", value); }
        }


        public string MediaTypeDrilled
        {
            get { return Get<string>("MediaTypeDrilled"); }
            set { Set("MediaTypeDrilled", value); }
        }

        public string MediaTypeGlossFine
        {
            get { return Get<string>("MediaTypeGlossFine"); }
            set { Set("MediaTypeGlossFine", value); }
        }

        public string MediaTypeCoatingMaterial
        {
            get { return Get<string>("MediaTypeCoatingMaterial"); }
            set { Set("MediaTypeCoatingMaterial", value); }
        }

        public string MediaTypePreprinted
        {
            get { return Get<string>("MediaTypePreprinted"); }
            set { Set("MediaTypePreprinted", value); }
        }

        /// <summary>
        /// Held as uint. Apply casts the enum values from the media info through int before storing
        /// them.
        /// </summary>
        public uint MediaTypeFeedAssist
        {
            get { return Get<uint>("MediaTypeFeedAssist"); }
            set { Set("MediaTypeFeedAssist", value); }
        }

        /// <summary>
        /// Use-device flag held as uint. The starting value of MediaTypeWeightUI and the weight
        /// step in Apply both depend on it.
        /// </summary>
        public uint MediaTypeUseDevice
        {
            get { return Get<uint>("MediaTypeUseDevice"); }
            set { Set("MediaTypeUseDevice", value); }
        }
        #endregion

        #region PropsDialogModel
        /// <summary>
        /// Nothing to fetch, because the constructor already built all state, so completion is
        /// reported at once with true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Works only when the change set is non-empty. PaperTypeUI is decoded only if it is among
        /// the changes, and the weight step after it can then override use-device. Both steps write
        /// through the property setters before the factory receives the change set.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_modifiedDict.Length > 0)
            {
                #region Data Member Assignment
                if (_modifiedDict.Contains("PaperTypeUI"))
                {
                    #region RP2 Product
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP2_PRODUCT)
                    {
                        // RP2 decodes the '<int>_<number>' form, where the first piece is the
                        // converted enum integer. "<int of CUSTOM_1>_3" yields custom media info
                        // and custom number 3.
                        MediaTypeInfoItemModel mediaTypeInfo = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED);
                        var itemsDictionary = PaperTypeUI.Split('_');
                        // Converting back to media info fills every attribute copied below.
                        MediaTypeInfoConverter.ConvertEnumToMediaTypeInfo((COMM_CONV_MEDIA_TYPE)int.Parse(itemsDictionary[0]), out mediaTypeInfo);
                        if (mediaTypeInfo.PaperType == COMM_MEDIA_TYPE.e_CUSTOM_1)
                        {
                            PaperTypeCustomNumber = int.Parse(itemsDictionary[1]);
                            // The custom name is looked up by Index in the device list.
                            // FirstOrDefault returns null when no entry has that index, and
                            // reading Name then throws, so the number must exist on the device.
                            var ptString = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item => item.Index == PaperTypeCustomNumber);
                            PaperTypeCustomName = ptString.Name;
                        }
                        else
                        {
                            // Non-custom types reset the custom number to 1 and clear the name.
                            PaperTypeCustomNumber = 1;
                            PaperTypeCustomName = "";
                        }

                        PaperType = ((int)mediaTypeInfo.PaperType).ToString();
                        MediaTypeTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                        MediaTypeCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                        MediaTypePreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                        MediaTypeDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                    }
                #endregion
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP8_PRODUCT)
                        {
                            bool isClient = _parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility;
                            // Splits off the '?' custom number. The first piece is an enum name or
                            // a number, both of which Enum.Parse accepts; an unknown name throws
                            // ArgumentException.
                            var itemsDictionary = PaperTypeUI.Split('?');
                            COMM_CONV_MEDIA_TYPE ct = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), itemsDictionary[0]);
                            MediaTypeInfoItemModel mediaTypeInfo =
                                    MediaTypeInfoConverter.GetMediaTypeInfo(ct);
                            // GetMediaTypeInfo may return null. In that case no attribute changes,
                            // and only PaperTypeD is set for client jobs.
                            if (mediaTypeInfo != null)
                            {
                                if (mediaTypeInfo.PaperType == COMM_MEDIA_TYPE.e_CUSTOM_1)
                                {
                                    PaperTypeCustomNumber = int.Parse(itemsDictionary[1]);
                                    var ptString = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item => item.Index == PaperTypeCustomNumber);
                                    PaperTypeCustomName = ptString.Name;
                                }
                                else
                                {
                                    PaperTypeCustomNumber = 1;
                                    PaperTypeCustomName = "";
                                }

                                PaperType = ((int)mediaTypeInfo.PaperType).ToString();
                                MediaTypeCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                                MediaTypeTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                                MediaTypeDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                                MediaTypePreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                                MediaTypeWeight = ((int)mediaTypeInfo.Weight).ToString();
                                // RP8 also writes FeedAssist, matching what its constructor branch
                                // feeds into the conversion.
                                MediaTypeFeedAssist = (uint)mediaTypeInfo.FeedAssist;
                            }

                            // Client jobs keep PaperTypeD in step with the choice, because the
                            // constructor reads it back instead of converting.
                            if (isClient)
                                PaperTypeD = (uint)(int)ct;
                        }
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP9_PRODUCT)
                        {
                            bool isClient = _parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility;
                            if (isClient)
                            {
                                // Reverses the '_' to '?' substitution that the constructor made,
                                // so the restored text is parsed as one enum name.
                                PaperTypeUI = PaperTypeUI.Replace('?', '_');
                            }
                            var itemsDictionary = PaperTypeUI.Split('?');
                            COMM_CONV_MEDIA_TYPE ct = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), itemsDictionary[0]);
                            MediaTypeInfoItemModel mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo(ct);
                            if (mediaTypeInfo != null)
                            {
                                // RP9 sets the custom number from the second piece but leaves
                                // PaperTypeCustomName as it is.
                                if (mediaTypeInfo.PaperType == COMM_MEDIA_TYPE.e_CUSTOM_1)
                                {
                                    PaperTypeCustomNumber = int.Parse(itemsDictionary[1]);
                                }
                                else
                                {
                                    PaperTypeCustomNumber = 1;
                                }

                                PaperType = ((int)mediaTypeInfo.PaperType).ToString();
                                MediaTypeCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                                MediaTypeTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                                MediaTypeDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                                MediaTypePreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                                MediaTypeWeight = ((int)mediaTypeInfo.Weight).ToString();
                            }

                            if (isClient)
                                PaperTypeD = (uint)(int)ct;
                        }
                        #region RP8/RP4/MC2
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP4_RP8_PRODUCT
                                 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC4_PRODUCT
                                 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC2_PRODUCT)
                        {
                            bool isClient = _parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility;
                            string convertValue = "";
                            // If the first '_' piece is the integer of CUSTOM_1, the CUSTOM_1 name
                            // is parsed; otherwise the whole text is parsed. "<int of CUSTOM_1>_5"
                            // parses as e_CONV_CUSTOM_1, with pieces "<int>" and "5".
                            var itemsDictionary = PaperTypeUI.Split('_');
                            if (itemsDictionary[0] == ((int)(COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1)).ToString())
                                convertValue = COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1.ToString();
                            else
                                convertValue = PaperTypeUI;
                            COMM_CONV_MEDIA_TYPE ct = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), convertValue);
                            // Client values at or above the user custom start are decoded with
                            // CUSTOM_1's media info instead of their own.
                            MediaTypeInfoItemModel mediaTypeInfo =
                                    isClient && (uint)ct >= (uint)(COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START) ?
                                    MediaTypeInfoConverter.GetMediaTypeInfo(COMM_CONV_MEDIA_TYPE.e_CONV_CUSTOM_1) :
                                    MediaTypeInfoConverter.GetMediaTypeInfo(ct);
                            if (mediaTypeInfo != null)
                            {
                                if (mediaTypeInfo.PaperType == COMM_MEDIA_TYPE.e_CUSTOM_1)
                                {
                                    if (itemsDictionary.Length > 1)
                                    {
                                        // Client values in the user range give the number as ct -
                                        // start + 1, the inverse of the collection's start +
                                        // (Index - 1). Other values take the second '_' piece.
                                        PaperTypeCustomNumber = isClient && (uint)ct >= (uint)(COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START)
                                            ? (int)ct - (int)COMM_CONV_MEDIA_TYPE.e_CONV_USER_CUSTOM_PAPER_TYPE_START + 1
                                            : int.Parse(itemsDictionary[1]);
                                    }
                                    else
                                    {
                                        if (itemsDictionary.Length == 1)
                                        {
                                            // A single piece equal to the text of
                                            // COMM_CONV_CUSTOM_MAX + 1 selects custom number 100;
                                            // any other single piece selects 1.
                                            if (itemsDictionary[0] == (COMM_CONV_MEDIA_TYPE.COMM_CONV_CUSTOM_MAX + 1).ToString())
                                            {
                                                PaperTypeCustomNumber = 100;
                                            }
                                            else
                                            {
                                                PaperTypeCustomNumber = 1;
                                            }
                                        }
                                        else
                                        {
                                            PaperTypeCustomNumber = 1;
                                        }
                                    }
                                    // Same lookup by Index as in RP2, so the number must name an
                                    // existing device entry.
                                    var ptString = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.FirstOrDefault(item => item.Index == PaperTypeCustomNumber);
                                    PaperTypeCustomName = ptString.Name;
                                }
                                else
                                {
                                    PaperTypeCustomNumber = 1;
                                    PaperTypeCustomName = "";
                                }

                                PaperType = ((int)mediaTypeInfo.PaperType).ToString();
                                MediaTypeCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                                MediaTypeTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                                MediaTypeDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                                MediaTypePreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                                MediaTypeWeight = ((int)mediaTypeInfo.Weight).ToString();
                            }

                            if (isClient)
                                PaperTypeD = (uint)(int)ct;
                        }
                        #endregion
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.RP10I_PRODUCT)
                        {
                            // RP10I uses the same '?' restoring and parsing as RP9. It also copies
                            // FeedAssist and UseDevice, and sets the custom number when the value
                            // carries an index, but does not change the custom name.
                            bool isClient = _parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility;
                            if (isClient)
                            {
                                PaperTypeUI = PaperTypeUI.Replace('?', '_');
                            }
                            var itemsDictionary = PaperTypeUI.Split('?');
                            COMM_CONV_MEDIA_TYPE ct = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), itemsDictionary[0]);
                            MediaTypeInfoItemModel mediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo(ct);
                            if (mediaTypeInfo != null)
                            {
                                // The length check lets a custom type without a second piece keep
                                // its current number.
                                if (mediaTypeInfo.PaperType == COMM_MEDIA_TYPE.e_CUSTOM_1 && itemsDictionary.Length > 1)
                                    PaperTypeCustomNumber = int.Parse(itemsDictionary[1]);
                                PaperType = ((int)mediaTypeInfo.PaperType).ToString();
                                MediaTypeCoatingMaterial = ((int)mediaTypeInfo.CoatingMaterial).ToString();
                                MediaTypeTabbed = ((int)mediaTypeInfo.Tabbed).ToString();
                                MediaTypeDrilled = ((int)mediaTypeInfo.Drilled).ToString();
                                MediaTypePreprinted = ((int)mediaTypeInfo.Preprinted).ToString();
                                MediaTypeWeight = ((int)mediaTypeInfo.Weight).ToString();
                                MediaTypeFeedAssist = (uint)(int)mediaTypeInfo.FeedAssist;
                                MediaTypeUseDevice = (uint)(int)mediaTypeInfo.UseDevice;
                            }

                            if (isClient)
                                PaperTypeD = (uint)(int)ct;
                        }
                        else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MC6K_PRODUCT)
                        {
                            bool isClient = _parentModel.OptionKind == PrintOptionKind.Driver || _parentModel.OptionKind == PrintOptionKind.DropUtility;
                            // MC6K decodes the '<paper type>_<tabbed>' pair. Both pieces must
                            // parse as int, and the text needs a '_', or indexing the second piece
                            // throws.
                            var itemsDictionary = PaperTypeUI.Split('_');
                            COMM_CONV_MEDIA_TYPE ct = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), itemsDictionary[0]);

                            int paperType = int.Parse(itemsDictionary[0]);
                            int tabbed = int.Parse(itemsDictionary[1]);
                            // Coating, preprinted and drilled are not part of the pair, so their
                            // current property values are parsed and kept.
                            int coatingMaterial = int.Parse(MediaTypeCoatingMaterial);
                            int preprinted = int.Parse(MediaTypePreprinted);
                            int drilled = int.Parse(MediaTypeDrilled);
                            MediaTypeInfoItemModel mediaTypeInfoTemp =
                                new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.e_CONV_UNSPECIFIED) { PaperType = (COMM_MEDIA_TYPE)paperType, Tabbed = (COMM_MEDIA_TABBED)tabbed, CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)coatingMaterial, Preprinted = (COMM_MEDIA_PREPRINTED)preprinted, Drilled = (COMM_MEDIA_DRILLED)drilled };
                            // Sets ct for the client's PaperTypeD under MC6K rules, replacing the
                            // value parsed from the first piece. The attributes are then copied
                            // from mediaTypeInfoTemp.
                            MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(mediaTypeInfoTemp, out ct, DeviceInfo.Items[0].EngineType);
                            

                            PaperType = ((int)mediaTypeInfoTemp.PaperType).ToString();
                            MediaTypeCoatingMaterial = ((int)mediaTypeInfoTemp.CoatingMaterial).ToString();
                            MediaTypeTabbed = ((int)mediaTypeInfoTemp.Tabbed).ToString();
                            MediaTypeDrilled = ((int)mediaTypeInfoTemp.Drilled).ToString();
                            MediaTypePreprinted = ((int)mediaTypeInfoTemp.Preprinted).ToString();

                            if (isClient)
                                PaperTypeD = (uint)(int)ct;
                        }
                        else
                        {
                            // Other engines split the '<PaperType>_<Tabbed>' pair the constructor
                            // wrote. A value with no '_' makes the second index throw.
                            var itemsDictionary = PaperTypeUI.Split('_');
                            PaperType = itemsDictionary[0];
                            MediaTypeTabbed = itemsDictionary[1];
                        }
                    }

                    // Weight is resolved whenever its selector changed, whether or not the paper
                    // type changed.
                    if (_modifiedDict.Contains("MediaTypeWeightUI") && MediaTypeWeightUI != null)
                    {
                        // Choosing the GSM_UNSPECIFIED text switches to the device setting and
                        // leaves MediaTypeWeight unchanged.
                        if (MediaTypeWeightUI == ((int)COMM_MEDIA_WEIGHT.GSM_UNSPECIFIED).ToString())
                        {
                            MediaTypeUseDevice = (int)COMM_MEDIA_USE_DEVICE.UseDevice;
                        }
                        else
                        {
                            MediaTypeWeight = MediaTypeWeightUI;
                            // On RP10I with a changed paper type, UseDevice is not forced here,
                            // because the paper type conversion above already set it from the media info.
                            if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.RP10I_PRODUCT || !_modifiedDict.Contains("PaperTypeUI"))
                            {
                                MediaTypeUseDevice = (int)COMM_MEDIA_USE_DEVICE.DontUseDevice;
                            }                                                      
                        }
                        
                    }


                    #endregion

                    // Called after all the setters above whenever anything changed, with the whole
                    // change set and null as the first argument.
                    _factory.SetFactoryProps(null, _modifiedDict);
                }

                // Completion is reported as true in every case, including an empty change set.
                completed(true);
            }
        #endregion
        }
    }
