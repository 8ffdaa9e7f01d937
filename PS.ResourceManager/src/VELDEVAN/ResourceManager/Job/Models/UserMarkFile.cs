using VELDEVAN.PrintService;
namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// User mark file class.
    /// </summary>
    public class UserMarkFile
    {
        private string _name = "";

        /// <summary>
        /// Gets or sets No.
        /// </summary>
        public uint No { get; set; }

        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets IsActive.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets ActiveUsedCount.
        /// </summary>
        public int ActiveUsedCount { get; set; }

        /// <summary>
        /// Gets or sets TotalUsedCount.
        /// </summary>
        public int TotalUsedCount { get; set; }

        /// <summary>
        /// Reset Values.
        /// </summary>
        public void Reset()
        {
            this.IsActive = false;
            // ActiveUsedCount is not cleared here; callers that reuse the slot must reset it
            // themselves.
            this.Name = "";
            this.TotalUsedCount = 0;
        }

        /// <summary>
        /// Transform to prop dictionary.
        /// </summary>
        public PropDict ToPropDict()
        {
            var dict = new PropDict();
            dict.Add("UserMark", this.IsActive);
            // An inactive mark writes an empty file name, whatever Name holds.
            dict.Add("UserMarkFile", this.IsActive ? this.Name : "");
            dict.Add("UserMarkPositionX", 0);
            dict.Add("UserMarkPositionY", 0);

            return dict;
        }

        /// <summary>
        /// Equals overrides.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as UserMarkFile;
            if (other == null)
            {
                return false;
            }

            // Equality looks at IsActive, No and Name, but not the use counts; the hash uses No
            // only, which stays consistent since equal items share No.
            return this.IsActive == other.IsActive &&
                this.No == other.No &&
                this.Name == other.Name;
        }

        public override int GetHashCode()
        {
            return No.GetHashCode();
        }
    }
}
