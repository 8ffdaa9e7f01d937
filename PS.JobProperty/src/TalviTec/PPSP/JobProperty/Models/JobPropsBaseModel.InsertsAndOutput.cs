/*
 * Exposes print-job settings as typed properties over one string-keyed store. The settings cover
 * blank front and back sheets, separator sheets, front and back covers, exception-page repetition
 * and output finishing. Every getter reads through Get<T> with a key, and every plain setter
 * writes back through _set with the same key, so these properties are a named, typed view of
 * shared state rather than separate fields. Most keys equal the property name;
 * InsertsAndExceptions uses "ExceptionPage" instead. The Preset* properties write the same keys as
 * their plain twins but pass a callback to _set, which can flag related preview icons through
 * PreIconSet when OptionKind is MultiSelection.
 */
namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// BaseModel
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        ///
        /// BlankPapersSrcFront
        ///

        ///// <summary>
        /// StockPaperSize字段的Type属性
        /// </summary>
        public int BlankPapersFrontStockPaperSizeType
        {
            // The front blank-paper stock is described by a run of independent keys, each prefixed
            // "BlankPapersFrontStock". The getter and setter of a property repeat the same literal
            // key, so both literals must change together: if they differ, a value written through
            // the setter is not the one the getter reads back. Renaming the property does not
            // rename its key.
            get { return Get<int>("BlankPapersFrontStockPaperSizeType"); }
            // The type argument used by the getter matches the property type (int here), so code
            // that writes this key elsewhere must store a value that Get<int> can return.
            set { _set("BlankPapersFrontStockPaperSizeType", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Name属性
        /// </summary>
        public string BlankPapersFrontStockPaperSizeName
        {
            // The size is split over four keys (Type, Name, Width, Length). Nothing here derives
            // one from another, so a caller that changes the size must set each piece it needs.
            get { return Get<string>("BlankPapersFrontStockPaperSizeName"); }
            set { _set("BlankPapersFrontStockPaperSizeName", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Width属性
        /// </summary>
        public int BlankPapersFrontStockPaperSizeWidth
        {
            // Width and Length are stored exactly as given; these accessors neither convert units
            // nor check that the values are positive.
            get { return Get<int>("BlankPapersFrontStockPaperSizeWidth"); }
            set { _set("BlankPapersFrontStockPaperSizeWidth", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Length属性
        /// </summary>
        public int BlankPapersFrontStockPaperSizeLength
        {
            get { return Get<int>("BlankPapersFrontStockPaperSizeLength"); }
            set { _set("BlankPapersFrontStockPaperSizeLength", value); }
        }

        /// <summary>
        /// StockPaperColor字段
        /// </summary>
        public string BlankPapersFrontStockPaperColor
        {
            // The colour is kept in two string keys, a preset colour and a custom colour. These
            // accessors do not decide which one applies, so both may hold values at the same time.
            get { return Get<string>("BlankPapersFrontStockPaperColor"); }
            set { _set("BlankPapersFrontStockPaperColor", value); }
        }

        /// <summary>
        /// StockCustomPaperColor字段
        /// </summary>
        public string BlankPapersFrontStockCustomPaperColor
        {
            get { return Get<string>("BlankPapersFrontStockCustomPaperColor"); }
            set { _set("BlankPapersFrontStockCustomPaperColor", value); }
        }

        /// <summary>
        /// StockPaperType字段
        /// </summary>
        public string BlankPapersFrontStockPaperType
        {
            // The paper type follows the same pattern as colour: a preset string here and a custom
            // string below, plus an int custom number. Each one is read and written on its own.
            get { return Get<string>("BlankPapersFrontStockPaperType"); }
            set { _set("BlankPapersFrontStockPaperType", value); }
        }

        /// <summary>
        /// StockCustomPaperType字段
        /// </summary>
        public string BlankPapersFrontStockCustomPaperType
        {
            get { return Get<string>("BlankPapersFrontStockCustomPaperType"); }
            set { _set("BlankPapersFrontStockCustomPaperType", value); }
        }

        /// <summary>
        /// StockCustomPaperNumber字段
        /// </summary>
        public int BlankPapersFrontStockCustomPaperNumber
        {
            // The custom paper number is an int key, separate from the custom type string above
            // it.
            get { return Get<int>("BlankPapersFrontStockCustomPaperNumber"); }
            set { _set("BlankPapersFrontStockCustomPaperNumber", value); }
        }

        /// <summary>
        /// StockWeight字段
        /// </summary>
        public string BlankPapersFrontStockWeight
        {
            // The weight has a string form under this key and an int form under
            // "BlankPapersFrontStockWeightValue". Setting one leaves the other key untouched.
            get { return Get<string>("BlankPapersFrontStockWeight"); }
            set { _set("BlankPapersFrontStockWeight", value); }
        }

        /// <summary>
        /// StockWeight字段
        /// </summary>
        public int BlankPapersFrontStockWeightValue
        {
            // This is the numeric weight. The code does not parse it from, or format it into, the
            // string weight above.
            get { return Get<int>("BlankPapersFrontStockWeightValue"); }
            set { _set("BlankPapersFrontStockWeightValue", value); }
        }

        /// <summary>
        /// StockPrinted字段
        /// </summary>
        public string BlankPapersFrontStockPreprinted
        {
            // Preprinted, Drilled, Tabbed and CoatingMaterial are stored as strings, not bools, so
            // any on/off meaning depends on the string values that callers agree to use.
            get { return Get<string>("BlankPapersFrontStockPreprinted"); }
            set { _set("BlankPapersFrontStockPreprinted", value); }
        }

        /// <summary>
        /// StockDrilled字段
        /// </summary>
        public string BlankPapersFrontStockDrilled
        {
            get { return Get<string>("BlankPapersFrontStockDrilled"); }
            set { _set("BlankPapersFrontStockDrilled", value); }
        }

        /// <summary>
        /// StockTabbed字段
        /// </summary>
        public string BlankPapersFrontStockTabbed
        {
            get { return Get<string>("BlankPapersFrontStockTabbed"); }
            set { _set("BlankPapersFrontStockTabbed", value); }
        }

        /// <summary>
        /// StockCoatingMaterial字段
        /// </summary>
        public string BlankPapersFrontStockCoatingMaterial
        {
            get { return Get<string>("BlankPapersFrontStockCoatingMaterial"); }
            set { _set("BlankPapersFrontStockCoatingMaterial", value); }
        }

        /// <summary>
        /// StockSequence字段
        /// </summary>
        public int BlankPapersFrontStockSequence
        {
            // The stock sequence is a plain int with no range check in these accessors.
            get { return Get<int>("BlankPapersFrontStockSequence"); }
            set { _set("BlankPapersFrontStockSequence", value); }
        }

        ///// <summary>
        /// StockGlossFine字段
        /// </summary>
        public string BlankPapersFrontStockGlossFine
        {
            get { return Get<string>("BlankPapersFrontStockGlossFine"); }
            set { _set("BlankPapersFrontStockGlossFine", value); }
        }

        /// <summary>
        /// StockFeedAssist字段
        /// </summary>
        public uint BlankPapersFrontStockFeedAssist
        {
            // Feed assist is a uint, so it cannot hold a negative value. The same uint type is
            // used for the back, separator and cover feed-assist keys.
            get { return Get<uint>("BlankPapersFrontStockFeedAssist"); }
            set { _set("BlankPapersFrontStockFeedAssist", value); }
        }

        ///
        /// Back Stock
        ///

        ///// <summary>
        /// BlankPapersBack字段
        /// </summary>
        public bool BlankPapersBack
        {
            // This bool is a separate key from the BlankPapersBack* stock keys below. None of
            // those accessors read it, so back stock values stay stored and readable whether it is
            // true or false.
            get { return Get<bool>("BlankPapersBack"); }
            set { _set("BlankPapersBack", value); }
        }

        /// <summary>
        /// BlankPapersBackTrayUI字段
        /// </summary>
        public int BlankPapersBackTrayUI
        {
            // Three separate tray keys follow: TrayUI, Tray and StockTray. Each is an int, and
            // setting one does not change the others.
            get { return Get<int>("BlankPapersBackTrayUI"); }
            set { _set("BlankPapersBackTrayUI", value); }
        }

        /// <summary>
        /// BlankPapersBackTray字段
        /// </summary>
        public int BlankPapersBackTray
        {
            get { return Get<int>("BlankPapersBackTray"); }
            set { _set("BlankPapersBackTray", value); }
        }

        /// <summary>
        /// BlankPapersBackStockTray字段
        /// </summary>
        public int BlankPapersBackStockTray
        {
            get { return Get<int>("BlankPapersBackStockTray"); }
            set { _set("BlankPapersBackStockTray", value); }
        }

        /// <summary>
        /// StockName字段
        /// </summary>
        public string BlankPapersBackStockName
        {
            // The back-stock name and type start the back block. From here it repeats the front
            // block's paper attributes under the "BlankPapersBackStock" prefix.
            get { return Get<string>("BlankPapersBackStockName"); }
            set { _set("BlankPapersBackStockName", value); }
        }
        /// <summary>
        /// StockType字段
        /// </summary>
        public int BlankPapersBackStockType
        {
            get { return Get<int>("BlankPapersBackStockType"); }
            set { _set("BlankPapersBackStockType", value); }
        }
        ///// <summary>
        /// StockPaperSize字段的Type属性
        /// </summary>
        public int BlankPapersBackStockPaperSizeType
        {
            // The back paper size uses the same four-key split as the front (Type, Name, Width,
            // Length). The two sides share no keys, so changing the front size leaves the back
            // size as it was.
            get { return Get<int>("BlankPapersBackStockPaperSizeType"); }
            set { _set("BlankPapersBackStockPaperSizeType", value); }
        }
        /// <summary>
        /// StockPaperSize字段的Name属性
        /// </summary>
        public string BlankPapersBackStockPaperSizeName
        {
            get { return Get<string>("BlankPapersBackStockPaperSizeName"); }
            set { _set("BlankPapersBackStockPaperSizeName", value); }
        }
        /// <summary>
        /// StockPaperSize字段的Width属性
        /// </summary>
        public int BlankPapersBackStockPaperSizeWidth
        {
            get { return Get<int>("BlankPapersBackStockPaperSizeWidth"); }
            set { _set("BlankPapersBackStockPaperSizeWidth", value); }
        }
        /// <summary>
        /// StockPaperSize字段的Length属性
        /// </summary>
        public int BlankPapersBackStockPaperSizeLength
        {
            get { return Get<int>("BlankPapersBackStockPaperSizeLength"); }
            set { _set("BlankPapersBackStockPaperSizeLength", value); }
        }
        /// <summary>
        /// StockPaperColor字段
        /// </summary>
        public string BlankPapersBackStockPaperColor
        {
            // Back preset and custom colours are two string keys, handled the same way as on the
            // front.
            get { return Get<string>("BlankPapersBackStockPaperColor"); }
            set { _set("BlankPapersBackStockPaperColor", value); }
        }
        /// <summary>
        /// StockCustomPaperColor字段
        /// </summary>
        public string BlankPapersBackStockCustomPaperColor
        {
            get { return Get<string>("BlankPapersBackStockCustomPaperColor"); }
            set { _set("BlankPapersBackStockCustomPaperColor", value); }
        }
        /// <summary>
        /// StockPaperType字段
        /// </summary>
        public string BlankPapersBackStockPaperType
        {
            // Back preset type, custom type and custom number are three separate keys.
            get { return Get<string>("BlankPapersBackStockPaperType"); }
            set { _set("BlankPapersBackStockPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperType字段
        /// </summary>
        public string BlankPapersBackStockCustomPaperType
        {
            get { return Get<string>("BlankPapersBackStockCustomPaperType"); }
            set { _set("BlankPapersBackStockCustomPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperNumber字段
        /// </summary>
        public int BlankPapersBackStockCustomPaperNumber
        {
            get { return Get<int>("BlankPapersBackStockCustomPaperNumber"); }
            set { _set("BlankPapersBackStockCustomPaperNumber", value); }
        }
        /// <summary>
        /// StockWeight字段
        /// </summary>
        public string BlankPapersBackStockWeight
        {
            // The string back weight is paired with the int BlankPapersBackStockWeightValue below,
            // and each is written on its own.
            get { return Get<string>("BlankPapersBackStockWeight"); }
            set { _set("BlankPapersBackStockWeight", value); }
        }
        /// <summary>
        /// This is the int form of the back weight. Its key matches the property name, like the
        /// other keys that follow that rule.
        /// </summary>
        public int BlankPapersBackStockWeightValue
        {
            get { return Get<int>("BlankPapersBackStockWeightValue"); }
            set { _set("BlankPapersBackStockWeightValue", value); }
        }
        /// <summary>
        /// StockPrinted字段
        /// </summary>
        public string BlankPapersBackStockPreprinted
        {
            // Back Preprinted, Drilled, Tabbed and CoatingMaterial are strings, as they are on the
            // front.
            get { return Get<string>("BlankPapersBackStockPreprinted"); }
            set { _set("BlankPapersBackStockPreprinted", value); }
        }
        /// <summary>
        /// StockDrilled字段
        /// </summary>
        public string BlankPapersBackStockDrilled
        {
            get { return Get<string>("BlankPapersBackStockDrilled"); }
            set { _set("BlankPapersBackStockDrilled", value); }
        }
        /// <summary>
        /// StockTabbed字段
        /// </summary>
        public string BlankPapersBackStockTabbed
        {
            get { return Get<string>("BlankPapersBackStockTabbed"); }
            set { _set("BlankPapersBackStockTabbed", value); }
        }
        /// <summary>
        /// StockCoatingMaterial字段
        /// </summary>
        public string BlankPapersBackStockCoatingMaterial
        {
            get { return Get<string>("BlankPapersBackStockCoatingMaterial"); }
            set { _set("BlankPapersBackStockCoatingMaterial", value); }
        }
        /// <summary>
        /// StockSequence字段
        /// </summary>
        public int BlankPapersBackStockSequence
        {
            // The back stock sequence is an int with no range check here.
            get { return Get<int>("BlankPapersBackStockSequence"); }
            set { _set("BlankPapersBackStockSequence", value); }
        }
        /// <summary>
        /// StockGlossFine字段
        /// </summary>
        public string BlankPapersBackStockGlossFine
        {
            get { return Get<string>("BlankPapersBackStockGlossFine"); }
            set { _set("BlankPapersBackStockGlossFine", value); }
        }
        /// <summary>
        /// StockFeedAssist字段
        /// </summary>
        public uint BlankPapersBackStockFeedAssist
        {
            // Back feed assist is a uint, so negative values cannot be stored.
            get { return Get<uint>("BlankPapersBackStockFeedAssist"); }
            set { _set("BlankPapersBackStockFeedAssist", value); }
        }
        #region Separators page
        /// <summary>  
        /// Separators字段
        /// </summary>
        public bool Separators
        {
            // The separator sheets begin with this on/off flag. The Separators* accessors below
            // never read it, so they return and accept values regardless of its state.
            get { return Get<bool>("Separators"); }
            set { _set("Separators", value); }
        }

        /// <summary> 
        /// SeparatorsSets字段
        /// </summary>
        public int SeparatorsSets
        {
            // SeparatorsSets is an int with no bounds check in these accessors, so zero or
            // negative counts are stored as given.
            get { return Get<int>("SeparatorsSets"); }
            set { _set("SeparatorsSets", value); }
        }

        /// <summary>
        /// SeparatorsPosition字段
        /// </summary>
        public string SeparatorsPosition
        {
            // The separator position is a free string; these accessors place no limit on which
            // values it may hold.
            get { return Get<string>("SeparatorsPosition"); }
            set { _set("SeparatorsPosition", value); }
        }

        /// <summary>
        /// SeparatorsTrayUI字段
        /// </summary>
        public int SeparatorsTrayUI
        {
            // The separators have the same three tray keys as the back stock (TrayUI, Tray,
            // StockTray), each under its own "Separators" name.
            get { return Get<int>("SeparatorsTrayUI"); }
            set { _set("SeparatorsTrayUI", value); }
        }

        /// <summary>
        /// SeparatorsTray字段
        /// </summary>
        public int SeparatorsTray
        {
            get { return Get<int>("SeparatorsTray"); }
            set { _set("SeparatorsTray", value); }
        }

        /// <summary>
        /// SeparatorsStockTray字段
        /// </summary>
        public int SeparatorsStockTray
        {
            get { return Get<int>("SeparatorsStockTray"); }
            set { _set("SeparatorsStockTray", value); }
        }

        /// <summary>
        /// SeparatorsStockName字段
        /// </summary>
        public string SeparatorsStockName
        {
            // From here the separator stock repeats the paper attributes of the blank-paper
            // blocks, prefixed "SeparatorsStock".
            get { return Get<string>("SeparatorsStockName"); }
            set { _set("SeparatorsStockName", value); }
        }
        /// <summary>
        /// SeparatorsStockType字段
        /// </summary>
        public int SeparatorsStockType
        {
            get { return Get<int>("SeparatorsStockType"); }
            set { _set("SeparatorsStockType", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperSize字段的Type属性
        /// </summary>
        public int SeparatorsStockPaperSizeType
        {
            // The separator paper size is split into Type, Name, Width and Length keys, and none
            // of them is derived from the others.
            get { return Get<int>("SeparatorsStockPaperSizeType"); }
            set { _set("SeparatorsStockPaperSizeType", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperSize字段的Name属性
        /// </summary>
        public string SeparatorsStockPaperSizeName
        {
            get { return Get<string>("SeparatorsStockPaperSizeName"); }
            set { _set("SeparatorsStockPaperSizeName", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperSize字段的Width属性
        /// </summary>
        public int SeparatorsStockPaperSizeWidth
        {
            get { return Get<int>("SeparatorsStockPaperSizeWidth"); }
            set { _set("SeparatorsStockPaperSizeWidth", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperSize字段的Length属性
        /// </summary>
        public int SeparatorsStockPaperSizeLength
        {
            get { return Get<int>("SeparatorsStockPaperSizeLength"); }
            set { _set("SeparatorsStockPaperSizeLength", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperColor字段
        /// </summary>
        public string SeparatorsStockPaperColor
        {
            // Separator preset and custom colours are two independent string keys.
            get { return Get<string>("SeparatorsStockPaperColor"); }
            set { _set("SeparatorsStockPaperColor", value); }
        }
        /// <summary>
        /// SeparatorsStockCustomPaperColor字段
        /// </summary>
        public string SeparatorsStockCustomPaperColor
        {
            get { return Get<string>("SeparatorsStockCustomPaperColor"); }
            set { _set("SeparatorsStockCustomPaperColor", value); }
        }
        /// <summary>
        /// SeparatorsStockPaperType字段
        /// </summary>
        public string SeparatorsStockPaperType
        {
            get { return Get<string>("SeparatorsStockPaperType"); }
            set { _set("SeparatorsStockPaperType", value); }
        }
        /// <summary>
        /// SeparatorsStockCustomPaperType字段
        /// </summary>
        public string SeparatorsStockCustomPaperType
        {
            get { return Get<string>("SeparatorsStockCustomPaperType"); }
            set { _set("SeparatorsStockCustomPaperType", value); }
        }
        /// <summary>
        /// SeparatorsStockCustomPaperNumber字段
        /// </summary>
        public int SeparatorsStockCustomPaperNumber
        {
            get { return Get<int>("SeparatorsStockCustomPaperNumber"); }
            set { _set("SeparatorsStockCustomPaperNumber", value); }
        }
        /// <summary>
        /// SeparatorsStockWeight字段
        /// </summary>
        public string SeparatorsStockWeight
        {
            // The separator weight has a string key here and an int key under
            // "SeparatorsStockWeightValue". They are not kept in step by this code.
            get { return Get<string>("SeparatorsStockWeight"); }
            set { _set("SeparatorsStockWeight", value); }
        }
        /// <summary>
        /// SeparatorsStockWeight字段
        /// </summary>
        public int SeparatorsStockWeightValue
        {
            get { return Get<int>("SeparatorsStockWeightValue"); }
            set { _set("SeparatorsStockWeightValue", value); }
        }
        /// <summary>
        /// SeparatorsStockPrinted字段
        /// </summary>
        public string SeparatorsStockPreprinted
        {
            // Separator Preprinted, Drilled, Tabbed and CoatingMaterial are stored as strings.
            get { return Get<string>("SeparatorsStockPreprinted"); }
            set { _set("SeparatorsStockPreprinted", value); }
        }
        /// <summary>
        /// SeparatorsStockDrilled字段
        /// </summary>
        public string SeparatorsStockDrilled
        {
            get { return Get<string>("SeparatorsStockDrilled"); }
            set { _set("SeparatorsStockDrilled", value); }
        }
        /// <summary>
        /// SeparatorsStockTabbed字段
        /// </summary>
        public string SeparatorsStockTabbed
        {
            get { return Get<string>("SeparatorsStockTabbed"); }
            set { _set("SeparatorsStockTabbed", value); }
        }
        /// <summary>
        /// SeparatorsStockCoatingMaterial字段
        /// </summary>
        public string SeparatorsStockCoatingMaterial
        {
            get { return Get<string>("SeparatorsStockCoatingMaterial"); }
            set { _set("SeparatorsStockCoatingMaterial", value); }
        }
        /// <summary>
        /// SeparatorsStockSequence字段
        /// </summary>
        public int SeparatorsStockSequence
        {
            // The separator sequence is a plain int key.
            get { return Get<int>("SeparatorsStockSequence"); }
            set { _set("SeparatorsStockSequence", value); }
        }

        /// <summary>
        /// SeparatorsStockGlossFine字段
        /// </summary>
        public string SeparatorsStockGlossFine
        {
            get { return Get<string>("SeparatorsStockGlossFine"); }
            set { _set("SeparatorsStockGlossFine", value); }
        }
        /// <summary>
        /// SeparatorsStockFeedAssist字段
        /// </summary>
        public uint SeparatorsStockFeedAssist
        {
            // Separator feed assist is a uint.
            get { return Get<uint>("SeparatorsStockFeedAssist"); }
            set { _set("SeparatorsStockFeedAssist", value); }
        }
        #endregion Separators page
        #region Inserts and Exceptions page

        ///// <summary>
        /// InsertsAndExceptions Page字段
        /// </summary>
        public bool InsertsAndExceptions
        {
            // This is the one property whose key differs from its name. It reads and writes
            // "ExceptionPage", so anything that looks the value up by key must use
            // "ExceptionPage", not "InsertsAndExceptions".
            get { return Get<bool>("ExceptionPage"); }
            set { _set("ExceptionPage", value); }
        }
        #endregion Inserts and Exceptions page
        #region Front Cover page

        ///// <summary>
        /// AddFrontCover字段
        /// </summary>
        public bool AddFrontCover
        {
            // This flag turns the front cover on or off. The FrontCover* accessors do not consult
            // it when read or written.
            get { return Get<bool>("AddFrontCover"); }
            set { _set("AddFrontCover", value); }
        }

        /// <summary>
        /// PrintFrontCoverSide字段
        /// </summary>
        public string PrintFrontCoverSide
        {
            // The print side of the front cover is a string, so its allowed values are whatever
            // callers store.
            get { return Get<string>("PrintFrontCoverSide"); }
            set { _set("PrintFrontCoverSide", value); }
        }

        /// <summary>
        /// 表紙給紙段ID字段
        /// </summary>
        public int FrontCoverTray
        {
            // FrontCoverTray and FrontCoverStockTray are two distinct int keys. Setting the cover
            // tray does not update the stock tray.
            get { return Get<int>("FrontCoverTray"); }
            set { _set("FrontCoverTray", value); }
        }

        /// <summary>
        /// StockType字段
        /// </summary>
        public int FrontCoverStockType
        {
            // Front cover stock type and name are the first of the "FrontCoverStock" keys. The
            // type is an int; the name is a string.
            get { return Get<int>("FrontCoverStockType"); }
            set { _set("FrontCoverStockType", value); }
        }
        /// <summary>
        /// StockName字段
        /// </summary>
        public string FrontCoverStockName
        {
            get { return Get<string>("FrontCoverStockName"); }
            set { _set("FrontCoverStockName", value); }
        }
        /// <summary>
        /// StockPaperTray
        /// </summary>
        public int FrontCoverStockTray
        {
            // The stock tray of the front cover is separate from FrontCoverTray above.
            get { return Get<int>("FrontCoverStockTray"); }
            set { _set("FrontCoverStockTray", value); }
        }
        #region Paper
        /// <summary>
        /// StockPaperSize字段的Type属性
        /// </summary>
        public int FrontCoverStockPaperSizeType
        {
            // The front cover paper size uses the four-key split (Type, Name, Width, Length) found
            // in every stock block in this class.
            get { return Get<int>("FrontCoverStockPaperSizeType"); }
            set { _set("FrontCoverStockPaperSizeType", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Name属性
        /// </summary>
        public string FrontCoverStockPaperSizeName
        {
            get { return Get<string>("FrontCoverStockPaperSizeName"); }
            set { _set("FrontCoverStockPaperSizeName", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Width属性
        /// </summary>
        public int FrontCoverStockPaperSizeWidth
        {
            get { return Get<int>("FrontCoverStockPaperSizeWidth"); }
            set { _set("FrontCoverStockPaperSizeWidth", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Length属性
        /// </summary>
        public int FrontCoverStockPaperSizeLength
        {
            get { return Get<int>("FrontCoverStockPaperSizeLength"); }
            set { _set("FrontCoverStockPaperSizeLength", value); }
        }
        /// <summary>
        /// StockPaperColor字段
        /// </summary>
        public string FrontCoverStockPaperColor
        {
            // Front cover preset and custom colours are independent string keys.
            get { return Get<string>("FrontCoverStockPaperColor"); }
            set { _set("FrontCoverStockPaperColor", value); }
        }
        /// <summary>
        /// StockCustomPaperColor字段
        /// </summary>
        public string FrontCoverStockCustomPaperColor
        {
            get { return Get<string>("FrontCoverStockCustomPaperColor"); }
            set { _set("FrontCoverStockCustomPaperColor", value); }
        }
        /// <summary>
        /// StockPaperType字段
        /// </summary>
        public string FrontCoverStockPaperType
        {
            // Front cover preset type, custom type and custom number are stored separately, and
            // the custom number is an int.
            get { return Get<string>("FrontCoverStockPaperType"); }
            set { _set("FrontCoverStockPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperType字段
        /// </summary>
        public string FrontCoverStockCustomPaperType
        {
            get { return Get<string>("FrontCoverStockCustomPaperType"); }
            set { _set("FrontCoverStockCustomPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperNumber字段
        /// </summary>
        public int FrontCoverStockCustomPaperNumber
        {
            get { return Get<int>("FrontCoverStockCustomPaperNumber"); }
            set { _set("FrontCoverStockCustomPaperNumber", value); }
        }
        /// <summary>
        /// StockWeight字段
        /// </summary>
        public string FrontCoverStockWeight
        {
            // The string weight of the front cover; its int form follows under
            // "FrontCoverStockWeightValue".
            get { return Get<string>("FrontCoverStockWeight"); }
            set { _set("FrontCoverStockWeight", value); }
        }
        /// <summary>
        /// This is the int weight of the front cover, kept under its own key.
        /// </summary>
        public int FrontCoverStockWeightValue
        {
            get { return Get<int>("FrontCoverStockWeightValue"); }
            set { _set("FrontCoverStockWeightValue", value); }
        }
        #endregion Paper

        /// <summary>
        /// StockPrinted字段
        /// </summary>
        public string FrontCoverStockPreprinted
        {
            // Front cover Preprinted, Drilled, Tabbed and CoatingMaterial are strings.
            get { return Get<string>("FrontCoverStockPreprinted"); }
            set { _set("FrontCoverStockPreprinted", value); }
        }

        /// <summary>
        /// StockDrilled字段
        /// </summary>
        public string FrontCoverStockDrilled
        {
            get { return Get<string>("FrontCoverStockDrilled"); }
            set { _set("FrontCoverStockDrilled", value); }
        }

        /// <summary>
        /// StockTabbed字段
        /// </summary>
        public string FrontCoverStockTabbed
        {
            get { return Get<string>("FrontCoverStockTabbed"); }
            set { _set("FrontCoverStockTabbed", value); }
        }

        /// <summary>
        /// StockCoatingMaterial字段
        /// </summary>
        public string FrontCoverStockCoatingMaterial
        {
            get { return Get<string>("FrontCoverStockCoatingMaterial"); }
            set { _set("FrontCoverStockCoatingMaterial", value); }
        }

        /// <summary>
        /// StockSequence字段
        /// </summary>
        public int FrontCoverStockSequence
        {
            // The front cover sequence is an int key.
            get { return Get<int>("FrontCoverStockSequence"); }
            set { _set("FrontCoverStockSequence", value); }
        }
        /// <summary>
        /// StockGlossFine字段
        /// </summary>
        public string FrontCoverStockGlossFine
        {
            get { return Get<string>("FrontCoverStockGlossFine"); }
            set { _set("FrontCoverStockGlossFine", value); }
        }
        #region Options
        /// <summary>
        /// StockFeedAssist字段
        /// </summary>
        public uint FrontCoverStockFeedAssist
        {
            // Front cover feed assist is a uint.
            get { return Get<uint>("FrontCoverStockFeedAssist"); }
            set { _set("FrontCoverStockFeedAssist", value); }
        }
        #endregion
        #endregion Front Cover page
        #region Back Cover page

        ///// <summary>
        /// AddBackCover字段
        /// </summary>
        public bool AddBackCover
        {
            // This flag turns the back cover on or off. The BackCover* keys below are stored
            // regardless of its value.
            get { return Get<bool>("AddBackCover"); }
            set { _set("AddBackCover", value); }
        }

        /// <summary>
        /// PrintBackCoverSide字段
        /// </summary>
        public string PrintBackCoverSide
        {
            // The print side of the back cover is a string, matching PrintFrontCoverSide.
            get { return Get<string>("PrintBackCoverSide"); }
            set { _set("PrintBackCoverSide", value); }
        }

        /// <summary>
        /// BackCoverTray字段
        /// </summary>
        public int BackCoverTray
        {
            // BackCoverTray and BackCoverStockTray are separate int keys, as they are for the
            // front cover.
            get { return Get<int>("BackCoverTray"); }
            set { _set("BackCoverTray", value); }
        }

        /// <summary>
        /// StockType字段
        /// </summary>
        public int BackCoverStockType
        {
            // Back cover stock type (int) and name (string) open the "BackCoverStock" block.
            get { return Get<int>("BackCoverStockType"); }
            set { _set("BackCoverStockType", value); }
        }
        /// <summary>
        /// StockName字段
        /// </summary>
        public string BackCoverStockName
        {
            get { return Get<string>("BackCoverStockName"); }
            set { _set("BackCoverStockName", value); }
        }
        /// <summary>
        /// StockTray字段
        /// </summary>
        public int BackCoverStockTray
        {
            get { return Get<int>("BackCoverStockTray"); }
            set { _set("BackCoverStockTray", value); }
        }


        /// <summary>
        /// StockPaperSize字段的Type属性
        /// </summary>
        public int BackCoverStockPaperSizeType
        {
            // The back cover paper size is split into Type, Name, Width and Length keys,
            // independent of the front cover's.
            get { return Get<int>("BackCoverStockPaperSizeType"); }
            set { _set("BackCoverStockPaperSizeType", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Name属性
        /// </summary>
        public string BackCoverStockPaperSizeName
        {
            get { return Get<string>("BackCoverStockPaperSizeName"); }
            set { _set("BackCoverStockPaperSizeName", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Width属性
        /// </summary>
        public int BackCoverStockPaperSizeWidth
        {
            get { return Get<int>("BackCoverStockPaperSizeWidth"); }
            set { _set("BackCoverStockPaperSizeWidth", value); }
        }

        /// <summary>
        /// StockPaperSize字段的Length属性
        /// </summary>
        public int BackCoverStockPaperSizeLength
        {
            get { return Get<int>("BackCoverStockPaperSizeLength"); }
            set { _set("BackCoverStockPaperSizeLength", value); }
        }
        /// <summary>
        /// StockPaperColor字段
        /// </summary>
        public string BackCoverStockPaperColor
        {
            // Back cover preset and custom colours are two string keys.
            get { return Get<string>("BackCoverStockPaperColor"); }
            set { _set("BackCoverStockPaperColor", value); }
        }
        /// <summary>
        /// StockCustomPaperColor字段
        /// </summary>
        public string BackCoverStockCustomPaperColor
        {
            get { return Get<string>("BackCoverStockCustomPaperColor"); }
            set { _set("BackCoverStockCustomPaperColor", value); }
        }
        /// <summary>
        /// StockPaperType字段
        /// </summary>
        public string BackCoverStockPaperType
        {
            // Back cover preset type, custom type and custom number are three separate keys.
            get { return Get<string>("BackCoverStockPaperType"); }
            set { _set("BackCoverStockPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperType字段
        /// </summary>
        public string BackCoverStockCustomPaperType
        {
            get { return Get<string>("BackCoverStockCustomPaperType"); }
            set { _set("BackCoverStockCustomPaperType", value); }
        }
        /// <summary>
        /// StockCustomPaperNumber字段
        /// </summary>
        public int BackCoverStockCustomPaperNumber
        {
            get { return Get<int>("BackCoverStockCustomPaperNumber"); }
            set { _set("BackCoverStockCustomPaperNumber", value); }
        }
        /// <summary>
        /// StockWeight字段
        /// </summary>
        public string BackCoverStockWeight
        {
            // The string weight of the back cover, paired with the int key below.
            get { return Get<string>("BackCoverStockWeight"); }
            set { _set("BackCoverStockWeight", value); }
        }
        /// <summary>
        /// This is the int weight of the back cover, stored apart from the string form.
        /// </summary>
        public int BackCoverStockWeightValue
        {
            get { return Get<int>("BackCoverStockWeightValue"); }
            set { _set("BackCoverStockWeightValue", value); }
        }
        /// <summary>
        /// StockPrinted字段
        /// </summary>
        public string BackCoverStockPreprinted
        {
            // Back cover Preprinted, Drilled, Tabbed and CoatingMaterial are strings.
            get { return Get<string>("BackCoverStockPreprinted"); }
            set { _set("BackCoverStockPreprinted", value); }
        }

        /// <summary>
        /// StockDrilled字段
        /// </summary>
        public string BackCoverStockDrilled
        {
            get { return Get<string>("BackCoverStockDrilled"); }
            set { _set("BackCoverStockDrilled", value); }
        }

        /// <summary>
        /// StockTabbed字段
        /// </summary>
        public string BackCoverStockTabbed
        {
            get { return Get<string>("BackCoverStockTabbed"); }
            set { _set("BackCoverStockTabbed", value); }
        }

        /// <summary>
        /// StockCoatingMaterial字段
        /// </summary>
        public string BackCoverStockCoatingMaterial
        {
            get { return Get<string>("BackCoverStockCoatingMaterial"); }
            set { _set("BackCoverStockCoatingMaterial", value); }
        }
        /// <summary>
        /// StockSequence字段
        /// </summary>
        public int BackCoverStockSequence
        {
            // The back cover sequence is an int key.
            get { return Get<int>("BackCoverStockSequence"); }
            set { _set("BackCoverStockSequence", value); }
        }
        /// <summary>
        /// StockGlossFine字段
        /// </summary>
        public string BackCoverStockGlossFine
        {
            get { return Get<string>("BackCoverStockGlossFine"); }
            set { _set("BackCoverStockGlossFine", value); }
        }
        #region Options
        /// <summary>
        /// StockFeedAssist字段
        /// </summary>
        public uint BackCoverStockFeedAssist
        {
            // Back cover feed assist is a uint.
            get { return Get<uint>("BackCoverStockFeedAssist"); }
            set { _set("BackCoverStockFeedAssist", value); }
        }
        #endregion
        #endregion Back Cover page
        #region Layout

        /// <summary>
        /// RepeatExceptionPage字段
        /// </summary>
        public bool RepeatExceptionPage
        {
            // This flag turns exception-page repetition on or off. It is stored apart from the
            // repeat count below, and that count's accessors do not check it.
            get { return Get<bool>("RepeatExceptionPage"); }
            set { _set("RepeatExceptionPage", value); }
        }

        /// <summary>
        /// RepeatExceptionPageNum字段
        /// </summary>
        public uint RepeatExceptionPageNum
        {
            // The repeat count is a uint, so it cannot be negative, and zero is accepted and
            // stored as given.
            get { return Get<uint>("RepeatExceptionPageNum"); }

            set { _set("RepeatExceptionPageNum", value); }
        }
        #endregion Layout

        #region OutputFinishing
        //Copies
        /// <summary>
        /// NumOfCopies字段
        /// </summary>
        public int NumOfCopies
        {
            // This plain setter calls _set without a callback, so assigning NumOfCopies directly
            // never triggers any PreIconSet call. Use PresetNumOfCopies when the related icon
            // should be flagged.
            get { return Get<int>("NumOfCopies"); }
            set { _set("NumOfCopies", value); }
        }
        /// <summary>
        /// This property shares the "NumOfCopies" key with NumOfCopies, so both always see the same
        /// stored value. They differ only in what the setter does after writing.
        /// </summary>
        public int PresetNumOfCopies
        {
            // The getter reads through NumOfCopies rather than calling Get again, so both
            // properties read the key in one place.
            get { return NumOfCopies; }

            set
            {
                // The value goes to the same key as NumOfCopies. The callback receives a bool,
                // named changed here, that decides whether the icon is flagged.
                _set("NumOfCopies", value, (changed) =>
                {
                    // Both conditions are needed. For example, a copy count set from 1 to 3 flags
                    // the icon only if the callback reports a change and the option kind is
                    // MultiSelection; otherwise nothing is flagged.
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // A copy-count change flags the collate icon, not a copies icon;
                        // PresetCollate does the reverse.
                        PreIconSet("CollatedPreIcon", true);
                    }
                });
            }
        }

        //Duplex
        /// <summary>
        /// DuplexMode字段
        /// </summary>
        public string DuplexMode
        {
            get { return Get<string>("DuplexMode"); }
            set { _set("DuplexMode", value); }
        }
        /// <summary>
        /// PageOrder字段
        /// </summary>
        public bool PageOrder
        {
            get { return Get<bool>("PageOrder"); }
            set { _set("PageOrder", value); }
        }
        /// <summary>
        /// Rotation字段
        /// </summary>
        public bool Rotation
        {
            get { return Get<bool>("Rotation"); }
            set { _set("Rotation", value); }
        }
        /// <summary>
        /// MirroredImage字段
        /// </summary>
        public bool MirroredImage
        {
            get { return Get<bool>("MirroredImage"); }
            set { _set("MirroredImage", value); }
        }
        /// <summary>
        /// Collate字段
        /// </summary>
        public bool Collate
        {
            get { return Get<bool>("Collate"); }
            set { _set("Collate", value); }
        }
        /// <summary>
        /// This is a string view of the Collate bool, using "0" for false and "1" for true, and it
        /// stores under the same "Collate" key.
        /// </summary>
        public string PresetCollate
        {
            // The getter only ever returns "0" or "1", whatever string was assigned.
            get { return Collate == false ? "0" : "1"; }

            set
            {
                // Any string other than exactly "0" becomes true. For example, "1", "yes", an
                // empty string and null all store true, and the getter then returns "1". The
                // original string is not kept.
                _set("Collate", value != "0", (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // A collate change flags the copies icon, mirroring PresetNumOfCopies,
                        // which flags the collate icon.
                        PreIconSet("CopiesPreIcon", true);
                    }
                });
            }
        }

        /// <summary>
        /// OffsetMode字段
        /// </summary>
        public string OffsetMode
        {
            // The plain OffsetMode setter has no callback, so direct assignment does not touch any
            // preview icon.
            get { return Get<string>("OffsetMode"); }
            set { _set("OffsetMode", value); }
        }
        /// <summary>
        /// This shares the "OffsetMode" key with OffsetMode. Only its setter adds the icon side
        /// effect.
        /// </summary>
        public string PresetOffsetMode
        {
            get { return OffsetMode; }
            set
            {
                 // The callback runs with the change flag that _set supplies. Both icon flags
                 // below depend on that flag and on OptionKind being MultiSelection.
                 _set("OffsetMode", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // An offset mode change flags the output delivery and output location
                        // icons.
                        PreIconSet("OutputDeliveryPreIcon", true);
                        PreIconSet("OutputLocationPreIcon", true); 
                    }
                });
            }
        }
        /// <summary>
        /// OffsetUnit字段
        /// </summary>
        public int OffsetUnit
        {
            // OffsetUnit is a plain int key with no callback in its setter.
            get { return Get<int>("OffsetUnit"); }
            set { _set("OffsetUnit", value); }
        }
        /// <summary>
        /// This shares the "OffsetUnit" key with OffsetUnit, so reads through either property
        /// match.
        /// </summary>
        public int PresetOffsetUnit
        {
            get { return OffsetUnit; }
            set
            {
                // The change is gated the same way as PresetOffsetMode: the reported change and
                // MultiSelection are both required.
                _set("OffsetUnit", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // An offset unit change flags the same two icons as an offset mode change.
                        PreIconSet("OutputDeliveryPreIcon", true);
                        PreIconSet("OutputLocationPreIcon", true); 
                    }
                });
            }
        }

        /// <summary>
        /// OutputMode字段
        /// </summary>
        public string OutputMode
        {
            // The plain OutputMode setter writes without a callback.
            get { return Get<string>("OutputMode"); }
            set { _set("OutputMode", value); }
        }
        /// <summary>
        /// This shares the "OutputMode" key with OutputMode, and its setter adds the icon flags.
        /// </summary>
        public string PresetOutputMode
        {
            get { return OutputMode; }
            set
            {
                // Icons are flagged only when the callback reports a change while OptionKind is
                // MultiSelection.
                _set("OutputMode", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // An output mode change flags the offset stacking and output location
                        // icons, a different pair from the offset settings.
                        PreIconSet("OffsetStackingPreIcon", true);
                        PreIconSet("OutputLocationPreIcon", true);
                    }
                });
            }
        }
        /// <summary>
        /// OutputTray字段
        /// </summary>
        public int OutputTray
        {
            // OutputTray is an int key, and direct assignment here flags no icons.
            get { return Get<int>("OutputTray"); }
            set { _set("OutputTray", value); }
        }
        /// <summary>
        /// This shares the "OutputTray" key with OutputTray.
        /// </summary>
        public int PresetOutputTray
        {
            get { return OutputTray; }
            set
            {
                // The write and the gating follow the same pattern as the other Preset setters in
                // this region.
                _set("OutputTray", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // An output tray change flags the output delivery and offset stacking
                        // icons.
                        PreIconSet("OutputDeliveryPreIcon", true);
                        PreIconSet("OffsetStackingPreIcon", true); 
                    }
                });
             }
        }
        /// <summary>
        /// DfaSetting字段
        /// </summary>
        public string DfaSetting
        {
            // DfaSetting is a free string key, and its plain setter has no callback.
            get { return Get<string>("DfaSetting"); }
            set { _set("DfaSetting", value); }
        }
        /// <summary>
        /// This shares the "DfaSetting" key with DfaSetting, so either property reads the same
        /// value.
        /// </summary>
        public string PresetDfaSetting
        {
            get { return DfaSetting; }
            set
            {
                // A DFA setting change is gated on the callback's change flag and on the
                // MultiSelection option kind.
                _set("DfaSetting", value, (changed) =>
                {
                    if (changed && OptionKind == PrintOptionKind.MultiSelection)
                    {
                        // It flags the same icon pair as PresetOutputTray: output delivery and
                        // offset stacking.
                        PreIconSet("OutputDeliveryPreIcon", true);
                        PreIconSet("OffsetStackingPreIcon", true); 
                    }
                });
            }
        }
        /// <summary>
        /// Sample Print
        /// </summary>
        public uint SamplePrintMode
        {
            // The sample-print mode and its three numeric settings are uint keys with plain
            // setters and no icon side effects. None of these accessors reads the mode.
            get { return Get<uint>("SamplePrintMode"); }
            set { _set("SamplePrintMode", value); }
        }
        /// <summary>
        /// The copy interval is stored as given; zero is accepted and not checked here.
        /// </summary>
        public uint SamplePrintCopyInterval
        {
            get { return Get<uint>("SamplePrintCopyInterval"); }
            set { _set("SamplePrintCopyInterval", value); }
        }
        /// <summary>
        /// The sheet interval is a separate uint key, unrelated in this code to the copy interval.
        /// </summary>
        public uint SamplePrintSheetInterval
        {
            get { return Get<uint>("SamplePrintSheetInterval"); }
            set { _set("SamplePrintSheetInterval", value); }
        }
        /// <summary>
        /// The sheet count is a uint, so it cannot be negative.
        /// </summary>
        public uint SamplePrintSheetNum
        {
            get { return Get<uint>("SamplePrintSheetNum"); }
            set { _set("SamplePrintSheetNum", value); }
        }
        #endregion OutputFinishing
    }
}
