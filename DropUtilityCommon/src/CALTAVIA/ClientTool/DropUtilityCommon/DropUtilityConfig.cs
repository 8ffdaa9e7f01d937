/*
 * Drop destinations with the position of the selected one, saved by DataContract serialization.
 * SelectServer is a plain index that the list methods never adjust. Deleting an entry before it
 * moves it onto another server. GetCurrentServer answers an out-of-range index with a new empty
 * ServerInfo rather than throwing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 製品ごとのドロップ先一覧と、最後に選んだドロップ先
    /// </summary>
    [DataContract]
    public class DropUtilityConfig
    {
        [DataMember]
        public List<ServerInfo> ServerList { get; set; }

        [DataMember]
        public int SelectServer { get; set; }

        public DropUtilityConfig()
        {
            ServerList = new List<ServerInfo>();
            SelectServer = 0;
        }

        public int GetPrintServerCount()
        {
            return ServerList.Count;
        }

        public IEnumerable<ServerInfo> GetPrintServer()
        {
            return ServerList;
        }

        /// <summary>
        /// 選択中のドロップ先。選択が一覧の外なら空のサーバー情報
        /// </summary>
        public ServerInfo GetCurrentServer()
        {
            if (SelectServer < 0 || SelectServer >= ServerList.Count)
            {
                // A new object on each call, so changes made to it are not kept in ServerList.
                return new ServerInfo();
            }
            return ServerList[SelectServer];
        }

        public void AddPrintServer(ServerInfo serverinfo)
        {
            ServerList.Add(serverinfo);
        }

        public void ModifyPrintServer(ServerInfo oldserverinfo, ServerInfo newserverinfo)
        {
            // ServerInfo does not override Equals, so IndexOf matches by reference. An
            // oldserverinfo not in the list gives -1, and the indexer throws
            // ArgumentOutOfRangeException.
            ServerList[ServerList.IndexOf(oldserverinfo)] = newserverinfo;
        }

        public bool DeletePrintServer(int index)
        {
            // Returns false instead of throwing for an index outside the list.
            if (index < 0 || index >= ServerList.Count)
            {
                return false;
            }
            ServerList.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// その名称のドロップ先が登録済みか
        /// </summary>
        public bool IsAlreadySave(string uniquename)
        {
            // Names are compared case-sensitively with ==.
            return ServerList.Exists(s => s.UniqueName == uniquename);
        }
    }
}
