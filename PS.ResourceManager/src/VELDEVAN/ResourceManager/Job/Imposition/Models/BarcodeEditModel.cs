/*
 * Edits the barcode and cut-mark settings of an imposition as a property dictionary and pushes the
 * result back into an ImpositionEditorModel. setImposerModel must run first: it stores the editor
 * model and seeds this dialog's original values from the editor's merged dictionary. The
 * properties read and write typed entries by key through the base dialog model, with enums and
 * sizes held as uint. completedApply combines the original and edited entries, passes the editor's
 * prior value for each key whose value differs, merges the edits into the editor and then signals
 * property and layout changes.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition.Models
{
    public class BarcodeEditModel : PropsDialogModel
    {
        /// <summary>
        /// Only setImposerModel assigns this, and completedApply uses it directly, so
        /// setImposerModel must be called before completedApply.
        /// </summary>
        private ImpositionEditorModel ImposerModel;
        public BarcodeEditModel()
        {
        }
        /// <summary>
        /// Original entries are merged first and edited entries second, so the edits are applied on
        /// top of the originals.
        /// </summary>
        public PropDict ToPropDict()
        {
            PropDict pd = new PropDict();
            pd.Merge(this._originalDict);
            pd.Merge(this._modifiedDict);
            return pd;
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
        }
        /// <summary>
        /// Order matters here: prior values are reported before MergeModifyDict changes the
        /// editor's state, and the change notifications go out only after the merge, so listeners
        /// read the new values.
        /// </summary>
        public void completedApply()
        {
            PropDict propDict = ToPropDict();
            if (propDict != null)
            {
                if (propDict.Length > 0)
                {
                    // Snapshot of the editor's values taken before this dialog's entries are
                    // merged in.
                    PropDict localImposerDict = ImposerModel.GetMergedDict();
                    foreach (var modifyKv in propDict.item)
                    {
                        foreach (var kvImposer in localImposerDict.item)
                        {
                            // For a key present in both dictionaries with a different value, the
                            // editor's current value is passed on, and equal values are skipped;
                            // for example, an edited Barcode of true against an editor Barcode of
                            // false passes false.
                            if (modifyKv.key.Equals(kvImposer.key) && modifyKv.val != kvImposer.val)
                            {
                                ImposerModel.SetPropertyStateDict(kvImposer.key, kvImposer.val);
                            }
                        }
                    }
                }
            }
            ImposerModel.MergeModifyDict(propDict);
            // Every key in the combined dictionary is reported as changed, including keys whose
            // value stayed the same.
            var keys = propDict.item.Select(x => x.key).ToArray();
            this.ImposerModel.PropertyChange(keys);
            this.ImposerModel.LayoutPropsChanged();
        }

        public void setImposerModel(ImpositionEditorModel imposerModel)
        {
            this.ImposerModel = imposerModel;
            // The editor's merged values become this dialog's originals, which ToPropDict merges
            // first.
            base.SetOriginalDict(imposerModel.GetMergedDict());
        }

        #region Properties
        public bool Barcode
        {
            get
            {
                return base.Get<bool>("Barcode");
            }
            set
            {
                base.Set<bool>("Barcode", value);
            }
        }

        public bool CutMark
        {
            get
            {
                return base.Get<bool>("CutMark");
            }
            set
            {
                base.Set<bool>("CutMark", value);
            }
        }

        public CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN BarcodeCutMarkOrigin
        {
            get
            {
                // The origin is stored as a uint under its key and cast to the enum on read; the
                // setter casts it back.
                return (CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN)base.Get<uint>("BarcodeCutMarkOrigin");
            }
            set
            {
                base.Set<uint>("BarcodeCutMarkOrigin", (uint)value);
                // Also raises a notification for "BarcodeCutMarkImage" so anything bound to that
                // name re-reads it; the print side and text-print setters do the same.
                this.OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get 
            {
                return (CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE)base.Get<uint>("BarcodeCutMarkPrintSide");
            }
            set
            {
                base.Set<uint>("BarcodeCutMarkPrintSide", (uint)value);
                this.OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        public string BarcodeContet
        {
            get
            {
                // The stored key is BarcodeContent. An ArgumentNullException from the base lookup
                // becomes an empty string, so bindings get "" instead of an exception.
                try
                {
                    return base.Get<string>("BarcodeContent");
                }
                catch (System.ArgumentNullException)
                {
                    return "";
                }
            }
            set
            {
                base.Set<string>("BarcodeContent", value);
            }
        }

        public bool BarcodeTextPrint
        {
            get
            {
                return base.Get<bool>("BarcodeTextPrint");
            }
            set
            {
                base.Set<bool>("BarcodeTextPrint", value);
                this.OnPropertyChanged("BarcodeCutMarkImage");
            }
        }

        public int BarcodeOffsetX
        {
            get
            {
                return base.Get<int> ("BarcodeOffsetX");
            }
            set
            {
                base.Set<int>("BarcodeOffsetX", value);
            }
        }

        public int BarcodeOffsetY
        {
            get
            {
                return base.Get<int>("BarcodeOffsetY");
            }
            set
            {
                base.Set<int>("BarcodeOffsetY", value);
            }
        }

        public int CutMarkWidth
        {
            get
            {
                // Width and height are kept as uint and exposed as int; in an unchecked context a
                // value of -1 is stored as 4294967295 and read back as -1.
                return (int)base.Get<uint>("CutMarkWidth");
            }
            set
            {
                base.Set<uint>("CutMarkWidth", (uint)value);
            }
        }

        public int CutMarkHeight
        {
            get
            {
                return (int)base.Get<uint>("CutMarkHeight");
            }
            set
            {
                base.Set<uint>("CutMarkHeight", (uint)value);
            }
        }

        public int CutMarkOffsetX
        {
            get
            {
                // The stored keys spell OffSet with a capital S, unlike the property names, so
                // code that reads the dictionary directly must use CutMarkOffSetX and
                // CutMarkOffSetY.
                return base.Get<int>("CutMarkOffSetX");
            }
            set
            {
                base.Set<int>("CutMarkOffSetX", value);
            }
        }

        public int CutMarkOffsetY
        {
            get
            {
                return base.Get<int>("CutMarkOffSetY");
            }
            set
            {
                base.Set<int>("CutMarkOffSetY", value);
            }
        }
        #endregion
    }
}
