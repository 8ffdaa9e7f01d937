namespace VELDEVAN.Services.Mocks
{
	using VELDEVAN.PrintService;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// BOXサービス模擬
	/// </summary>
	internal class BoxServiceMock : ServiceBase, IBoxService
	{
		/// <summary>
		/// Holds nine sample addresses after construction, and grows or shrinks through
		/// AddMailAddress and DeleteMailAddress.
		/// </summary>
		PropArray addressList;
		/// <summary>
		/// Each group's "AddressList" holds its own PropDict entries, separate from those in
		/// addressList, so address edits and deletes must be applied to both lists by name.
		/// </summary>
		PropArray groupList;
		/// <summary>
		/// Sample sent mail whose "Id" values are uint, so the (uint) casts in the delete, release
		/// and job methods succeed when ids are taken from here.
		/// </summary>
		PropArray sendMailList;
		PropArray receiveMailList;

		public BoxServiceMock()
		{
			addressList = new PropArray();

			// アドレスを設定
			for (int i = 1; i < 10; i++)
			{
				var address = new PropDict();
				address.Add("Name", "ユーザー" + i.ToString());
				address.Add("Address", "user" + i.ToString() + "@mail.example");
				address.Add("Comment", "コメント" + i.ToString());

				addressList.Add(address);
			}

			groupList = new PropArray();

			// グループを設定
			for (int i = 1; i < 4; i++)
			{
				var group = new PropDict();
				group.Add("Name", "グループ" + i.ToString());

				var list = new PropArray();
				// Group i gets users i, i+3 and i+6; for example, group 2 holds users 2, 5 and 8.
				for (int j = 0; j < 3; j++)
				{
					var address = new PropDict();
					address.Add("Name", "ユーザー" + (i + j * 3).ToString());
					address.Add("Address", "user" + (i + j * 3).ToString() + "@mail.example");
					address.Add("Comment", "コメント" + (i + j * 3).ToString());
					list.Add(address);
				}

				group.Add("AddressList", list);
				group.Add("Comment", "コメント" + i.ToString());

				groupList.Add(group);
			}

			sendMailList = new PropArray();
			for (uint i = 0; i < 3; i++)
			{
				var dict = new PropDict();
				dict.Add("Id", i + 1);
				dict.Add("AddressList", "user" + (i + 1).ToString() + "@mail.example");
				dict.Add("Subject", "Subject" + (i + 1).ToString());
				dict.Add("SendingTime", DateTime.Now.AddHours(i));
				// Entries with i of 0 and 2 get Status 1U, and the entry with i of 1 gets 5U.
				if (i % 2 == 0)
				{
					dict.Add("Status", 1U);
				}
				else
				{
					dict.Add("Status", 5U);
				}

				sendMailList.Add(dict);
			}


			receiveMailList = new PropArray();
			for (uint i = 0; i < 3; i++)
			{
				var dict = new PropDict();
				dict.Add("Id", i + 1);
				dict.Add("Sender", "user" + (i + 1).ToString() + "@mail.example");
				dict.Add("Subject", "Subject" + (i + 1).ToString());
				dict.Add("ReceivingTime", DateTime.Now.AddHours(i));
				// "Nums" comes out as 9, 10 and 11 for the three entries.
				dict.Add("Nums", i + 9);
				receiveMailList.Add(dict);
			}
		}

		#region アドレス帳情報取得

		public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
		{
			callback(ServiceResult.OK, addressList, groupList);
		}
		#endregion

		#region メールアドレスを追加
		/// <summary>
		/// Appends without checking for duplicate names; a second entry with the same name is never
		/// reached by the edit and delete methods, which stop at the first match. The new address
		/// is not added to any group.
		/// </summary>
		public void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
		{
			var addd = new PropDict();
			addd.Add("Name", Name);
			addd.Add("Address", Address);
			addd.Add("Comment", Comment);

			addressList.Add(addd);
			callback(ServiceResult.OK);
		}
		#endregion

		#region メールアドレスを編集
		/// <summary>
		/// Name is the lookup key and is not changed. If no entry matches, nothing changes and OK
		/// is still reported.
		/// </summary>
		public void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
		{
			for (int i = 0; i < addressList.Length; i++)
			{
				var address = (PropDict)addressList.item[i];
				var name = address.Get<string>("Name");
				if (name == Name)
				{
					address.Set("Address", Address);
					address.Set("Comment", Comment);
					// This break ends the scan of addressList, so only the first matching entry is
					// updated.
					break;
				}
			}

			for (int i = 0; i < groupList.Length; i++)
			{
				var group = (PropDict)groupList.item[i];
				var addreslist = group.Get<PropArray>("AddressList");
				for (int j = 0; j < addreslist.Length; j++)
				{
					var address = (PropDict)addreslist.item[j];
					var name = address.Get<string>("Name");
					if (name == Name)
					{
						address.Set("Address", Address);
						address.Set("Comment", Comment);
						// This break leaves only the current group's scan; the outer loop still
						// visits every other group.
						break;
					}
				}
			}

			callback(ServiceResult.OK);
		}
		#endregion

		#region メールグループを追加
		public void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
		{
			var gdd = new PropDict();
			gdd.Add("Name", Name);
			gdd.Add("AddressList", AddressList);
			gdd.Add("Comment", Comment);

			groupList.Add(gdd);
			callback(ServiceResult.OK);
		}
		#endregion

		#region メールグループを編集
		/// <summary>
		/// Replaces the first matching group's address list with the argument as a whole rather
		/// than merging it. An unknown name leaves every group unchanged.
		/// </summary>
		public void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
		{
			for (int i = 0; i < groupList.Length; i++)
			{
				var group = (PropDict)groupList.item[i];
				var name = group.Get<string>("Name");
				if (name == Name)
				{
					group.Set("AddressList", AddressList);
					group.Set("Comment", Comment);
					break;
				}
			}

			callback(ServiceResult.OK);
		}
		#endregion

		#region アドレスを削除
		public void DeleteMailAddress(string Name, Action<ServiceResult> callback)
		{
			for (int i = 0; i < addressList.Length; i++)
			{
				var address = (PropDict)addressList.item[i];
				var name = address.Get<string>("Name");
				if (name == Name)
				{
					// The break right after Remove stops the loop from continuing over indexes
					// that have just shifted.
					addressList.Remove(i);
					break;
				}
			}

			for (int i = 0; i < groupList.Length; i++)
			{
				var group = (PropDict)groupList.item[i];
				var addreslist = group.Get<PropArray>("AddressList");
				for (int j = 0; j < addreslist.Length; j++)
				{
					var address = (PropDict)addreslist.item[j];
					var name = address.Get<string>("Name");
					if (name == Name)
					{
						// Removes at most one member per group, the first whose name matches.
						addreslist.Remove(j);
						break;
					}
				}
			}
			callback(ServiceResult.OK);
		}
		#endregion

		#region グループを削除
		public void DeleteMailGroup(string Name, Action<ServiceResult> callback)
		{
			for (int i = 0; i < groupList.Length; i++)
			{
				var group = (PropDict)groupList.item[i];
				var name = group.Get<string>("Name");
				if (name == Name)
				{
					groupList.Remove(i);
					break;
				}
			}
			callback(ServiceResult.OK);
		}
		#endregion

		#region 送信メール一覧取得サービス
		public void GetSendMailList(Action<ServiceResult, PrintService.PropArray> callback)
		{
			callback(ServiceResult.OK, sendMailList);
		}
		#endregion

		#region 送信メールの削除
		/// <summary>
		/// Nothing is deleted. With three or more ids, the third one is returned: [1, 2, 3] gives
		/// callback(3, OK), while [1, 2] gives callback(0, OK). The cast needs that element to be a
		/// boxed uint.
		/// </summary>
		public void DeleteSendMail(PrintService.PropArray idList, Action<uint, ServiceResult> callback)
		{
			var length = idList.Length;
			if (length < 3)
			{
				callback(0, ServiceResult.OK);
				return;
			}
			{
				callback((uint)idList.item[2], ServiceResult.OK);
				return;
			}
		}
		#endregion

		#region 送信メールの解放
		/// <summary>
		/// Same echo rule as DeleteSendMail: returns the third id when at least three are given,
		/// otherwise 0. No release happens.
		/// </summary>
		public void ReleaseSendMail(PrintService.PropArray idList, Action<uint, ServiceResult> callback)
		{
			var length = idList.Length;
			if (length < 3)
			{
				callback(0, ServiceResult.OK);
				return;
			}
			else
			{
				callback((uint)idList.item[2], ServiceResult.OK);
				return;
			}
		}
		#endregion

		#region 受信メール一覧取得
		public void GetReceiveMailList(Action<ServiceResult, PrintService.PropArray> callback)
		{
			callback(ServiceResult.OK, receiveMailList);
		}
		#endregion

		#region 受信メールの受信
		public void ReceiveMail(Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}
		#endregion

		#region 受信メールの削除
		/// <summary>
		/// Leaves receiveMailList untouched and applies the same third-id-or-zero rule.
		/// </summary>
		public void DeleteReceiveMail(PrintService.PropArray idList, Action<uint, ServiceResult> callback)
		{
			var length = idList.Length;
			if (length < 3)
			{
				callback(0, ServiceResult.OK);
				return;
			}
			callback((uint)idList.item[2], ServiceResult.OK);
			return;
		}
		#endregion

		#region 受信メールの情報の取得
		/// <summary>
		/// Ignores id and builds a new dictionary on each call, so every mail shows the same
		/// sender, two recipients and four attachments.
		/// </summary>
		public void GetReceiveMailProps(uint id, Action<ServiceResult, PrintService.PropDict> callback)
		{
			var prop = new PrintService.PropDict();
			prop.Add("From", "Sender@mail.example");
			prop.Add("Subject", "Subject");
			prop.Add("SendingTime", DateTime.Now);
			var toList = new PrintService.PropArray();
			for (uint j = 0; j < 2; j++)
			{
				var to = "receipient" + j.ToString() + "@xxx.co.jp";
				toList.Add(to);
			}
			prop.Add("ToList", toList);
			prop.Add("Contents", "Mail Contents A\n\n\n\n\n\n\nMail Contents B\n\n\n\n\n\n\nMail Contents C\n\n\n\n\n\n\n");
			var attacheFileList = new PropArray();
			for (uint j = 0; j < 4; j++)
			{
				var attacheFile = new PropDict();
				attacheFile.Add("Id", j + 1);
				attacheFile.Add("Name", "AttachedFile" + (j + 1).ToString());
				// Sizes come out as 0, 1024, 2048 and 3072, with ids 1 to 4.
				attacheFile.Add("Size", (ulong)(j * 1024));
				attacheFileList.Add(attacheFile);
			}
			prop.Add("AttachedFile", attacheFileList);
			callback(ServiceResult.OK, prop);
		}
		#endregion

		#region ジョブとして実行
		/// <summary>
		/// vpName, isPrintContents and trayNo are unused; the result follows the same
		/// third-id-or-zero rule as the delete methods.
		/// </summary>
		public void SubmitAsJob(PrintService.PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback)
		{
			var length = idList.Length;
			if (length < 3)
			{
				callback(0, ServiceResult.OK);
				return;
			}

			callback((uint)idList.item[2], ServiceResult.OK);
			return;
		}
		#endregion

		#region アドレス帳のエクスポート
		/// <summary>
		/// No file is written, and requestID and filePath are ignored.
		/// </summary>
		public void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}
		#endregion

		#region アドレス帳のインポート
		/// <summary>
		/// No file is read, and the in-memory address book stays as it is.
		/// </summary>
		public void RestoreAddressBook(int requestID, string filePath, bool idOverwrite, Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}
		#endregion
	}
}
