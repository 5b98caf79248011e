namespace powercommandcloud_maui.AppLanguages {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppLangResource_it {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppLangResource_it() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("powercommandcloud_maui.AppLanguages.AppLangResource.it", typeof(AppLangResource_it).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string a {
            get {
                return ResourceManager.GetString("a", resourceCulture);
            }
        }
        
        internal static string Acknowledged {
            get {
                return ResourceManager.GetString("Acknowledged", resourceCulture);
            }
        }
        
        internal static string Action_Not_Authorized {
            get {
                return ResourceManager.GetString("Action_Not_Authorized", resourceCulture);
            }
        }
        
        internal static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Annunciator {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Annunciator", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Control {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Control", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Data {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Data", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Description {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Description", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Events {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Events", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_FaultReset {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_FaultReset", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_LoadData {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_LoadData", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Location {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Location", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Model {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Model", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Nameplate {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Nameplate", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_SerialNo {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_SerialNo", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Source1 {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Source1", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_Source2 {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_Source2", resourceCulture);
            }
        }
        
        internal static string ActiveTransferSwitch_SourceStatus {
            get {
                return ResourceManager.GetString("ActiveTransferSwitch_SourceStatus", resourceCulture);
            }
        }
        
        internal static string Alert {
            get {
                return ResourceManager.GetString("Alert", resourceCulture);
            }
        }
        
        internal static string AllconectedS1availableText {
            get {
                return ResourceManager.GetString("AllconectedS1availableText", resourceCulture);
            }
        }
        
        internal static string AllConnectedAllAvailableIcon {
            get {
                return ResourceManager.GetString("AllConnectedAllAvailableIcon", resourceCulture);
            }
        }
        
        internal static string AllConnectedAllavailableText {
            get {
                return ResourceManager.GetString("AllConnectedAllavailableText", resourceCulture);
            }
        }
        
        internal static string AllConnectedNoneAvailableIcon {
            get {
                return ResourceManager.GetString("AllConnectedNoneAvailableIcon", resourceCulture);
            }
        }
        
        internal static string AllconnectednoneavailableText {
            get {
                return ResourceManager.GetString("AllconnectednoneavailableText", resourceCulture);
            }
        }
        
        internal static string AllConnectedS1AvailableIcon {
            get {
                return ResourceManager.GetString("AllConnectedS1AvailableIcon", resourceCulture);
            }
        }
        
        internal static string AllConnectedS2AvailableIcon {
            get {
                return ResourceManager.GetString("AllConnectedS2AvailableIcon", resourceCulture);
            }
        }
        
        internal static string AllConnectedS2AvailableText {
            get {
                return ResourceManager.GetString("AllConnectedS2AvailableText", resourceCulture);
            }
        }
        
        internal static string Alternator {
            get {
                return ResourceManager.GetString("Alternator", resourceCulture);
            }
        }
        
        internal static string Amber {
            get {
                return ResourceManager.GetString("Amber", resourceCulture);
            }
        }
        
        internal static string AMF_Not_Available {
            get {
                return ResourceManager.GetString("AMF_Not_Available", resourceCulture);
            }
        }
        
        internal static string AnalogSensor {
            get {
                return ResourceManager.GetString("AnalogSensor", resourceCulture);
            }
        }
        
        internal static string AnalogSensorsPage_AnalogSensors {
            get {
                return ResourceManager.GetString("AnalogSensorsPage_AnalogSensors", resourceCulture);
            }
        }
        
        internal static string AnalogSensorsPage_DetailsNA {
            get {
                return ResourceManager.GetString("AnalogSensorsPage_DetailsNA", resourceCulture);
            }
        }
        
        internal static string Annunciator {
            get {
                return ResourceManager.GetString("Annunciator", resourceCulture);
            }
        }
        
        internal static string Annunciator_Unavailable_Update {
            get {
                return ResourceManager.GetString("Annunciator_Unavailable_Update", resourceCulture);
            }
        }
        
        internal static string AppSettings_About {
            get {
                return ResourceManager.GetString("AppSettings_About", resourceCulture);
            }
        }
        
        internal static string AppSettings_TorlalorPrivacyPolicy {
            get {
                return ResourceManager.GetString("AppSettings_TorlalorPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string AppSettings_DisplayPreferences {
            get {
                return ResourceManager.GetString("AppSettings_DisplayPreferences", resourceCulture);
            }
        }
        
        internal static string AppSettings_MyAccount {
            get {
                return ResourceManager.GetString("AppSettings_MyAccount", resourceCulture);
            }
        }
        
        internal static string AppSettings_Released {
            get {
                return ResourceManager.GetString("AppSettings_Released", resourceCulture);
            }
        }
        
        internal static string AppSettings_Settings {
            get {
                return ResourceManager.GetString("AppSettings_Settings", resourceCulture);
            }
        }
        
        internal static string AppSettings_T_C {
            get {
                return ResourceManager.GetString("AppSettings_T_C", resourceCulture);
            }
        }
        
        internal static string AppSettings_TC {
            get {
                return ResourceManager.GetString("AppSettings_TC", resourceCulture);
            }
        }
        
        internal static string AppSettings_UOM {
            get {
                return ResourceManager.GetString("AppSettings_UOM", resourceCulture);
            }
        }
        
        internal static string AppSettings_Username {
            get {
                return ResourceManager.GetString("AppSettings_Username", resourceCulture);
            }
        }
        
        internal static string AppSettings_Version {
            get {
                return ResourceManager.GetString("AppSettings_Version", resourceCulture);
            }
        }
        
        internal static string Arrow {
            get {
                return ResourceManager.GetString("Arrow", resourceCulture);
            }
        }
        
        internal static string Arrow_Start_Confirmation {
            get {
                return ResourceManager.GetString("Arrow_Start_Confirmation", resourceCulture);
            }
        }
        
        internal static string ArrowExerciseSchedulerMessage {
            get {
                return ResourceManager.GetString("ArrowExerciseSchedulerMessage", resourceCulture);
            }
        }
        
        internal static string ArrowUnitKind {
            get {
                return ResourceManager.GetString("ArrowUnitKind", resourceCulture);
            }
        }
        
        internal static string AssetStatus_AllSites {
            get {
                return ResourceManager.GetString("AssetStatus_AllSites", resourceCulture);
            }
        }
        
        internal static string AssetStatus_Event {
            get {
                return ResourceManager.GetString("AssetStatus_Event", resourceCulture);
            }
        }
        
        internal static string AssetStatus_New {
            get {
                return ResourceManager.GetString("AssetStatus_New", resourceCulture);
            }
        }
        
        internal static string AssetStatus_SiteStatus {
            get {
                return ResourceManager.GetString("AssetStatus_SiteStatus", resourceCulture);
            }
        }
        
        internal static string ATSCommonAlarm {
            get {
                return ResourceManager.GetString("ATSCommonAlarm", resourceCulture);
            }
        }
        
        internal static string ATSCommonAlarmLedColor {
            get {
                return ResourceManager.GetString("ATSCommonAlarmLedColor", resourceCulture);
            }
        }
        
        internal static string ATSCommonAlarms {
            get {
                return ResourceManager.GetString("ATSCommonAlarms", resourceCulture);
            }
        }
        
        internal static string Available {
            get {
                return ResourceManager.GetString("Available", resourceCulture);
            }
        }
        
        internal static string AvailableSource1 {
            get {
                return ResourceManager.GetString("AvailableSource1", resourceCulture);
            }
        }
        
        internal static string AvailableSource2 {
            get {
                return ResourceManager.GetString("AvailableSource2", resourceCulture);
            }
        }
        
        internal static string AverageEngineSpeed {
            get {
                return ResourceManager.GetString("AverageEngineSpeed", resourceCulture);
            }
        }
        
        internal static string BatteryVoltage {
            get {
                return ResourceManager.GetString("BatteryVoltage", resourceCulture);
            }
        }
        
        internal static string BiMonthly {
            get {
                return ResourceManager.GetString("BiMonthly", resourceCulture);
            }
        }
        
        internal static string Biweekly {
            get {
                return ResourceManager.GetString("Biweekly", resourceCulture);
            }
        }
        
        internal static string BUSUnderFreqOverload {
            get {
                return ResourceManager.GetString("BUSUnderFreqOverload", resourceCulture);
            }
        }
        
        internal static string BypassesToSource1 {
            get {
                return ResourceManager.GetString("BypassesToSource1", resourceCulture);
            }
        }
        
        internal static string BypassesToSource2 {
            get {
                return ResourceManager.GetString("BypassesToSource2", resourceCulture);
            }
        }
        
        internal static string BypassToSource1 {
            get {
                return ResourceManager.GetString("BypassToSource1", resourceCulture);
            }
        }
        
        internal static string BypassToSource1LedColor {
            get {
                return ResourceManager.GetString("BypassToSource1LedColor", resourceCulture);
            }
        }
        
        internal static string BypassToSource2 {
            get {
                return ResourceManager.GetString("BypassToSource2", resourceCulture);
            }
        }
        
        internal static string BypassToSource2LedColor {
            get {
                return ResourceManager.GetString("BypassToSource2LedColor", resourceCulture);
            }
        }
        
        internal static string Call {
            get {
                return ResourceManager.GetString("Call", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string Change_Language_Preference {
            get {
                return ResourceManager.GetString("Change_Language_Preference", resourceCulture);
            }
        }
        
        internal static string Change_Preferred_Account {
            get {
                return ResourceManager.GetString("Change_Preferred_Account", resourceCulture);
            }
        }
        
        internal static string ChargerACFailure {
            get {
                return ResourceManager.GetString("ChargerACFailure", resourceCulture);
            }
        }
        
        internal static string ChargerACFailureLedColor {
            get {
                return ResourceManager.GetString("ChargerACFailureLedColor", resourceCulture);
            }
        }
        
        internal static string ChargerACFailureLedImage {
            get {
                return ResourceManager.GetString("ChargerACFailureLedImage", resourceCulture);
            }
        }
        
        internal static string ChargerACFailures {
            get {
                return ResourceManager.GetString("ChargerACFailures", resourceCulture);
            }
        }
        
        internal static string CheckGenset {
            get {
                return ResourceManager.GetString("CheckGenset", resourceCulture);
            }
        }
        
        internal static string CheckGensetLedImage {
            get {
                return ResourceManager.GetString("CheckGensetLedImage", resourceCulture);
            }
        }
        
        internal static string CheckGensets {
            get {
                return ResourceManager.GetString("CheckGensets", resourceCulture);
            }
        }
        
        internal static string Cirrus {
            get {
                return ResourceManager.GetString("Cirrus", resourceCulture);
            }
        }
        
        internal static string ColaUserLoginFailMessage {
            get {
                return ResourceManager.GetString("ColaUserLoginFailMessage", resourceCulture);
            }
        }
        
        internal static string CollapseIconpng {
            get {
                return ResourceManager.GetString("CollapseIconpng", resourceCulture);
            }
        }
        
        internal static string Command {
            get {
                return ResourceManager.GetString("Command", resourceCulture);
            }
        }
        
        internal static string Command_To {
            get {
                return ResourceManager.GetString("Command_To", resourceCulture);
            }
        }
        
        internal static string CommonAlarm {
            get {
                return ResourceManager.GetString("CommonAlarm", resourceCulture);
            }
        }
        
        internal static string CommonAlarmLedImage {
            get {
                return ResourceManager.GetString("CommonAlarmLedImage", resourceCulture);
            }
        }
        
        internal static string CommonAlarms {
            get {
                return ResourceManager.GetString("CommonAlarms", resourceCulture);
            }
        }
        
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        internal static string Confirmation_Message {
            get {
                return ResourceManager.GetString("Confirmation_Message", resourceCulture);
            }
        }
        
        internal static string Connected_To {
            get {
                return ResourceManager.GetString("Connected_To", resourceCulture);
            }
        }
        
        internal static string ConnectedSource1 {
            get {
                return ResourceManager.GetString("ConnectedSource1", resourceCulture);
            }
        }
        
        internal static string ConnectedSource2 {
            get {
                return ResourceManager.GetString("ConnectedSource2", resourceCulture);
            }
        }
        
        internal static string Connection_Available {
            get {
                return ResourceManager.GetString("Connection_Available", resourceCulture);
            }
        }
        
        internal static string ConnectionHeader {
            get {
                return ResourceManager.GetString("ConnectionHeader", resourceCulture);
            }
        }
        
        internal static string ConnectionText {
            get {
                return ResourceManager.GetString("ConnectionText", resourceCulture);
            }
        }
        
        internal static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }
        
        internal static string ContactUs {
            get {
                return ResourceManager.GetString("ContactUs", resourceCulture);
            }
        }
        
        internal static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        internal static string ControllerMalfunction {
            get {
                return ResourceManager.GetString("ControllerMalfunction", resourceCulture);
            }
        }
        
        internal static string ConvenienceDCPowerFault {
            get {
                return ResourceManager.GetString("ConvenienceDCPowerFault", resourceCulture);
            }
        }
        
        internal static string CoolantTemperature {
            get {
                return ResourceManager.GetString("CoolantTemperature", resourceCulture);
            }
        }
        
        internal static string CoolDown_At_Idle {
            get {
                return ResourceManager.GetString("CoolDown_At_Idle", resourceCulture);
            }
        }
        
        internal static string CoolDown_At_Rated {
            get {
                return ResourceManager.GetString("CoolDown_At_Rated", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_Assistance {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_Assistance", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_ContactTorlalor {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_ContactTorlalor", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_Dealer {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_Dealer", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_Distributor {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_Distributor", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_Email {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_Email", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_LocalDealer {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_LocalDealer", resourceCulture);
            }
        }
        
        internal static string TorlalorContactDetail_Phone {
            get {
                return ResourceManager.GetString("TorlalorContactDetail_Phone", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_TorlalorPrivacyPolicy {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_TorlalorPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_InformationWeCollect {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_InformationWeCollect", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_SharingInfo {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_SharingInfo", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_Text1 {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_Text1", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_Text2 {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_Text2", resourceCulture);
            }
        }
        
        internal static string TorlalorPrivacyPolicy_Text3 {
            get {
                return ResourceManager.GetString("TorlalorPrivacyPolicy_Text3", resourceCulture);
            }
        }
        
        internal static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        internal static string degC {
            get {
                return ResourceManager.GetString("degC", resourceCulture);
            }
        }
        
        internal static string degF {
            get {
                return ResourceManager.GetString("degF", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        internal static string DiscreteSensor {
            get {
                return ResourceManager.GetString("DiscreteSensor", resourceCulture);
            }
        }
        
        internal static string DiscreteSensorsPage_DetailsNotAvailable {
            get {
                return ResourceManager.GetString("DiscreteSensorsPage_DetailsNotAvailable", resourceCulture);
            }
        }
        
        internal static string DisplayingOldTermsAndConditions {
            get {
                return ResourceManager.GetString("DisplayingOldTermsAndConditions", resourceCulture);
            }
        }
        
        internal static string Dont_Show_Again {
            get {
                return ResourceManager.GetString("Dont_Show_Again", resourceCulture);
            }
        }
        
        internal static string Door {
            get {
                return ResourceManager.GetString("Door", resourceCulture);
            }
        }
        
        internal static string Download_App {
            get {
                return ResourceManager.GetString("Download_App", resourceCulture);
            }
        }
        
        internal static string Download_App_Message {
            get {
                return ResourceManager.GetString("Download_App_Message", resourceCulture);
            }
        }
        
        internal static string Download_App_Title {
            get {
                return ResourceManager.GetString("Download_App_Title", resourceCulture);
            }
        }
        
        internal static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        internal static string EmergencyStop {
            get {
                return ResourceManager.GetString("EmergencyStop", resourceCulture);
            }
        }
        
        internal static string EmergencyStopLedImage {
            get {
                return ResourceManager.GetString("EmergencyStopLedImage", resourceCulture);
            }
        }
        
        internal static string EmergencyStops {
            get {
                return ResourceManager.GetString("EmergencyStops", resourceCulture);
            }
        }
        
        internal static string EmptyCircle {
            get {
                return ResourceManager.GetString("EmptyCircle", resourceCulture);
            }
        }
        
        internal static string EmptyEvents {
            get {
                return ResourceManager.GetString("EmptyEvents", resourceCulture);
            }
        }
        
        internal static string EmptyEventsIcon {
            get {
                return ResourceManager.GetString("EmptyEventsIcon", resourceCulture);
            }
        }
        
        internal static string EmptyString {
            get {
                return ResourceManager.GetString("EmptyString", resourceCulture);
            }
        }
        
        internal static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        internal static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        internal static string EndDateAlert {
            get {
                return ResourceManager.GetString("EndDateAlert", resourceCulture);
            }
        }
        
        internal static string EndUser_10o1 {
            get {
                return ResourceManager.GetString("EndUser_10o1", resourceCulture);
            }
        }
        
        internal static string EndUser_10o2 {
            get {
                return ResourceManager.GetString("EndUser_10o2", resourceCulture);
            }
        }
        
        internal static string EndUser_10o3 {
            get {
                return ResourceManager.GetString("EndUser_10o3", resourceCulture);
            }
        }
        
        internal static string EndUser_4o1 {
            get {
                return ResourceManager.GetString("EndUser_4o1", resourceCulture);
            }
        }
        
        internal static string EndUser_4o2 {
            get {
                return ResourceManager.GetString("EndUser_4o2", resourceCulture);
            }
        }
        
        internal static string EndUser_4o3 {
            get {
                return ResourceManager.GetString("EndUser_4o3", resourceCulture);
            }
        }
        
        internal static string EndUser_5o1 {
            get {
                return ResourceManager.GetString("EndUser_5o1", resourceCulture);
            }
        }
        
        internal static string EndUser_5o2 {
            get {
                return ResourceManager.GetString("EndUser_5o2", resourceCulture);
            }
        }
        
        internal static string EndUser_5o3 {
            get {
                return ResourceManager.GetString("EndUser_5o3", resourceCulture);
            }
        }
        
        internal static string EndUser_5o4 {
            get {
                return ResourceManager.GetString("EndUser_5o4", resourceCulture);
            }
        }
        
        internal static string EndUser_6o1 {
            get {
                return ResourceManager.GetString("EndUser_6o1", resourceCulture);
            }
        }
        
        internal static string EndUser_6o2 {
            get {
                return ResourceManager.GetString("EndUser_6o2", resourceCulture);
            }
        }
        
        internal static string EndUser_6o3 {
            get {
                return ResourceManager.GetString("EndUser_6o3", resourceCulture);
            }
        }
        
        internal static string EndUser_6o4 {
            get {
                return ResourceManager.GetString("EndUser_6o4", resourceCulture);
            }
        }
        
        internal static string EndUser_7o1 {
            get {
                return ResourceManager.GetString("EndUser_7o1", resourceCulture);
            }
        }
        
        internal static string EndUser_7o2 {
            get {
                return ResourceManager.GetString("EndUser_7o2", resourceCulture);
            }
        }
        
        internal static string EndUser_8o1 {
            get {
                return ResourceManager.GetString("EndUser_8o1", resourceCulture);
            }
        }
        
        internal static string EndUser_8o2 {
            get {
                return ResourceManager.GetString("EndUser_8o2", resourceCulture);
            }
        }
        
        internal static string EndUser_8o3 {
            get {
                return ResourceManager.GetString("EndUser_8o3", resourceCulture);
            }
        }
        
        internal static string EndUser_9o1 {
            get {
                return ResourceManager.GetString("EndUser_9o1", resourceCulture);
            }
        }
        
        internal static string EndUser_9o2_1 {
            get {
                return ResourceManager.GetString("EndUser_9o2_1", resourceCulture);
            }
        }
        
        internal static string EndUser_9o2_2 {
            get {
                return ResourceManager.GetString("EndUser_9o2_2", resourceCulture);
            }
        }
        
        internal static string EndUser_9o3 {
            get {
                return ResourceManager.GetString("EndUser_9o3", resourceCulture);
            }
        }
        
        internal static string EndUser_9o4 {
            get {
                return ResourceManager.GetString("EndUser_9o4", resourceCulture);
            }
        }
        
        internal static string EndUser_9o5 {
            get {
                return ResourceManager.GetString("EndUser_9o5", resourceCulture);
            }
        }
        
        internal static string EndUser_Agreement {
            get {
                return ResourceManager.GetString("EndUser_Agreement", resourceCulture);
            }
        }
        
        internal static string EndUser_AgreementText {
            get {
                return ResourceManager.GetString("EndUser_AgreementText", resourceCulture);
            }
        }
        
        internal static string EndUser_Changes {
            get {
                return ResourceManager.GetString("EndUser_Changes", resourceCulture);
            }
        }
        
        internal static string EndUser_DataCollection {
            get {
                return ResourceManager.GetString("EndUser_DataCollection", resourceCulture);
            }
        }
        
        internal static string EndUser_Definitions {
            get {
                return ResourceManager.GetString("EndUser_Definitions", resourceCulture);
            }
        }
        
        internal static string EndUser_Exclusion {
            get {
                return ResourceManager.GetString("EndUser_Exclusion", resourceCulture);
            }
        }
        
        internal static string EndUser_Export {
            get {
                return ResourceManager.GetString("EndUser_Export", resourceCulture);
            }
        }
        
        internal static string EndUser_ExportText {
            get {
                return ResourceManager.GetString("EndUser_ExportText", resourceCulture);
            }
        }
        
        internal static string EndUser_General {
            get {
                return ResourceManager.GetString("EndUser_General", resourceCulture);
            }
        }
        
        internal static string EndUser_Govt {
            get {
                return ResourceManager.GetString("EndUser_Govt", resourceCulture);
            }
        }
        
        internal static string EndUser_GovtLaw {
            get {
                return ResourceManager.GetString("EndUser_GovtLaw", resourceCulture);
            }
        }
        
        internal static string EndUser_GovtLaw13o1 {
            get {
                return ResourceManager.GetString("EndUser_GovtLaw13o1", resourceCulture);
            }
        }
        
        internal static string EndUser_GovtLaw13o2 {
            get {
                return ResourceManager.GetString("EndUser_GovtLaw13o2", resourceCulture);
            }
        }
        
        internal static string EndUser_GovtText {
            get {
                return ResourceManager.GetString("EndUser_GovtText", resourceCulture);
            }
        }
        
        internal static string EndUser_LastModified {
            get {
                return ResourceManager.GetString("EndUser_LastModified", resourceCulture);
            }
        }
        
        internal static string EndUser_Lawful {
            get {
                return ResourceManager.GetString("EndUser_Lawful", resourceCulture);
            }
        }
        
        internal static string EndUser_ProprietaryRights {
            get {
                return ResourceManager.GetString("EndUser_ProprietaryRights", resourceCulture);
            }
        }
        
        internal static string EndUser_Relationship {
            get {
                return ResourceManager.GetString("EndUser_Relationship", resourceCulture);
            }
        }
        
        internal static string EndUser_RelationshipText {
            get {
                return ResourceManager.GetString("EndUser_RelationshipText", resourceCulture);
            }
        }
        
        internal static string EndUser_Requirements {
            get {
                return ResourceManager.GetString("EndUser_Requirements", resourceCulture);
            }
        }
        
        internal static string EndUser_RightsReserved {
            get {
                return ResourceManager.GetString("EndUser_RightsReserved", resourceCulture);
            }
        }
        
        internal static string EndUser_Severability {
            get {
                return ResourceManager.GetString("EndUser_Severability", resourceCulture);
            }
        }
        
        internal static string EndUser_Severability15o1 {
            get {
                return ResourceManager.GetString("EndUser_Severability15o1", resourceCulture);
            }
        }
        
        internal static string EndUser_Severability15o2 {
            get {
                return ResourceManager.GetString("EndUser_Severability15o2", resourceCulture);
            }
        }
        
        internal static string EndUser_Termination {
            get {
                return ResourceManager.GetString("EndUser_Termination", resourceCulture);
            }
        }
        
        internal static string EndUser_Terms_Condition_Agreement_Version {
            get {
                return ResourceManager.GetString("EndUser_Terms_Condition_Agreement_Version", resourceCulture);
            }
        }
        
        internal static string EndUser_Text1 {
            get {
                return ResourceManager.GetString("EndUser_Text1", resourceCulture);
            }
        }
        
        internal static string EndUser_Text2 {
            get {
                return ResourceManager.GetString("EndUser_Text2", resourceCulture);
            }
        }
        
        internal static string EndUser_Text3 {
            get {
                return ResourceManager.GetString("EndUser_Text3", resourceCulture);
            }
        }
        
        internal static string EndUser_Text4 {
            get {
                return ResourceManager.GetString("EndUser_Text4", resourceCulture);
            }
        }
        
        internal static string EndUser_Text5 {
            get {
                return ResourceManager.GetString("EndUser_Text5", resourceCulture);
            }
        }
        
        internal static string EndUser_Text6 {
            get {
                return ResourceManager.GetString("EndUser_Text6", resourceCulture);
            }
        }
        
        internal static string EndUser_Text7 {
            get {
                return ResourceManager.GetString("EndUser_Text7", resourceCulture);
            }
        }
        
        internal static string EndUser_Text8 {
            get {
                return ResourceManager.GetString("EndUser_Text8", resourceCulture);
            }
        }
        
        internal static string EndUser_Text9 {
            get {
                return ResourceManager.GetString("EndUser_Text9", resourceCulture);
            }
        }
        
        internal static string EndUser_Warranty {
            get {
                return ResourceManager.GetString("EndUser_Warranty", resourceCulture);
            }
        }
        
        internal static string Engine {
            get {
                return ResourceManager.GetString("Engine", resourceCulture);
            }
        }
        
        internal static string Engine_Run_Time {
            get {
                return ResourceManager.GetString("Engine_Run_Time", resourceCulture);
            }
        }
        
        internal static string EngineOverspeed {
            get {
                return ResourceManager.GetString("EngineOverspeed", resourceCulture);
            }
        }
        
        internal static string EngineOverspeedLedImage {
            get {
                return ResourceManager.GetString("EngineOverspeedLedImage", resourceCulture);
            }
        }
        
        internal static string EngineOverspeeds {
            get {
                return ResourceManager.GetString("EngineOverspeeds", resourceCulture);
            }
        }
        
        internal static string EngineRuntime {
            get {
                return ResourceManager.GetString("EngineRuntime", resourceCulture);
            }
        }
        
        internal static string EngineSpeedAverage {
            get {
                return ResourceManager.GetString("EngineSpeedAverage", resourceCulture);
            }
        }
        
        internal static string Enter {
            get {
                return ResourceManager.GetString("Enter", resourceCulture);
            }
        }
        
        internal static string Enter_Passcode {
            get {
                return ResourceManager.GetString("Enter_Passcode", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ErrorDisplayingoldPrivacyPolicy {
            get {
                return ResourceManager.GetString("ErrorDisplayingoldPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string ErrorHeader {
            get {
                return ResourceManager.GetString("ErrorHeader", resourceCulture);
            }
        }
        
        internal static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        internal static string ErrorwhenloadingSiteDetails {
            get {
                return ResourceManager.GetString("ErrorwhenloadingSiteDetails", resourceCulture);
            }
        }
        
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        internal static string ExceptionwhenloadingsiteDetails {
            get {
                return ResourceManager.GetString("ExceptionwhenloadingsiteDetails", resourceCulture);
            }
        }
        
        internal static string Exercise_Now {
            get {
                return ResourceManager.GetString("Exercise_Now", resourceCulture);
            }
        }
        
        internal static string ExerciseScheduler {
            get {
                return ResourceManager.GetString("ExerciseScheduler", resourceCulture);
            }
        }
        
        internal static string ExpandIconpng {
            get {
                return ResourceManager.GetString("ExpandIconpng", resourceCulture);
            }
        }
        
        internal static string ExtendedParallelingON {
            get {
                return ResourceManager.GetString("ExtendedParallelingON", resourceCulture);
            }
        }
        
        internal static string FailsToClose {
            get {
                return ResourceManager.GetString("FailsToClose", resourceCulture);
            }
        }
        
        internal static string FailsToDisconnect {
            get {
                return ResourceManager.GetString("FailsToDisconnect", resourceCulture);
            }
        }
        
        internal static string FailsToSync {
            get {
                return ResourceManager.GetString("FailsToSync", resourceCulture);
            }
        }
        
        internal static string FailtoClose {
            get {
                return ResourceManager.GetString("FailtoClose", resourceCulture);
            }
        }
        
        internal static string FailToCloseLedColor {
            get {
                return ResourceManager.GetString("FailToCloseLedColor", resourceCulture);
            }
        }
        
        internal static string FailtoCloseLedImage {
            get {
                return ResourceManager.GetString("FailtoCloseLedImage", resourceCulture);
            }
        }
        
        internal static string FailtoCloses {
            get {
                return ResourceManager.GetString("FailtoCloses", resourceCulture);
            }
        }
        
        internal static string FailToDisconnect {
            get {
                return ResourceManager.GetString("FailToDisconnect", resourceCulture);
            }
        }
        
        internal static string FailToDisconnectLedColor {
            get {
                return ResourceManager.GetString("FailToDisconnectLedColor", resourceCulture);
            }
        }
        
        internal static string FailtoStart {
            get {
                return ResourceManager.GetString("FailtoStart", resourceCulture);
            }
        }
        
        internal static string FailToStartLedImage {
            get {
                return ResourceManager.GetString("FailToStartLedImage", resourceCulture);
            }
        }
        
        internal static string FailToStarts {
            get {
                return ResourceManager.GetString("FailToStarts", resourceCulture);
            }
        }
        
        internal static string FailtoSync {
            get {
                return ResourceManager.GetString("FailtoSync", resourceCulture);
            }
        }
        
        internal static string FailToSynchronizeCompareText {
            get {
                return ResourceManager.GetString("FailToSynchronizeCompareText", resourceCulture);
            }
        }
        
        internal static string FailToSyncLedColor {
            get {
                return ResourceManager.GetString("FailToSyncLedColor", resourceCulture);
            }
        }
        
        internal static string FailtoSyncLedImage {
            get {
                return ResourceManager.GetString("FailtoSyncLedImage", resourceCulture);
            }
        }
        
        internal static string FailtoSyncs {
            get {
                return ResourceManager.GetString("FailtoSyncs", resourceCulture);
            }
        }
        
        internal static string FaultReset {
            get {
                return ResourceManager.GetString("FaultReset", resourceCulture);
            }
        }
        
        internal static string FaultsPage_Faults {
            get {
                return ResourceManager.GetString("FaultsPage_Faults", resourceCulture);
            }
        }
        
        internal static string FaultsPage_NoSitesInFault {
            get {
                return ResourceManager.GetString("FaultsPage_NoSitesInFault", resourceCulture);
            }
        }
        
        internal static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }
        
        internal static string FrequencyLoad {
            get {
                return ResourceManager.GetString("FrequencyLoad", resourceCulture);
            }
        }
        
        internal static string FrequencyLoadData {
            get {
                return ResourceManager.GetString("FrequencyLoadData", resourceCulture);
            }
        }
        
        internal static string FrequencyOp {
            get {
                return ResourceManager.GetString("FrequencyOp", resourceCulture);
            }
        }
        
        internal static string FrequencyUI {
            get {
                return ResourceManager.GetString("FrequencyUI", resourceCulture);
            }
        }
        
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        internal static string FSOVV1CPIUpstreamSignal {
            get {
                return ResourceManager.GetString("FSOVV1CPIUpstreamSignal", resourceCulture);
            }
        }
        
        internal static string Fuel {
            get {
                return ResourceManager.GetString("Fuel", resourceCulture);
            }
        }
        
        internal static string FuelCheck {
            get {
                return ResourceManager.GetString("FuelCheck", resourceCulture);
            }
        }
        
        internal static string FuelLevel {
            get {
                return ResourceManager.GetString("FuelLevel", resourceCulture);
            }
        }
        
        internal static string FuelLevelKey {
            get {
                return ResourceManager.GetString("FuelLevelKey", resourceCulture);
            }
        }
        
        internal static string FuelRate {
            get {
                return ResourceManager.GetString("FuelRate", resourceCulture);
            }
        }
        
        internal static string Gal {
            get {
                return ResourceManager.GetString("Gal", resourceCulture);
            }
        }
        
        internal static string Galhr {
            get {
                return ResourceManager.GetString("Galhr", resourceCulture);
            }
        }
        
        internal static string Gen_1Available {
            get {
                return ResourceManager.GetString("Gen#1Available", resourceCulture);
            }
        }
        
        internal static string Gen_2Available {
            get {
                return ResourceManager.GetString("Gen#2Available", resourceCulture);
            }
        }
        
        internal static string Gen_3Available {
            get {
                return ResourceManager.GetString("Gen#3Available", resourceCulture);
            }
        }
        
        internal static string Gen_4Available {
            get {
                return ResourceManager.GetString("Gen#4Available", resourceCulture);
            }
        }
        
        internal static string Generator {
            get {
                return ResourceManager.GetString("Generator", resourceCulture);
            }
        }
        
        internal static string Generator_Power {
            get {
                return ResourceManager.GetString("Generator_Power", resourceCulture);
            }
        }
        
        internal static string GeneratorNotInAutoErrorMessage {
            get {
                return ResourceManager.GetString("GeneratorNotInAutoErrorMessage", resourceCulture);
            }
        }
        
        internal static string GeneratorNotInAutoErrorMessage1 {
            get {
                return ResourceManager.GetString("GeneratorNotInAutoErrorMessage1", resourceCulture);
            }
        }
        
        internal static string GeneratorSet {
            get {
                return ResourceManager.GetString("GeneratorSet", resourceCulture);
            }
        }
        
        internal static string GeneratorSetAck_Acknowledged {
            get {
                return ResourceManager.GetString("GeneratorSetAck_Acknowledged", resourceCulture);
            }
        }
        
        internal static string GeneratorSetAck_NoAcknowledgedNotifications {
            get {
                return ResourceManager.GetString("GeneratorSetAck_NoAcknowledgedNotifications", resourceCulture);
            }
        }
        
        internal static string GeneratorSetNotificationsView_Acknowledge {
            get {
                return ResourceManager.GetString("GeneratorSetNotificationsView_Acknowledge", resourceCulture);
            }
        }
        
        internal static string GenRunning {
            get {
                return ResourceManager.GetString("GenRunning", resourceCulture);
            }
        }
        
        internal static string GenSetAlternatorview_L1 {
            get {
                return ResourceManager.GetString("GenSetAlternatorview_L1", resourceCulture);
            }
        }
        
        internal static string GenSetAlternatorview_L2 {
            get {
                return ResourceManager.GetString("GenSetAlternatorview_L2", resourceCulture);
            }
        }
        
        internal static string GenSetAlternatorview_L3 {
            get {
                return ResourceManager.GetString("GenSetAlternatorview_L3", resourceCulture);
            }
        }
        
        internal static string GensetCircuitBreakerTripped {
            get {
                return ResourceManager.GetString("GensetCircuitBreakerTripped", resourceCulture);
            }
        }
        
        internal static string GensetCircuitBreakerTrippedLedImage {
            get {
                return ResourceManager.GetString("GensetCircuitBreakerTrippedLedImage", resourceCulture);
            }
        }
        
        internal static string GensetCircuitBreakerTrippeds {
            get {
                return ResourceManager.GetString("GensetCircuitBreakerTrippeds", resourceCulture);
            }
        }
        
        internal static string GensetKind {
            get {
                return ResourceManager.GetString("GensetKind", resourceCulture);
            }
        }
        
        internal static string GenSets_Alternator {
            get {
                return ResourceManager.GetString("GenSets_Alternator", resourceCulture);
            }
        }
        
        internal static string GenSets_Annunciator {
            get {
                return ResourceManager.GetString("GenSets_Annunciator", resourceCulture);
            }
        }
        
        internal static string GenSets_Control {
            get {
                return ResourceManager.GetString("GenSets_Control", resourceCulture);
            }
        }
        
        internal static string GenSets_Data {
            get {
                return ResourceManager.GetString("GenSets_Data", resourceCulture);
            }
        }
        
        internal static string GenSets_Description {
            get {
                return ResourceManager.GetString("GenSets_Description", resourceCulture);
            }
        }
        
        internal static string GenSets_Engine {
            get {
                return ResourceManager.GetString("GenSets_Engine", resourceCulture);
            }
        }
        
        internal static string GenSets_Events {
            get {
                return ResourceManager.GetString("GenSets_Events", resourceCulture);
            }
        }
        
        internal static string GenSets_FaultReset {
            get {
                return ResourceManager.GetString("GenSets_FaultReset", resourceCulture);
            }
        }
        
        internal static string GenSets_Location {
            get {
                return ResourceManager.GetString("GenSets_Location", resourceCulture);
            }
        }
        
        internal static string GenSets_Model {
            get {
                return ResourceManager.GetString("GenSets_Model", resourceCulture);
            }
        }
        
        internal static string GenSets_Nameplate {
            get {
                return ResourceManager.GetString("GenSets_Nameplate", resourceCulture);
            }
        }
        
        internal static string GenSets_SerialNo {
            get {
                return ResourceManager.GetString("GenSets_SerialNo", resourceCulture);
            }
        }
        
        internal static string gensetstatus_Cooldown {
            get {
                return ResourceManager.GetString("gensetstatus_Cooldown", resourceCulture);
            }
        }
        
        internal static string gensetstatus_Cranking {
            get {
                return ResourceManager.GetString("gensetstatus_Cranking", resourceCulture);
            }
        }
        
        internal static string gensetstatus_Exercising {
            get {
                return ResourceManager.GetString("gensetstatus_Exercising", resourceCulture);
            }
        }
        
        internal static string gensetstatus_Fault {
            get {
                return ResourceManager.GetString("gensetstatus_Fault", resourceCulture);
            }
        }
        
        internal static string gensetstatus_Stopped {
            get {
                return ResourceManager.GetString("gensetstatus_Stopped", resourceCulture);
            }
        }
        
        internal static string GettingAlternatorDetails {
            get {
                return ResourceManager.GetString("GettingAlternatorDetails", resourceCulture);
            }
        }
        
        internal static string GettingAnnunciatorDetails {
            get {
                return ResourceManager.GetString("GettingAnnunciatorDetails", resourceCulture);
            }
        }
        
        internal static string GettingAssetDetails {
            get {
                return ResourceManager.GetString("GettingAssetDetails", resourceCulture);
            }
        }
        
        internal static string GettingAssetEvents {
            get {
                return ResourceManager.GetString("GettingAssetEvents", resourceCulture);
            }
        }
        
        internal static string GettingEngineDetails {
            get {
                return ResourceManager.GetString("GettingEngineDetails", resourceCulture);
            }
        }
        
        internal static string GettingSiteEvents {
            get {
                return ResourceManager.GetString("GettingSiteEvents", resourceCulture);
            }
        }
        
        internal static string GettingSiteSensors {
            get {
                return ResourceManager.GetString("GettingSiteSensors", resourceCulture);
            }
        }
        
        internal static string Got_It {
            get {
                return ResourceManager.GetString("Got_It", resourceCulture);
            }
        }
        
        internal static string GotIt {
            get {
                return ResourceManager.GetString("GotIt", resourceCulture);
            }
        }
        
        internal static string Green {
            get {
                return ResourceManager.GetString("Green", resourceCulture);
            }
        }
        
        internal static string GroundFault {
            get {
                return ResourceManager.GetString("GroundFault", resourceCulture);
            }
        }
        
        internal static string GroundFaultLedImage {
            get {
                return ResourceManager.GetString("GroundFaultLedImage", resourceCulture);
            }
        }
        
        internal static string GroundFaults {
            get {
                return ResourceManager.GetString("GroundFaults", resourceCulture);
            }
        }
        
        internal static string HighACVoltage {
            get {
                return ResourceManager.GetString("HighACVoltage", resourceCulture);
            }
        }
        
        internal static string HighACVoltageLedImage {
            get {
                return ResourceManager.GetString("HighACVoltageLedImage", resourceCulture);
            }
        }
        
        internal static string HighACVoltages {
            get {
                return ResourceManager.GetString("HighACVoltages", resourceCulture);
            }
        }
        
        internal static string HighBatteryVoltage {
            get {
                return ResourceManager.GetString("HighBatteryVoltage", resourceCulture);
            }
        }
        
        internal static string HighBatteryVoltageLedImage {
            get {
                return ResourceManager.GetString("HighBatteryVoltageLedImage", resourceCulture);
            }
        }
        
        internal static string HighBatteryVoltages {
            get {
                return ResourceManager.GetString("HighBatteryVoltages", resourceCulture);
            }
        }
        
        internal static string HighEngineTemperature {
            get {
                return ResourceManager.GetString("HighEngineTemperature", resourceCulture);
            }
        }
        
        internal static string HighEngineTemperatureLedImage {
            get {
                return ResourceManager.GetString("HighEngineTemperatureLedImage", resourceCulture);
            }
        }
        
        internal static string HighEngineTemperatures {
            get {
                return ResourceManager.GetString("HighEngineTemperatures", resourceCulture);
            }
        }
        
        internal static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        internal static string hrs {
            get {
                return ResourceManager.GetString("hrs", resourceCulture);
            }
        }
        
        internal static string hz {
            get {
                return ResourceManager.GetString("hz", resourceCulture);
            }
        }
        
        internal static string Inactive {
            get {
                return ResourceManager.GetString("Inactive", resourceCulture);
            }
        }
        
        internal static string InactiveLedImage {
            get {
                return ResourceManager.GetString("InactiveLedImage", resourceCulture);
            }
        }
        
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        internal static string Information_Text {
            get {
                return ResourceManager.GetString("Information_Text", resourceCulture);
            }
        }
        
        internal static string KeySwitch {
            get {
                return ResourceManager.GetString("KeySwitch", resourceCulture);
            }
        }
        
        internal static string Kilowatt {
            get {
                return ResourceManager.GetString("Kilowatt", resourceCulture);
            }
        }
        
        internal static string Kilowatts {
            get {
                return ResourceManager.GetString("Kilowatts", resourceCulture);
            }
        }
        
        internal static string kPa {
            get {
                return ResourceManager.GetString("kPa", resourceCulture);
            }
        }
        
        internal static string kva {
            get {
                return ResourceManager.GetString("kva", resourceCulture);
            }
        }
        
        internal static string kVAR {
            get {
                return ResourceManager.GetString("kVAR", resourceCulture);
            }
        }
        
        internal static string kVARs {
            get {
                return ResourceManager.GetString("kVARs", resourceCulture);
            }
        }
        
        internal static string kVARunitText {
            get {
                return ResourceManager.GetString("kVARunitText", resourceCulture);
            }
        }
        
        internal static string kVAs {
            get {
                return ResourceManager.GetString("kVAs", resourceCulture);
            }
        }
        
        internal static string kVAunitText {
            get {
                return ResourceManager.GetString("kVAunitText", resourceCulture);
            }
        }
        
        internal static string kw {
            get {
                return ResourceManager.GetString("kw", resourceCulture);
            }
        }
        
        internal static string Kwh {
            get {
                return ResourceManager.GetString("Kwh", resourceCulture);
            }
        }
        
        internal static string L1Current {
            get {
                return ResourceManager.GetString("L1Current", resourceCulture);
            }
        }
        
        internal static string L1L2Voltage {
            get {
                return ResourceManager.GetString("L1L2Voltage", resourceCulture);
            }
        }
        
        internal static string L1NVoltage {
            get {
                return ResourceManager.GetString("L1NVoltage", resourceCulture);
            }
        }
        
        internal static string L2Current {
            get {
                return ResourceManager.GetString("L2Current", resourceCulture);
            }
        }
        
        internal static string L2L3Voltage {
            get {
                return ResourceManager.GetString("L2L3Voltage", resourceCulture);
            }
        }
        
        internal static string L2NVoltage {
            get {
                return ResourceManager.GetString("L2NVoltage", resourceCulture);
            }
        }
        
        internal static string L3Current {
            get {
                return ResourceManager.GetString("L3Current", resourceCulture);
            }
        }
        
        internal static string L3L1Voltage {
            get {
                return ResourceManager.GetString("L3L1Voltage", resourceCulture);
            }
        }
        
        internal static string L3NVoltage {
            get {
                return ResourceManager.GetString("L3NVoltage", resourceCulture);
            }
        }
        
        internal static string Language_Confirmation {
            get {
                return ResourceManager.GetString("Language_Confirmation", resourceCulture);
            }
        }
        
        internal static string Language_Setting {
            get {
                return ResourceManager.GetString("Language_Setting", resourceCulture);
            }
        }
        
        internal static string Language_Setting_Message {
            get {
                return ResourceManager.GetString("Language_Setting_Message", resourceCulture);
            }
        }
        
        internal static string Last_Completed_Exercise {
            get {
                return ResourceManager.GetString("Last_Completed_Exercise", resourceCulture);
            }
        }
        
        internal static string Last_Completed_Exercise_Not_Available {
            get {
                return ResourceManager.GetString("Last_Completed_Exercise_Not_Available", resourceCulture);
            }
        }
        
        internal static string Last_Service_Date {
            get {
                return ResourceManager.GetString("Last_Service_Date", resourceCulture);
            }
        }
        
        internal static string Lhr {
            get {
                return ResourceManager.GetString("Lhr", resourceCulture);
            }
        }
        
        internal static string Liter {
            get {
                return ResourceManager.GetString("Liter", resourceCulture);
            }
        }
        
        internal static string LoadData {
            get {
                return ResourceManager.GetString("LoadData", resourceCulture);
            }
        }
        
        internal static string LoadDemand {
            get {
                return ResourceManager.GetString("LoadDemand", resourceCulture);
            }
        }
        
        internal static string LoadDemandLedImage {
            get {
                return ResourceManager.GetString("LoadDemandLedImage", resourceCulture);
            }
        }
        
        internal static string LoadDemandModeON {
            get {
                return ResourceManager.GetString("LoadDemandModeON", resourceCulture);
            }
        }
        
        internal static string LoadDemands {
            get {
                return ResourceManager.GetString("LoadDemands", resourceCulture);
            }
        }
        
        internal static string LoadingAccounts {
            get {
                return ResourceManager.GetString("LoadingAccounts", resourceCulture);
            }
        }
        
        internal static string LoadingTorlalorPrivacyPolicy {
            get {
                return ResourceManager.GetString("LoadingTorlalorPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string LoadingData {
            get {
                return ResourceManager.GetString("LoadingData", resourceCulture);
            }
        }
        
        internal static string LoadingSiteAssets {
            get {
                return ResourceManager.GetString("LoadingSiteAssets", resourceCulture);
            }
        }
        
        internal static string LoadingSiteDetails {
            get {
                return ResourceManager.GetString("LoadingSiteDetails", resourceCulture);
            }
        }
        
        internal static string LoadingSiteinformation {
            get {
                return ResourceManager.GetString("LoadingSiteinformation", resourceCulture);
            }
        }
        
        internal static string LoadingSites {
            get {
                return ResourceManager.GetString("LoadingSites", resourceCulture);
            }
        }
        
        internal static string LoadingSourceData {
            get {
                return ResourceManager.GetString("LoadingSourceData", resourceCulture);
            }
        }
        
        internal static string LoadingSystemData {
            get {
                return ResourceManager.GetString("LoadingSystemData", resourceCulture);
            }
        }
        
        internal static string LoadingTermsConditions {
            get {
                return ResourceManager.GetString("LoadingTermsConditions", resourceCulture);
            }
        }
        
        internal static string LoadL1Current {
            get {
                return ResourceManager.GetString("LoadL1Current", resourceCulture);
            }
        }
        
        internal static string LoadL1L2Voltage {
            get {
                return ResourceManager.GetString("LoadL1L2Voltage", resourceCulture);
            }
        }
        
        internal static string LoadL1NVoltage {
            get {
                return ResourceManager.GetString("LoadL1NVoltage", resourceCulture);
            }
        }
        
        internal static string LoadL2Current {
            get {
                return ResourceManager.GetString("LoadL2Current", resourceCulture);
            }
        }
        
        internal static string LoadL2L3Voltage {
            get {
                return ResourceManager.GetString("LoadL2L3Voltage", resourceCulture);
            }
        }
        
        internal static string LoadL2NVoltage {
            get {
                return ResourceManager.GetString("LoadL2NVoltage", resourceCulture);
            }
        }
        
        internal static string LoadL3Current {
            get {
                return ResourceManager.GetString("LoadL3Current", resourceCulture);
            }
        }
        
        internal static string LoadL3L1Voltage {
            get {
                return ResourceManager.GetString("LoadL3L1Voltage", resourceCulture);
            }
        }
        
        internal static string LoadL3NVoltage {
            get {
                return ResourceManager.GetString("LoadL3NVoltage", resourceCulture);
            }
        }
        
        internal static string LoadShed {
            get {
                return ResourceManager.GetString("LoadShed", resourceCulture);
            }
        }
        
        internal static string LoadShedLedColor {
            get {
                return ResourceManager.GetString("LoadShedLedColor", resourceCulture);
            }
        }
        
        internal static string LoadSheds {
            get {
                return ResourceManager.GetString("LoadSheds", resourceCulture);
            }
        }
        
        internal static string LoadTotalKva {
            get {
                return ResourceManager.GetString("LoadTotalKva", resourceCulture);
            }
        }
        
        internal static string LocalDealerorDistributor {
            get {
                return ResourceManager.GetString("LocalDealerorDistributor", resourceCulture);
            }
        }
        
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        internal static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        internal static string LoginPage_EmployeeSignIn {
            get {
                return ResourceManager.GetString("LoginPage_EmployeeSignIn", resourceCulture);
            }
        }
        
        internal static string LoginPage_SignIn {
            get {
                return ResourceManager.GetString("LoginPage_SignIn", resourceCulture);
            }
        }
        
        internal static string LoginPage_Version {
            get {
                return ResourceManager.GetString("LoginPage_Version", resourceCulture);
            }
        }
        
        internal static string LogOut {
            get {
                return ResourceManager.GetString("LogOut", resourceCulture);
            }
        }
        
        internal static string LowACVoltage {
            get {
                return ResourceManager.GetString("LowACVoltage", resourceCulture);
            }
        }
        
        internal static string LowACVoltageLedImage {
            get {
                return ResourceManager.GetString("LowACVoltageLedImage", resourceCulture);
            }
        }
        
        internal static string LowACVoltages {
            get {
                return ResourceManager.GetString("LowACVoltages", resourceCulture);
            }
        }
        
        internal static string LowBatteryVoltage {
            get {
                return ResourceManager.GetString("LowBatteryVoltage", resourceCulture);
            }
        }
        
        internal static string LowBatteryVoltageLedColor {
            get {
                return ResourceManager.GetString("LowBatteryVoltageLedColor", resourceCulture);
            }
        }
        
        internal static string LowBatteryVoltageLedImage {
            get {
                return ResourceManager.GetString("LowBatteryVoltageLedImage", resourceCulture);
            }
        }
        
        internal static string LowBatteryVoltages {
            get {
                return ResourceManager.GetString("LowBatteryVoltages", resourceCulture);
            }
        }
        
        internal static string LowCoolantLevel {
            get {
                return ResourceManager.GetString("LowCoolantLevel", resourceCulture);
            }
        }
        
        internal static string LowCoolantLevelLedImage {
            get {
                return ResourceManager.GetString("LowCoolantLevelLedImage", resourceCulture);
            }
        }
        
        internal static string LowCoolantLevels {
            get {
                return ResourceManager.GetString("LowCoolantLevels", resourceCulture);
            }
        }
        
        internal static string LowCoolantTemperature {
            get {
                return ResourceManager.GetString("LowCoolantTemperature", resourceCulture);
            }
        }
        
        internal static string LowCoolantTemperatureLedImage {
            get {
                return ResourceManager.GetString("LowCoolantTemperatureLedImage", resourceCulture);
            }
        }
        
        internal static string LowCoolantTemperatures {
            get {
                return ResourceManager.GetString("LowCoolantTemperatures", resourceCulture);
            }
        }
        
        internal static string LowCoolantTempratureLedImege {
            get {
                return ResourceManager.GetString("LowCoolantTempratureLedImege", resourceCulture);
            }
        }
        
        internal static string LowFuelLevel {
            get {
                return ResourceManager.GetString("LowFuelLevel", resourceCulture);
            }
        }
        
        internal static string LowFuelLevelLedImage {
            get {
                return ResourceManager.GetString("LowFuelLevelLedImage", resourceCulture);
            }
        }
        
        internal static string LowFuelLevels {
            get {
                return ResourceManager.GetString("LowFuelLevels", resourceCulture);
            }
        }
        
        internal static string LowOilPressure {
            get {
                return ResourceManager.GetString("LowOilPressure", resourceCulture);
            }
        }
        
        internal static string LowOilPressureLedImage {
            get {
                return ResourceManager.GetString("LowOilPressureLedImage", resourceCulture);
            }
        }
        
        internal static string LowOilPressures {
            get {
                return ResourceManager.GetString("LowOilPressures", resourceCulture);
            }
        }
        
        internal static string Maintenance {
            get {
                return ResourceManager.GetString("Maintenance", resourceCulture);
            }
        }
        
        internal static string Maintenance_Message {
            get {
                return ResourceManager.GetString("Maintenance_Message", resourceCulture);
            }
        }
        
        internal static string ManualModeON {
            get {
                return ResourceManager.GetString("ManualModeON", resourceCulture);
            }
        }
        
        internal static string MasterControlKind {
            get {
                return ResourceManager.GetString("MasterControlKind", resourceCulture);
            }
        }
        
        internal static string Menu {
            get {
                return ResourceManager.GetString("Menu", resourceCulture);
            }
        }
        
        internal static string Menu_AllSites {
            get {
                return ResourceManager.GetString("Menu_AllSites", resourceCulture);
            }
        }
        
        internal static string Menu_ContactTorlalor {
            get {
                return ResourceManager.GetString("Menu_ContactTorlalor", resourceCulture);
            }
        }
        
        internal static string Menu_Settings {
            get {
                return ResourceManager.GetString("Menu_Settings", resourceCulture);
            }
        }
        
        internal static string Menu_SignOff {
            get {
                return ResourceManager.GetString("Menu_SignOff", resourceCulture);
            }
        }
        
        internal static string Menu_SiteStatus {
            get {
                return ResourceManager.GetString("Menu_SiteStatus", resourceCulture);
            }
        }
        
        internal static string Mins {
            get {
                return ResourceManager.GetString("Mins", resourceCulture);
            }
        }
        
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        internal static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }
        
        internal static string Never {
            get {
                return ResourceManager.GetString("Never", resourceCulture);
            }
        }
        
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string New_DealerText1 {
            get {
                return ResourceManager.GetString("New_DealerText1", resourceCulture);
            }
        }
        
        internal static string New_DealerText2 {
            get {
                return ResourceManager.GetString("New_DealerText2", resourceCulture);
            }
        }
        
        internal static string New_DealerText3 {
            get {
                return ResourceManager.GetString("New_DealerText3", resourceCulture);
            }
        }
        
        internal static string New_LoginText_TorlalorEmp {
            get {
                return ResourceManager.GetString("New_LoginText_TorlalorEmp", resourceCulture);
            }
        }
        
        internal static string New_LoginText_DealersAndDist {
            get {
                return ResourceManager.GetString("New_LoginText_DealersAndDist", resourceCulture);
            }
        }
        
        internal static string New_LoginText_EquipmentOwner {
            get {
                return ResourceManager.GetString("New_LoginText_EquipmentOwner", resourceCulture);
            }
        }
        
        internal static string New_Notification_Message1 {
            get {
                return ResourceManager.GetString("New_Notification_Message1", resourceCulture);
            }
        }
        
        internal static string New_Notification_Message2 {
            get {
                return ResourceManager.GetString("New_Notification_Message2", resourceCulture);
            }
        }
        
        internal static string NewEvents {
            get {
                return ResourceManager.GetString("NewEvents", resourceCulture);
            }
        }
        
        internal static string Nfpa110 {
            get {
                return ResourceManager.GetString("Nfpa110", resourceCulture);
            }
        }
        
        internal static string NfpaExtended {
            get {
                return ResourceManager.GetString("NfpaExtended", resourceCulture);
            }
        }
        
        internal static string NfpaExtendedSource1Available {
            get {
                return ResourceManager.GetString("NfpaExtendedSource1Available", resourceCulture);
            }
        }
        
        internal static string NfpaExtendedSource1Connected {
            get {
                return ResourceManager.GetString("NfpaExtendedSource1Connected", resourceCulture);
            }
        }
        
        internal static string NfpaExtendedSource2Available {
            get {
                return ResourceManager.GetString("NfpaExtendedSource2Available", resourceCulture);
            }
        }
        
        internal static string NfpaExtendedSource2Connected {
            get {
                return ResourceManager.GetString("NfpaExtendedSource2Connected", resourceCulture);
            }
        }
        
        internal static string NfpaStatus {
            get {
                return ResourceManager.GetString("NfpaStatus", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string No_Network {
            get {
                return ResourceManager.GetString("No_Network", resourceCulture);
            }
        }
        
        internal static string No_Preferred_Selected {
            get {
                return ResourceManager.GetString("No_Preferred_Selected", resourceCulture);
            }
        }
        
        internal static string NoAcknowledgedEvents {
            get {
                return ResourceManager.GetString("NoAcknowledgedEvents", resourceCulture);
            }
        }
        
        internal static string NoAvailableCommands {
            get {
                return ResourceManager.GetString("NoAvailableCommands", resourceCulture);
            }
        }
        
        internal static string NoExerciseSchedule {
            get {
                return ResourceManager.GetString("NoExerciseSchedule", resourceCulture);
            }
        }
        
        internal static string NoExerciseScheduled {
            get {
                return ResourceManager.GetString("NoExerciseScheduled", resourceCulture);
            }
        }
        
        internal static string NoFault {
            get {
                return ResourceManager.GetString("NoFault", resourceCulture);
            }
        }
        
        internal static string NoFaultPage_NoFault {
            get {
                return ResourceManager.GetString("NoFaultPage_NoFault", resourceCulture);
            }
        }
        
        internal static string NoFaultPage_NoFaultsToDiagnose {
            get {
                return ResourceManager.GetString("NoFaultPage_NoFaultsToDiagnose", resourceCulture);
            }
        }
        
        internal static string NoInternetConnection {
            get {
                return ResourceManager.GetString("NoInternetConnection", resourceCulture);
            }
        }
        
        internal static string NoInternetConnectionRetry {
            get {
                return ResourceManager.GetString("NoInternetConnectionRetry", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string NoneConnectedNoneAvailable {
            get {
                return ResourceManager.GetString("NoneConnectedNoneAvailable", resourceCulture);
            }
        }
        
        internal static string NoneConnectedNoneAvailableText {
            get {
                return ResourceManager.GetString("NoneConnectedNoneAvailableText", resourceCulture);
            }
        }
        
        internal static string NoNewEvents {
            get {
                return ResourceManager.GetString("NoNewEvents", resourceCulture);
            }
        }
        
        internal static string NoPreferredAccounthasbeenselected {
            get {
                return ResourceManager.GetString("NoPreferredAccounthasbeenselected", resourceCulture);
            }
        }
        
        internal static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        internal static string NoSensorsDataAvailable {
            get {
                return ResourceManager.GetString("NoSensorsDataAvailable", resourceCulture);
            }
        }
        
        internal static string NoSitewithselectedStatusExists {
            get {
                return ResourceManager.GetString("NoSitewithselectedStatusExists", resourceCulture);
            }
        }
        
        internal static string Not_Set {
            get {
                return ResourceManager.GetString("Not_Set", resourceCulture);
            }
        }
        
        internal static string NotAuto {
            get {
                return ResourceManager.GetString("NotAuto", resourceCulture);
            }
        }
        
        internal static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        internal static string NotConnectedAllAvailableIcon {
            get {
                return ResourceManager.GetString("NotConnectedAllAvailableIcon", resourceCulture);
            }
        }
        
        internal static string NotConnectedallavailableText {
            get {
                return ResourceManager.GetString("NotConnectedallavailableText", resourceCulture);
            }
        }
        
        internal static string NotConnectedS1AvailableIcon {
            get {
                return ResourceManager.GetString("NotConnectedS1AvailableIcon", resourceCulture);
            }
        }
        
        internal static string NotconnectedS1availableText {
            get {
                return ResourceManager.GetString("NotconnectedS1availableText", resourceCulture);
            }
        }
        
        internal static string NotConnectedS2AvailableIcon {
            get {
                return ResourceManager.GetString("NotConnectedS2AvailableIcon", resourceCulture);
            }
        }
        
        internal static string NotConnectedS2AvailableText {
            get {
                return ResourceManager.GetString("NotConnectedS2AvailableText", resourceCulture);
            }
        }
        
        internal static string Notification_Message1 {
            get {
                return ResourceManager.GetString("Notification_Message1", resourceCulture);
            }
        }
        
        internal static string Notification_Message2 {
            get {
                return ResourceManager.GetString("Notification_Message2", resourceCulture);
            }
        }
        
        internal static string Notification_Message3 {
            get {
                return ResourceManager.GetString("Notification_Message3", resourceCulture);
            }
        }
        
        internal static string Notification_Message4 {
            get {
                return ResourceManager.GetString("Notification_Message4", resourceCulture);
            }
        }
        
        internal static string Notification_Message5 {
            get {
                return ResourceManager.GetString("Notification_Message5", resourceCulture);
            }
        }
        
        internal static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        internal static string NotInAuto {
            get {
                return ResourceManager.GetString("NotInAuto", resourceCulture);
            }
        }
        
        internal static string NotinAutoLedColor {
            get {
                return ResourceManager.GetString("NotinAutoLedColor", resourceCulture);
            }
        }
        
        internal static string NotInAutoLedImage {
            get {
                return ResourceManager.GetString("NotInAutoLedImage", resourceCulture);
            }
        }
        
        internal static string NotInAutos {
            get {
                return ResourceManager.GetString("NotInAutos", resourceCulture);
            }
        }
        
        internal static string NotSet {
            get {
                return ResourceManager.GetString("NotSet", resourceCulture);
            }
        }
        
        internal static string Now {
            get {
                return ResourceManager.GetString("Now", resourceCulture);
            }
        }
        
        internal static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        internal static string OilHeaterPumpOn {
            get {
                return ResourceManager.GetString("OilHeaterPumpOn", resourceCulture);
            }
        }
        
        internal static string OilPressure {
            get {
                return ResourceManager.GetString("OilPressure", resourceCulture);
            }
        }
        
        internal static string OilTemperature {
            get {
                return ResourceManager.GetString("OilTemperature", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string OneTime {
            get {
                return ResourceManager.GetString("OneTime", resourceCulture);
            }
        }
        
        internal static string Overcurrent {
            get {
                return ResourceManager.GetString("Overcurrent", resourceCulture);
            }
        }
        
        internal static string OvercurrentLedImage {
            get {
                return ResourceManager.GetString("OvercurrentLedImage", resourceCulture);
            }
        }
        
        internal static string OverCurrents {
            get {
                return ResourceManager.GetString("OverCurrents", resourceCulture);
            }
        }
        
        internal static string Overload {
            get {
                return ResourceManager.GetString("Overload", resourceCulture);
            }
        }
        
        internal static string OverloadLedImage {
            get {
                return ResourceManager.GetString("OverloadLedImage", resourceCulture);
            }
        }
        
        internal static string Owners_Manual_Message {
            get {
                return ResourceManager.GetString("Owners_Manual_Message", resourceCulture);
            }
        }
        
        internal static string Passcode {
            get {
                return ResourceManager.GetString("Passcode", resourceCulture);
            }
        }
        
        internal static string Passcode_Error {
            get {
                return ResourceManager.GetString("Passcode_Error", resourceCulture);
            }
        }
        
        internal static string Password_Reset_Login_Again {
            get {
                return ResourceManager.GetString("Password_Reset_Login_Again", resourceCulture);
            }
        }
        
        internal static string Password_Reset_Successfull {
            get {
                return ResourceManager.GetString("Password_Reset_Successfull", resourceCulture);
            }
        }
        
        internal static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        internal static string PercentageSymbol {
            get {
                return ResourceManager.GetString("PercentageSymbol", resourceCulture);
            }
        }
        
        internal static string Powerfactor {
            get {
                return ResourceManager.GetString("Powerfactor", resourceCulture);
            }
        }
        
        internal static string Powerfactors {
            get {
                return ResourceManager.GetString("Powerfactors", resourceCulture);
            }
        }
        
        internal static string Preferred_Account {
            get {
                return ResourceManager.GetString("Preferred_Account", resourceCulture);
            }
        }
        
        internal static string PreHighEngineTemperature {
            get {
                return ResourceManager.GetString("PreHighEngineTemperature", resourceCulture);
            }
        }
        
        internal static string PreHighEngineTemperatureLedImage {
            get {
                return ResourceManager.GetString("PreHighEngineTemperatureLedImage", resourceCulture);
            }
        }
        
        internal static string PreHighEngineTemperatures {
            get {
                return ResourceManager.GetString("PreHighEngineTemperatures", resourceCulture);
            }
        }
        
        internal static string PreLowOilPressure {
            get {
                return ResourceManager.GetString("PreLowOilPressure", resourceCulture);
            }
        }
        
        internal static string PreLowOilPressureLedImage {
            get {
                return ResourceManager.GetString("PreLowOilPressureLedImage", resourceCulture);
            }
        }
        
        internal static string PreLowOilPressures {
            get {
                return ResourceManager.GetString("PreLowOilPressures", resourceCulture);
            }
        }
        
        internal static string Pressure {
            get {
                return ResourceManager.GetString("Pressure", resourceCulture);
            }
        }
        
        internal static string PressureOil {
            get {
                return ResourceManager.GetString("PressureOil", resourceCulture);
            }
        }
        
        internal static string Privacy_Policy {
            get {
                return ResourceManager.GetString("Privacy_Policy", resourceCulture);
            }
        }
        
        internal static string Proceed_Text {
            get {
                return ResourceManager.GetString("Proceed_Text", resourceCulture);
            }
        }
        
        internal static string psi {
            get {
                return ResourceManager.GetString("psi", resourceCulture);
            }
        }
        
        internal static string RateFuel {
            get {
                return ResourceManager.GetString("RateFuel", resourceCulture);
            }
        }
        
        internal static string Recurrence {
            get {
                return ResourceManager.GetString("Recurrence", resourceCulture);
            }
        }
        
        internal static string Red {
            get {
                return ResourceManager.GetString("Red", resourceCulture);
            }
        }
        
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        internal static string Release_Date {
            get {
                return ResourceManager.GetString("Release_Date", resourceCulture);
            }
        }
        
        internal static string ReleaseDate {
            get {
                return ResourceManager.GetString("ReleaseDate", resourceCulture);
            }
        }
        
        internal static string Repeat {
            get {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }
        
        internal static string RetransferInhibit {
            get {
                return ResourceManager.GetString("RetransferInhibit", resourceCulture);
            }
        }
        
        internal static string RetransferInhibitLedColor {
            get {
                return ResourceManager.GetString("RetransferInhibitLedColor", resourceCulture);
            }
        }
        
        internal static string RetransfersInhibit {
            get {
                return ResourceManager.GetString("RetransfersInhibit", resourceCulture);
            }
        }
        
        internal static string ReversekVAR {
            get {
                return ResourceManager.GetString("ReversekVAR", resourceCulture);
            }
        }
        
        internal static string ReversekVARLedImage {
            get {
                return ResourceManager.GetString("ReversekVARLedImage", resourceCulture);
            }
        }
        
        internal static string ReversekVARs {
            get {
                return ResourceManager.GetString("ReversekVARs", resourceCulture);
            }
        }
        
        internal static string ReverseKW {
            get {
                return ResourceManager.GetString("ReverseKW", resourceCulture);
            }
        }
        
        internal static string ReverseKWLedImage {
            get {
                return ResourceManager.GetString("ReverseKWLedImage", resourceCulture);
            }
        }
        
        internal static string ReverseKWs {
            get {
                return ResourceManager.GetString("ReverseKWs", resourceCulture);
            }
        }
        
        internal static string rpm {
            get {
                return ResourceManager.GetString("rpm", resourceCulture);
            }
        }
        
        internal static string Run_Time {
            get {
                return ResourceManager.GetString("Run_Time", resourceCulture);
            }
        }
        
        internal static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        internal static string RunningLedImage {
            get {
                return ResourceManager.GetString("RunningLedImage", resourceCulture);
            }
        }
        
        internal static string RuntimeEngine {
            get {
                return ResourceManager.GetString("RuntimeEngine", resourceCulture);
            }
        }
        
        internal static string S1Connected {
            get {
                return ResourceManager.GetString("S1Connected", resourceCulture);
            }
        }
        
        internal static string S1ConnectedAllAvailableIcon {
            get {
                return ResourceManager.GetString("S1ConnectedAllAvailableIcon", resourceCulture);
            }
        }
        
        internal static string S1connectedallAvialbleText {
            get {
                return ResourceManager.GetString("S1connectedallAvialbleText", resourceCulture);
            }
        }
        
        internal static string S1ConnectedNoneAvailableIcon {
            get {
                return ResourceManager.GetString("S1ConnectedNoneAvailableIcon", resourceCulture);
            }
        }
        
        internal static string S1connectednoneavailableText {
            get {
                return ResourceManager.GetString("S1connectednoneavailableText", resourceCulture);
            }
        }
        
        internal static string S1ConnectedS1AvailableIcon {
            get {
                return ResourceManager.GetString("S1ConnectedS1AvailableIcon", resourceCulture);
            }
        }
        
        internal static string S1ConnectedS1AvailableText {
            get {
                return ResourceManager.GetString("S1ConnectedS1AvailableText", resourceCulture);
            }
        }
        
        internal static string S1ConnectedS2AvailableIcon {
            get {
                return ResourceManager.GetString("S1ConnectedS2AvailableIcon", resourceCulture);
            }
        }
        
        internal static string S1connectedS2availableText {
            get {
                return ResourceManager.GetString("S1connectedS2availableText", resourceCulture);
            }
        }
        
        internal static string S1sConnected {
            get {
                return ResourceManager.GetString("S1sConnected", resourceCulture);
            }
        }
        
        internal static string S2CconnectedAllavailableText {
            get {
                return ResourceManager.GetString("S2CconnectedAllavailableText", resourceCulture);
            }
        }
        
        internal static string S2ConnectedAllAvailableIcon {
            get {
                return ResourceManager.GetString("S2ConnectedAllAvailableIcon", resourceCulture);
            }
        }
        
        internal static string S2ConnectedNoneAvailableIcon {
            get {
                return ResourceManager.GetString("S2ConnectedNoneAvailableIcon", resourceCulture);
            }
        }
        
        internal static string S2connectedNoneAvailableText {
            get {
                return ResourceManager.GetString("S2connectedNoneAvailableText", resourceCulture);
            }
        }
        
        internal static string S2ConnectedS1AvailableIcon {
            get {
                return ResourceManager.GetString("S2ConnectedS1AvailableIcon", resourceCulture);
            }
        }
        
        internal static string S2connectedS1availableText {
            get {
                return ResourceManager.GetString("S2connectedS1availableText", resourceCulture);
            }
        }
        
        internal static string S2ConnectedS2AvailableIcon {
            get {
                return ResourceManager.GetString("S2ConnectedS2AvailableIcon", resourceCulture);
            }
        }
        
        internal static string S2connectedS2availableText {
            get {
                return ResourceManager.GetString("S2connectedS2availableText", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_1 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_1", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_10 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_10", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_2 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_2", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_3 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_3", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_4 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_4", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_5 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_5", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_6 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_6", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_7 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_7", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_8 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_8", resourceCulture);
            }
        }
        
        internal static string SalesForcePopupPage_9 {
            get {
                return ResourceManager.GetString("SalesForcePopupPage_9", resourceCulture);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveSelection {
            get {
                return ResourceManager.GetString("SaveSelection", resourceCulture);
            }
        }
        
        internal static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", resourceCulture);
            }
        }
        
        internal static string ScheduleActive {
            get {
                return ResourceManager.GetString("ScheduleActive", resourceCulture);
            }
        }
        
        internal static string ScheduleDate {
            get {
                return ResourceManager.GetString("ScheduleDate", resourceCulture);
            }
        }
        
        internal static string ScheduleNotSet {
            get {
                return ResourceManager.GetString("ScheduleNotSet", resourceCulture);
            }
        }
        
        internal static string SchedulerAlert {
            get {
                return ResourceManager.GetString("SchedulerAlert", resourceCulture);
            }
        }
        
        internal static string ScheduleSetSuccessfully {
            get {
                return ResourceManager.GetString("ScheduleSetSuccessfully", resourceCulture);
            }
        }
        
        internal static string SchuduledSaved {
            get {
                return ResourceManager.GetString("SchuduledSaved", resourceCulture);
            }
        }
        
        internal static string SchueduleSaveError {
            get {
                return ResourceManager.GetString("SchueduleSaveError", resourceCulture);
            }
        }
        
        internal static string sd {
            get {
                return ResourceManager.GetString("sd", resourceCulture);
            }
        }
        
        internal static string Select_Day {
            get {
                return ResourceManager.GetString("Select_Day", resourceCulture);
            }
        }
        
        internal static string Select_Time {
            get {
                return ResourceManager.GetString("Select_Time", resourceCulture);
            }
        }
        
        internal static string SelectAccount {
            get {
                return ResourceManager.GetString("SelectAccount", resourceCulture);
            }
        }
        
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        internal static string Send_Fault_Reset_Command {
            get {
                return ResourceManager.GetString("Send_Fault_Reset_Command", resourceCulture);
            }
        }
        
        internal static string SendingCommand {
            get {
                return ResourceManager.GetString("SendingCommand", resourceCulture);
            }
        }
        
        internal static string SendingCommandFailed {
            get {
                return ResourceManager.GetString("SendingCommandFailed", resourceCulture);
            }
        }
        
        internal static string SetSN {
            get {
                return ResourceManager.GetString("SetSN", resourceCulture);
            }
        }
        
        internal static string ShortCircuit {
            get {
                return ResourceManager.GetString("ShortCircuit", resourceCulture);
            }
        }
        
        internal static string ShortCircuitLedImage {
            get {
                return ResourceManager.GetString("ShortCircuitLedImage", resourceCulture);
            }
        }
        
        internal static string ShortCircuits {
            get {
                return ResourceManager.GetString("ShortCircuits", resourceCulture);
            }
        }
        
        internal static string Show_Message_Again {
            get {
                return ResourceManager.GetString("Show_Message_Again", resourceCulture);
            }
        }
        
        internal static string Shutdown {
            get {
                return ResourceManager.GetString("Shutdown", resourceCulture);
            }
        }
        
        internal static string SigningIn {
            get {
                return ResourceManager.GetString("SigningIn", resourceCulture);
            }
        }
        
        internal static string SignOff {
            get {
                return ResourceManager.GetString("SignOff", resourceCulture);
            }
        }
        
        internal static string SignOff_Confirmation {
            get {
                return ResourceManager.GetString("SignOff_Confirmation", resourceCulture);
            }
        }
        
        internal static string SignOff_Message {
            get {
                return ResourceManager.GetString("SignOff_Message", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_Assets {
            get {
                return ResourceManager.GetString("SingleSiteAssets_Assets", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_DetailsNotAvailable {
            get {
                return ResourceManager.GetString("SingleSiteAssets_DetailsNotAvailable", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_Events {
            get {
                return ResourceManager.GetString("SingleSiteAssets_Events", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_Sensors {
            get {
                return ResourceManager.GetString("SingleSiteAssets_Sensors", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_SensorsData {
            get {
                return ResourceManager.GetString("SingleSiteAssets_SensorsData", resourceCulture);
            }
        }
        
        internal static string SingleSiteAssets_ShowOnMap {
            get {
                return ResourceManager.GetString("SingleSiteAssets_ShowOnMap", resourceCulture);
            }
        }
        
        internal static string SiteAcknowledged_Acknowledged {
            get {
                return ResourceManager.GetString("SiteAcknowledged_Acknowledged", resourceCulture);
            }
        }
        
        internal static string SiteAcknowledged_At {
            get {
                return ResourceManager.GetString("SiteAcknowledged_At", resourceCulture);
            }
        }
        
        internal static string SiteAcknowledged_EventCode {
            get {
                return ResourceManager.GetString("SiteAcknowledged_EventCode", resourceCulture);
            }
        }
        
        internal static string SiteAcknowledged_NoAcknowledgedNotifications {
            get {
                return ResourceManager.GetString("SiteAcknowledged_NoAcknowledgedNotifications", resourceCulture);
            }
        }
        
        internal static string SiteNewNotifications_New {
            get {
                return ResourceManager.GetString("SiteNewNotifications_New", resourceCulture);
            }
        }
        
        internal static string SiteNewNotifications_YouHaveNoNewNotifications {
            get {
                return ResourceManager.GetString("SiteNewNotifications_YouHaveNoNewNotifications", resourceCulture);
            }
        }
        
        internal static string Source1 {
            get {
                return ResourceManager.GetString("Source1", resourceCulture);
            }
        }
        
        internal static string Source1Availability {
            get {
                return ResourceManager.GetString("Source1Availability", resourceCulture);
            }
        }
        
        internal static string Source1Available {
            get {
                return ResourceManager.GetString("Source1Available", resourceCulture);
            }
        }
        
        internal static string Source1AvailableLedColor {
            get {
                return ResourceManager.GetString("Source1AvailableLedColor", resourceCulture);
            }
        }
        
        internal static string Source1Connected {
            get {
                return ResourceManager.GetString("Source1Connected", resourceCulture);
            }
        }
        
        internal static string Source1ConnectedLedColor {
            get {
                return ResourceManager.GetString("Source1ConnectedLedColor", resourceCulture);
            }
        }
        
        internal static string Source1Data {
            get {
                return ResourceManager.GetString("Source1Data", resourceCulture);
            }
        }
        
        internal static string Source2 {
            get {
                return ResourceManager.GetString("Source2", resourceCulture);
            }
        }
        
        internal static string Source2Availability {
            get {
                return ResourceManager.GetString("Source2Availability", resourceCulture);
            }
        }
        
        internal static string Source2Available {
            get {
                return ResourceManager.GetString("Source2Available", resourceCulture);
            }
        }
        
        internal static string Source2AvailableLedColor {
            get {
                return ResourceManager.GetString("Source2AvailableLedColor", resourceCulture);
            }
        }
        
        internal static string Source2Connected {
            get {
                return ResourceManager.GetString("Source2Connected", resourceCulture);
            }
        }
        
        internal static string Source2ConnectedLedColor {
            get {
                return ResourceManager.GetString("Source2ConnectedLedColor", resourceCulture);
            }
        }
        
        internal static string Source2Data {
            get {
                return ResourceManager.GetString("Source2Data", resourceCulture);
            }
        }
        
        internal static string SourceAFrequencyOp {
            get {
                return ResourceManager.GetString("SourceAFrequencyOp", resourceCulture);
            }
        }
        
        internal static string SourceAL1L2Voltage {
            get {
                return ResourceManager.GetString("SourceAL1L2Voltage", resourceCulture);
            }
        }
        
        internal static string SourceAL1L3Voltage {
            get {
                return ResourceManager.GetString("SourceAL1L3Voltage", resourceCulture);
            }
        }
        
        internal static string SourceAL1NVoltage {
            get {
                return ResourceManager.GetString("SourceAL1NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceAL2L3Voltage {
            get {
                return ResourceManager.GetString("SourceAL2L3Voltage", resourceCulture);
            }
        }
        
        internal static string SourceAL2NVoltage {
            get {
                return ResourceManager.GetString("SourceAL2NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceAL3L1Voltage {
            get {
                return ResourceManager.GetString("SourceAL3L1Voltage", resourceCulture);
            }
        }
        
        internal static string SourceAL3NVoltage {
            get {
                return ResourceManager.GetString("SourceAL3NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceBFrequencyOp {
            get {
                return ResourceManager.GetString("SourceBFrequencyOp", resourceCulture);
            }
        }
        
        internal static string SourceBL1L2Voltage {
            get {
                return ResourceManager.GetString("SourceBL1L2Voltage", resourceCulture);
            }
        }
        
        internal static string SourceBL1NVoltage {
            get {
                return ResourceManager.GetString("SourceBL1NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceBL2L3Voltage {
            get {
                return ResourceManager.GetString("SourceBL2L3Voltage", resourceCulture);
            }
        }
        
        internal static string SourceBL2NVoltage {
            get {
                return ResourceManager.GetString("SourceBL2NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceBL3L1Voltage {
            get {
                return ResourceManager.GetString("SourceBL3L1Voltage", resourceCulture);
            }
        }
        
        internal static string SourceBL3NVoltage {
            get {
                return ResourceManager.GetString("SourceBL3NVoltage", resourceCulture);
            }
        }
        
        internal static string SourceData {
            get {
                return ResourceManager.GetString("SourceData", resourceCulture);
            }
        }
        
        internal static string Sources1Connected {
            get {
                return ResourceManager.GetString("Sources1Connected", resourceCulture);
            }
        }
        
        internal static string Sources2Connected {
            get {
                return ResourceManager.GetString("Sources2Connected", resourceCulture);
            }
        }
        
        internal static string SourceStatus {
            get {
                return ResourceManager.GetString("SourceStatus", resourceCulture);
            }
        }
        
        internal static string Spare {
            get {
                return ResourceManager.GetString("Spare", resourceCulture);
            }
        }
        
        internal static string Standby_Status {
            get {
                return ResourceManager.GetString("Standby_Status", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string Start_Generator {
            get {
                return ResourceManager.GetString("Start_Generator", resourceCulture);
            }
        }
        
        internal static string Start_Generator_with_No_load {
            get {
                return ResourceManager.GetString("Start_Generator_with_No_load", resourceCulture);
            }
        }
        
        internal static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        internal static string StartDateAlert {
            get {
                return ResourceManager.GetString("StartDateAlert", resourceCulture);
            }
        }
        
        internal static string StartTest {
            get {
                return ResourceManager.GetString("StartTest", resourceCulture);
            }
        }
        
        internal static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string Stop_Exercise {
            get {
                return ResourceManager.GetString("Stop_Exercise", resourceCulture);
            }
        }
        
        internal static string Stop_Generator {
            get {
                return ResourceManager.GetString("Stop_Generator", resourceCulture);
            }
        }
        
        internal static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        internal static string StopTest {
            get {
                return ResourceManager.GetString("StopTest", resourceCulture);
            }
        }
        
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        internal static string SupplyingLoad {
            get {
                return ResourceManager.GetString("SupplyingLoad", resourceCulture);
            }
        }
        
        internal static string SupplyingLoadLedImage {
            get {
                return ResourceManager.GetString("SupplyingLoadLedImage", resourceCulture);
            }
        }
        
        internal static string SupplyingLoads {
            get {
                return ResourceManager.GetString("SupplyingLoads", resourceCulture);
            }
        }
        
        internal static string SwitchLoadData_LoadData {
            get {
                return ResourceManager.GetString("SwitchLoadData_LoadData", resourceCulture);
            }
        }
        
        internal static string System_Data {
            get {
                return ResourceManager.GetString("System_Data", resourceCulture);
            }
        }
        
        internal static string TapHeretoSelect {
            get {
                return ResourceManager.GetString("TapHeretoSelect", resourceCulture);
            }
        }
        
        internal static string TemperatureCoolant {
            get {
                return ResourceManager.GetString("TemperatureCoolant", resourceCulture);
            }
        }
        
        internal static string TemperatureOil {
            get {
                return ResourceManager.GetString("TemperatureOil", resourceCulture);
            }
        }
        
        internal static string TestChamberTemp {
            get {
                return ResourceManager.GetString("TestChamberTemp", resourceCulture);
            }
        }
        
        internal static string TestChamberTemps {
            get {
                return ResourceManager.GetString("TestChamberTemps", resourceCulture);
            }
        }
        
        internal static string TestExerciseinProgress {
            get {
                return ResourceManager.GetString("TestExerciseinProgress", resourceCulture);
            }
        }
        
        internal static string TestExerciseinProgressLedColor {
            get {
                return ResourceManager.GetString("TestExerciseinProgressLedColor", resourceCulture);
            }
        }
        
        internal static string TestExercisesinProgress {
            get {
                return ResourceManager.GetString("TestExercisesinProgress", resourceCulture);
            }
        }
        
        internal static string TestModeisON {
            get {
                return ResourceManager.GetString("TestModeisON", resourceCulture);
            }
        }
        
        internal static string TextFontFamily {
            get {
                return ResourceManager.GetString("TextFontFamily", resourceCulture);
            }
        }
        
        internal static string The_exercise_will_repeat {
            get {
                return ResourceManager.GetString("The_exercise_will_repeat", resourceCulture);
            }
        }
        
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        internal static string To_Send_a {
            get {
                return ResourceManager.GetString("To_Send_a", resourceCulture);
            }
        }
        
        internal static string Totalkv {
            get {
                return ResourceManager.GetString("Totalkv", resourceCulture);
            }
        }
        
        internal static string TotalKva {
            get {
                return ResourceManager.GetString("TotalKva", resourceCulture);
            }
        }
        
        internal static string TotalKw {
            get {
                return ResourceManager.GetString("TotalKw", resourceCulture);
            }
        }
        
        internal static string TotalkWa {
            get {
                return ResourceManager.GetString("TotalkWa", resourceCulture);
            }
        }
        
        internal static string TotalKwh {
            get {
                return ResourceManager.GetString("TotalKwh", resourceCulture);
            }
        }
        
        internal static string TotalKwha {
            get {
                return ResourceManager.GetString("TotalKwha", resourceCulture);
            }
        }
        
        internal static string TotalPowerFactor {
            get {
                return ResourceManager.GetString("TotalPowerFactor", resourceCulture);
            }
        }
        
        internal static string TotalPowFactor {
            get {
                return ResourceManager.GetString("TotalPowFactor", resourceCulture);
            }
        }
        
        internal static string Transfer_Switch_Send {
            get {
                return ResourceManager.GetString("Transfer_Switch_Send", resourceCulture);
            }
        }
        
        internal static string TransferInhibit {
            get {
                return ResourceManager.GetString("TransferInhibit", resourceCulture);
            }
        }
        
        internal static string TransferInhibitLedColor {
            get {
                return ResourceManager.GetString("TransferInhibitLedColor", resourceCulture);
            }
        }
        
        internal static string TransfersInhibit {
            get {
                return ResourceManager.GetString("TransfersInhibit", resourceCulture);
            }
        }
        
        internal static string TransferSwitchKind {
            get {
                return ResourceManager.GetString("TransferSwitchKind", resourceCulture);
            }
        }
        
        internal static string Try_Again {
            get {
                return ResourceManager.GetString("Try_Again", resourceCulture);
            }
        }
        
        internal static string TSFrequency {
            get {
                return ResourceManager.GetString("TSFrequency", resourceCulture);
            }
        }
        
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        internal static string UnableGetGensetCommands {
            get {
                return ResourceManager.GetString("UnableGetGensetCommands", resourceCulture);
            }
        }
        
        internal static string UnableGetLatestTermsAndConditions {
            get {
                return ResourceManager.GetString("UnableGetLatestTermsAndConditions", resourceCulture);
            }
        }
        
        internal static string UnableGetStartTestCommands {
            get {
                return ResourceManager.GetString("UnableGetStartTestCommands", resourceCulture);
            }
        }
        
        internal static string UnableGetStopTestCommands {
            get {
                return ResourceManager.GetString("UnableGetStopTestCommands", resourceCulture);
            }
        }
        
        internal static string UnableStartGenset {
            get {
                return ResourceManager.GetString("UnableStartGenset", resourceCulture);
            }
        }
        
        internal static string UnableStartTest {
            get {
                return ResourceManager.GetString("UnableStartTest", resourceCulture);
            }
        }
        
        internal static string UnableStopGenset {
            get {
                return ResourceManager.GetString("UnableStopGenset", resourceCulture);
            }
        }
        
        internal static string UnableStopTest {
            get {
                return ResourceManager.GetString("UnableStopTest", resourceCulture);
            }
        }
        
        internal static string UnabletoGetDeviceCapabilities {
            get {
                return ResourceManager.GetString("UnabletoGetDeviceCapabilities", resourceCulture);
            }
        }
        
        internal static string UnabletogetlatestPrivacyPolicy {
            get {
                return ResourceManager.GetString("UnabletogetlatestPrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string Unabletologin {
            get {
                return ResourceManager.GetString("Unabletologin", resourceCulture);
            }
        }
        
        internal static string UnabletoProceedExerciseSchedule {
            get {
                return ResourceManager.GetString("UnabletoProceedExerciseSchedule", resourceCulture);
            }
        }
        
        internal static string UnableToSetSchedule {
            get {
                return ResourceManager.GetString("UnableToSetSchedule", resourceCulture);
            }
        }
        
        internal static string UnderFrequency {
            get {
                return ResourceManager.GetString("UnderFrequency", resourceCulture);
            }
        }
        
        internal static string UnderFrequencyLedImage {
            get {
                return ResourceManager.GetString("UnderFrequencyLedImage", resourceCulture);
            }
        }
        
        internal static string UnderFrequencys {
            get {
                return ResourceManager.GetString("UnderFrequencys", resourceCulture);
            }
        }
        
        internal static string UnitOfMeasure_Imperial {
            get {
                return ResourceManager.GetString("UnitOfMeasure_Imperial", resourceCulture);
            }
        }
        
        internal static string UnitOfMeasure_Metric {
            get {
                return ResourceManager.GetString("UnitOfMeasure_Metric", resourceCulture);
            }
        }
        
        internal static string UnKnown {
            get {
                return ResourceManager.GetString("UnKnown", resourceCulture);
            }
        }
        
        internal static string Updated_at {
            get {
                return ResourceManager.GetString("Updated_at", resourceCulture);
            }
        }
        
        internal static string Utility_Data {
            get {
                return ResourceManager.GetString("Utility_Data", resourceCulture);
            }
        }
        
        internal static string Utility_Power {
            get {
                return ResourceManager.GetString("Utility_Power", resourceCulture);
            }
        }
        
        internal static string UtilityCircuitBreakerTripped {
            get {
                return ResourceManager.GetString("UtilityCircuitBreakerTripped", resourceCulture);
            }
        }
        
        internal static string UtilityCircuitBreakerTrippedLedImage {
            get {
                return ResourceManager.GetString("UtilityCircuitBreakerTrippedLedImage", resourceCulture);
            }
        }
        
        internal static string UtilityCircuitBreakerTrippeds {
            get {
                return ResourceManager.GetString("UtilityCircuitBreakerTrippeds", resourceCulture);
            }
        }
        
        internal static string v {
            get {
                return ResourceManager.GetString("v", resourceCulture);
            }
        }
        
        internal static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
        
        internal static string VoltageBattery {
            get {
                return ResourceManager.GetString("VoltageBattery", resourceCulture);
            }
        }
        
        internal static string VoltageLL {
            get {
                return ResourceManager.GetString("VoltageLL", resourceCulture);
            }
        }
        
        internal static string VoltageLN {
            get {
                return ResourceManager.GetString("VoltageLN", resourceCulture);
            }
        }
        
        internal static string Warm_Up {
            get {
                return ResourceManager.GetString("Warm_Up", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string WarningPage_NoSitesInWarning {
            get {
                return ResourceManager.GetString("WarningPage_NoSitesInWarning", resourceCulture);
            }
        }
        
        internal static string WarningPage_Warnings {
            get {
                return ResourceManager.GetString("WarningPage_Warnings", resourceCulture);
            }
        }
        
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        internal static string Welcome_Message {
            get {
                return ResourceManager.GetString("Welcome_Message", resourceCulture);
            }
        }
        
        internal static string White {
            get {
                return ResourceManager.GetString("White", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
