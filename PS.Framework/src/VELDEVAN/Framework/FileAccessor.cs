/*
 * Stores resources as text files ending in ".dat" inside a per-app folder under local application
 * data, through a ReadAndWriter that Initialize creates. Each resource type maps to an expected
 * shape. A PropDict is one line of type?key?value triples joined by '|', a PropArray is one such
 * line per PropDict, and a bool is its text. Save writes each PropArray value of a PropDict to its
 * own file named by the key and leaves a placeholder in the parent; Load follows that placeholder
 * back, and Delete removes those files too. Initialize must succeed before any other call, because
 * every other method uses _readWriter without a null check.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Loggings;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.IO;

namespace VELDEVAN.Framework {
    public static class FileAccessor {
        /// <summary>
        /// Set only by Initialize; it stays null if local application data is missing or anything
        /// in Initialize throws.
        /// </summary>
        private static ReadAndWriter _readWriter;
        private static readonly string PPSP_LOG_UI_SUBFOLDER = "DriverResource";
        private static readonly string PPSP_LOG_UI_DEFAULT_FOLDER = "Default";
        private static readonly string APPDATA_LOG_SUBFOLDER = "PrtSrv";
        private static readonly string FILENAME_EXTENSION = ".dat";
        /// <summary>
        /// Separates the type name, key and value inside one triple; a segment is used only when
        /// splitting it gives exactly three parts.
        /// </summary>
        private static readonly char DELIMITER_PAIR = '?';
        private static readonly char DELIMITER_PAIRS = '|';
        /// <summary>
        /// Written in place of a nested PropArray's value; Load ignores this text and reads the
        /// file named by the key instead.
        /// </summary>
        private static readonly string ARRAY_DUMMY = "dummy";

        /// <summary>
        /// Builds the folder path, e.g. appendName "" gives
        /// LocalAppData\PrtSrv\DriverResource\Default and "Foo" gives
        /// LocalAppData\PrtSrv\DriverResource\Foo, creating it if missing. Every exception is
        /// swallowed, so a failure leaves _readWriter unchanged, which is null on a first call.
        /// </summary>
        public static void Initialize(string appendName = "") {
            try {
                string applocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                if (!String.IsNullOrEmpty(applocal) && Directory.Exists(applocal)) {
                    string path = Path.Combine(applocal, APPDATA_LOG_SUBFOLDER);
                    path = Path.Combine(path, PPSP_LOG_UI_SUBFOLDER);
                    path = Path.Combine(path, String.IsNullOrEmpty(appendName) ? PPSP_LOG_UI_DEFAULT_FOLDER : appendName);
                    if (!Directory.Exists(path)) {
                        Directory.CreateDirectory(path);
                    }
                    _readWriter = new ReadAndWriter(path);
                }
            }
            catch (Exception) {
            }
        }


        /// <summary>
        /// Resource types not listed here, such as Custom, get no entry, so Load reads them as a
        /// PropArray.
        /// </summary>
        private static Dictionary<ResourceType, Type> _definedType = new Dictionary<ResourceType, Type>{
            { ResourceType.Platform, typeof(PropDict)},
            { ResourceType.Finisher, typeof(PropDict)},
            { ResourceType.TemplatejobProps, typeof(PropDict)},
            { ResourceType.DefaultMySettings, typeof(PropDict)},
            { ResourceType.ContextHelpAvailable, typeof(bool)},
            { ResourceType.Tags, typeof(PropDict)},
            { ResourceType.Folder, typeof(PropDict)},
        };


        /// <summary>
        /// Always checks "&lt;type&gt;.dat", so a file saved under a custom fileName is not seen
        /// here.
        /// </summary>
        public static bool Exists(ResourceType type) {
            return _readWriter.CheckData($"{type.ToString()}{FILENAME_EXTENSION}");
        }

        /// <summary>
        /// Chooses a parser from the type map and returns 0 for every mapped or unmapped type, or
        /// -2 only for a mapped type no branch handles. Parse errors inside the PropArray and
        /// PropDict branches are logged and whatever was parsed so far is returned.
        /// </summary>
        public static int Load(ResourceType type, out object obj, string fileName = "") {
            Type objType;
            _definedType.TryGetValue(type, out objType);

            string filename = String.IsNullOrEmpty(fileName) ? type.ToString() : fileName;
            _readWriter.ReadData($"{filename}{FILENAME_EXTENSION}", out string ret);

            // Unmapped types are parsed as a PropArray: the text is split on CRLF and each line
            // becomes one PropDict.
            if (objType == null) {
                var propArray = new PropArray();
                try {
                    if (!String.IsNullOrEmpty(ret)) {
                        string[] rets = ret.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                        for (int i = 0; i < rets.Length; i++) {
                            var propDict = new PropDict();
                            foreach (var str in rets[i].Split(DELIMITER_PAIRS)) {
                                var pair = str.Split(DELIMITER_PAIR);
                                // Segments that don't split into exactly three parts are skipped
                                // without logging, so an empty line yields an empty PropDict.
                                if (pair.Length == 3) {
                                    // Resolves the type name Save wrote with GetType(), e.g.
                                    // "System.Int32"; a name that doesn't resolve gives null and
                                    // reaches the unsupported log.
                                    var valueType = Type.GetType(pair[0]);
                                    // Every integer width is read back as the type it was
                                    // saved with.
                                    if (valueType == typeof(Int16) ||
                                         valueType == typeof(Int32) ||
                                         valueType == typeof(Int64)) {
                                        propDict.Add(pair[1], Convert.ChangeType(pair[2], valueType));
                                    }
                                    else if (valueType == typeof(UInt16) ||
                                         valueType == typeof(UInt32) ||
                                         valueType == typeof(UInt64)) {
                                        propDict.Add(pair[1], Convert.ChangeType(pair[2], valueType));
                                    }
                                    else if (valueType == typeof(string)) {
                                        propDict.Add(pair[1], pair[2]);
                                    }
                                    else if (valueType == typeof(DateTime)) {
                                        propDict.Add(pair[1], DateTime.Parse(pair[2]));
                                    }
                                    else if (valueType == typeof(bool)) {
                                        propDict.Add(pair[1], bool.Parse(pair[2]));
                                    }
                                    else if (valueType == typeof(double)) {
                                        propDict.Add(pair[1], Double.Parse(pair[2]));
                                    }
                                    else if (valueType != null && valueType.IsEnum == true) {
                                        // Enum values are stored as their number converted to
                                        // UInt32, not as the enum type.
                                        propDict.Add(pair[1], Convert.ToUInt32(Enum.Parse(valueType, pair[2])));
                                    }
                                    else {
                                        Logger.Error("{0} is not supported by FileAccessor.", pair[0]);
                                    }
                                }
                            }

                            // Lines that produced no pairs are dropped, so blank lines leave no
                            // empty entries in the array.
                            if (propDict.Length != 0) {
                                propArray.Add(propDict);
                            }
                        }
                    }
                }
                catch (Exception e) {
                    // An exception stops the remaining lines; the dictionaries already added stay
                    // in the returned array.
                    Logger.Error(e.ToString());
                }

                obj = propArray;
                return 0;
            }
            else if (objType == typeof(PropDict)) {
                var propDict = new PropDict();
                var valueType = typeof(bool);
                try {
                    var pairTexts = ret.Split(DELIMITER_PAIRS);
                    foreach (var str in pairTexts) {
                        var pair = str.Split(DELIMITER_PAIR);
                        if (pair.Length == 3) {
                            valueType = Type.GetType(pair[0]);
                            // When the type name doesn't resolve but equals PropArray's name, the
                            // nested array is loaded from the file named by the key, using the
                            // name Save chose for it.
                            if (valueType == null) {
                                if (pair[0] == typeof(PropArray).ToString()) {
                                    Load(ResourceType.Custom, out object nestedArray, pair[1]);
                                    propDict.Add(pair[1], (PropArray)nestedArray);
                                }
                                else {
                                    Logger.Error("{0} is not supported by FileAccessor", pair[0]);
                                }
                            }
                            else if (valueType == typeof(Int32)) {
                                propDict.Add(pair[1], Int32.Parse(pair[2]));
                            }
                            else if (valueType == typeof(UInt32)) {
                                propDict.Add(pair[1], UInt32.Parse(pair[2]));
                            }
                            else if (valueType == typeof(string)) {
                                propDict.Add(pair[1], pair[2]);
                            }
                            else if (valueType == typeof(DateTime)) {
                                propDict.Add(pair[1], DateTime.Parse(pair[2]));
                            }
                            else if (valueType == typeof(bool)) {
                                propDict.Add(pair[1], bool.Parse(pair[2]));
                            }
                            else if (valueType == typeof(double)) {
                                propDict.Add(pair[1], Double.Parse(pair[2]));
                            }
                            else if (valueType.IsEnum == true) {
                                // Enum values are reloaded as their number converted to
                                // UInt32, not as the enum type.
                                propDict.Add(pair[1], Convert.ToUInt32(Enum.Parse(valueType, pair[2])));
                            }
                            else {
                                Logger.Error("{0} is not supported by FileAccessor.", valueType.ToString());
                            }
                        }
                    }
                }
                catch (Exception e) {
                    Logger.Error(e.ToString());
                    // valueType holds the type of the last pair reached, or bool if none was
                    // reached.
                    Logger.Warn("Type is {0}", valueType.ToString());
                }

                obj = propDict;
                return 0;
            }
            else if (objType == typeof(bool)) {
                // Accepts "True" or "False" as Save writes them with ToString.
                obj = bool.Parse(ret);
                return 0;
            }

            // Reached only for a mapped type that none of the branches above handles.
            Logger.Error("Type {0} is not supported.", objType.GetType());
            obj = null;
            return -2;
        }

        /// <summary>
        /// Returns -2 for objects that aren't a PropArray, PropDict or bool; otherwise returns what
        /// WriteData returns. An empty PropArray or PropDict writes an empty list.
        /// </summary>
        public static int Save(ResourceType type, object obj, string fileName = "") {
            var writeData = new List<string>();

            string filename = String.IsNullOrEmpty(fileName) ? type.ToString() : fileName;

            if (obj is PropArray) {
                var data = obj as PropArray;
                if (data != null && data.Length > 0) {
                    // Each element is cast to PropDict and written as one line, which Load's CRLF
                    // split turns back into one PropDict.
                    foreach (PropDict part in data.item) {
                        string dataBlock = "";
                        foreach (var pair in part.item) {
                            if (dataBlock != "") {
                                dataBlock += DELIMITER_PAIRS;
                            }
                            // Each pair becomes type?key?value, e.g. "System.Int32?Copies?2",
                            // using the runtime type's full name so Load can resolve it.
                            dataBlock = dataBlock
                                + pair.val.GetType()
                                + DELIMITER_PAIR + pair.key + DELIMITER_PAIR
                                + pair.val.ToString();
                        }
                        writeData.Add(dataBlock);
                    }
                }
            }
            else if (obj is PropDict) {
                var data = obj as PropDict;
                if (data != null && data.Length > 0) {
                    string dataBlock = "";
                    foreach (var pair in data.item) {
                        if (dataBlock != "") {
                            dataBlock += DELIMITER_PAIRS;
                        }
                        var str = pair.val.GetType().ToString();

                        // A nested array is saved under Custom with the key as its file name;
                        // Custom is unmapped, so Load reads that file back as a PropArray.
                        if (str == typeof(PropArray).ToString()) {
                            Save(ResourceType.Custom, pair.val, pair.key);
                            dataBlock = dataBlock
                                + str
                                + DELIMITER_PAIR + pair.key + DELIMITER_PAIR
                                + ARRAY_DUMMY;
                        }
                        else {
                            dataBlock = dataBlock
                                + str
                                + DELIMITER_PAIR + pair.key + DELIMITER_PAIR
                                + pair.val.ToString();
                        }
                    }
                    writeData.Add(dataBlock);
                }
            }
            else if (obj is bool) {
                writeData.Add(obj.ToString());
            }
            else {
                return -2;
            }

            return _readWriter.WriteData($"{filename}{FILENAME_EXTENSION}", writeData);
        }

        /// <summary>
        /// Always returns 0. For PropDict types it first reads the file to find nested PropArray
        /// files and deletes them, then deletes the main file.
        /// </summary>
        public static int Delete(ResourceType type, string fileName = "") {
            Type objType;
            _definedType.TryGetValue(type, out objType);

            string filename = String.IsNullOrEmpty(fileName) ? type.ToString() : fileName;

            if (objType != null && objType == typeof(PropDict)) {
                _readWriter.ReadData($"{filename}{FILENAME_EXTENSION}", out string ret);
                var valueType = typeof(bool);
                try {
                    // Only the type name and key of each triple are used here, to find files
                    // written for nested arrays.
                    var pairTexts = ret.Split(DELIMITER_PAIRS);
                    foreach (var str in pairTexts) {
                        var pair = str.Split(DELIMITER_PAIR);
                        if (pair.Length == 3) {
                            valueType = Type.GetType(pair[0]);
                            if (valueType == null) {
                                if (pair[0] == typeof(PropArray).ToString()) {
                                    _readWriter.DeleteData($"{pair[1]}{FILENAME_EXTENSION}");
                                }
                            }
                        }
                    }

                    // This delete sits inside the try, so an exception while scanning skips it and
                    // is only logged.
                    _readWriter.DeleteData($"{filename}{FILENAME_EXTENSION}");
                }
                catch (Exception e) {
                    Logger.Error(e.ToString());
                    Logger.Warn("Type is {0}", valueType.ToString());
                }

                return 0;
            }

            // Other types delete only their own file; no nested files are looked for.
            _readWriter.DeleteData($"{filename}{FILENAME_EXTENSION}");

            return 0;
        }
    }
}
