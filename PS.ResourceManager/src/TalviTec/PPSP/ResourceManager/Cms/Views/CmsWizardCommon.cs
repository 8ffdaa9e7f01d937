using System;
using System.Collections.Generic;
using System.Windows.Media;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.Windows.Documents;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 乾燥グラフの色設定
    /// </summary>
    public struct CMYK_DENSITYCLOR_T
    {
        /// <summary>
        /// Holds a DENSITY_VIEWTYPE value as a raw uint.
        /// </summary>
        public UInt32 viewType;  //DENSITY_VIEWTYPE

        /// <summary>
        /// C
        /// </summary>
        public Color cBackground;        // back ground
        /// <summary>
        /// Lists and graph data start null because this is a struct and must be set before use.
        /// </summary>
        public List<PointCollection> cPointsList;       // Point
        /// <summary>
        /// M 
        /// </summary>
        public Color mBackground;       // back ground
        public List<PointCollection> mPointsList;       // Point
        /// <summary>
        /// Y
        /// </summary>
        public Color yBackground;       // back ground
        public List<PointCollection> yPointsList;       // Point
        /// <summary>
        /// K
        /// </summary>
        public Color kBackground;       // back ground
        public List<PointCollection> kPointsList;      // Point
        public List<Color> strokeList;

        public PropDict currentGraphData;
        public PropDict targetGraphData;
        public PropDict predictGraphData;

    }

    public enum DENSITY_VIEWTYPE : uint
    {
        SHRINK,
        EXPAND
    }
}
