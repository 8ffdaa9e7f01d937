namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// コマンドコンテナ: HttpSession.Start が実行する一まとまりの通信
    /// </summary>
    public interface ICommandCotainer
    {
        void StartCommand();
    }
}
