/*
 * Builds the list of calibration names offered for a stock. The list asks ResourceProxy for the
 * calibration list of device 1 and rebuilds itself with a "none" entry first, then one entry per
 * returned file name. Each entry is created from an empty property dictionary and its name is
 * assigned afterwards.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
	public class StockCalibListItemModel
	{
        public string CalibName { get; set; }

		public StockCalibListItemModel(PropDict props)
		{
			// An empty dictionary has a null item list, so CalibName stays unset; LoadAsync relies
			// on this to create blank entries and then set the name itself.
			if (props.item == null)
				return;

			foreach (PropKeyValue pair in props.item)
			{
				switch (pair.key)
				{
					// Keys other than CalibName are ignored.
					case "CalibName": CalibName = (string)pair.val; break;
				}
			}
		}
	}

	public class StockCalibListModel : ListModel<StockCalibListItemModel>
	{
		private PrinterResourceCommonModel common;
        private uint _iotId = 1;

        public StockCalibListModel()
        {
            common = new PrinterResourceCommonModel();
        }

		public override void LoadAsync(Action<bool> completed)
		{
            // With a null callback no request is made, so the list is left as it was.
            if (completed != null)
			{
                ResourceProxy.GetCalibrationList(_iotId, (result) =>
				{
                    int cnt = result.Length;
                    var NoneModel = new StockCalibListItemModel(new PropDict());
                    NoneModel.CalibName = ComboStrings.Stock_Calib_None;

                    // Both branches clear the list and put the "none" entry first, so three
                    // returned calibrations give four entries and zero give one.
                    if (cnt != 0)
                    {
                        this.Clear();
                        this.Add(NoneModel);

						foreach (PropDict childProp in result.item)
                        {
                            var item = new StockCalibListItemModel(new PropDict());
                            item.CalibName = childProp.Get<string>("FileName");
							this.Add(item);
						}
					}
                    else
                    {
                        this.Clear();
                        this.Add(NoneModel);
                    }

					if (completed != null)
						completed(true);
				});
			}
		}
	}
}
