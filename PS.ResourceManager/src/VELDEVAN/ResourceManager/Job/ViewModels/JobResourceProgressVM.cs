/*
 * Binds a bulk registration progress dialog to its model. It turns the model's current and total
 * counts into a percentage, a "current / total" label and an indeterminate flag. When the dialog
 * is closed and AutoClose is off, it cancels the model's work.
 */
using System;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Models;
using Color = System.Drawing.Color;
using myB = System.Windows.Media;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ジョブ登録资源_一括登録进度条属性一览ViewModel
    /// </summary>
    public class JobResourceProgressVM : PropsDialogViewModel<JobResourceProgressModel>
    {
        #region 变量

        private JobResourceProgressModel _model;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">一括登録进度条Model</param>
        public JobResourceProgressVM(JobResourceProgressModel model)
            : base(model)
        {
            _model = model;
        }
        #endregion

        #region 面板控件的Model属性封装

        /// <summary>
        /// 进度条消息
        /// </summary>
        public string JobRecName
        {
            get { return Model.JobRecName; }
            set { Model.JobRecName = value; }
        }
        /// <summary>
        /// 进度条不确定模式
        /// </summary>
        public bool IsIndeterminate
        {
            // Indeterminate while the total is 0 or 1; the bar becomes determinate from two items
            // upward.
            get { if (Model.TotalCount > 1 ) return false;
                  else  return true;}
            set { }
        }

        /// <summary>
        /// 进度条当前值
        /// </summary>
        public int CurrentValue
        {
            // Multiplies by 100 before dividing so the result is a whole percentage: 3 of 4 gives
            // 75.
            get
                   { return (int)Math.Floor((double)(Model.CurrentCount * 100 / Model.TotalCount)); }
            set { }
        }

        /// <summary>
        /// 进度计数
        /// </summary>
        public string ProgressCounter
        {
            // Shows the raw counts, for example "3 / 8".
            get { return Model.CurrentCount.ToString()  + " / " + Model.TotalCount.ToString(); }
            set { }
        }

        #endregion
        /// <summary>
        /// 进度条关闭
        /// </summary>
        public void ProgressClose(object sender, EventArgs e )
        {
            // Its signature fits an EventHandler, so a view can hook it to a close event. When
            // AutoClose is set nothing happens; otherwise the close cancels the model's work
            // through Model.Cancel.
            if (Model.AutoClose == false)
            {
                Model.Cancel();
            }

        }

    }
}
