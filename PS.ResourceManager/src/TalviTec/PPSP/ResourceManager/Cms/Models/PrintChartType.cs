namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>Print chart type</summary>
    public static class PrintChartType
    {
        /// <summary>CPMP_Draft_i1</summary>
        public const string CPMP_DRAFT_I1 = "CPMP_Draft_i1";

        /// <summary>CPMP_Full_i1</summary>
        public const string CPMP_FULL_I1 = "CPMP_Full_i1";

        /// <summary>CPMP_Standard_i1</summary>
        public const string CPMP_STANDARD_I1 = "CPMP_Standard_i1";

        /// <summary>CPMP_Full_i1iO</summary>
        public const string CPMP_FULL_I1IO = "CPMP_Full_i1iO";

        /// <summary>CPMP_Full_iSis</summary>
        public const string CPMP_FULL_ISIS = "CPMP_Full_iSis";

        /// <summary>CPMP_Full_iSisXL</summary>
        public const string CPMP_FULL_ISISXL = "CPMP_Full_iSisXL";
    }
}
