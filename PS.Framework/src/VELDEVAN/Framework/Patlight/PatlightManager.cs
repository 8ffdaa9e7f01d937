/*
 * Drives a three-port digital output device through Cdio to show a steady color, a flash or a
 * moving pattern, all through one shared instance reached by Instance. The constructor runs
 * Initialize, which sets deviceOk, and each output method returns -1 at once while it is false.
 * Every light change writes one byte to each of ports 0, 1 and 2 in a single OutMultiByte call.
 * The timed modes share one DispatcherTimer, and each mode stops the running timer before it
 * starts its own, so at most one pattern drives the ports. _currentState lets LightOn and LightOff
 * skip redundant writes.
 */
using System;
using System.Windows.Threading;
using VELDEVAN.Foundation;

namespace VELDEVAN.Framework.Patlight
{
	public class PatlightManager
	{
		public static PatlightManager Instance
		{
			get
			{
				return _instance;
			}
		}
		/// <summary>
		/// Created during type initialization, so the constructor, and with it Initialize, has run
		/// before the first Instance access returns.
		/// </summary>
		private static PatlightManager _instance = new PatlightManager();
		/// <summary>
		/// Filled by Init through its out parameter and passed to every later Exit and OutMultiByte
		/// call.
		/// </summary>
		public short m_Id;
		private Cdio dio = new Cdio();
		private bool deviceOk;
		/// <summary>
		/// Holds the doubled color byte after LightOn or LightFlash, the raw color after a test
		/// pattern, and 0 after a successful LightOff.
		/// </summary>
		private uint _currentState;
		private DispatcherTimer _timer; // Using Flashing

		/// <summary>
		/// Port numbers for every OutMultiByte call; data arrays are indexed in the same order, so
		/// element 0 goes to port 0.
		/// </summary>
		private short[] _allPort = new short[] { 0, 1, 2 };

		private PatlightManager()
		{
			Initialize();
		}

		~PatlightManager()
		{
			// The light is turned off only when a non-zero state was recorded; the device is
			// released in either case.
			if (_currentState != 0)
			{
				if (_timer != null)
				{
					_timer.Stop();
					_timer = null;
					Logger.Info("Flashing timer stop");
				}
				LightOff();
			}
			ReleaseCDIO();
		}
		/// <summary>
		/// 초기화
		/// </summary>
		public int Initialize()
		{
			// Returns 0 on success or Init's nonzero result, 1 when the driver library is missing
			// and -1 for any other exception. deviceOk becomes true only on success.
			Logger.Info("PatlightManager Initialize()");
			string deviceName = SystemConfiguration.Current.PatlightDeviceName;
			try
			{
				var ret = dio.Init(deviceName, out m_Id);
				if (ret != 0)
				{ //init 실패
					Logger.Error("Cdio.Init(DeviceName = {2}, Id = {0}) ret = {1}", m_Id, ret, deviceName);
					return ret;
				}
				deviceOk = true;
				return ret;
			}
			catch (DllNotFoundException ex)
			{
				Logger.Info("Device Driver Not Found({0})", ex.Message);
				return 1;
			}
			catch (Exception ex)
			{
				Logger.Error("Unknown Exception({0})", ex.Message);
				return -1;
			}

		}

		public int ReleaseCDIO()
		{
			Logger.Info("PatlightManager ReleaseCDIO() DeviceConnection = {0}", deviceOk ? "ON" : "OFF");
			// Without a successful Initialize there is no id to release.
			if (!deviceOk)
			{
				return -1;
			}
			int ret = dio.Exit(m_Id);
			if (ret != 0)
			{
				Logger.Error("Cdio.Exit(Id = {0}) ret = {1}", m_Id, ret);
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// 색점등 (멈춤)
		/// </summary>
		/// <returns></returns>
		public int LightOn(LightColor color)
		{
			Logger.Info("PatlightManager LightOn(color = {0}) DeviceConnection = {1} Flashing = {2} _currentState = {3}", color, deviceOk ? "ON" : "OFF", _timer != null ? "ON" : "OFF", (_currentState & 7));
			if (!deviceOk)
			{
				return -1;
			}
			byte tColor = Convert.ToByte(color);
			// Repeats the color in the low bits and again three bits higher; for a color value of
			// 2, 2<<3 = 16 and 16|2 = 18.
			tColor = (byte)((tColor << 3) | tColor);
			var allOnData = new byte[] { tColor, tColor, tColor };
			int ret = 0;
			// Stops a running flash or pattern and clears the ports first, so a later tick cannot
			// overwrite the steady color.
			if (_timer != null && _timer.IsEnabled)
			{
				_timer.Stop();
				_timer = null;
				Logger.Info("Flashing timer stop");
				ret = LightOff();
				if (ret != 0)
				{
					return ret;
				}
			}
			// A repeated call with the same steady color writes nothing and returns 0.
			if (_currentState != tColor)
			{
				ret = dio.OutMultiByte(m_Id, _allPort, (short)_allPort.Length, allOnData);
				if (ret != 0)
				{ //OutMultiByte 실패
					Logger.Error("Cdio.OutMultiByte(Id = {0}, PortNo = _allPort, PortNum = {1}, {2}) ret = {3}", m_Id, _allPort.Length, allOnData, ret);
					return ret;
				}
				// Updated only after a successful write, so after a failure the next call tries
				// again.
				_currentState = tColor;
			}

			return ret;
		}
		/// <summary>
		/// 점등 OFF
		/// </summary>
		/// <returns></returns>
		public int LightOff()
		{
			Logger.Info("PatlightManager LightOff() DeviceConnection = {0} Flashing = {1} _currentState = {2}", deviceOk ? "ON" : "OFF", _timer != null ? "ON" : "OFF", (_currentState & 7));
			if (!deviceOk)
			{
				return -1;
			}

			var allOffData = new byte[3];
			int ret = 0;
			if (_timer != null && _timer.IsEnabled)
			{
				_timer.Stop();
				_timer = null;
				Logger.Info("Flashing timer stop");
			}
			// When the state is already 0, nothing is written and 0 is returned.
			if (_currentState != 0)
			{
				ret = dio.OutMultiByte(m_Id, _allPort, (short)_allPort.Length, allOffData);
				if (ret != 0)
				{ //OutMultiByte 실패
					Logger.Error("Cdio.OutMultiByte(Id = {0}, PortNo = _allPort, PortNum = {1}, Data = {2}) ret = {3}", m_Id, _allPort.Length, allOffData, ret);
					return ret;
				}
				_currentState = 0;
			}

			return ret;
		}
		/// <summary>
		/// 깜빡임
		/// </summary>
		/// <param name="color">색상</param>
		/// <param name="msec">깜빡임 간격</param>
		/// <returns>성공 : ret == 0</returns>
		public int LightFlash(LightColor color, UInt32 msec = 500)
		{
			Logger.Info("PatlightManager LightFlash(color = {0}, msec = {1}) DeviceConnection = {2} Flashing = {3} _currentState = {4}", color, msec, deviceOk ? "ON" : "OFF", _timer != null ? "ON" : "OFF", (_currentState & 7));
			if (!deviceOk)
			{
				return -1;
			}
			byte tColor = Convert.ToByte(color);
			tColor = (byte)((tColor << 3) | tColor);
			int ret = 0;
			if (_timer != null)
			{
				// A repeated call with the flashing color keeps the running timer, so its blink
				// phase is not reset.
				if (_currentState == tColor)
				{	// 동일 색상이면 종료
					return ret;
				}
				_timer.Stop();
				_timer = null;
				Logger.Info("Flashing timer stop");
				// _timer is already null here, so LightOff only clears the ports.
				ret = LightOff();
				if (ret != 0)
				{
					return ret;
				}
			}
			_timer = new DispatcherTimer(); // Timer 생성
			_timer.Interval = TimeSpan.FromMilliseconds(msec);
			var allOnData = new byte[] { tColor, tColor, tColor };
			var allOffData = new byte[3];
			// Starts false, so the first tick, one interval after Start, writes all-off and the
			// next writes the color; with msec = 500 that is off at 0.5 s and on at 1.0 s.
			bool lightCheck = false;

			_timer.Tick += (sender, e) =>
			{
				ret = dio.OutMultiByte(m_Id, _allPort, (short)_allPort.Length, lightCheck ? allOnData : allOffData);
				if (ret != 0)
				{ //OutMultiByte 실패
					Logger.Error("Cdio.OutMultiByte(Id = {0}, PortNo = _allPort, PortNum = {1}, {2}) ret = {3}", m_Id, _allPort.Length, lightCheck ? allOnData : allOffData, ret);
				}
				else
				{
					// The phase flips only after a successful write, so a failed write is repeated
					// with the same data on the next tick.
					lightCheck = !lightCheck;
				}
			};
			_timer.Start(); // Timer 시작
			Logger.Info("Flashing timer start");
			_currentState = tColor;

			return ret;
		}

		/// <summary>
		/// 특수 패턴 2
		/// </summary>
		/// <returns></returns>
		public int LightTestPattern2(LightColor color, UInt32 msec = 500)
		{
			Logger.Info("PatlightManager LightTestPattern2(color = {0}, msec = {1}) DeviceConnection = {2} Flashing = {3} _currentState = {4}", color, msec, deviceOk ? "ON" : "OFF", _timer != null ? "ON" : "OFF", (_currentState & 7));
			if (!deviceOk)
			{
				return -1;
			}
			if (_timer != null)
			{
				_timer.Stop();
				_timer = null;
				Logger.Info("Flashing timer stop");
			}
			// Clears the ports even after a steady LightOn, so the pattern starts from dark.
			int ret = LightOff();
			if (ret != 0)
			{
				return ret;
			}
			_timer = new DispatcherTimer(); // Timer 생성
			_timer.Interval = TimeSpan.FromMilliseconds(msec);
			int seqNumber = 0;
			byte colorData = Convert.ToByte(color);

			_timer.Tick += (sender, e) =>
			{
				var outData = new byte[3];
				// Ten-step bounce, one bit group on one port per tick with the rest off: port 0
				// low, port 0 shifted, port 1 low, port 1 shifted, port 2 for two ticks, then back
				// the same way to port 0.
				switch (seqNumber % 10)
				{
					case 0:
						outData[0] = colorData;
						break;
					case 1:
						outData[0] = (byte)(colorData << 3);
						break;
					case 2:
						outData[1] = colorData;
						break;
					case 3:
						outData[1] = (byte)(colorData << 3);
						break;
					case 4:
						outData[2] = colorData;
						break;
					case 5:
						outData[2] = colorData;
						break;
					case 6:
						outData[1] = (byte)(colorData << 3);
						break;
					case 7:
						outData[1] = colorData;
						break;
					case 8:
						outData[0] = (byte)(colorData << 3);
						break;
					case 9:
						outData[0] = colorData;
						break;
				}
				// The write result is ignored, and seqNumber advances either way.
				dio.OutMultiByte(m_Id, _allPort, (short)_allPort.Length, outData);
				seqNumber++;
			};
			_timer.Start(); // Timer 시작
			Logger.Info("Flashing timer start");
			// Stores the raw color, not the doubled byte, so for any non-zero color a later
			// LightFlash with that color does not take its same-color return.
			_currentState = colorData;
			return ret;
		}
		/// <summary>
		/// 특수 패턴 3
		/// </summary>
		/// <returns></returns>
		public int LightTestPattern3(LightColor color, UInt32 msec = 500)
		{
			Logger.Info("PatlightManager LightTestPattern3(color = {0}, msec = {1}) DeviceConnection = {2} Flashing = {3} _currentState = {4}", color, msec, deviceOk ? "ON" : "OFF", _timer != null ? "ON" : "OFF", (_currentState & 7));
			if (!deviceOk)
			{
				return -1;
			}
			if (_timer != null)
			{
				_timer.Stop();
				_timer = null;
				Logger.Info("Flashing timer stop");
			}
			int ret = LightOff();
			if (ret != 0)
			{
				return ret;
			}
			_timer = new DispatcherTimer(); // Timer 생성
			_timer.Interval = TimeSpan.FromMilliseconds(msec);
			int seqNumber = 0;
			byte colorData = Convert.ToByte(color);

			_timer.Tick += (sender, e) =>
			{
				var outData = new byte[3];
				// Four-step cycle: ports 0 and 2 low, then ports 0 and 1 shifted, then port 1 low
				// alone, then the shifted pair again, so the shifted pair shows every second tick.
				switch (seqNumber % 4)
				{
					case 0:
						outData[0] = colorData;
						outData[2] = colorData;
						break;
					case 1:
						outData[0] = (byte)(colorData << 3);
						outData[1] = (byte)(colorData << 3);
						break;
					case 2:
						outData[1] = colorData;
						break;
					case 3:
						outData[0] = (byte)(colorData << 3);
						outData[1] = (byte)(colorData << 3);
						break;
				}
				dio.OutMultiByte(m_Id, _allPort, (short)_allPort.Length, outData);
				seqNumber++;
			};
			_timer.Start(); // Timer 시작
			Logger.Info("Flashing timer start");
			_currentState = colorData;
			return ret;

		}

	}
}
