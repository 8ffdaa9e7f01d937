/*
 * Holds nozzle settings for one print head: its id, mask mode, colour and print modes, and a list
 * of correction levels. Each correction level pairs a nozzle number with a level that defaults to
 * 3.
 */
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class NozzleInfo
    {
        public int head_id;
        public int mask_mode;
        public List<NozzleCorrectLevel> correct_level;
        public int color_mode;	// The color mode for which nozzles are used.
        public int print_mode;	// Print mode.
        
        /// <summary>
        /// The correction list starts empty, and color_mode and print_mode stay 0 until the caller
        /// sets them.
        /// </summary>
        public NozzleInfo(int head, int mask)
        {
            head_id   = head;
            mask_mode = mask;
            List<NozzleCorrectLevel> _list = new List<NozzleCorrectLevel>();
            correct_level = _list;
        }
    }

    public class NozzleCorrectLevel
    {
        public NozzleCorrectLevel(int _num, int _level = 3)
        {
            this.num = _num;
            this.level = _level;
        }

        public int num { get; set; }
        public int level { get; set; }
    }
}
