/*
 * Holds a sheet's width and height as unsigned 32-bit values.
 */
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class SheetSizeModel
    {
        public UInt32 Width { get; set; }

        public UInt32 Height { get; set; }
    }
}
