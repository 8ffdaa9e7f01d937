/*
 * Holds one colour patch resource entry, filling its fields from the key/value pairs of a PropDict
 * and then copying the name and comment into the display fields. The list model builds one per
 * entry of a job resource list result, plus an empty one from a new PropDict.
 */
using System.Windows;
using System.Windows.Controls;



using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.Framework.ResourceSet;

using VELDEVAN.ResourceManager.Job.ViewModels;


namespace VELDEVAN.ResourceManager.Job.Models
{
  public class ColorPatchItemModel: JobResourceItemModel
  {

    public enum COLOR_PATCH_ERROR_ID
    {
      JOB_RESOURCE_ALREADY = 7080,
      INPUT_JOB_RESOURCE_NAME = 7081,
      NOT_SELECT_FILE = 7082,
    }
    private ResThumbImageViewModel _ColorPatchThumbNailBitMapImage = null;

    public string ColorPatchFileName { get; set; }
    public string ColorPatchDirName { get; set; }
    public ResThumbImageViewModel ColorPatchThumbNailBitMapImage
    {
      get
      {
        return _ColorPatchThumbNailBitMapImage;
      }
      set
      {
        _ColorPatchThumbNailBitMapImage = value;
      }
    }
    public ColorPatchItemModel(PropDict props)
    {
      // With no items the constructor returns early, so DisplayName and DisplayComment stay unset
      // too.
      if (props.item == null)
      {
        return;
      }
      foreach (var item in props.item)
      {
        // Unknown keys are ignored and a repeated key overwrites the earlier value. Each value is
        // cast directly, so a value of another type throws InvalidCastException.
        switch (item.key)
        {
          case "JobRecListName":
            this.JobRecListName = (string)item.val;
            break;
          case "JobRecListComment":
            this.JobRecListComment = (string)item.val;
            break;
          case "JobRecListDateTimeValue":
            this.JobRecListDateTimeValue = (int)item.val;
            break;
          case "ColorPatchFileName":
            this.ColorPatchFileName = (string)item.val;
            break;
          case "ColorPatchDirName":
            this.ColorPatchDirName = (string)item.val;
            break;
        }
      }
      // This runs after the loop, so the display values are null when the name or comment key is
      // absent.
      this.DisplayName = this.JobRecListName;
      this.DisplayComment = this.JobRecListComment;
    }


  }
}
