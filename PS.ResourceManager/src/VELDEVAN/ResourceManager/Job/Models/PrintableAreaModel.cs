/*
 * Tracks the printable clipping area and announces each change through PrintableAreaUpdated. The
 * parameterless Initialize sets a 12 × 12 inch area at the origin and marks it unconfigured.
 * Initialize(PropDict) loads the area from a dictionary and marks it configured. Set overrides the
 * size outright, while SetDefault only narrows an area that is already configured. ToPropDict
 * writes the same four keys that Initialize(PropDict) reads.
 */
using System;
using System.Linq;

using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PrintableAreaModel
    {
        public ClippingModel Clipping { get; private set; }

        /// <summary>
        /// False until values arrive through Initialize(PropDict) or Set; SetDefault uses it to
        /// choose between replacing the size and narrowing it.
        /// </summary>
        public bool Configured { get; private set; }

        public event EventHandler<PrintableAreaUpdatedEventArgs> PrintableAreaUpdated;

        public PrintableAreaModel()
        {
            // No handler can be attached yet, so the PrintableAreaUpdated raised inside this call
            // reaches nobody.
            Initialize();
        }

        public void Initialize()
        {
            Clipping = new ClippingModel { X = 0, Y = 0 };
            int height = 0;
            int width = 0;
            
            // Requires at least one entry in DeviceInfo.Items.
            var engine = DeviceInfo.Items[0].EngineType;
            if (engine == UPD_ENGINE.UPD_ENGINE_SMARTPAL2_PLUS ||
                engine == UPD_ENGINE.UPD_ENGINE_SMARTPAL3 ||
                engine == UPD_ENGINE.UPD_ENGINE_INT_DMX ||
                engine == UPD_ENGINE.UPD_ENGINE_INT_DMO)
            {
                height = ConvertUnitUtility.InchToCep(12.0);
                width = ConvertUnitUtility.InchToCep(12.0);
            }
            else
            {
                height = ConvertUnitUtility.InchToCep(12.0);
                width = ConvertUnitUtility.InchToCep(12.0);
            }
            
            Clipping.Height = height;
            Clipping.Width = width;

            Configured = false; // No data from Printer Service

            if (PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this,
                    new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }
        }

        public void Initialize(PropDict dict)
        {
            // Starts from a new ClippingModel, so a key missing from dict leaves that field at the
            // new model's value instead of the previous one. Keys other than the four are ignored.
            Clipping = new ClippingModel();
            foreach (PropKeyValue item in dict.item)
            {
                switch (item.key)
                {
                    case "ClipX":
                        Clipping.X = (int)item.val;
                        break;

                    case "ClipY":
                        Clipping.Y = (int)(item.val);
                        break;

                    case "ClipHeight":
                        Clipping.Height = (int)(item.val);
                        break;

                    case "ClipWidth":
                        Clipping.Width = (int)(item.val);
                        break;
                }
            }

            Configured = true;

            if (PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this,
                    new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }
        }

        /// <summary>
        /// Shared by Set and SetDefault. It changes only the size, keeping X and Y, and raises the
        /// update event.
        /// </summary>
        private void SetSize(int height, int width)
        {
            Clipping.Height = height;
            Clipping.Width = width;

            if (PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this,
                    new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }
        }

        public void Set(int height, int width)
        {
            Configured = true;
            SetSize(height, width);
        }

        /// <summary>
        /// Unconfigured: the given size is taken as is. Configured: each dimension is kept unless
        /// the new value is smaller. For example, a current area of 1000 × 800 with SetDefault(900,
        /// 1200) becomes 900 × 800.
        /// </summary>
        public void SetDefault(int height, int width)
        {
            if (!Configured)
            {
                SetSize(height, width);
                return;
            }

            int h = Clipping.Height;
            int w = Clipping.Width;

            if (height < Clipping.Height)
            {
                h = height;
            }

            if (width < Clipping.Width)
            {
                w = width;
            }

            SetSize(h, w);
        }

        /// <summary>
        /// The keys match those read by Initialize(PropDict), so the dictionary can be fed back in
        /// to restore the area.
        /// </summary>
        public PropDict ToPropDict()
        {
            var dict = new PropDict();
            dict.Add("ClipX", Clipping.X);
            dict.Add("ClipY", Clipping.Y);
            dict.Add("ClipHeight", Clipping.Height);
            dict.Add("ClipWidth", Clipping.Width);
            return dict;
        }
    }

}
