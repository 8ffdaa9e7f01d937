/*
 * Holds one job template for data binding, filled from a PropDict of key/value pairs. The
 * constructor sets one property per known key, keeps only the printer names without angle
 * brackets, and then copies Name and Comment into DisplayName and DisplayComment. Every setter
 * raises OnPropertyChanged with its own property name. Two helper methods pick a name or comment
 * for the current locale from a dictionary and fall back to the value passed in.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Framework.Queue.Models
{
    public class TemplateItemModel : ItemModel
    {

        private string _templateId;
        public string TemplateId
        {
            get { return _templateId; }
            set
            {
                _templateId = _name;
                OnPropertyChanged("TemplateId");
            }
        }

        private string _name;

        /// <summary>
        /// Setting Name also writes _templateId, so TemplateId follows Name. Only the Name change
        /// is announced.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                _templateId = value;
                OnPropertyChanged("Name");
            }
        }

        private string _printers;

        public string Printers
        {
            get { return _printers; }
            set { _printers = value; OnPropertyChanged("Printers"); }
        }

        private string _comment;

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; OnPropertyChanged("Comment"); }
        }

        private bool _assigned;

        public bool Assigned
        {
            get
            {
                return _assigned;
            }
            set
            {
                _assigned = value;
                OnPropertyChanged("Assigned");
            }
        }

        /// <summary>
        /// Stays true when the dictionary has no CanModify key.
        /// </summary>
        private bool _canModify = true; //リソーステンプレート増設フラグ
        public bool CanModify
        {
            get
            {
                return _canModify;
            }
            set
            {
                _canModify = value;
                OnPropertyChanged("CanModify");
            }
        }

        private JobTemplateType _type;
        public JobTemplateType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }

        private string _displayName = string.Empty;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get { return _displayComment; }
            set { _displayComment = value; OnPropertyChanged("DisplayComment"); }
        }
        
        /// <summary>
        /// If dict.item is null, the constructor returns at once, leaving Type at its default and
        /// both display strings empty. Unknown keys are ignored, and a value of the wrong type
        /// makes its cast throw.
        /// </summary>
        public TemplateItemModel(PropDict dict, JobTemplateType type)
        {
            if (dict.item == null)
            {
                return;
            }

            foreach (PropKeyValue kv in dict.item)
            {
                switch (kv.key)
                {
                    case "TemplateId":
                        this.TemplateId = (string)kv.val;
                        break;
                    case "Name":
                        this.Name = (string)kv.val;
                        break;
                    case "Printers":
                        this.Printers = "";
                        // Keeps only the names without both '<' and '>'. For example, "A;<B>;C"
                        // becomes "A;C;" here and "A;C" after the trim below.
                        string[] strs = ((string)kv.val).Split(';');
                        for (int i = 0; i < strs.Length; i++)
                        {
                            var vName = strs[i];
                            if (!(vName.Contains("<") && vName.Contains(">")))
                            {
                                this.Printers += vName + ";";
                            }
                        }
                        // TrimEnd removes every trailing ';', which also covers empty trailing
                        // entries. For example, "A;" splits into "A" and "", builds "A;;", and
                        // ends as "A".
                        if (this.Printers.Length > 0)
                        {
                            this.Printers = this.Printers.TrimEnd(new char[] { ';' });
                        }
                        break;
                    case "Comment":
                        this.Comment = (string)kv.val;
                        break;
                    case "Assigned":
                        this.Assigned = (bool)kv.val;
                        break;
                    case "CanModify"://リソーステンプレート増設フラグ
                        this.CanModify = (bool)kv.val;
                        break;
                }
            }

            // Copied after the loop, so the display values hold the final Name and Comment
            // whatever order the keys came in.
            this.DisplayName = this.Name;
            this.DisplayComment = this.Comment;
            this.Type = type;
        }

        public override string ToString()
        {
            return this.Name;
        }


        /// <summary>
        /// Leaves every field at its declared default, for example CanModify true and the display
        /// strings empty.
        /// </summary>
        public TemplateItemModel() {

        }


        /// <summary>
        /// Under the "ja-JP" locale the name is read from DisplayNameJP; under any other locale it
        /// is read from DisplayNameEN. An absent or empty entry keeps orgName. For example, a
        /// locale other than "ja-JP" with DisplayNameEN="Color" returns "Color".
        /// </summary>
        public string GetCurrentLocaleName(PropDict dict, string orgName) {
            string ret = orgName;
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                if (dict.Contains("DisplayNameJP") && !string.Empty.Equals(dict.Get<string>("DisplayNameJP")))
                {
                    ret = dict.Get<string>("DisplayNameJP");
                }
            }
            else
            {
                if (dict.Contains("DisplayNameEN") && !string.Empty.Equals(dict.Get<string>("DisplayNameEN")))
                {
                    ret = dict.Get<string>("DisplayNameEN");
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the same rule as GetCurrentLocaleName but reads CommentJP or CommentEN, and falls
        /// back to orgComment.
        /// </summary>
        public string GetCurrentLocaleComment(PropDict dict, string orgComment)
        {
            string ret = orgComment;
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                if (dict.Contains("CommentJP") && !string.Empty.Equals(dict.Get<string>("CommentJP")))
                {
                    ret = dict.Get<string>("CommentJP");
                }
            }
            else
            {
                if (dict.Contains("CommentEN") && !string.Empty.Equals(dict.Get<string>("CommentEN")))
                {
                    ret = dict.Get<string>("CommentEN");
                }
            }

            return ret;
        }

    }
}
