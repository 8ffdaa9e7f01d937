/*
 * Checks each job property write against conflict rules read from the JobPropertyItems settings
 * XML, and turns property keys and values into localized display text. A write through _set finds
 * each Option for the key and tests every Condition's Source rules against the incoming value,
 * then tests its Target rules against the values already stored. The first Condition whose Target
 * matches shows an asynchronous question or warning instead of storing the value. _checkCondition
 * walks AND, OR, Equal, EqualRange, NotEqual, NotEqualRange and NoLicense elements recursively and
 * collects the clashing settings as PropDict entries. The parsed XML root is cached in _xRoot and
 * shared by _set, GetKeyString and GetKeyValueString, while the paper size selection is kept in
 * step with the ChgPrintPaperSize* properties when a substitution changes the paper size type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Job Properties show Setting
    /// </summary>
    public abstract class JobPropsFoundationModel : PropsDialogModel
    {
        #region Fields
        /// <summary>
        /// Backing list for PaperSizeCollection. It starts null and this class only reads it, so it
        /// must be assigned before ChangeSelectedPaperSizeItem or an accepted paper size type
        /// substitution enumerates it.
        /// </summary>
        protected PaperSizeListModel _paperSizeCollection = null;
        /// <summary>
        /// Current selection behind SelectedPaperSizeItem. It is also written directly by
        /// ChangeSelectedPaperSizeItem and by the substitution path in _set, and GetKeyValueString
        /// reads it for one paper size type value.
        /// </summary>
        protected PaperSizeItemModel _selectedPaperSizeItem = null;
        protected PaperSizeItemModel _defaultdPaperSizeItem = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterless constructor; the property store comes from the base class's parameterless
        /// constructor.
        /// </summary>
        public JobPropsFoundationModel()
        {
            
        }

        /// <summary>
        /// Hands the initial property dictionary to PropsDialogModel, whose Get, Set and Contains
        /// the rest of this class reads and writes.
        /// </summary>
        public JobPropsFoundationModel(PropDict props)
            : base(props)
        {
        }
        #endregion

        #region Property
        /// <summary>
        /// Custom Paper Size Collection
        /// </summary>
        public virtual PaperSizeListModel PaperSizeCollection
        {
            // Read-only view of _paperSizeCollection. There is no setter, so only derived classes
            // can replace the list.
            get { return _paperSizeCollection; }
        }

        /// <summary>
        /// Selected PaperSize Item
        /// </summary>
        public virtual PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return _selectedPaperSizeItem;
            }
            set
            {
                // Stores the item and notifies without going through _set, so choosing a paper
                // size here runs no conflict rules and does not touch the ChgPrintPaperSize*
                // values.
                _selectedPaperSizeItem = value;
                base.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// Parsed JobPropertyItems settings root. The first call to _set, GetKeyString or
        /// GetKeyValueString loads it, and later calls reuse it, so the settings are read once per
        /// model instance.
        /// </summary>
        private XElement _xRoot = null;

        /// <summary>
        /// Paper size name kept in the base property store. Writes go through _set, so assigning it
        /// can open a conflict dialog and store nothing until the user answers.
        /// </summary>
        public virtual string ChgPrintPaperSizeName
        {
            get { return base.Get<string>("ChgPrintPaperSizeName"); }
            set { _set<string>("ChgPrintPaperSizeName", value); }
        }

        /// <summary>
        /// Paper size type as an int key. When a substitution for this key is accepted, _set looks
        /// the type up in PaperSizeCollection and updates the name, width, length and selected item
        /// to match.
        /// </summary>
        public virtual int ChgPrintPaperSizeType
        {
            get { return base.Get<int>("ChgPrintPaperSizeType"); }
            set { _set<int>("ChgPrintPaperSizeType", value); }
        }

        /// <summary>
        /// Width value. _set fills it from the paper size item, converted with ConvertUiToCep, when
        /// a type substitution is accepted and both of the item's dimensions are nonzero.
        /// </summary>
        public virtual int ChgPrintPaperSizeWidth
        {
            get { return base.Get<int>("ChgPrintPaperSizeWidth"); }
            set { _set<int>("ChgPrintPaperSizeWidth", value); }
        }

        /// <summary>
        /// Length value, filled from the item's height under the same rule as the width. Like its
        /// siblings it is read with base.Get and written through _set.
        /// </summary>
        public virtual int ChgPrintPaperSizeLength
        {
            get { return base.Get<int>("ChgPrintPaperSizeLength"); }
            set { _set<int>("ChgPrintPaperSizeLength", value); }
        }

        #endregion

        #region Method

        /// <summary>
        /// Select a given size item from the paper size collection.
        /// we cannot just expose the equalness of item model because this special behavior the list need only.
        /// </summary>
        /// <param name="sizeItem">the size item model which equals the one in the list expect.</param>
        public void ChangeSelectedPaperSizeItem(PaperSizeItemModel sizeItem)
        {
            // Matches on value and name rather than by reference, because the caller's item is a
            // different instance that equals the list entry only in these two fields. sizeItem
            // must not be null.
            var title =
                from item in PaperSizeCollection
                where item.PaperSizeValue == sizeItem.PaperSizeValue &&
                      item.PaperSizeName == sizeItem.PaperSizeName
                select item;

            // With no match the selection stays as it was and no change notification is raised.
            var selectedItem = title.FirstOrDefault();
            if(selectedItem != null)
            {
                // Writes the field directly rather than through the SelectedPaperSizeItem setter,
                // so an override of that property in a derived class is not run; the notification
                // is raised once, explicitly.
                _selectedPaperSizeItem = selectedItem;
                base.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// Set the value to model for conflict verification
        /// </summary>
        /// <param name="key">KeyName</param>
        /// <param name="val">Key Value</param>
        /// <param name="changed">called with whether the value was set</param>
        protected void _set<T>(string key, T val, Action<bool> changed = null)
        {
            #region Get Settings
            // Lazy load of the rule XML. The same block appears in GetKeyString and
            // GetKeyValueString, so whichever of the three runs first fills _xRoot.
            if (_xRoot == null)
            {
                ItemsReader _reader = new ItemsReader();
                _xRoot = _reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion
            #region Key?
            // Every Option whose Key matches is examined, not just the first. Each Option needs a
            // Key attribute, because reading the Value of a missing attribute throws.
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    #region Condition
                    // Conditions are tried in document order. The first one whose Source and
                    // Target both match ends the method with a dialog, and later Conditions are
                    // not checked.
                    foreach (XElement xCondition in xOption.Elements(XName.Get("Condition")))
                    {
                        // isOk is an OR over the Source element's direct children: one matching
                        // child is enough, even without an explicit OR wrapper.
                        bool isOk = false;

                        #region Source?

                        // Only the first Source element of a Condition is read.
                        XElement xSource = xCondition.Element(XName.Get("Source"));
                        if (xSource != null)
                        {
                            foreach (XElement xAndOrRuleType in xSource.Elements())
                            {
                                // Source checks compare the incoming value and never add entries,
                                // so this array only fills the recursive signature and is
                                // discarded.
                                PropArray tempArray = new PropArray();
                                if (_checkCondition<T>(true, xAndOrRuleType, key, val, tempArray))
                                {
                                    isOk = true;
                                }
                            }
                        }
                        #endregion
                        #region conflict judgment?
                        // A Condition without a Source element never triggers, even if its Target
                        // would match.
                        if (isOk)
                        {
                            // Target rules read the model's current values (isSource is false). A
                            // match therefore means the new value for key clashes with some other
                            // setting that is already stored.
                            XElement xTarget = xCondition.Element(XName.Get("Target"));
                            #region AndOrRuleType = alternately
                            if (xTarget != null)
                            {
                                // Only the first Target element is read. Each of its direct
                                // children is one alternative conflict rule.
                                foreach (XElement xAndOrRuleType in xTarget.Elements())
                                {
                                    PropArray conflictionArray = new PropArray();
                                    // Target children are also ORed: a child that does not match
                                    // is skipped, and the first matching child decides the dialog.
                                    if (!_checkCondition<T>(false, xAndOrRuleType, key, val, conflictionArray))
                                    {
                                        continue;
                                    }

                                    // The first line shows the value being requested, in the form
                                    // [label] : [value text]. The label comes from GetKeyString
                                    // and the value text from GetKeyValueString.
                                    string confrictMsg = string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key), GetKeyValueString(key, val) });
                                    string substitutionMsg = "";
                                    bool isSubstitutionMsg = false;
                                    // An empty conflict list, as from a Target that holds only a
                                    // NoLicense rule, leaves just the requested-value line in the
                                    // message and leads to the warning dialog.
                                    if (conflictionArray.Length > 0)
                                    {
                                        foreach (PropDict cDict in conflictionArray.item)
                                        {
                                            // Entries flagged NoDisplay are left out of both
                                            // messages and do not count toward choosing the
                                            // question dialog. The Yes handler below still applies
                                            // their Substitution.
                                            if (cDict.Contains("NoDisplay") && cDict.Get<bool>("NoDisplay"))
                                            {
                                                continue;
                                            }

                                            // isSubstitutionMsg latches to true once any displayed
                                            // entry offers a substitute, so a single substitutable
                                            // conflict turns the warning into a question.
                                            bool subFlag = cDict.Contains("Substitution");
                                            if (isSubstitutionMsg == false)
                                            {
                                                isSubstitutionMsg = subFlag;
                                            }
                                            var key1 = cDict.Get<string>("Key");
                                            var type = cDict.Get<string>("Type");
                                            // _checkCondition recorded the Type, so Current and
                                            // Substitution are read back with the type they were
                                            // stored as. Any other Type, including string, falls
                                            // through to the last branch.
                                            if (type == "int")
                                            {
                                                confrictMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<int>("Current")) });
                                                if (subFlag == true)
                                                {
                                                    substitutionMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<int>("Substitution")) });
                                                }
                                            }
                                            else if (type == "uint")
                                            {
                                                confrictMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<uint>("Current")) });
                                                if (subFlag == true)
                                                {
                                                    substitutionMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<uint>("Substitution")) });
                                                }
                                            }
                                            else if (type == "bool")
                                            {
                                                confrictMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<bool>("Current")) });
                                                if (subFlag == true)
                                                {
                                                    substitutionMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<bool>("Substitution")) });
                                                }
                                            }
                                            else
                                            {
                                                confrictMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<string>("Current")) });
                                                if (subFlag == true)
                                                {
                                                    substitutionMsg += string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key1), GetKeyValueString(key1, cDict.Get<string>("Substitution")) });
                                                }
                                            }
                                        }
                                    }


                                    // When a substitute is offered, the user may accept the new
                                    // value and let the conflicting settings be replaced.
                                    // Otherwise only a warning is shown and the value is not
                                    // stored.
                                    if (isSubstitutionMsg == true)
                                    {
                                        // A Condition can name its own message resource through
                                        // its QuestionMsg attribute; the default ID is used when
                                        // the attribute is absent.
                                        XAttribute subElm = xCondition.Attribute(XName.Get("QuestionMsg"));
                                        string subMsgID = (subElm != null ? subElm.Value : "jobProps_conflict_change_question");
                                        // The dialog is asynchronous: _set returns as soon as it
                                        // is shown, and the store changes only inside this
                                        // callback. Callers must therefore wait for changed rather
                                        // than read the property after _set returns.
                                        AsyncMessage.ShowMessageQuestion(
                                           (sender, e) =>
                                           {
                                               // Results other than Yes and No are ignored: nothing
                                               // is stored, no notification is raised and changed
                                               // is not called.
                                               if (e.result == AsyncMessageResult.Yes)
                                               {
                                                   // The requested value is stored first, then each
                                                   // substitution. All of these go through the virtual
                                                   // Set hook rather than _set, so they skip the
                                                   // conflict rules.
                                                   this.Set<T>(key, val);

                                                   // Loops over the whole conflict list, NoDisplay
                                                   // entries included, so hidden conflicts are still
                                                   // replaced.
                                                   foreach (PropDict cDict in conflictionArray.item)
                                                   {
                                                       if (cDict.Contains("Substitution"))
                                                       {
                                                           var key1 = cDict.Get<string>("Key");
                                                           var type = cDict.Get<string>("Type");

                                                           if (type == "int")
                                                           {
                                                               // Substitution was parsed into its Type when the
                                                               // rule was evaluated, so it is read back with that
                                                               // same type.
                                                               this.Set<int>(key1, cDict.Get<int>("Substitution"));
                                                           }
                                                           else if (type == "uint")
                                                           {
                                                               this.Set<uint>(key1, cDict.Get<uint>("Substitution"));
                                                           }
                                                           else if (type == "bool")
                                                           {
                                                               this.Set<bool>(key1, cDict.Get<bool>("Substitution"));
                                                           }
                                                           else
                                                           {
                                                               this.Set<string>(key1, cDict.Get<string>("Substitution"));
                                                           }
                                                           // A paper size type substitution also needs a
                                                           // matching name, size and selected item. These come
                                                           // from the PaperSizeCollection entry whose value
                                                           // equals the substitute.
                                                           if (key1 == "ChgPrintPaperSizeType" && type == "int")
                                                           {
                                                               // First throws InvalidOperationException when no
                                                               // item has that value, so every Substitution for
                                                               // this key in the settings must exist in
                                                               // PaperSizeCollection.
                                                               var substitutionPaperSizeItem =
                                                                    PaperSizeCollection.First(
                                                                        item => ((int)item.PaperSizeValue) == cDict.Get<int>("Substitution"));
                                                               // This setter goes through _set, so the name, width
                                                               // and length writes are checked against their own
                                                               // Option rules and can raise further dialogs.
                                                               ChgPrintPaperSizeName = substitutionPaperSizeItem.PaperSizeName;
                                                               // Width and height are parsed as doubles, and
                                                               // non-numeric text makes double.Parse throw. If
                                                               // either value is zero, the previous width and
                                                               // length are kept and only the name and selection
                                                               // change.
                                                               if( double.Parse(substitutionPaperSizeItem.PaperSizeHeight) != 0d
                                                                && double.Parse(substitutionPaperSizeItem.PaperSizeWidth)  != 0d )
                                                                {
                                                                    ChgPrintPaperSizeWidth = 
                                                                    InternationalPreference.Current.ConvertUiToCep( substitutionPaperSizeItem.PaperSizeWidth );
                                                                    ChgPrintPaperSizeLength = 
                                                                    InternationalPreference.Current.ConvertUiToCep( substitutionPaperSizeItem.PaperSizeHeight );
                                                                }
                                                               // The selection field is written directly, so no
                                                               // SelectedPaperSizeItem setter override runs; the
                                                               // notification is raised explicitly.
                                                               _selectedPaperSizeItem = substitutionPaperSizeItem;
                                                               base.OnPropertyChanged("SelectedPaperSizeItem");
                                                           }
                                                       }
                                                   }

                                                   // changed(true) is reported after all substitutions,
                                                   // so the callback sees the final combined state.
                                                   if ( changed != null ){
                                                       changed(true);
                                                   }

                                               }
                                               else if (e.result == AsyncMessageResult.No)
                                               {
                                                   // Raising PropertyChanged for the rejected key makes
                                                   // bound controls read the stored value back, which
                                                   // undoes the user's edit in the UI.
                                                   base.OnPropertyChanged(key);
                                                   if (changed != null) {
                                                       changed(false);
                                                   }
                                               }
                                           },
                                            subMsgID, confrictMsg,
                                            substitutionMsg
                                        );
                                    }
                                    else
                                    {
                                        // The warning shows the value currently stored for key,
                                        // read back through Get, beside the list of conflicting
                                        // settings.
                                        string currentValue = string.Format("[{0}] : [{1}]\n", new object[] { GetKeyString(key), GetKeyValueString(key, this.Get<T>(key)) });
                                        XAttribute subElm = xCondition.Attribute(XName.Get("WarningMsg"));
                                        // A WarningMsg attribute on the Condition overrides the
                                        // default warning message ID.
                                        string subMsgID = (subElm != null ? subElm.Value : "jobProps_conflict_warning");
                                        AsyncMessage.ShowWarningMessage(
                                            (sender, e) =>
                                            {
                                                // Whatever the user answers, the value is not
                                                // stored: bound controls are refreshed to the old
                                                // value and changed receives false.
                                                base.OnPropertyChanged(key);
                                                if (changed != null) {
                                                    changed(false);
                                                }
                                            },
                                            1,
                                            subMsgID, confrictMsg,
                                            currentValue
                                        );
                                    }
                                    // Returning here skips the Set at the end of the method, so at
                                    // most one dialog is shown per _set call.
                                    return;
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            #endregion

            // Reached only when no Condition fired. The value is stored at once and changed(true)
            // is called synchronously, before _set returns.
            this.Set<T>(key, val);

            if ( changed != null ){
                changed(true);
            }

        }

        /// <summary>
        /// check condition
        /// </summary>
        /// <param name="isSource">is source tag?</param>
        /// <param name="element">read tag(XElement)</param>
        /// <param name="key">Property?Key</param>
        /// <param name="val">Value</param>
        /// <param name="parentConflictArray"> Array of the data which caused conflict </param>
        /// <returns></returns>
        private bool _checkCondition<T>(bool isSource, XElement element, string key, T val, PropArray parentConflictArray)
        {
            // AND succeeds only if every child succeeds; an AND with no children returns true.
            if (element.Name == XName.Get("AND"))
            {
                PropArray childArray = new PropArray();
                foreach (XElement xEqualType in element.Elements())
                {
                    //Recursive processing for AND condition determination
                    PropArray ary = new PropArray();
                    // Stops at the first failing child and returns false without passing any
                    // collected entries up, so a partial AND match reports no conflicts.
                    if (_checkCondition<T>(isSource, xEqualType, key, val, ary) == false)
                    {
                        return false;
                    }
                    else
                    {
                        if (ary.Length > 0)
                        {
                            foreach (PropDict item in ary.item)
                            {
                                childArray.Add<PropDict>(item);
                            }
                        }
                    }
                }
                // Collected entries move up to the caller through _AddConflictDict, so a key
                // reported by two children appears once, with the entry that was found first.
                if (childArray.Length > 0)
                {
                    foreach (PropDict item in childArray.item)
                    {
                        // eliminate duplication
                        _AddConflictDict(parentConflictArray, item);
                    }
                }
                //Has been satisfied all conditions
                return true;
            }
            //If OR condition, it recurses process
            else if (element.Name == XName.Get("OR"))
            {
                // OR evaluates every child instead of stopping at the first match, so conflicts
                // from all matching branches are gathered. An empty OR returns false.
                bool isMatched = false;
                foreach (XElement xEqualType in element.Elements())
                {
                    PropArray ary = new PropArray();
                    if (_checkCondition<T>(isSource, xEqualType, key, val, ary) == true)
                    {
                        isMatched = true;
                        if (ary.Length > 0)
                        {
                            foreach (PropDict item in ary.item)
                            {
                                _AddConflictDict(parentConflictArray, item);
                            }
                        }
                    }
                }
                //Whether any condition is satisfied
                return isMatched;
            }
            #region Equal
            else if (element.Name == XName.Get("Equal"))
            {
                // On the Source side the Value attribute is compared with the incoming val,
                // whatever its runtime type; the Type and Key attributes are not read.
                if (isSource)
                {
                    return (_checkEqual(val, element.Attribute(XName.Get("Value")).Value));
                }
                else
                {
                    // On the Target side, Key names another stored property and Type says how to
                    // read it. The property must already exist in the store, or the rule does not
                    // match.
                    PropDict dict = new PropDict();
                    if (element.Attribute(XName.Get("Type")).Value == "string")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        string cval = base.Get<string>(element.Attribute(XName.Get("Key")).Value);
                        // A match records the conflicting setting as a PropDict with Key, Type and
                        // Current, plus Substitution and NoDisplay when the rule supplies them.
                        // _set uses these to build its messages and apply substitutes.
                        if (_checkEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "string");
                            dict.Add<string>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<string>("Substitution", element.Attribute(XName.Get("Substitution")).Value);
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        int cval = base.Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "int");
                            dict.Add<int>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                // Substitution and NoDisplay are parsed with Int32.Parse and
                                // Boolean.Parse as soon as the rule matches, so malformed
                                // attribute text throws during evaluation even if the user never
                                // accepts.
                                dict.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        uint cval = base.Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "uint");
                            dict.Add<uint>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "bool")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        bool cval = base.Get<bool>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "bool");
                            dict.Add<bool>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<bool>("Substitution", Boolean.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    // Reached for an unrecognised Type or a stored value that does not match.
                    return false;
                }
            }
            #endregion
            #region EqualRange
            else if (element.Name == XName.Get("EqualRange"))
            {
                if (isSource)
                {
                    // Source ranges read only Min and Max. The incoming value is passed through
                    // its ToString, so only values that parse as int can match.
                    return (_checkEqualRange<T>(val, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value));
                }
                else
                {
                    // Target ranges support only the int and uint Types; any other Type returns
                    // false.
                    if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        int cval = base.Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqualRange(cval, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            PropDict dict = new PropDict();
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "int");
                            dict.Add<int>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        uint cval = base.Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqualRange(cval, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            PropDict dict = new PropDict();
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "uint");
                            dict.Add<uint>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    return false;
                }
            }
            #endregion
            #region NotEqual
            else if (element.Name == XName.Get("NotEqual"))
            {
                if (isSource)
                {
                    // Same shape as Equal, but matches when the value differs from the Value
                    // attribute.
                    return (_checkNotEqual(val, element.Attribute(XName.Get("Value")).Value));
                }
                else
                {
                    PropDict dict = new PropDict();
                    if (element.Attribute(XName.Get("Type")).Value == "string")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        string cval = base.Get<string>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "string");
                            dict.Add<string>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<string>("Substitution", element.Attribute(XName.Get("Substitution")).Value);
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        int cval = base.Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "int");
                            dict.Add<int>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        uint cval = base.Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "uint");
                            dict.Add<uint>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "bool")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        bool cval = base.Get<bool>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual(cval, element.Attribute(XName.Get("Value")).Value))
                        {
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "bool");
                            dict.Add<bool>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<bool>("Substitution", Boolean.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    return false;
                }
            }
            #endregion
            #region NotEqualRange
            else if (element.Name == XName.Get("NotEqualRange"))
            {
                if (isSource)
                {
                    // Matches when the incoming value lies outside [Min, Max]. A value that does
                    // not parse as int gives false here, not true.
                    return (_checkNotEqualRange<T>(val, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value));
                }
                else
                {
                    if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        int cval = base.Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqualRange(cval, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            PropDict dict = new PropDict();
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "int");
                            dict.Add<int>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (base.Contains(element.Attribute(XName.Get("Key")).Value) == false)
                            return false;
                        uint cval = base.Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqualRange(cval, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            PropDict dict = new PropDict();
                            dict.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            dict.Add<string>("Type", "uint");
                            dict.Add<uint>("Current", cval);
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                dict.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                dict.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            parentConflictArray.Add<PropDict>(dict);
                            return true;
                        }
                    }
                    return false;
                }
            }
            #endregion
            else if (element.Name == XName.Get("NoLicense"))
            {
                // NoLicense ignores key, val and isSource. It matches when the named feature is
                // disabled in SystemConfiguration and adds no conflict entry.
                string type = element.Attribute(XName.Get("Key")).Value;
                if (type == "APPE")
                {
                    if (SystemConfiguration.Current.Enable_APPE == false)
                    {
                        return true;
                    }
                }
                else if (type == "IRT")
                {
                    if (SystemConfiguration.Current.Enable_IRT == false)
                    {
                        return true;
                    }
                }
                // An unrecognised Key, or a feature that is enabled, does not match.
                return false;
            }
            // Element names not handled above never match.
            return false;
        }

        /// <summary>
        /// Equal?
        /// </summary>
        /// <returns></returns>
        private bool _checkEqual<T>(T val1, string val2)
        {
            // Dispatches on the runtime type of val1, so val1 must not be null or GetType throws.
            // String comparison is exact and case-sensitive.
            if (val1.GetType() == typeof(string))
            {
                return (val1.ToString() == val2);
            }
            int val2_int;
            if (val1.GetType() == typeof(int))
            {
                // Value text that is not a valid int makes the rule fail rather than throw. For
                // example, val1 = 3 and val2 = "03" parse to equal ints and match.
                if (!Int32.TryParse(val2, out val2_int)) { return false; }
                return (Int32.Parse(val1.ToString()) == val2_int);
            }
            uint val2_uint;
            if (val1.GetType() == typeof(uint))
            {
                if (!UInt32.TryParse(val2, out val2_uint)) { return false; }
                return (UInt32.Parse(val1.ToString()) == val2_uint);
            }
            bool val2_bool;
            if (val1.GetType() == typeof(bool))
            {
                // Boolean.TryParse accepts True and False in any letter case, so "true" matches a
                // true val1.
                if (!Boolean.TryParse(val2, out val2_bool)) { return false; }
                return (Boolean.Parse(val1.ToString()) == val2_bool);
            }
            // Types other than string, int, uint and bool, such as enums or doubles, never match.
            return false;
        }

        /// <summary>
        /// Not equal?
        /// </summary>
        /// <returns></returns>
        private bool _checkNotEqual<T>(T val1, string val2)
        {
            if (val1.GetType() == typeof(string))
            {
                return (val1.ToString() != val2);
            }
            int val2_int;
            if (val1.GetType() == typeof(int))
            {
                // A Value that does not parse gives false, so NotEqual is not the plain negation
                // of Equal: with Value "abc" and val1 = 5, both rules fail.
                if (!Int32.TryParse(val2, out val2_int)) { return false; }
                return !(Int32.Parse(val1.ToString()) == val2_int);
            }
            uint val2_uint;
            if (val1.GetType() == typeof(uint))
            {
                if (!UInt32.TryParse(val2, out val2_uint)) { return false; }
                return !(UInt32.Parse(val1.ToString()) == val2_uint);
            }
            bool val2_bool;
            if (val1.GetType() == typeof(bool))
            {
                if (!Boolean.TryParse(val2, out val2_bool)) { return false; }
                return !(Boolean.Parse(val1.ToString()) == val2_bool);
            }
            // Unsupported types are likewise treated as not matching.
            return false;
        }

        /// <summary>
        /// Equal Range number?
        /// </summary>
        /// <returns></returns>
        private bool _checkEqualRange<T>(T valString, string MinString, string MaxString)
        {
            int val;
            int Min;
            int Max;

            // Bounds are inclusive: with Min 1 and Max 5, values 1 and 5 match while 0 and 6 do
            // not, and if Min is greater than Max nothing matches. Any operand that does not parse
            // as int returns false, including a bool or a uint above int.MaxValue.
            if (!int.TryParse(valString.ToString(), out val)) { return false; }
            if (!int.TryParse(MinString.ToString(), out Min)) { return false; }
            if (!int.TryParse(MaxString.ToString(), out Max)) { return false; }

            return !((Min > val) || (val > Max));
        }

        /// <summary>
        /// Not Equal Range number?
        /// </summary>
        /// <returns></returns>
        private bool _checkNotEqualRange<T>(T valString, string MinString, string MaxString)
        {
            int val;
            int Min;
            int Max;

            // Parse failures return false here too, so EqualRange and NotEqualRange can both be
            // false for the same input.
            if (!int.TryParse(valString.ToString(), out val)) { return false; }
            if (!int.TryParse(MinString.ToString(), out Min)) { return false; }
            if (!int.TryParse(MaxString.ToString(), out Max)) { return false; }

            // With Min 1 and Max 5, values 0 and 6 match and 3 does not. If Min is greater than
            // Max, every parsed value matches.
            return !((Min <= val) && (val <= Max));
        }

        /// <summary>
        /// Returns the localized label of the first Option whose Key equals key, or an empty string
        /// when there is none.
        /// </summary>
        public string GetKeyString(string key)
        {
            #region Get Settings
            if (_xRoot == null)
            {
                ItemsReader _reader = new ItemsReader();
                _xRoot = _reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion
            #region Key?
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    // Resource has the form Class.Name and is resolved by _getResourceSting with
                    // any ResourceParameter items. Trailing spaces and colons are trimmed, so a
                    // label like "Size: " becomes "Size" inside the bracketed message lines.
                    return _getResourceSting(xOption.Attribute(XName.Get("Resource")).Value.Split(new char[] { '.' }), xOption.Element(XName.Get("ResourceParameter"))).TrimEnd(new char[] { ' ', ':' });
                }
            }
            #endregion
            return "";
        }

        /// <summary>
        /// Turns a stored value into display text: the resource of a matching Enum item, the on/off
        /// strings for bools, or the value's own ToString when no rule applies.
        /// </summary>
        public string GetKeyValueString<T>(string key, T value)
        {
            #region Get Settings
            if (_xRoot == null)
            {
                ItemsReader _reader = new ItemsReader();
                _xRoot = _reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion
            // value must not be null. Enum items are matched against this string, so an int 3
            // matches an Item with Value "3".
            string valStr = value.ToString();

            #region Key?
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    #region Enum ?
                    XElement enumElement = xOption.Element(XName.Get("Enum"));
                    if (enumElement != null)
                    {
                        foreach (XElement xItem in enumElement.Elements(XName.Get("Item")))
                        {
                            if (xItem.Attribute(XName.Get("Value")).Value == valStr)
                            {
                                // The paper size type key is shown with the paper size's
                                // direction-aware display name instead of its Enum resource.
                                if (key == "ChgPrintPaperSizeType")
                                {
                                    // For the value 20, the name comes from the current selection
                                    // instead of the global PaperSizeInfo list.
                                    if (valStr == "20")
                                        return _selectedPaperSizeItem.DisplayNameWithDirection;
                                    // Takes the first size in PaperSizeInfo.Current.AllPaperSizes
                                    // with this numeric value; that value must be present there
                                    // for its display name to be read.
                                    var valItem = PaperSizeInfo.Current.AllPaperSizes.Where(sizeInfo => ((int)sizeInfo.PaperSizeValue) == int.Parse(valStr)).FirstOrDefault();
                                    return valItem.DisplayNameWithDirection;
                                }
                                else
                                {
                                    string resoStr = _getResourceSting(xItem.Attribute(XName.Get("Resource")).Value.Split(new char[] { '.' }));
                                    return resoStr;
                                }
                            }
                        }
                        // No Enum item matched, so the loop moves to the next Option instead of
                        // trying the bool branch. The raw string is returned unless another Option
                        // with this key yields text.
                        continue;
                    }
                    #endregion
                    #region bool ?
                    // Bools map to localized on/off text. Comparing with true.ToString() means
                    // valStr "True" gives on and anything else gives off.
                    if (value.GetType() == typeof(Boolean))
                    {
                        if (valStr == true.ToString())
                        {
                            return JobPropertyStrings.common_check_on;
                        }
                        else
                        {
                            return JobPropertyStrings.common_check_off;
                        }
                    }
                    #endregion
                }
            }
            #endregion
            // Falls back to the raw ToString when key has no Option or its Option gives no text.
            return valStr;
        }
        /// <summary>
        /// Formats the main resource string with one argument per Item child of element, each
        /// resolved as a resource itself. For example, "{0} Size" with one Item resolving to
        /// "Custom" gives "Custom Size"; placeholders beyond the number of Items make string.Format
        /// throw FormatException.
        /// </summary>
        private string _getResourceSting(string[] resource, XElement element = null)
        {
            string returnStr = _getString(resource);
            string[] strarry = new string[] { };
            if (element != null)
            {
                foreach (XElement parameter in element.Elements(XName.Get("Item")))
                {
                    // Each Item is appended to a fresh copy of the list, so argument order follows
                    // the Items' document order.
                    List<string> list = new List<string>(strarry);
                    list.Add(_getString(parameter.Attribute(XName.Get("Resource")).Value.Split(new char[] { '.' })));
                    strarry = list.ToArray();
                }
            }
            return string.Format(returnStr, strarry);
        }
        /// <summary>
        /// The first segment picks one of five resource classes and the second names the entry. An
        /// unknown class gives an empty string, and a known class needs a second segment or
        /// indexing resource[1] throws.
        /// </summary>
        private string _getString(string[] resource)
        {
            if (resource[0] == "ComboStrings")
            {
                return ComboStrings.ResourceManager.GetString(resource[1]);

            }
            else if (resource[0] == "JobPropertyStrings")
            {
                return JobPropertyStrings.ResourceManager.GetString(resource[1]);
            }
            else if (resource[0] == "EnumStrings")
            {
                return EnumStrings.ResourceManager.GetString(resource[1]);
            }
            else if (resource[0] == "TabStrings")
            {
                return TabStrings.ResourceManager.GetString(resource[1]);
            }
            else if (resource[0] == "ApplicationStrings")
            {
                return ApplicationStrings.ResourceManager.GetString(resource[1]);
            }
            return "";
        }
        /// <summary>
        /// Adds dict unless an entry with the same Key is already in ary. The first entry for a key
        /// wins, and later ones are dropped even if their Current or Substitution differ.
        /// </summary>
        private void _AddConflictDict(PropArray ary, PropDict dict) {
            string key = dict.Get<string>("Key");
            if (ary.Length > 0)
            {
                foreach (PropDict item in ary.item)
                {
                    if (item.Get<string>("Key") == key)
                    {
                        return;
                    }
                }
            }

            ary.Add<PropDict>(dict);
            return;
        }

        /// <summary>
        /// Write hook used by _set for the final store. It goes straight to the base store with no
        /// conflict checks, and derived classes may override it to react to each write.
        /// </summary>
        protected virtual void Set<T>(string key, T val)
        {
            base.Set(key, val);
        }
        #endregion
    }
}
