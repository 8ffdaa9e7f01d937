using System;
using System.Collections.Generic;
using System.Linq;


using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.Models;


namespace VELDEVAN.ResourceManager.Job.Models
{
  /// <summary>
  /// ColorPatch ListModel
  /// </summary>
  public class ColorPatchListModel : ListModel<ColorPatchItemModel>
  {
    // 呼出元モデル
    private ColorPatchModel _model = null;

    private ColorPatchItemModel _JobRecColorPatchItem = null;

    private int _nSort = 1;

    /// <summary>
    /// Initializes a new instance of the <see cref="ColorPatchListModel"/> class.
    /// </summary>
    public ColorPatchListModel(ColorPatchModel model)
    {
      this._model = model;
      this._JobRecColorPatchItem = new ColorPatchItemModel(new PropDict());
    }
    //-----------------------------------------------
    //    Public Method
    //-----------------------------------------------
    public ColorPatchItemModel JobRecColorPatchItem { get => _JobRecColorPatchItem; set => _JobRecColorPatchItem = value; }

    /// <summary>
    /// GetJobResourceListをコールして情報取得してバインド用リストを更新する。
    /// </summary>
    /// <param name="completed">処理完了時のコールバック</param>
    /// <remarks>Modelには処理サービスを実装しているので、Modelの更新メソッドをコールする処理を実装する。</remarks>
    public override void LoadAsync(Action<bool> completed)
    {
      // Only cut sheet devices load colour patches; on other devices the list is left as it is
      // and true is reported.
      if (DeviceInfo.Items[0].IsCutSheet == false)
      {
        if (completed != null) completed(true);
        return;
      }      
      // A null callback stops the load before any service call is made.
      if (completed == null)
      {
        return;
      }
      // The resource set comes from the job properties when the model is in job property mode,
      // otherwise from the current selection. An empty name, or no model, reports false.
      String sResourceSet="";
      if (this._model != null)
      {
        if (this._model.IsJobProp == true)
        {
          sResourceSet = this._model.JobPropResourceSet;
        }
        else
        {
          sResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        }
        if (sResourceSet == "")
        {
          completed(false);
          return;
        }
      }
      else
      {
        completed(false);
        return;
      }
      //--- HOST通信 ---
      ServiceLocator.Job.GetJobResourceList(17, sResourceSet, (result, bRes, nDetail) =>
      {
        // 通信失敗している場合
        if (bRes == false)
        {
          // On failure the existing list is kept unchanged and the callback receives false.
          AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

          // 失敗を返す
          completed(false);
          return;
        }

        // 一覧データを作成する
        if (result.Length > 0)
        {
          // The query is deferred and only runs when it is enumerated below, so it is built after
          // the list is cleared.
          IEnumerable<ColorPatchItemModel> query =
            result.item.Select<object, ColorPatchItemModel>(x => new ColorPatchItemModel((PropDict)x));

          // 一覧クリア
          this.Clear();

          // Ids are 1-based positions in display order, for example three items sorted by name get
          // 1, 2 and 3.
          int nId = 1;
          //----表示順序で表示を行う
          if (SystemConfiguration.Current.IsResourceListSortByName)
          {
            //----名前順
            foreach (var item in query.OrderBy((d) => d.JobRecListName))
            {
              item.JobRecListId = nId;
              this.Add(item);
              nId++;
            }
          }
          else
          {
            //----登録順
            foreach (var item in query)
            {
              item.JobRecListId = nId;
              this.Add(item);
              nId++;
            }
          }
        }
        else
        {
          // 一覧クリア
          this.Clear();
        }

        // 画面に件数表示を更新をかけるためイベント発火させる
        ServerEvent serverEvent = new ServerEvent();
        // The event fires on success whether or not the result was empty, so count displays also
        // refresh to zero.
        serverEvent.type = "JobResourceListCountRefresh";	//フレームで判りやすいように指定する
        ServiceLocator.Event.DispatchEvent(serverEvent);

        // 成功を返す
        completed(true);
      });
    }
    //-----------------------------------------------
    //    Internal Method
    //-----------------------------------------------
    /// <summary>
    /// ソート比較
    /// </summary>
    private int CompareSort(ColorPatchItemModel x, ColorPatchItemModel y)
    {
      // _nSort of 1 gives ascending order with nulls first; any other value reverses both the name
      // order and the null placement.
      int nCompare = 0;

      if (x == null)
      {
        if (y == null)
        {
          // If x is null and y is null, they're
          // equal. 
          nCompare = 0;
        }
        else
        {
          // If x is null and y is not null,
          // y is greater. 
          if (_nSort == 1)
          {
            nCompare = -1;
          }
          else
          {
            nCompare = 1;
          }
        }
      }
      else
      {
        // If x is not null...
        //
        if (y == null)
        // ...and y is null, x is greater.
        {
          if (_nSort == 1)
          {
            nCompare = 1;
          }
          else
          {
            nCompare = -1;
          }
        }
        else
        {
          // ...and y is not null, compare the 
          // names of the two items.
          //      
          if (_nSort == 1)
          {
            // Throws if x has a null name. A null name in y sorts before any non-null name.
            nCompare = x.JobRecListName.CompareTo(y.JobRecListName);
          }
          else
          {
            nCompare = y.JobRecListName.CompareTo(x.JobRecListName);
          }
        }
      }
      return nCompare;
    }

  }
}
