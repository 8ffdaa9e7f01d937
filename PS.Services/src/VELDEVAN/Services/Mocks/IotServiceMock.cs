/*
 * Stands in for the IoT communication service so the UI can run without a real device. Each
 * request method returns its reply through the callback, with "bResult" set to true. Get, Operate
 * and Set look up each command code in IocMockDataMap. The delegate found there builds the reply
 * data and names an event; a one-shot DispatcherTimer then raises that event through
 * ServiceLocator.Event a few seconds later. The latest request data and unit id are kept in fields
 * so the UI side can be checked on its own. The other calls return fixed or generated sample data
 * at once.
 */
using System;
using System.Collections.Generic; 
using System.Windows.Threading; 
using VELDEVAN.PrintService; 

namespace VELDEVAN.Services.Mocks
{
#region IoTserviceMock

public partial class IotServiceMock: ServiceBase, IIotService
{
    //UIからget/setされた引数用変数。
    //UI単体動作確認用（Service側が動作しなくても原因追求できるように）
    uint _unit_Id;               //ユニット情報、data[1]
    /// <summary>
    /// Replaced by each GetIotCommInfo call, so it only ever holds the reqData of the most recent
    /// call.
    /// </summary>
    PropDict _lastReqData;   //最新の要求項目、data[2]
    /// <summary>
    /// Replaced by each OperateIotComm call with that call's reqData.
    /// </summary>
    PropDict _operateIotCommReqData;    //最新の要求項目、data[2]

	public void	SetUnitID(uint unit_Id)
	{
		// Only stores the id; none of the methods shown here read it.
		_unit_Id = unit_Id;
	}
    //----------------------------------------------------
    //★IOCへ状態を取得もしくは指示を行うAPI
    //----------------------------------------------------

    public void GetIotCommInfo( uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback )
    {
        PropDict propDict = new PropDict();
        // The reply carries only this flag and is the same whatever commands are requested; the
        // per-command data goes out in the events instead.
        propDict.Add( "bResult", true );
        
        _lastReqData = reqData;     //data[2]

        //★PropDict で返すMOCKの作り方。UIでの型変換が簡単に出来る
        PropArray CommandList = reqCode.Get<PropArray>("CommandList");
        // Each entry of CommandList is handled on its own and may schedule its own event. A list
        // of three codes can therefore raise three events, all about one second after this call.
        for (int i = 0; i < CommandList.Length; i++)
        {
            uint uiCodeReq = CommandList.Get<PropDict>( i ).Get<uint>( "code" );

            string evt = "";
            //★IOCから呼ばれるイベント(発火は呼び出し後、ビジネスロジックで）
            PropDict infoIOC = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)uiCodeReq]( uiCodeReq, out evt );        //リターンと、発火するevent指定取り出し
            // Adds the caller's iot_Id to the delegate's data, so whoever handles the event can
            // tell which device it refers to.
            infoIOC.Add( "IotId", iot_Id );

            //IOC⇒UIイベント作り
            if( evt != "" ) {
                ServerEvent evtreqIotComm = new ServerEvent() { type = evt, args = infoIOC };
                // 初期表示が崩れるため、一旦、非同期化
                DispatcherTimer timer = new DispatcherTimer();
                // TimeSpan(hours, minutes, seconds), so this is a one-second delay.
                // DispatcherTimer raises Tick on the dispatcher thread, which lets the UI handle
                // the event directly.
                timer.Interval = new TimeSpan(0, 0, 1);
                timer.Tick += (s, ev) => {
                    // Stopping inside the first Tick makes the timer fire only once; without this
                    // the same event would be sent every second.
                    timer.Stop();
                    ServiceLocator.Event.DispatchEvent(evtreqIotComm);
                    timer = null;
                };
                timer.Start();    
            }
        }    
        // Called at once, before any timer fires, so the caller always gets the reply before the
        // matching event.
        callback( propDict );
    }

    //データ取得用 {IocUiDefinesEnum<code, IotCommGetDictDelegate>}
    readonly IDictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate> IocMockDataMap = 
        new Dictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate>
        {
        };

    int _cnt_get_paper_status_info=0;

    int headIntervalIdIndex = 0;
    int _cnt_get_printer_expand_info = 0;
    
    /// <summary>
    /// SetHeaterSettingInfo/設定値カウント変数
    /// </summary>
    uint _cnt_HeaterSettingInfo = 0;

    /// <summary>
    /// async_PAS_Len/Async使用回数カウント変数
    /// </summary>
    int _cnt_get_pas_len = 0;

    int _cnt_get_dryer_target = 0;

    uint _cnt_PrintHeadMode  = 0;

	#region // For Exchange Supply Replacement
	bool _exchangeSupplyErr = false;
	bool _exchangeSupplyErr_R2a = false;
	bool _exchangeSupplyErr_R2b = false;
	// Last Yes/No answer (1/0) not yet consumed by the sequence timer; -1 when none is pending.
	int _exchangeSupplyYesNo = -1;
	int _exchangeSupplyYesNo_R2a = -1;
	int _exchangeSupplyYesNo_R2b = -1;
	// Page on which the simulated error was last raised; -1 when none.
	int _beforePage = -1;
	int _beforePage_R2a = -1;
	int _beforePage_R2b = -1;
	#endregion // For Exchange Supply Replacement
    /// <summary>
    /// ヒータ温度状態通知応答
    /// </summary>
    uint _cnt_AsyncHeaterDryerStatus = 0;

    /// <summary>
    /// Async使用回数カウント関数
    /// </summary>
    int _cnt_async_head_heater_status = 0;

    /// <summary>
    /// Async使用回数カウント関数
    /// </summary>
    int _cnt_async_purge_prog_status = 0;

    /// <summary>
    /// Async使用回数カウント関数
    /// </summary>
    int _cnt_async_purge_monitor = 0;

    /// <summary>
    /// Async使用回数カウント関数
    /// </summary>
    int _cnt_async_purge_tank_status = 0;

	/// <summary>
	/// ユニットメンテナンスモーター負荷率通知応答
	/// </summary>
	int _cnt_async_motor_load_factor = 0;


    /// <summary>
    /// SaveIotMemory/保存値取得/Async使用回数カウント変数
    /// </summary>
    int _cnt_get_iot_memory = 0;

    /// <summary>
    /// SaveIotMemory/制御値（連番）アップカウント変数
    /// </summary>
    int _cnt_iot_memory_seq = 0;

    /// <summary>
    /// 状態確認用定周期カウント変数(MC/Async)
    /// </summary>
    int _cnt_iot_mc_info = 0;


    /// <summary>
    /// 経過時間／消耗品使用状況／状態確認用定周期カウント変数(MC/Async)
    /// </summary>
    int _cnt_iot_supply_info = 0;
    /// <summary>
    /// Current page index into the matching _iot_supply_seq array for each variant; 0 is the first
    /// page.
    /// </summary>
    int _iot_supply_seq_index = 0;
    int _iot_supply_seq_index_R2a = 0;
    int _iot_supply_seq_index_R2b = 0;
    /// <summary>
    /// The pages of the simulated supply exchanges in the order they are shown, ending with END.
    /// </summary>
    IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE[] _iot_supply_seq = SupplySequence<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE>();
    IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A[] _iot_supply_seq_R2a = SupplySequence<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A>();
    IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B[] _iot_supply_seq_R2b = SupplySequence<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B>();
    /// <summary>
    /// Steps to move on from each page, by answer (row 0 = No, 1 = Yes): one page on, none at END.
    /// </summary>
    int[,] _iot_supply_seq_step = SupplySteps<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE>();
    int[,] _iot_supply_seq_step_R2a = SupplySteps<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A>();
    int[,] _iot_supply_seq_step_R2b = SupplySteps<IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B>();
    /// <summary>
    /// UIで選択された情報
    /// </summary>
	int vrtAdjust = 0;
	int printQuality = 0;
	int headGapStatus = 0;
	int backUnitSave = 0;
	int economyMode = 0;
	int economyPages = 0;
	int paperThick = 0;
    //----------------------------------------------------
    //★IOCへ状態を取得もしくは指示を行うAPI
    //----------------------------------------------------
    public void OperateIotComm( uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback )
    {
        PropDict propDict = new PropDict();
        propDict.Add( "bResult", true );

        _operateIotCommReqData = reqData;           //data[2]

        // Unlike GetIotCommInfo, only one code is read here, taken directly from reqCode.
        uint uiCodeReq = reqCode.Get<uint>( "code" );

        string evt = "";
        //★IOCから呼ばれるイベント(発火は呼び出し後、ビジネスロジックで）
        PropDict infoIOC = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)uiCodeReq]( uiCodeReq, out evt );        //リターンと、発火するevent指定取り出し

        infoIOC.Add( "IotId", iot_Id );

        //IOC⇒UIイベント作り
        if( evt != "" ) {
            ServerEvent evtreqIotComm = new ServerEvent() { type = evt, args = infoIOC };
            // 初期表示が崩れるため、一旦、非同期化
            DispatcherTimer timer = new DispatcherTimer();
            // Five seconds here, compared with one second in GetIotCommInfo and SetIotCommInfo.
            timer.Interval = new TimeSpan(0, 0, 5);
            timer.Tick += ( s, ev ) => {
                timer.Stop();
                ServiceLocator.Event.DispatchEvent( evtreqIotComm );
                timer = null;
            };
            timer.Start();
        }
        callback( propDict );
    }


    public void SetIotCommInfo( uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback )
    {
        PropDict propDict = new PropDict();
        propDict.Add( "bResult", true );

        uint uiCodeReq = reqCode.Get<uint>( "code" );

        // Applied before the map lookup, and only when the key is present, so the head gap is set
        // even if the lookup below throws.
        if( reqData.Contains( "headgap_status" ) ) {
            SetHeadGap( reqData.Get<int>( "headgap_status" ) );
        }

        //印刷品質を設定
        if (84619524u == reqCode.Get<uint>( "code" )) {
            SetPrintModeProperty(reqData);
        }
        string evt = "";
        //★IOCから呼ばれるイベント(発火は呼び出し後、ビジネスロジックで）
        PropDict infoIOC = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)uiCodeReq]( uiCodeReq, out evt );        //リターンと、発火するevent指定取り出し
        infoIOC.Add( "IotId", iot_Id );

        //IOC⇒UIイベント作り
        if( evt != "" ) {
            ServerEvent evtreqIotComm = new ServerEvent() { type = evt, args = infoIOC };
            // 初期表示が崩れるため、一旦、非同期化
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 1);
            timer.Tick += ( s, ev ) => {
                timer.Stop();
                ServiceLocator.Event.DispatchEvent( evtreqIotComm );
                timer = null;   
            };
            timer.Start();
        }

        callback( propDict );
    }

    /// <summary>
    /// Starts one timer for each entry in CommandAsyncList, and each timer raises its event
    /// eventCount times, once every duration seconds.
    /// </summary>
    public void NotifyIotCommASYNC( uint iot_Id, PropDict reqCode, Action<PropDict> callback )
    {
        PropDict propDict = new PropDict();
        propDict.Add( "bResult", true );

        PropArray CommandList = reqCode.Get<PropArray>("CommandAsyncList");
        for (int i = 0; i < CommandList.Length; i++)
        {
            uint code = CommandList.Get<PropDict>( i ).Get<uint>( "code" );
            //Async発火回数設定
            uint eventCount = 1;

            //発火間隔設定
            int duration = 1;

            //mock用タイマー
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan( 0, 0, duration );
            timer.Tick += ( s, ev ) => {

                //発火回数確認
                if( --eventCount == 0) {
                    timer.Stop();
                    timer = null;
                }

                //使用(発火)するイベントがあるか確認
                if( IocMockDataMap.ContainsKey( ( IocUiDefinesEnum.IOTCOMM_COMMAND )code ) == true ) {
                    string evt = "";
                    //★IOCから呼ばれるイベント(発火は呼び出し後、ビジネスロジックで）
                    PropDict infoIOC = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code]( code, out evt );        //リターンと、発火するevent指定取り出し
                    infoIOC.Add( "IotId", iot_Id );

                    //IOC⇒UIイベント作り
                    if( evt != "" ) {
                        ServerEvent evtreqIotCommAsync20sec = new ServerEvent() { type = evt, args = infoIOC };
                        ServiceLocator.Event.DispatchEvent( evtreqIotCommAsync20sec );
                    }
                }
            };
            timer.Start();
        }

        // Returns before the first tick, so the reply always comes before the events.
        callback( propDict );
    }

    /// <summary>
    /// This and the stop/resume calls below do nothing but report ServiceResult.OK straight away.
    /// </summary>
    public void releaseNotifyIotCommASYNC( uint iot_Id, PropDict reqData, Action<ServiceResult> callback )
    {
        callback( ServiceResult.OK );
    }

    public void StartPrint( uint iot_Id, Action<ServiceResult> callback )
    {
        callback( ServiceResult.OK );
    }
    
    public void stopIotJobProcessing( Action<ServiceResult> callback)
    {
        callback( ServiceResult.OK );
    }    
    public void resumeIotJobProcessing( Action<ServiceResult> callback)
    {
        callback( ServiceResult.OK );
    }    
    public void stopIotJobMaintenance(Action<ServiceResult> callback)
    {
        callback( ServiceResult.OK );
    }
    public void resumeIotJobMaintenance(Action<ServiceResult> callback)
    {
        callback( ServiceResult.OK );
    }
    
    public void SaveTextFile( PropDict props, Action<PropDict, ServiceResult> callback )
    {
        PropDict output = new PropDict();
        // Reporting false means the caller always treats the file as new.
        output.Add( "AlreadyExist", false );

        callback( output, ServiceResult.OK );
    }
    public void GetConsumeExchangedHistory( PropDict props, Action<PropArray, ServiceResult> callback )
    {
        PropArray array = new PropArray();
        // Entry i is dated i*2 days after a base set two months before now. With ten entries, the
        // last one is 18 days after the base.
        DateTime now = DateTime.Now.AddMonths(-2);
        int[] types = { 44, 51, 4, 41, 38, 37, 45, 16, 35, 54 };
        for( int i=0; i<types.Length; i++ )
        {
            PropDict history = new PropDict();
            history.Add( "Time", now.AddDays(i*2) );
            history.Add( "Type", types[i] );
            // (i*10)%100 gives 0, 10, … 90 for i = 0..9, so the modulo never wraps with this list
            // length.
            history.Add( "Residual", (uint)((i*10)%100) );
            array.Add( history );
        }

        callback( array, ServiceResult.OK );
    }
    public void EditConsumeExchangedComment( PropDict props, Action<PropDict, ServiceResult> callback )
    {
        PropDict output = new PropDict();
        callback( output, ServiceResult.OK );
    }

    public void stopChartJobProcessing( Action<ServiceResult> callback )
    {
        callback( ServiceResult.OK );
    }
    public void resumeChartJobProcessing( Action<ServiceResult> callback )
    {
        callback( ServiceResult.OK );
    }
    
    /// <summary>
    /// 設定値保存のGetをフックする
    /// </summary>
    public void GetSavedIotMemory(Action<PropDict, ServiceResult> callback)
    {
        PropDict props = new PropDict();
        PropArray controlArr = new PropArray();
        // Each of the three arrays holds 256 ints from 0 to 255, with the value equal to its
        // index.
        for (uint i = 0; i <= 0xFF; i++)
        {
            controlArr.Add((int)i);
        }
        props.Add("ControlData", controlArr);
        PropArray backupArr = new PropArray();
        for (uint i = 0; i <= 0xFF; i++)
        {
            backupArr.Add((int)i);
        }
        props.Add("BackupData", backupArr);
        PropArray MgCounterArr = new PropArray();
        for (uint i = 0; i <= 0xFF; i++)
        {
            MgCounterArr.Add((int)i);
        }
        props.Add("MgCounterData", MgCounterArr);

        callback(props, ServiceResult.OK);
    }

    public void getPlaInfo(Action<PropArray, ServiceResult> callback)
    {
        PropArray props = new PropArray();
        callback(props, ServiceResult.OK);
    }

    public void getDeviceStructure(Action<PropDict, ServiceResult> callback)
	{
		PropDict props = new PropDict();

		PropDict configInfo = new PropDict();
		PropDict psid = new PropDict();

		//	モック用デバイス構成情報生成
		//	A．機内合計
		uint[] DeviceType = { 2, 1, 1, 2, 3, 3, 4, 4, 5, 1, 2, 3, 4, 5, 5, 5, 6, 6, 6, 1, 1, 1, 1, 1 };
		uint[] ErrorType =  { 0, 0, 0, 2, 0, 0, 0, 0, 1, 0, 0, 0, 0, 3, 0, 0, 0, 5, 0, 0, 1, 2, 4, 6 };
		int[] isConfigured0 = { 1, 0, 1, 1, 0, 1, 0, 1, 0, 1, 1, 1, 1, 0, 1, 0, 1, 0, 1, 1 ,0 ,0 ,0 ,0 };
		uint[] tupelId = { 1, 1, 1, 2, 1, 2, 1, 2, 1, 1, 2, 2, 2, 2, 2, 1, 1, 2, 2, 3, 0 ,0 ,0 ,0 };
		uint[] PSID = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
		// Both counts are fixed values and are not calculated from the arrays.
		props.Add("numTotal", (uint)24);
		props.Add("numConnect", (uint)8);

		//	情報0〜23生成
		for (uint i = 0; i < DeviceType.Length; i++)
		{
			PropDict info = new PropDict();
			info.Add("psid", PSID[i]);
			info.Add("deviceType", DeviceType[i]);
			// The names use i+1, so index 0 becomes "Device1", "Vender1" and "Printer1".
			info.Add("venderId", "Device" + (i + 1).ToString());
			info.Add("tupelId", tupelId[i]);
			info.Add("venderDeviceTypeName", "Vender" + (i + 1).ToString());
			info.Add("printerName", "Printer" + (i + 1).ToString());
			info.Add("ip", "0");
			info.Add("configured", isConfigured0[i]==1?true:false);
			info.Add("errorType", ErrorType[i]);

			// Gives keys configInfo_0 to configInfo_23. The psid dictionary uses the same index,
			// so psid_i holds PSID[i], which is i+1.
			string key = "configInfo_" + i.ToString();
			configInfo.Add(key, info);
			key = "psid_" + i.ToString();
			psid.Add(key, PSID[i]);
		}

		//	棚上参照テーブル作成
		props.Add("configInfo", configInfo);
		props.Add("psid", psid);

		callback(props, ServiceResult.OK);
	}
    public void setDeviceStructure(PropDict props, Action<PropDict, ServiceResult> callback)
	{
		// props is ignored and an empty dictionary is returned with OK.
		PropDict prop = new PropDict();
		callback(prop, ServiceResult.OK);
    }
}
#endregion
}
