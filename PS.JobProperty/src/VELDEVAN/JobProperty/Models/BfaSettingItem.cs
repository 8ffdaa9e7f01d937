/*
 * Builds a fixed list of twelve BFA setting slots for selection, numbered 1 to 12. Each slot
 * starts with a placeholder name, which is then replaced by the name of any matching entry in the
 * first device's BFA profile list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Models
{
    public class BFASettingItem
    {
        public string Value { set; get; }
        /// <summary>
        /// Value is parsed as an integer and padded to two digits before being combined with Name
        /// through the resource format string, so Value "3" is shown as "03" next to its name.
        /// </summary>
        public string DisplayName => string.Format(JobPropertyStrings.BfaSettingOptions_Format, int.Parse(Value).ToString("00"), Name);
        public string Name { set; get; }
    }

    public class BfaSettingCollection : ObservableCollection<BFASettingItem>
    {
        // コレクション数
        private readonly int MAX_NUM = 12;

        public BfaSettingCollection()
        {
            for (var i = 0; i < MAX_NUM; i++)
            {
                this.Add(new BFASettingItem()
                {
                    Value = (i + 1).ToString(),
                    Name = JobPropertyStrings.BfaSettingOptions_NoName
                });
            }

            // Slots are matched on the profile Number as text, so profile number 5 renames the
            // slot with Value "5". Numbers outside 1 to 12 match no slot and are skipped. A
            // repeated number renames the same slot again, and the last one wins.
            var baseBFAProfileList = DeviceInfo.Items[0].PaperDestinations.BFAProfileList;
            
            if (baseBFAProfileList != null)
            {
                foreach (var item in baseBFAProfileList)
                {
                    var target = this.FirstOrDefault(x => x.Value == item.Number.ToString());
                    if (target != null)
                    {
                        target.Name = item.Name;
                    }
                }
            }
        }
    }
}
