/*
 * Holds help anchor and path pairs, keyed by context-help enum values.
 */
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.Imposition.Models
{
    public class ImpositionContextHelp
    {
        public ImpositionContextHelp(string anchor, string path)
        {
            Anchor = anchor;
            Path = path;
        }
        public string Anchor { get; set; }
        public string Path { get; set; }
    }
    public class ImpositionContextHelpDictionary : Dictionary<CommonImpositionEnum.CONTEXT_HELP, ImpositionContextHelp>
    {

        public ImpositionContextHelpDictionary()
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Returns null for an absent key instead of throwing KeyNotFoundException as the indexer
        /// does, so callers must check for null.
        /// </summary>
        public ImpositionContextHelp GetContextBy(CommonImpositionEnum.CONTEXT_HELP key)
        {
            if (!this.ContainsKey(key))
            {
                return null;
            }
            return this[key];
        }
    }
}
