/*
 * Chart names are held as const strings, so callers in other assemblies compile the text in and
 * must be rebuilt if a value changes.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
	public static class PrintChartType
	{
		public const string CPMP_DRAFT_I1 = "CPMP_Draft_i1";
		public const string CPMP_FULL_I1 = "CPMP_Full_i1";
		public const string CPMP_STANDARD_I1 = "CPMP_Standard_i1";
		public const string CPMP_FULL_I1IO = "CPMP_Full_i1iO";
		public const string CPMP_FULL_ISIS = "CPMP_Full_iSis";
		public const string CPMP_FULL_ISISXL = "CPMP_Full_iSisXL";
	}
}
