using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using System.Windows.Markup;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// Supplies screen labels that depend on the engine type of the first printer in
    /// DeviceInfo.Items, so one binding gives the right text for every model.
    /// </summary>
    public class ProductResourceWrapper : NotificationObject
    {
        #region Constructor

        public ProductResourceWrapper() {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the current.
        /// </summary>
        /// <value>The current.</value>
        public static ProductResourceWrapper Current
        {
            // Looks the instance up under the resource key "ProductResourceWrapper"; the cast
            // fails if that key holds another type, and the result is null if the key is absent.
            get { return (ProductResourceWrapper)Application.Current.Resources["ProductResourceWrapper"]; }
        }


        public String PrinterStatus_InitializingString
        {
            get
            {
                // On these two engine types the initializing state is shown with the power-off
                // text instead of the initializing text.
                if (DeviceInfo.U_DocuPrint1850ce == DeviceInfo.Items[0].EngineType ||
                    DeviceInfo.U_DocuPrint2100ce == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_PrinterStatus_PowerOff;
                }
                return ApplicationStrings.TouchUI_PrinterStatus_Initializing;
            }

        }

        /// <summary>
        /// Gets the tank_ heater_ temperature_ gs.
        /// </summary>
        /// <value>The tank_ heater_ temperature_ gs.</value>
        public String Tank_Heater_Temperature_GS
        {
            get
            {
                // Every getter reads DeviceInfo.Items[0] each time it runs, so DeviceInfo.Items
                // must hold at least one entry before any label is bound.
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Temperature_GS;
                }
                return DataGridStrings.Tank_Heater_Temperature;
            }
        }
        /// <summary>
        /// Gets the tank_ heater_ temperature_ os.
        /// </summary>
        /// <value>The tank_ heater_ temperature_ os.</value>
        public String Tank_Heater_Temperature_OS
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Temperature_OS;
                }
                return DataGridStrings.Tank_Heater_Temperature;
            }
        }
        /// <summary>
        /// Gets the print head_discharge rate_temperature_ gs.
        /// </summary>
        /// <value>The print head_discharge rate_temperature_ gs.</value>
        public String printHead_dischargeRate_temperature_GS
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.printHead_dischargeRate_temperature_GS;
                }
                return DataGridStrings.printHead_dischargeRate_temperature;
            }
        }
        /// <summary>
        /// Gets the print head_discharge rate_temperature_ os.
        /// </summary>
        /// <value>The print head_discharge rate_temperature_ os.</value>
        public String printHead_dischargeRate_temperature_OS
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.printHead_dischargeRate_temperature_OS;
                }
                // Apart from U_DocuPrint850 this label is empty, where the other temperature
                // labels fall back to a shared text.
                return "";
            }
        }
        /// <summary>
        /// Gets the tank_ heater_ current_ status_ gs.
        /// </summary>
        /// <value>The tank_ heater_ current_ status_ gs.</value>
        public String Tank_Heater_Current_Status_GS
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Current_Status_GS;
                }
                return DataGridStrings.Tank_Heater_Current_Status;
            }
        }
        /// <summary>
        /// Gets the tank_ heater_ current_ status_ os.
        /// </summary>
        /// <value>The tank_ heater_ current_ status_ os.</value>
        public String Tank_Heater_Current_Status_OS
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Current_Status_OS;
                }
                return DataGridStrings.Tank_Heater_Current_Status;
            }
        }

         /// <summary>
        /// Gets the head heater chk box1.
        /// </summary>
        /// <value>The head heater chk box1.</value>
        public string headHeaterChkBox1 {
            get
            {
                // On U_DocuPrint850 boxes 1 to 5 take the even-numbered strings (2, 4, 6, 8, 10)
                // and boxes 7 to 10 take the odd ones (3, 5, 7, 9); on other engines boxes 1 to 5
                // keep their own numbers.
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox2;
                }
                return ApplicationStrings.headHeaterChkBox1;
            }
        }
        /// <summary>
        /// Gets the head heater chk box2.
        /// </summary>
        /// <value>The head heater chk box2.</value>
        public string headHeaterChkBox2 {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox4;
                }
                return ApplicationStrings.headHeaterChkBox2;
            }
        }
        /// <summary>
        /// Gets the head heater chk box3.
        /// </summary>
        /// <value>The head heater chk box3.</value>
        public string headHeaterChkBox3 {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox6;
                }
                return ApplicationStrings.headHeaterChkBox3;
            }
        }
        /// <summary>
        /// Gets the head heater chk box4.
        /// </summary>
        /// <value>The head heater chk box4.</value>
        public string headHeaterChkBox4 {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox8;
                }
                return ApplicationStrings.headHeaterChkBox4;
            }
        }
        /// <summary>
        /// Gets the head heater chk box5.
        /// </summary>
        /// <value>The head heater chk box5.</value>
        public string headHeaterChkBox5 {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox10;
                }
                return ApplicationStrings.headHeaterChkBox5;
            }
        }

        /// <summary>
        /// Gets the head heater chk box6.
        /// </summary>
        /// <value>The head heater chk box6.</value>
        public string headHeaterChkBox6
        {
            get
            {
                // The engine type is read but not used; the label is the same for every engine.
                UPRTStructuresEnum.UPD_ENGINE currentEngine = DeviceInfo.Items[0].EngineType;
                return ApplicationStrings.headHeaterChkBox1;
            }
        }
        /// <summary>
        /// Gets the head heater chk box7.
        /// </summary>
        /// <value>The head heater chk box7.</value>
        public string headHeaterChkBox7
        {
            get
            {
                // Box 7 maps to string 3 on U_DocuPrint850 and to string 2 otherwise, so it
                // repeats box 2's default text on other engines.
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox3;
                }
                return ApplicationStrings.headHeaterChkBox2;
            }
        }
        /// <summary>
        /// Gets the head heater chk box8.
        /// </summary>
        /// <value>The head heater chk box8.</value>
        public string headHeaterChkBox8
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox5;
                }
                return ApplicationStrings.headHeaterChkBox3;
            }
        }
        /// <summary>
        /// Gets the head heater chk box9.
        /// </summary>
        /// <value>The head heater chk box9.</value>
        public string headHeaterChkBox9
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox7;
                }
                return ApplicationStrings.headHeaterChkBox4;
            }
        }
        /// <summary>
        /// Gets the head heater chk box10.
        /// </summary>
        /// <value>The head heater chk box10.</value>
        public string headHeaterChkBox10
        {
            get
            {
                if (DeviceInfo.U_DocuPrint850 == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox9;
                }
                return ApplicationStrings.headHeaterChkBox5;
            }
        }

        #region tower b

        /// <summary>
        /// Gets the Tower A Title
        /// </summary>
        /// <value>The tower A title.</value>

        public String TouchUI_TowerAStatusDialog_title {
            get {
                // U_DocuPrintQ3200CP and U_DocuPrint1300 share the combined tower A/B title and
                // the CMYK siderays item; every other engine gets the tower A text.
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrintQ3200CP:
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                    return ApplicationStrings.TouchUI_TowerABStatusDialog_title;
                default:
                    return ApplicationStrings.TouchUI_TowerAStatusDialog_title;
                }
            }
        }
        public String IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY {
            get {
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrintQ3200CP:
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                    return EnumStrings.IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY;
                default:
                    return EnumStrings.IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY;
                }
            }
        }
        public String dryer_A_Tower_Title {
            get {
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrintQ3200CP:
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                    // On these two engines the tower A dryer title is used; every other engine
                    // gets the plain dryer title.
                    return ApplicationStrings.dryer_A_Tower_Title;

                default:
                    return ApplicationStrings.TouchUI_Dryer_title;
                }
            }
        }
        /// <summary>
        /// Gets the Keyplate Label for Tower A
        /// </summary>
        public String TouchUI_TowerA_Keyplate_lbl {
            get {
                // Only U_DocuPrint1300 uses the SED tower A color labels; U_DocuPrintQ3200CP falls
                // to the default here.
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                   return ApplicationStrings.TouchUI_SED_TowerA_Keyplate_lbl;
                default:
                   return ApplicationStrings.TouchUI_TowerA_Keyplate_lbl;
                }
            }
        }

        /// <summary>
        /// Gets the Cyan Label for Tower A
        /// </summary>
        public String TouchUI_TowerA_Cyan_lbl {
            get {
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                   return ApplicationStrings.TouchUI_SED_TowerA_Cyan_lbl;
                default:
                   return ApplicationStrings.TouchUI_TowerA_Cyan_lbl;
                }
            }
        }

        /// <summary>
        /// Gets the Magenta Label for Tower A
        /// </summary>
        public String TouchUI_TowerA_Magenta_lbl {
            get {
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                   return ApplicationStrings.TouchUI_SED_TowerA_Magenta_lbl;
                default:
                   return ApplicationStrings.TouchUI_TowerA_Magenta_lbl;
                }
            }
        }
        /// <summary>
        /// Gets the Yellow Label for Tower A
        /// </summary>
        public String TouchUI_TowerA_Yellow_lbl {
            get {
                switch (DeviceInfo.Items[0].EngineType) {
                case UPRTStructuresEnum.UPD_ENGINE.U_DocuPrint1300:
                   return ApplicationStrings.TouchUI_SED_TowerA_Yellow_lbl;
                default:
                   return ApplicationStrings.TouchUI_TowerA_Yellow_lbl;
                }
            }
        }
        #endregion


        #endregion

    }
}
