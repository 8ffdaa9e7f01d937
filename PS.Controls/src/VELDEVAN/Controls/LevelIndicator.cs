/*
 * Subclasses ProgressBar without adding anything, so its value range and display come from
 * ProgressBar and its style.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Controls.Helper;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 电平健康度指示器。
    /// </summary>
    public class LevelIndicator : ProgressBar
    {
        public LevelIndicator()
        { 
        }
    }
}
