/*
 * Holds a page range choice: a text value, numeric bounds and a mode that the constructor sets to
 * ALL.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
	public class PageRangeItem : ItemModel
	{
		public PageRangeItem()
		{
			this.Mode = CommonInfoEnum.COMM_PAGE_RANGE.ALL;
		}
        public string Value { get; set; }

		public Int32 Max { get; set; }

		public Int32 Min { get; set; }

		public CommonInfoEnum.COMM_PAGE_RANGE Mode { get; set; }
	}
}
