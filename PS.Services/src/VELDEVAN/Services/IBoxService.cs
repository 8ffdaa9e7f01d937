using System;
using System.Net.Sockets;
using VELDEVAN.PrintService;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services
{
  /// <summary>
  /// The implementation and the mock are both named here, so either can be chosen for this
  /// interface without changing callers.
  /// </summary>
  [ServiceImpl(typeof(BoxServiceImpl))]
  [ServiceMock(typeof(BoxServiceMock))]
  public interface IBoxService
  {
    #region AddressBook
    // AddressBook

    /// <summary>
    /// アドレス帳の取得。
    /// </summary>
    void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback);

    /// <summary>
    /// 1件のメールアドレスを追加。
    /// </summary>
    void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);

    /// <summary>
    /// 1件のメールアドレスを編集。
    /// </summary>
    void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);

    /// <summary>
    /// グループの追加。
    /// </summary>
    void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);

    /// <summary>
    /// グループの編集。
    /// </summary>
    void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);


    /// <summary>
    /// 1件のメールアドレスを削除。
    /// </summary>
    void DeleteMailAddress(string Name, Action<ServiceResult> callback);

    /// <summary>
    /// グループを削除。
    /// </summary>
    void DeleteMailGroup(string Name, Action<ServiceResult> callback);


    /// <summary>
    /// アドレス帳保存を行う。
    /// </summary>
    void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback);

    /// <summary>
    /// アドレス帳復元を行う。
    /// </summary>
    void RestoreAddressBook(int requestID, string filePath, bool isOverwrite, Action<ServiceResult> callback);

    #endregion
    #region Mail
    // Mail

    /// <summary>
    /// 送信済み一覧を取得する。
    /// </summary>
    void GetSendMailList(Action<ServiceResult, PropArray> callback);

    /// <summary>
    /// 送信済みメールの削除。
    /// </summary>
    /// <param name="idList">IDのリスト</param>
    void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback);

    /// <summary>
    /// 送信済みメールを強制送信。
    /// </summary>
    void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback);

    /// <summary>
    /// 受信済みメール一覧取得。
    /// </summary>
    void GetReceiveMailList(Action<ServiceResult, PropArray> callback);

    /// <summary>
    /// 強制受信。
    /// </summary>
    void ReceiveMail(Action<ServiceResult> callback);

    /// <summary>
    /// 受信済みメールの削除。
    /// </summary>
    void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback);

    /// <summary>
    /// 受信済みメールのプロパティ取得。
    /// </summary>
    void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback);

    /// <summary>
    /// 受信済みメールをジョブ投入。
    /// </summary>
    void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback);

    #endregion
  }
}
