/*
 * Holds a print job's color-correction, rendering, halftone, graphics and output options as
 * properties that read and write a keyed store through Get and _set. Most of these properties do
 * nothing else. The calibration settings are the exception: changing a calibration type, a
 * calibration name or the image-to-text switch clears the stored names, recomputes which
 * calibration panels are visible and refreshes the calibration information. GetCalibInfoCommon is
 * the hub of that flow: type "0" fetches info for the current tray or media, type "2" applies a
 * chosen calibration, and other types clear the matching slot through CalibCommandCommon. The
 * first DeviceInfo item decides between the DIA and FPGA panels, and between the slotted
 * CalibrationItems list and the single CMYK name/date pair.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ffpps = VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using System.IO.MemoryMappedFiles;
using System.IO.Compression;

namespace VELDEVAN.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
	{
		#region Basic Settings
		/// <summary>
		/// Each simple property here stores its value under a string key through Get and _set, and
		/// other code must look the value up by that key, not by the property name.
		/// </summary>
		public bool RgbSkinImprovement { get { return Get<bool>("RgbSkinImprovement"); } set { _set("RgbSkinImprovement", value); } }
		public uint RgbSkinImprovementLevel { get { return Get<uint>("RgbSkinImprovementLevel"); } set { _set("RgbSkinImprovementLevel", value); } }
		public uint RgbSkinImprovementArea { get { return Get<uint>("RgbSkinImprovementArea"); } set { _set("RgbSkinImprovementArea", value); } }
		#endregion

		#region CMYK Settings
		/// <summary>
		/// The stored key here is "CmykColorCorrection", which differs in case from the property
		/// name, so lookups by key must use that spelling.
		/// </summary>
		public bool CMYKColorCorrection { get { return Get<bool>("CmykColorCorrection"); } set { _set("CmykColorCorrection", value); } }
		public bool CmykColorCorrectionOnlyImage { get { return Get<bool>("CmykColorCorrectionOnlyImage"); } set { _set("CmykColorCorrectionOnlyImage", value); } }
		public string CmykColorCorrectionProfileType { get { return Get<string>("CmykColorCorrectionProfileType"); } set { _set("CmykColorCorrectionProfileType", value); } }
		public string CmykDeviceLinkProfile { get { return Get<string>("CmykDeviceLinkProfile"); } set { _set("CmykDeviceLinkProfile", value); } }
		public bool CmykDeviceLinkProfileToBackSide { get { return Get<bool>("CmykDeviceLinkProfileToBackSide"); } set { _set("CmykDeviceLinkProfileToBackSide", value); } }
		public string BackSideCmykDeviceLinkProfile { get { return Get<string>("BackSideCmykDeviceLinkProfile"); } set { _set("BackSideCmykDeviceLinkProfile", value); } }
		public string CmykImageProfileType { get { return Get<string>("CmykImageProfileType"); } set { _set("CmykImageProfileType", value); } }
		public string CmykImageProfileName { get { return Get<string>("CmykImageProfileName"); } set { _set("CmykImageProfileName", value); } }
		public bool CmykQuickProfileGeneration { get { return Get<bool>("CmykQuickProfileGeneration"); } set { _set("CmykQuickProfileGeneration", value); } }
		public bool CmykColorCorrectionSystem { get { return Get<bool>("CmykColorCorrectionSystem"); } set { _set("CmykColorCorrectionSystem", value); } }
		/// <summary>Spot Colot Overlap Priority</summary>
		public bool CmykSpotColorOverlapPriority { get { return Get<bool>("CmykSpotColorOverlapPriority"); } set { _set("CmykSpotColorOverlapPriority", value); } }
		public bool CmykMakeUpPriority { get { return Get<bool>("CmykMakeUpPriority"); } set { _set("CmykMakeUpPriority", value); } }
		public bool UsePdlCmykRenderingIntent { get { return Get<bool>("UsePdlCmykRenderingIntent"); } set { _set("UsePdlCmykRenderingIntent", value); } }
		public string CmykRenderingIntent { get { return Get<string>("CmykRenderingIntent"); } set { _set("CmykRenderingIntent", value); } }
		public uint PdfXIntent { get { return Get<uint>("PdfXIntent"); } set { _set("PdfXIntent", value); } }
		public uint CmykBlackPointCompensation { get { return Get<uint>("CmykBlackPointCompensation"); } set { _set("CmykBlackPointCompensation", value); } }
		/// <summary>K=K CMYK Preservation</summary>
		public uint CmykKPreservation { get { return Get<uint>("CmykKPreservation"); } set { _set("CmykKPreservation", value); } }
		/// <summary>Kæ¿K 100% Reset</summary>
		public bool CmykKReset { get { return Get<bool>("CmykKReset"); } set { _set("CmykKReset", value); } }
		/// <summary>Kæ¿K 100% Reset</summary>
		public uint CmykK100Reset { get { return Get<uint>("CmykK100Reset"); } set { _set("CmykK100Reset", value); } }
		#endregion

		#region Rendering Settings
		public bool PrinterStandardUI { get { return Get<bool>("PrinterStandardUI"); } set { _set("PrinterStandardUI", value); } }
		public string RenderingProfileType { get { return Get<string>("RenderingProfileType"); } set { _set("RenderingProfileType", value); } }
		public string RenderingProfileName { get { return Get<string>("RenderingProfileName"); } set { _set("RenderingProfileName", value); } }
		public bool RenderingProfileToBackSide { get { return Get<bool>("RenderingProfileToBackSide"); } set { _set("RenderingProfileToBackSide", value); } }
		public bool PrinterStandardBackSideUI { get { return Get<bool>("PrinterStandardBackSideUI"); } set { _set("PrinterStandardBackSideUI", value); } }
		public string BackSideRenderingProfileType { get { return Get<string>("BackSideRenderingProfileType"); } set { _set("BackSideRenderingProfileType", value); } }
		public string BackSideRenderingProfileName { get { return Get<string>("BackSideRenderingProfileName"); } set { _set("BackSideRenderingProfileName", value); } }
		public string SpotColorCorrectionProfile { get { return Get<string>("SpotColorCorrectionProfile"); } set { _set("SpotColorCorrectionProfile", value); } }
		public string SpotColorCorrectionProfileName { get { return Get<string>("SpotColorCorrectionProfileName"); } set { _set("SpotColorCorrectionProfileName", value); } }
		public string SpotColorCorrectionIntent { get { return Get<string>("SpotColorCorrectionIntent"); } set { _set("SpotColorCorrectionIntent", value); } }
		public int SpotColorCorrectionProfileType { get { return Get<int>("SpotColorCorrectionProfileType"); } set { _set("SpotColorCorrectionProfileType", value); } }
		public bool SpotColorCorrection { get { return Get<bool>("SpotColorCorrection"); } set { _set("SpotColorCorrection", value); } }

		/// <summary>Adjustment for Spot Color/Kanji Overprint</summary>
		public bool CmykAdjustmentSpotColor { get { return Get<bool>("CmykAdjustmentSpotColor"); } set { _set("CmykAdjustmentSpotColor", value); } }

		/// <summary>Setting up 2-color press reproduction</summary>
		public bool TwoColorPressSimulation { get { return Get<bool>("TwoColorPressSimulation"); } set { _set("TwoColorPressSimulation", value); } }
		public bool TwoColorPressSimulationCPlate { get { return Get<bool>("TwoColorPressSimulationCPlate"); } set { _set("TwoColorPressSimulationCPlate", value); } }
		/// <summary>
		/// The C, M, Y and K spot names pass through ReplaceDOT on both read and write, with false
		/// as the second argument when writing, so the stored form can differ from what callers
		/// see.
		/// </summary>
		public string TwoColorPressSimulationCSpotName { get { return ReplaceDOT(Get<string>("TwoColorPressSimulationCSpotName")); } set { _set("TwoColorPressSimulationCSpotName", ReplaceDOT(value, false)); } }
		public bool TwoColorPressSimulationMPlate { get { return Get<bool>("TwoColorPressSimulationMPlate"); } set { _set("TwoColorPressSimulationMPlate", value); } }
		public string TwoColorPressSimulationMSpotName { get { return ReplaceDOT(Get<string>("TwoColorPressSimulationMSpotName")); } set { _set("TwoColorPressSimulationMSpotName", ReplaceDOT(value, false)); } }
		public bool TwoColorPressSimulationYPlate { get { return Get<bool>("TwoColorPressSimulationYPlate"); } set { _set("TwoColorPressSimulationYPlate", value); } }
		public string TwoColorPressSimulationYSpotName { get { return ReplaceDOT(Get<string>("TwoColorPressSimulationYSpotName")); } set { _set("TwoColorPressSimulationYSpotName", ReplaceDOT(value, false)); } }
		public bool TwoColorPressSimulationKPlate { get { return Get<bool>("TwoColorPressSimulationKPlate"); } set { _set("TwoColorPressSimulationKPlate", value); } }
		public string TwoColorPressSimulationKSpotName { get { return ReplaceDOT(Get<string>("TwoColorPressSimulationKSpotName")); } set { _set("TwoColorPressSimulationKSpotName", ReplaceDOT(value, false)); } }
		public bool TwoColorPressSimulationSpotPlate { get { return Get<bool>("TwoColorPressSimulationSpotPlate"); } set { _set("TwoColorPressSimulationSpotPlate", value); } }
		/// <summary>
		/// This spot name is stored and returned as is, without ReplaceDOT, unlike the four plate
		/// names above.
		/// </summary>
		public string TwoColorPressSimulationSpotSpotName { get { return Get<string>("TwoColorPressSimulationSpotSpotName"); } set { _set("TwoColorPressSimulationSpotSpotName", value); } }
		#endregion

		#region Halftone Settings
		public int Brightness { get { return Get<int>("Brightness"); } set { _set("Brightness", value); } }
		public int Sharpness { get { return Get<int>("Sharpness"); } set { _set("Sharpness", value); } }
		public int SharpnessArea { get { return Get<int>("SharpnessArea"); } set { _set("SharpnessArea", value); } }
		public uint BlendingColorSpace { get { return Get<uint>("BlendingColorSpace"); } set { _set("BlendingColorSpace", value); } }
		public string ImageScreen { get { return Get<string>("ImageScreen"); } set { _set("ImageScreen", value); } }
		public string ImageScreen1200dpi { get { return Get<string>("ImageScreen1200dpi"); } set { _set("ImageScreen1200dpi", value); } }
		/// <summary>
		/// Holds a number as text; methods below pass it to int.Parse, which throws on null or
		/// non-numeric text, so it must hold an integer string such as "0", "1" or "2".
		/// </summary>
		public string ImageCalibrationType
		{
			get
			{
				return Get<string>("ImageCalibrationType");
			}
			set
			{
				// The follow-up runs only when the callback reports a change, so setting the same
				// type again keeps the current calibration name and date.
				_set("ImageCalibrationType", value, (changed) =>
				{
					if (changed)
					{
						// The name and date are cleared before the info is fetched again, so
						// values from the previous type are dropped.
						ImagePhotoCalibrationName = string.Empty;
						ImagePhotoCalibDate = string.Empty;

						// The visibility is recomputed by reading ImageCalibrationType back
						// through the getter, while GetCalibInfoCommon receives the new value
						// directly.
						SetImagePhotoCalibrationVisible();
						InitCalibInfo();
						GetCalibInfoCommon(value, ImageCalibration, "CMYK", "Image");
					}
				});
			}
		}

		/// <summary>Whether to support a center info</summary>
		private bool IsSpTonerCalibInfoSuooprted()
		{
			// Reads the first DeviceInfo item, so DeviceInfo.Items must hold at least one entry;
			// the result is true only when SpToner is supported and KoOlinaDIA is false.
			return DeviceInfo.Items[0].SpTonerSupported && (!DeviceInfo.Items[0].KoOlinaDIA);
		}

		/// <summary>Auto        feed tray is/local Settings tray or Custom size of paper whether the center was collected the info(Halftone Settings)</summary>
		private bool IsPaperAutoAndCustomCalibShow()	// true:ŒQÀsÀÝ Ü½Íffxàx	false:ŒQÀsÈÝ
		{
			// Example with SpToner support: TrayUI 200, IQImageSettingToText true,
			// ImageCalibrationType "0" and both SpToner types 0 give false, while any TrayUI other
			// than 0 or 200 returns true at once.
			if (IsSpTonerCalibInfoSuooprted())
			{
				if (!((this.TrayUI == 0) || (this.TrayUI == 200)))
				{
					return true;
				}

				// The && short-circuits, so int.Parse runs only when IQImageSettingToText is true.
				if ((IQImageSettingToText) && (int.Parse(ImageCalibrationType) == 0) && (SpTonerCalibrationTypeFront == 0) && (SpTonerCalibrationTypeBack == 0))
				{
					return false;
				}

				return true;
			}
			else
			{
				// Without SpToner support, the image-to-text switch being off returns false for
				// every tray.
				if (!IQImageSettingToText)
				{
					return false;
				}

				// For TrayUI 0 or 200, only calibration type 0 returns false; for example type "2"
				// with TrayUI 0 returns true.
				if ((this.TrayUI == 0) || (this.TrayUI == 200))
				{
					if (int.Parse(ImageCalibrationType) == 0)
					{
						return false;
					}

					return true;
				}

				return true;
			}
		}

		/// <summary>
		/// The setter raises the change notification on every assignment, even when the value is
		/// unchanged.
		/// </summary>
		public Visibility IsDIACalibrationVisible
		{
			get
			{
				return _isDIACalibrationVisible;
			}
			set
			{
				_isDIACalibrationVisible = value;
				OnPropertyChanged("IsDIACalibrationVisible");
			}
		}
		private void SetDIACalibrationVisible()
		{
			// The DIA panel requires a device without SpToner support and the FPGA panel below
			// requires one with it, so at most one of the two is Visible after both are set.
			if ((!IsSpTonerCalibInfoSuooprted()) && (IsPaperAutoAndCustomCalibShow()) && (NeedsCalibInfo()))
			{
				IsDIACalibrationVisible = Visibility.Visible;
			}
			else
			{
				IsDIACalibrationVisible = Visibility.Collapsed;
			}
		}

		public Visibility IsFPGACalibrationVisible
		{
			get
			{
				return _isFPGACalibrationVisible;
			}
			set
			{
				_isFPGACalibrationVisible = value;
				OnPropertyChanged("IsFPGACalibrationVisible");
			}
		}
		private void SetFPGACalibrationVisible()
		{
			if ((IsSpTonerCalibInfoSuooprted()) && (IsPaperAutoAndCustomCalibShow()) && (NeedsCalibInfo()))
			{
				IsFPGACalibrationVisible = Visibility.Visible;
			}
			else
			{
				IsFPGACalibrationVisible = Visibility.Collapsed;
			}
		}

		public Visibility IsImagePhotoCalibrationVisible
		{
			get
			{
				return _isImagePhotoCalibrationVisible;
			}
			set
			{
				_isImagePhotoCalibrationVisible = value;
				OnPropertyChanged("IsImagePhotoCalibrationVisible");
			}
		}
		private void SetImagePhotoCalibrationVisible()
		{
			// When NeedsCalibInfo is false the panel is collapsed, and DIA and FPGA are not
			// re-evaluated on this path.
			if (NeedsCalibInfo())
			{
				// Type 0 shows the panel only for a TrayUI other than 0 or 200. Type 0 with TrayUI
				// 0 or 200 falls through to the final else and collapses. int.Parse may run up to
				// three times on the same value.
				if ((int.Parse(ImageCalibrationType) == 0) && ((TrayUI != 0) && (TrayUI != 200)))
				{
					if (IQImageSettingToText)
					{
						IsImagePhotoCalibrationVisible = Visibility.Visible;
					}
					else
					{
						IsImagePhotoCalibrationVisible = Visibility.Collapsed;
					}
				}
				else if (int.Parse(ImageCalibrationType) == 1)
				{
					IsImagePhotoCalibrationVisible = Visibility.Collapsed;
				}
				else if (int.Parse(ImageCalibrationType) == 2)
				{
					if (IQImageSettingToText)
					{
						IsImagePhotoCalibrationVisible = Visibility.Visible;
					}
					else
					{
						IsImagePhotoCalibrationVisible = Visibility.Collapsed;
					}
				}
				else
				{
					IsImagePhotoCalibrationVisible = Visibility.Collapsed;
				}

				// Each per-panel setter re-evaluates DIA and FPGA, since those depend on the same
				// calibration types and tray.
				SetDIACalibrationVisible();
				SetFPGACalibrationVisible();
			}
			else
			{
				IsImagePhotoCalibrationVisible = Visibility.Collapsed;
			}
		}

		public Visibility IsImageTextCalibrationVisible
		{
			get
			{
				return _isImageTextCalibrationVisible;
			}
			set
			{
				_isImageTextCalibrationVisible = value;
				OnPropertyChanged("IsImageTextCalibrationVisible");
			}
		}
		private void SetImageTextCalibrationVisible()
		{
			if (NeedsCalibInfo())
			{
				// Follows the same rules as the image photo panel, but reads TextCalibrationType.
				if ((int.Parse(TextCalibrationType) == 0) && ((TrayUI != 0) && (TrayUI != 200)))
				{
					if (IQImageSettingToText)
					{
						IsImageTextCalibrationVisible = Visibility.Visible;
					}
					else
					{
						IsImageTextCalibrationVisible = Visibility.Collapsed;
					}
				}
				else if (int.Parse(TextCalibrationType) == 1)
				{
					IsImageTextCalibrationVisible = Visibility.Collapsed;
				}
				else if (int.Parse(TextCalibrationType) == 2)
				{
					if (IQImageSettingToText)
					{
						IsImageTextCalibrationVisible = Visibility.Visible;
					}
					else
					{
						IsImageTextCalibrationVisible = Visibility.Collapsed;
					}
				}
				else
				{
					IsImageTextCalibrationVisible = Visibility.Collapsed;
				}

				SetDIACalibrationVisible();
				SetFPGACalibrationVisible();
			}
			else
			{
				IsImageTextCalibrationVisible = Visibility.Collapsed;
			}
		}

		public Visibility IsSpTonerCalibrationFrontVisible
		{
			get
			{
				return _isSpTonerCalibrationFrontVisible;
			}
			set
			{
				_isSpTonerCalibrationFrontVisible = value;
				OnPropertyChanged("IsSpTonerCalibrationFrontVisible");
			}
		}
		private void SetSpTonerCalibrationFrontVisible()
		{
			if (NeedsCalibInfo())
			{
				// Unlike the image and text panels, the SpToner panels ignore
				// IQImageSettingToText: type 2 is always Visible, and type 0 is Visible only for a
				// TrayUI other than 0 or 200.
				if ((SpTonerCalibrationTypeFront == 0) && ((TrayUI != 0) && (TrayUI != 200)))
				{
					IsSpTonerCalibrationFrontVisible = Visibility.Visible;
				}
				else if (SpTonerCalibrationTypeFront == 1)
				{
					IsSpTonerCalibrationFrontVisible = Visibility.Collapsed;
				}
				else if (SpTonerCalibrationTypeFront == 2)
				{
					IsSpTonerCalibrationFrontVisible = Visibility.Visible;
				}
				else
				{
					IsSpTonerCalibrationFrontVisible = Visibility.Collapsed;
				}

				SetDIACalibrationVisible();
				SetFPGACalibrationVisible();
			}
			else
			{
				IsSpTonerCalibrationFrontVisible = Visibility.Collapsed;
			}
		}

		public Visibility IsSpTonerCalibrationBackVisible
		{
			get
			{
				return _isSpTonerCalibrationBackVisible;
			}
			set
			{
				_isSpTonerCalibrationBackVisible = value;
				OnPropertyChanged("IsSpTonerCalibrationBackVisible");
			}
		}
		private void SetSpTonerCalibrationBackVisible()
		{
			if (NeedsCalibInfo())
			{
				// Mirrors the front-side rule, using SpTonerCalibrationTypeBack.
				if ((SpTonerCalibrationTypeBack == 0) && ((TrayUI != 0) && (TrayUI != 200)))
				{
					IsSpTonerCalibrationBackVisible = Visibility.Visible;
				}
				else if (SpTonerCalibrationTypeBack == 1)
				{
					IsSpTonerCalibrationBackVisible = Visibility.Collapsed;
				}
				else if (SpTonerCalibrationTypeBack == 2)
				{
					IsSpTonerCalibrationBackVisible = Visibility.Visible;
				}
				else
				{
					IsSpTonerCalibrationBackVisible = Visibility.Collapsed;
				}

				SetDIACalibrationVisible();
				SetFPGACalibrationVisible();
			}
			else
			{
				IsSpTonerCalibrationBackVisible = Visibility.Collapsed;
			}
		}

		private void InitCalibrationVisible()
		{
			// DIA and FPGA are computed here and again inside each per-panel setter that passes
			// NeedsCalibInfo; their inputs do not change in between, so the final values are the
			// same.
			SetDIACalibrationVisible();
			SetFPGACalibrationVisible();
			SetImagePhotoCalibrationVisible();
			SetImageTextCalibrationVisible();
			SetSpTonerCalibrationFrontVisible();
			SetSpTonerCalibrationBackVisible();
		}

		/// <summary>Common Color/Monchrome Center info/param></summary>
		public void CalibCommandCommon(string commandType, string calibrationName, string calibDate)
		{
			// With SpToner support, CalibrationItems is treated as three slots: 0 for the CMYK
			// image/text calibration, 1 for front and 2 for back. The ok item carries the name and
			// date, and ng carries empty strings.
			if (IsSpTonerCalibInfoSuooprted())
			{
				ffpps.PropDict dict = new ffpps.PropDict();
				dict.Add("FileName", calibrationName);
				dict.Add("Create", calibDate);
				CalibrationItemModel ok = new CalibrationItemModel(dict);
				// The same ng instance may be inserted into several slots of the list.
				ffpps.PropDict dictNg = new ffpps.PropDict();
				dictNg.Add("FileName", string.Empty);
				dictNg.Add("Create", string.Empty);
				CalibrationItemModel ng = new CalibrationItemModel(dictNg);

				// For Image, ok goes into slot 0 only while the image-to-text switch is on; with
				// the switch off, slot 0 gets ng.
				if (commandType == "Image")
				{
					if (IQImageSettingToText)
					{
						// A non-empty list has slot 0 replaced in place, while an empty list is
						// built as three entries, here [ok, ng, ng].
						if (CalibrationItems.Count > 0)
						{
							CalibrationItems.RemoveAt(0);
							CalibrationItems.Insert(0, ok);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ok);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
						}
					}
					else
					{
						if (CalibrationItems.Count > 0)
						{
							CalibrationItems.RemoveAt(0);
							CalibrationItems.Insert(0, ng);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
						}
					}
				}
				else if (commandType == "Text")
				{
					// Text writes only when the switch is off, and then always ng. With the switch
					// on nothing changes, and the name and date arguments are not used.
					if (!IQImageSettingToText)
					{
						if (CalibrationItems.Count > 0)
						{
							CalibrationItems.RemoveAt(0);
							CalibrationItems.Insert(0, ng);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
						}
					}
				}
				else if (commandType == "Front")
				{
					if (DeviceInfo.Items[0].SpTonerSupportedFront)
					{
						// A list with fewer than two entries is rebuilt from scratch as [ng, ok,
						// ng], so any existing slot 0 entry is replaced by an empty one.
						if (CalibrationItems.Count > 1)
						{
							CalibrationItems.RemoveAt(1);
							CalibrationItems.Insert(1, ok);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ok);
							CalibrationItems.Add(ng);
						}
					}
					else
					{
						if (CalibrationItems.Count > 1)
						{
							CalibrationItems.RemoveAt(1);
							CalibrationItems.Insert(1, ng);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
						}
					}
				}
				else if (commandType == "Back")
				{
					if (DeviceInfo.Items[0].SpTonerSupportedBack)
					{
						// The list needs three entries for slot 2 to be replaced in place;
						// otherwise it is rebuilt, for example as [ng, ng, ok].
						if (CalibrationItems.Count > 2)
						{
							CalibrationItems.RemoveAt(2);
							CalibrationItems.Insert(2, ok);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ok);
						}
					}
					else
					{
						if (CalibrationItems.Count > 2)
						{
							CalibrationItems.RemoveAt(2);
							CalibrationItems.Insert(2, ng);
						}
						else
						{
							CalibrationItems.Clear();
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
							CalibrationItems.Add(ng);
						}
					}
				}
			}
			else
			{
				// Without SpToner support, only the Image command with the switch on records
				// anything, into CalibrationNameCmyk and CalibDateCmyk; every other combination
				// leaves the state untouched.
				if ((IQImageSettingToText) && (commandType == "Image"))
				{
					CalibrationNameCmyk = calibrationName;
					CalibDateCmyk = calibDate;
				}
			}
		}

		private void GetCalibInfoCommon(string calibrationType, string calibName, string calibTypeFlg, string calibConlType)
		{
			// Type "0" takes info from the tray: TrayUIEx is split on tabs, more than one part
			// selects the media lookup by MediaName, and a single part goes to GetCalibInfo. For
			// example, "A\tB" gives two parts and uses MediaName.
			if (calibrationType == "0")
			{
				string[] strArr;
				strArr = TrayUIEx.Split('\t');

				if (NeedsCalibInfo())
				{
					if (strArr.Length > 1)
					{
						GetMediaCalibInfo(MediaName);
					}
					else
					{
						GetCalibInfo(strArr[0]);
					}
				}
			}
			else if (calibrationType == "2")
			{
				// Type "2" applies calibName only when the matching stored calibration is not
				// empty. For "CMYK", either ImageCalibration or TextCalibration being non-empty is
				// enough, whatever calibConlType is. string.Empty.Equals returns false for null,
				// so a null value also passes.
				if ((calibTypeFlg == "CMYK" && !string.Empty.Equals(ImageCalibration)) ||
					(calibTypeFlg == "CMYK" && !string.Empty.Equals(TextCalibration)) ||
					(calibTypeFlg == "Front" && !string.Empty.Equals(SpTonerCalibrationFront)) ||
					(calibTypeFlg == "Back" && !string.Empty.Equals(SpTonerCalibrationBack)))
				{
					ChangeCalibrationInfo(calibName, calibTypeFlg, calibConlType);
				}
			}
			else
			{
				// Any other type, such as "1", clears the slot by passing an empty name and date.
				CalibCommandCommon(calibConlType, string.Empty, string.Empty);
			}
		}

	   public string ImageCalibration
		{
			get
			{
				return Get<string>("ImageCalibration");
			}
			set
			{
				_set("ImageCalibration", value, (changed) =>
				{
					if (changed)
					{
						// calibTimeInfo is a shared field that is replaced on every change, with
						// only imageCalib filled. TextCalibration overwrites the same field, so
						// only the latest request's data stays there.
						this.calibTimeInfo = new JobPropsBaseModel.CALIB_TIME_INFO();
						this.calibTimeInfo.mediaName = string.Empty;
						this.calibTimeInfo.calibName = string.Empty;
						this.calibTimeInfo.spFName = string.Empty;
						this.calibTimeInfo.spBName = string.Empty;
						this.calibTimeInfo.imageCalib = value;
						this.calibTimeInfo.textCalib = string.Empty;
						this.calibTimeInfo.spCalibFront = string.Empty;
						this.calibTimeInfo.spCalibBack = string.Empty;

						// Calibration info is refreshed only if GetCalibTime reports success
						// through its callback, using the current ImageCalibrationType with the
						// new calibration name.
						GetCalibTime(this.calibTimeInfo, (ret) =>
						{
							if (ret)
							{
								GetCalibInfoCommon(ImageCalibrationType, value, "CMYK", "Image");
							}
						});
					}
				});
			}
		}

		public bool IQImageSettingToText
		{
			get
			{
				return Get<bool>("IQImageSettingToText");
			}
			set
			{
				// The value is stored before the branch, and CalibCommandCommon and the visibility
				// methods read the switch back through the getter, so they see the new value.
				_set("IQImageSettingToText", value);
				// Turning the switch on refreshes the image calibration info first and then
				// recomputes the visibility of every panel.
				if(value)
				{
					GetCalibInfoCommon(ImageCalibrationType, ImageCalibration, "CMYK", "Image");
					InitCalibrationVisible();
				}
				else
				{
					// Turning the switch off puts an empty entry in slot 0 on SpToner devices; on
					// other devices CalibCommandCommon changes nothing, because the switch now
					// reads false.
					CalibCommandCommon("Image", string.Empty, string.Empty);

					if (IsSpTonerCalibInfoSuooprted())
					{
						IsImagePhotoCalibrationVisible = Visibility.Collapsed;
						IsImageTextCalibrationVisible = Visibility.Collapsed;

						if ((TrayUI == 0)||(TrayUI == 200))
						{
							// The type is compared as text with "0" rather than parsed, so only
							// exactly "0" matches. When all three types are 0 on TrayUI 0 or 200,
							// the list is emptied and all three paper calibration entries are
							// reset with empty values.
							if ((ImageCalibrationType == 0.ToString()) && (SpTonerCalibrationTypeFront == 0) && (SpTonerCalibrationTypeBack == 0))
							{
								CalibrationItems.Clear();
								SetPaperCalibrationInfo("CMYK", string.Empty, string.Empty);
								SetPaperCalibrationInfo("Front", string.Empty, string.Empty);
								SetPaperCalibrationInfo("Back", string.Empty, string.Empty);
							}
						}
					}
					else
					{
						// Devices without SpToner support hide the calibration info through
						// CalibInfoHide instead.
						CalibInfoHide();
					}
				}
			}
		}

		/// <summary>
		/// This is a separate key with no side effects; setting it does not run the calibration
		/// refresh tied to IQImageSettingToText.
		/// </summary>
		public bool IQImageSettingToTextUI
		{
			get
			{
				return Get<bool>("IQImageSettingToTextUI");
			}
			set
			{
				_set("IQImageSettingToTextUI", value);
			}
		}

		public string TextScreen { get { return Get<string>("TextScreen"); } set { _set("TextScreen", value); } }
		public string TextScreen1200dpi { get { return Get<string>("TextScreen1200dpi"); } set { _set("TextScreen1200dpi", value); } }
		public string TextCalibrationType
		{
			get
			{
				return Get<string>("TextCalibrationType");
			}
			set
			{
				// Mirrors ImageCalibrationType: the text name and date are cleared, the text panel
				// is recomputed, and then info is fetched for TextCalibration under the "Text"
				// slot.
				_set("TextCalibrationType", value, (changed) =>
				{
					if (changed)
					{
						ImageTextCalibrationName = string.Empty;
						ImageTextCalibDate = string.Empty;

						SetImageTextCalibrationVisible();
						InitCalibInfo();
						GetCalibInfoCommon(value, TextCalibration, "CMYK", "Text");
					}
				});
			}
		}

		public string TextCalibration
		{
			get
			{
				return Get<string>("TextCalibration");
			}
			set
			{
				_set("TextCalibration", value, (changed) =>
				{
					if (changed)
					{
						// Works like ImageCalibration but fills only textCalib, and the refresh
						// uses TextCalibrationType with "Text".
						this.calibTimeInfo = new JobPropsBaseModel.CALIB_TIME_INFO();
						this.calibTimeInfo.mediaName = string.Empty;
						this.calibTimeInfo.calibName = string.Empty;
						this.calibTimeInfo.spFName = string.Empty;
						this.calibTimeInfo.spBName = string.Empty;
						this.calibTimeInfo.imageCalib = string.Empty;
						this.calibTimeInfo.textCalib = value;
						this.calibTimeInfo.spCalibFront = string.Empty;
						this.calibTimeInfo.spCalibBack = string.Empty;

						GetCalibTime(this.calibTimeInfo, (ret) =>
						{
							if (ret)
							{
								GetCalibInfoCommon(TextCalibrationType, value, "CMYK", "Text");
							}
						});
					}
				});
			}
		}
		public uint DotGainLevel { get { return Get<uint>("DotGainLevel"); } set { _set("DotGainLevel", value); } }
		#endregion

		#region Graphics Adjustment
		public uint GraphicsTreatmentBase { get { return Get<uint>("GraphicsTreatmentBase"); } set { _set("GraphicsTreatmentBase", value); } }
		public uint GraphicsTreatmentMode { get { return Get<uint>("GraphicsTreatmentMode"); } set { _set("GraphicsTreatmentMode", value); } }
		public string GraphicsTreatmentUI { get { return Get<string>("GraphicsTreatmentUI"); } set { _set("GraphicsTreatmentUI", value); } }
		public bool IndividualGraphicsScreen { get { return Get<bool>("IndividualGraphicsScreen"); } set { _set("IndividualGraphicsScreen", value); } }
		public uint GraphicsScreen { get { return Get<uint>("GraphicsScreen"); } set { _set("GraphicsScreen", value); } }
		public uint GraphicsScreen1200dpi { get { return Get<uint>("GraphicsScreen1200dpi"); } set { _set("GraphicsScreen1200dpi", value); } }
		#endregion

		#region Other Settings
		public string PrinterMode { get { return Get<string>("PrinterMode"); } set { _set("PrinterMode", value); } }
		public uint PrintMode { get { return Get<uint>("PrintMode"); } set { _set("PrintMode", value); } }
		public bool PsOverPrint { get { return Get<bool>("PsOverPrint"); } set { _set("PsOverPrint", value); } }
		/// <summary>O/Iobje¢ÉKnockout</summary>
		public bool WhiteObjectKnockout { get { return Get<bool>("WhiteObjectKnockout"); } set { _set("WhiteObjectKnockout", value); } }
		public bool KOverPrint { get { return Get<bool>("KOverPrint"); } set { _set("KOverPrint", value); } }
		public int KOverPrintThreshold { get { return Get<int>("KOverPrintThreshold"); } set { _set("KOverPrintThreshold", value); } }
		public uint GlossControl { get { return Get<uint>("GlossControl"); } set { _set("GlossControl", value); } }
		/// <summary>§¯õÂÏ¬x</summary>
		public uint TransparencyFlatteningLevel { get { return Get<uint>("TransparencyFlatteningLevel"); } set { _set("TransparencyFlatteningLevel", value); } }
		public bool OutlineEmphasis { get { return Get<bool>("OutlineEmphasis"); } set { _set("OutlineEmphasis", value); } }
		public int OutlineEmphasisLevel { get { return Get<int>("OutlineEmphasisLevel"); } set { _set("OutlineEmphasisLevel", value); } }
		public int OutlineEmphasisLevel1200dpi { get { return Get<int>("OutlineEmphasisLevel1200dpi"); } set { _set("OutlineEmphasisLevel1200dpi", value); } }
		
		public bool ColorOutlineEmphasis { get { return Get<bool>("ColorOutlineEmphasis"); } set { _set("ColorOutlineEmphasis", value); } }
		#endregion
	}
}
