/*
 * Extends the JobProperty media model interface with typed parameters read and written by string
 * key, and with retrieval of a paper size list.
 */
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.ResourceManager.Job.PCL.Models
{
    //##########################################################################
    //
    //  public interface ICustomMediaModel
    //      제작물관리에서 용지의 유동적 속성값을 반환하기 위한 인터페이스
    //
    //##########################################################################
    public interface ICustomMediaModel : VELDEVAN.JobProperty.Models.ICustomMediaModel
    {
        T GetParameter<T>(string key);
        void SetParameter<T>(string key, T val);
        PaperSizeListModel GetPaperSizeListModel();
    }
}
