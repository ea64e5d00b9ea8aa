#pragma warning disable 1591

namespace WaterMonitor.WaterMonitorServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Unit", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class Unit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ADDRESSField;
        
        private string UNITCODEField;
        
        private string CollectSitesField;
        
        private int IDField;
        
        private string IsDenizenGroupField;
        
        private string LINKMANField;
        
        private string UNITNAMEField;
        
        private string PhoneNumberField;
        
        private string PostCodeField;
        
        private string StateField;
        
        private string AREAField;
        
        private string STREETField;
        
        private string HEADField;
        
        private string HEADTELPHONEField;
        
        private string HEADMOBILEPHONEField;
        
        private string LINKMANTELField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ADDRESS {
            get {
                return this.ADDRESSField;
            }
            set {
                if ((object.ReferenceEquals(this.ADDRESSField, value) != true)) {
                    this.ADDRESSField = value;
                    this.RaisePropertyChanged("ADDRESS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UNITCODE {
            get {
                return this.UNITCODEField;
            }
            set {
                if ((object.ReferenceEquals(this.UNITCODEField, value) != true)) {
                    this.UNITCODEField = value;
                    this.RaisePropertyChanged("UNITCODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectSites {
            get {
                return this.CollectSitesField;
            }
            set {
                if ((object.ReferenceEquals(this.CollectSitesField, value) != true)) {
                    this.CollectSitesField = value;
                    this.RaisePropertyChanged("CollectSites");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDenizenGroup {
            get {
                return this.IsDenizenGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.IsDenizenGroupField, value) != true)) {
                    this.IsDenizenGroupField = value;
                    this.RaisePropertyChanged("IsDenizenGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LINKMAN {
            get {
                return this.LINKMANField;
            }
            set {
                if ((object.ReferenceEquals(this.LINKMANField, value) != true)) {
                    this.LINKMANField = value;
                    this.RaisePropertyChanged("LINKMAN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UNITNAME {
            get {
                return this.UNITNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.UNITNAMEField, value) != true)) {
                    this.UNITNAMEField = value;
                    this.RaisePropertyChanged("UNITNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostCode {
            get {
                return this.PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostCodeField, value) != true)) {
                    this.PostCodeField = value;
                    this.RaisePropertyChanged("PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AREA {
            get {
                return this.AREAField;
            }
            set {
                if ((object.ReferenceEquals(this.AREAField, value) != true)) {
                    this.AREAField = value;
                    this.RaisePropertyChanged("AREA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STREET {
            get {
                return this.STREETField;
            }
            set {
                if ((object.ReferenceEquals(this.STREETField, value) != true)) {
                    this.STREETField = value;
                    this.RaisePropertyChanged("STREET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HEAD {
            get {
                return this.HEADField;
            }
            set {
                if ((object.ReferenceEquals(this.HEADField, value) != true)) {
                    this.HEADField = value;
                    this.RaisePropertyChanged("HEAD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HEADTELPHONE {
            get {
                return this.HEADTELPHONEField;
            }
            set {
                if ((object.ReferenceEquals(this.HEADTELPHONEField, value) != true)) {
                    this.HEADTELPHONEField = value;
                    this.RaisePropertyChanged("HEADTELPHONE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HEADMOBILEPHONE {
            get {
                return this.HEADMOBILEPHONEField;
            }
            set {
                if ((object.ReferenceEquals(this.HEADMOBILEPHONEField, value) != true)) {
                    this.HEADMOBILEPHONEField = value;
                    this.RaisePropertyChanged("HEADMOBILEPHONE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LINKMANTEL {
            get {
                return this.LINKMANTELField;
            }
            set {
                if ((object.ReferenceEquals(this.LINKMANTELField, value) != true)) {
                    this.LINKMANTELField = value;
                    this.RaisePropertyChanged("LINKMANTEL");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectSite", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class CollectSite : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> ComCHField;
        
        private int ComEADRField;
        
        private int ComEBDRField;
        
        private System.Nullable<int> ComTimeoutField;
        
        private System.Nullable<int> DelayOfDataField;
        
        private string DevCodeField;
        
        private System.Nullable<int> GTDRField;
        
        private System.Nullable<int> GTReTransField;
        
        private System.Nullable<int> IDField;
        
        private System.Nullable<int> IsCollectGPRSField;
        
        private System.Nullable<int> IsCollectSiteGroupField;
        
        private string IsValidField;
        
        private System.Nullable<int> LongtimesOfFlowField;
        
        private string MACAddressField;
        
        private System.Nullable<decimal> MaxQ_Q0Field;
        
        private System.Nullable<decimal> MinQ_Q0Field;
        
        private string ModelField;
        
        private System.Nullable<int> NoUseBreakFlowField;
        
        private string NoUseBreakFlowResultField;
        
        private System.Nullable<int> NoUsePipeFlowField;
        
        private string NoUsePipeFlowResultField;
        
        private System.Nullable<int> NoWaterClosingLimitField;
        
        private System.Nullable<int> NoWaterFlowDirectionField;
        
        private string OtherSettingsField;
        
        private string SiteCodeField;
        
        private string UnitCodeField;
        
        private string VersionField;
        
        private int FixtureIDField;
        
        private string LongitudeField;
        
        private string LatitudeField;
        
        private string AddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ComCH {
            get {
                return this.ComCHField;
            }
            set {
                if ((this.ComCHField.Equals(value) != true)) {
                    this.ComCHField = value;
                    this.RaisePropertyChanged("ComCH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ComEADR {
            get {
                return this.ComEADRField;
            }
            set {
                if ((this.ComEADRField.Equals(value) != true)) {
                    this.ComEADRField = value;
                    this.RaisePropertyChanged("ComEADR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ComEBDR {
            get {
                return this.ComEBDRField;
            }
            set {
                if ((this.ComEBDRField.Equals(value) != true)) {
                    this.ComEBDRField = value;
                    this.RaisePropertyChanged("ComEBDR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ComTimeout {
            get {
                return this.ComTimeoutField;
            }
            set {
                if ((this.ComTimeoutField.Equals(value) != true)) {
                    this.ComTimeoutField = value;
                    this.RaisePropertyChanged("ComTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DelayOfData {
            get {
                return this.DelayOfDataField;
            }
            set {
                if ((this.DelayOfDataField.Equals(value) != true)) {
                    this.DelayOfDataField = value;
                    this.RaisePropertyChanged("DelayOfData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevCode {
            get {
                return this.DevCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevCodeField, value) != true)) {
                    this.DevCodeField = value;
                    this.RaisePropertyChanged("DevCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GTDR {
            get {
                return this.GTDRField;
            }
            set {
                if ((this.GTDRField.Equals(value) != true)) {
                    this.GTDRField = value;
                    this.RaisePropertyChanged("GTDR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GTReTrans {
            get {
                return this.GTReTransField;
            }
            set {
                if ((this.GTReTransField.Equals(value) != true)) {
                    this.GTReTransField = value;
                    this.RaisePropertyChanged("GTReTrans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsCollectGPRS {
            get {
                return this.IsCollectGPRSField;
            }
            set {
                if ((this.IsCollectGPRSField.Equals(value) != true)) {
                    this.IsCollectGPRSField = value;
                    this.RaisePropertyChanged("IsCollectGPRS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsCollectSiteGroup {
            get {
                return this.IsCollectSiteGroupField;
            }
            set {
                if ((this.IsCollectSiteGroupField.Equals(value) != true)) {
                    this.IsCollectSiteGroupField = value;
                    this.RaisePropertyChanged("IsCollectSiteGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsValid {
            get {
                return this.IsValidField;
            }
            set {
                if ((object.ReferenceEquals(this.IsValidField, value) != true)) {
                    this.IsValidField = value;
                    this.RaisePropertyChanged("IsValid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LongtimesOfFlow {
            get {
                return this.LongtimesOfFlowField;
            }
            set {
                if ((this.LongtimesOfFlowField.Equals(value) != true)) {
                    this.LongtimesOfFlowField = value;
                    this.RaisePropertyChanged("LongtimesOfFlow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MACAddress {
            get {
                return this.MACAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.MACAddressField, value) != true)) {
                    this.MACAddressField = value;
                    this.RaisePropertyChanged("MACAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MaxQ_Q0 {
            get {
                return this.MaxQ_Q0Field;
            }
            set {
                if ((this.MaxQ_Q0Field.Equals(value) != true)) {
                    this.MaxQ_Q0Field = value;
                    this.RaisePropertyChanged("MaxQ_Q0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinQ_Q0 {
            get {
                return this.MinQ_Q0Field;
            }
            set {
                if ((this.MinQ_Q0Field.Equals(value) != true)) {
                    this.MinQ_Q0Field = value;
                    this.RaisePropertyChanged("MinQ_Q0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelField, value) != true)) {
                    this.ModelField = value;
                    this.RaisePropertyChanged("Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NoUseBreakFlow {
            get {
                return this.NoUseBreakFlowField;
            }
            set {
                if ((this.NoUseBreakFlowField.Equals(value) != true)) {
                    this.NoUseBreakFlowField = value;
                    this.RaisePropertyChanged("NoUseBreakFlow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoUseBreakFlowResult {
            get {
                return this.NoUseBreakFlowResultField;
            }
            set {
                if ((object.ReferenceEquals(this.NoUseBreakFlowResultField, value) != true)) {
                    this.NoUseBreakFlowResultField = value;
                    this.RaisePropertyChanged("NoUseBreakFlowResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NoUsePipeFlow {
            get {
                return this.NoUsePipeFlowField;
            }
            set {
                if ((this.NoUsePipeFlowField.Equals(value) != true)) {
                    this.NoUsePipeFlowField = value;
                    this.RaisePropertyChanged("NoUsePipeFlow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoUsePipeFlowResult {
            get {
                return this.NoUsePipeFlowResultField;
            }
            set {
                if ((object.ReferenceEquals(this.NoUsePipeFlowResultField, value) != true)) {
                    this.NoUsePipeFlowResultField = value;
                    this.RaisePropertyChanged("NoUsePipeFlowResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NoWaterClosingLimit {
            get {
                return this.NoWaterClosingLimitField;
            }
            set {
                if ((this.NoWaterClosingLimitField.Equals(value) != true)) {
                    this.NoWaterClosingLimitField = value;
                    this.RaisePropertyChanged("NoWaterClosingLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NoWaterFlowDirection {
            get {
                return this.NoWaterFlowDirectionField;
            }
            set {
                if ((this.NoWaterFlowDirectionField.Equals(value) != true)) {
                    this.NoWaterFlowDirectionField = value;
                    this.RaisePropertyChanged("NoWaterFlowDirection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherSettings {
            get {
                return this.OtherSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherSettingsField, value) != true)) {
                    this.OtherSettingsField = value;
                    this.RaisePropertyChanged("OtherSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteCode {
            get {
                return this.SiteCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteCodeField, value) != true)) {
                    this.SiteCodeField = value;
                    this.RaisePropertyChanged("SiteCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitCode {
            get {
                return this.UnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitCodeField, value) != true)) {
                    this.UnitCodeField = value;
                    this.RaisePropertyChanged("UnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FixtureID {
            get {
                return this.FixtureIDField;
            }
            set {
                if ((this.FixtureIDField.Equals(value) != true)) {
                    this.FixtureIDField = value;
                    this.RaisePropertyChanged("FixtureID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LongitudeField, value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.LatitudeField, value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Area", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class Area : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AreaLevelField;
        
        private string AreaNameField;
        
        private System.Nullable<int> BaseTypeField;
        
        private int IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AreaLevel {
            get {
                return this.AreaLevelField;
            }
            set {
                if ((this.AreaLevelField.Equals(value) != true)) {
                    this.AreaLevelField = value;
                    this.RaisePropertyChanged("AreaLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AreaName {
            get {
                return this.AreaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AreaNameField, value) != true)) {
                    this.AreaNameField = value;
                    this.RaisePropertyChanged("AreaName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BaseType {
            get {
                return this.BaseTypeField;
            }
            set {
                if ((this.BaseTypeField.Equals(value) != true)) {
                    this.BaseTypeField = value;
                    this.RaisePropertyChanged("BaseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Street", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class Street : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string StreetNameField;
        
        private int UnitIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetName {
            get {
                return this.StreetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetNameField, value) != true)) {
                    this.StreetNameField = value;
                    this.RaisePropertyChanged("StreetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnitID {
            get {
                return this.UnitIDField;
            }
            set {
                if ((this.UnitIDField.Equals(value) != true)) {
                    this.UnitIDField = value;
                    this.RaisePropertyChanged("UnitID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Phone", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class Phone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string PhoneCodeField;
        
        private string PhoneNameField;
        
        private string PhoneNumberField;
        
        private int UnitIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneCode {
            get {
                return this.PhoneCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneCodeField, value) != true)) {
                    this.PhoneCodeField = value;
                    this.RaisePropertyChanged("PhoneCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneName {
            get {
                return this.PhoneNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNameField, value) != true)) {
                    this.PhoneNameField = value;
                    this.RaisePropertyChanged("PhoneName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnitID {
            get {
                return this.UnitIDField;
            }
            set {
                if ((this.UnitIDField.Equals(value) != true)) {
                    this.UnitIDField = value;
                    this.RaisePropertyChanged("UnitID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sa_User", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class Sa_User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string USERNAMEField;
        
        private string NameField;
        
        private string PASSWORDField;
        
        private string USERTYPEField;
        
        private System.DateTime ShiYongQiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USERNAME {
            get {
                return this.USERNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.USERNAMEField, value) != true)) {
                    this.USERNAMEField = value;
                    this.RaisePropertyChanged("USERNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASSWORD {
            get {
                return this.PASSWORDField;
            }
            set {
                if ((object.ReferenceEquals(this.PASSWORDField, value) != true)) {
                    this.PASSWORDField = value;
                    this.RaisePropertyChanged("PASSWORD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USERTYPE {
            get {
                return this.USERTYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.USERTYPEField, value) != true)) {
                    this.USERTYPEField = value;
                    this.RaisePropertyChanged("USERTYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ShiYongQi {
            get {
                return this.ShiYongQiField;
            }
            set {
                if ((this.ShiYongQiField.Equals(value) != true)) {
                    this.ShiYongQiField = value;
                    this.RaisePropertyChanged("ShiYongQi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RealTimeData", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class RealTimeData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int AFSSTATUSField;
        
        private int AHUASTATUSField;
        
        private int ALMSTATUSField;
        
        private System.Nullable<System.DateTime> DateField;
        
        private string DevCodeField;
        
        private int FixtureIDField;
        
        private int INSVLUEField;
        
        private int IORSTATUSField;
        
        private int STATUSField;
        
        private System.Nullable<int> SumPause1Field;
        
        private System.Nullable<int> SumPause2Field;
        
        private System.Nullable<decimal> SumPausePositiveField;
        
        private System.Nullable<decimal> SumPauseReverseField;
        
        private System.Nullable<decimal> SumPluseField;
        
        private System.Nullable<int> SumPluse_PositiveField;
        
        private System.Nullable<int> SumPluse_ReverseField;
        
        private int TSTATUSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AFSSTATUS {
            get {
                return this.AFSSTATUSField;
            }
            set {
                if ((this.AFSSTATUSField.Equals(value) != true)) {
                    this.AFSSTATUSField = value;
                    this.RaisePropertyChanged("AFSSTATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AHUASTATUS {
            get {
                return this.AHUASTATUSField;
            }
            set {
                if ((this.AHUASTATUSField.Equals(value) != true)) {
                    this.AHUASTATUSField = value;
                    this.RaisePropertyChanged("AHUASTATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ALMSTATUS {
            get {
                return this.ALMSTATUSField;
            }
            set {
                if ((this.ALMSTATUSField.Equals(value) != true)) {
                    this.ALMSTATUSField = value;
                    this.RaisePropertyChanged("ALMSTATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevCode {
            get {
                return this.DevCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevCodeField, value) != true)) {
                    this.DevCodeField = value;
                    this.RaisePropertyChanged("DevCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FixtureID {
            get {
                return this.FixtureIDField;
            }
            set {
                if ((this.FixtureIDField.Equals(value) != true)) {
                    this.FixtureIDField = value;
                    this.RaisePropertyChanged("FixtureID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int INSVLUE {
            get {
                return this.INSVLUEField;
            }
            set {
                if ((this.INSVLUEField.Equals(value) != true)) {
                    this.INSVLUEField = value;
                    this.RaisePropertyChanged("INSVLUE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IORSTATUS {
            get {
                return this.IORSTATUSField;
            }
            set {
                if ((this.IORSTATUSField.Equals(value) != true)) {
                    this.IORSTATUSField = value;
                    this.RaisePropertyChanged("IORSTATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int STATUS {
            get {
                return this.STATUSField;
            }
            set {
                if ((this.STATUSField.Equals(value) != true)) {
                    this.STATUSField = value;
                    this.RaisePropertyChanged("STATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPause1 {
            get {
                return this.SumPause1Field;
            }
            set {
                if ((this.SumPause1Field.Equals(value) != true)) {
                    this.SumPause1Field = value;
                    this.RaisePropertyChanged("SumPause1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPause2 {
            get {
                return this.SumPause2Field;
            }
            set {
                if ((this.SumPause2Field.Equals(value) != true)) {
                    this.SumPause2Field = value;
                    this.RaisePropertyChanged("SumPause2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPausePositive {
            get {
                return this.SumPausePositiveField;
            }
            set {
                if ((this.SumPausePositiveField.Equals(value) != true)) {
                    this.SumPausePositiveField = value;
                    this.RaisePropertyChanged("SumPausePositive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPauseReverse {
            get {
                return this.SumPauseReverseField;
            }
            set {
                if ((this.SumPauseReverseField.Equals(value) != true)) {
                    this.SumPauseReverseField = value;
                    this.RaisePropertyChanged("SumPauseReverse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPluse {
            get {
                return this.SumPluseField;
            }
            set {
                if ((this.SumPluseField.Equals(value) != true)) {
                    this.SumPluseField = value;
                    this.RaisePropertyChanged("SumPluse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPluse_Positive {
            get {
                return this.SumPluse_PositiveField;
            }
            set {
                if ((this.SumPluse_PositiveField.Equals(value) != true)) {
                    this.SumPluse_PositiveField = value;
                    this.RaisePropertyChanged("SumPluse_Positive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPluse_Reverse {
            get {
                return this.SumPluse_ReverseField;
            }
            set {
                if ((this.SumPluse_ReverseField.Equals(value) != true)) {
                    this.SumPluse_ReverseField = value;
                    this.RaisePropertyChanged("SumPluse_Reverse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TSTATUS {
            get {
                return this.TSTATUSField;
            }
            set {
                if ((this.TSTATUSField.Equals(value) != true)) {
                    this.TSTATUSField = value;
                    this.RaisePropertyChanged("TSTATUS");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistData", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class HistData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> DateField;
        
        private string DevCodeField;
        
        private int FixtureIDField;
        
        private System.Nullable<decimal> PluseField;
        
        private System.Nullable<decimal> Pluse_PositiveField;
        
        private System.Nullable<decimal> Pluse_ReverseField;
        
        private System.Nullable<int> SumPause1Field;
        
        private System.Nullable<int> SumPause2Field;
        
        private System.Nullable<decimal> SumPausePositiveField;
        
        private System.Nullable<decimal> SumPauseReverseField;
        
        private System.Nullable<decimal> SumPluseField;
        
        private System.Nullable<int> SumPluse_PositiveField;
        
        private System.Nullable<int> SumPluse_ReverseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevCode {
            get {
                return this.DevCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevCodeField, value) != true)) {
                    this.DevCodeField = value;
                    this.RaisePropertyChanged("DevCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FixtureID {
            get {
                return this.FixtureIDField;
            }
            set {
                if ((this.FixtureIDField.Equals(value) != true)) {
                    this.FixtureIDField = value;
                    this.RaisePropertyChanged("FixtureID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pluse {
            get {
                return this.PluseField;
            }
            set {
                if ((this.PluseField.Equals(value) != true)) {
                    this.PluseField = value;
                    this.RaisePropertyChanged("Pluse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pluse_Positive {
            get {
                return this.Pluse_PositiveField;
            }
            set {
                if ((this.Pluse_PositiveField.Equals(value) != true)) {
                    this.Pluse_PositiveField = value;
                    this.RaisePropertyChanged("Pluse_Positive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pluse_Reverse {
            get {
                return this.Pluse_ReverseField;
            }
            set {
                if ((this.Pluse_ReverseField.Equals(value) != true)) {
                    this.Pluse_ReverseField = value;
                    this.RaisePropertyChanged("Pluse_Reverse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPause1 {
            get {
                return this.SumPause1Field;
            }
            set {
                if ((this.SumPause1Field.Equals(value) != true)) {
                    this.SumPause1Field = value;
                    this.RaisePropertyChanged("SumPause1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPause2 {
            get {
                return this.SumPause2Field;
            }
            set {
                if ((this.SumPause2Field.Equals(value) != true)) {
                    this.SumPause2Field = value;
                    this.RaisePropertyChanged("SumPause2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPausePositive {
            get {
                return this.SumPausePositiveField;
            }
            set {
                if ((this.SumPausePositiveField.Equals(value) != true)) {
                    this.SumPausePositiveField = value;
                    this.RaisePropertyChanged("SumPausePositive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPauseReverse {
            get {
                return this.SumPauseReverseField;
            }
            set {
                if ((this.SumPauseReverseField.Equals(value) != true)) {
                    this.SumPauseReverseField = value;
                    this.RaisePropertyChanged("SumPauseReverse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumPluse {
            get {
                return this.SumPluseField;
            }
            set {
                if ((this.SumPluseField.Equals(value) != true)) {
                    this.SumPluseField = value;
                    this.RaisePropertyChanged("SumPluse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPluse_Positive {
            get {
                return this.SumPluse_PositiveField;
            }
            set {
                if ((this.SumPluse_PositiveField.Equals(value) != true)) {
                    this.SumPluse_PositiveField = value;
                    this.RaisePropertyChanged("SumPluse_Positive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SumPluse_Reverse {
            get {
                return this.SumPluse_ReverseField;
            }
            set {
                if ((this.SumPluse_ReverseField.Equals(value) != true)) {
                    this.SumPluse_ReverseField = value;
                    this.RaisePropertyChanged("SumPluse_Reverse");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QiYeShuJuTongJi", Namespace="http://schemas.datacontract.org/2004/07/WaterMonitor.Web")]
    public partial class QiYeShuJuTongJi : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> MaxValueField;
        
        private System.Nullable<System.DateTime> MaxValueTableNameField;
        
        private System.Nullable<decimal> MinValueField;
        
        private System.Nullable<System.DateTime> MinValueTableNameField;
        
        private System.Nullable<decimal> SumValueField;
        
        private string UnitNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MaxValue {
            get {
                return this.MaxValueField;
            }
            set {
                if ((this.MaxValueField.Equals(value) != true)) {
                    this.MaxValueField = value;
                    this.RaisePropertyChanged("MaxValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxValueTableName {
            get {
                return this.MaxValueTableNameField;
            }
            set {
                if ((this.MaxValueTableNameField.Equals(value) != true)) {
                    this.MaxValueTableNameField = value;
                    this.RaisePropertyChanged("MaxValueTableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MinValue {
            get {
                return this.MinValueField;
            }
            set {
                if ((this.MinValueField.Equals(value) != true)) {
                    this.MinValueField = value;
                    this.RaisePropertyChanged("MinValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MinValueTableName {
            get {
                return this.MinValueTableNameField;
            }
            set {
                if ((this.MinValueTableNameField.Equals(value) != true)) {
                    this.MinValueTableNameField = value;
                    this.RaisePropertyChanged("MinValueTableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SumValue {
            get {
                return this.SumValueField;
            }
            set {
                if ((this.SumValueField.Equals(value) != true)) {
                    this.SumValueField = value;
                    this.RaisePropertyChanged("SumValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitName {
            get {
                return this.UnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitNameField, value) != true)) {
                    this.UnitNameField = value;
                    this.RaisePropertyChanged("UnitName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WaterMonitorServiceRef.WaterMonitorService")]
    public interface WaterMonitorService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetUnitList", ReplyAction="http://tempuri.org/WaterMonitorService/GetUnitListResponse")]
        System.IAsyncResult BeginGetUnitList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit> EndGetUnitList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetCollectSiteList", ReplyAction="http://tempuri.org/WaterMonitorService/GetCollectSiteListResponse")]
        System.IAsyncResult BeginGetCollectSiteList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> EndGetCollectSiteList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetAreaList", ReplyAction="http://tempuri.org/WaterMonitorService/GetAreaListResponse")]
        System.IAsyncResult BeginGetAreaList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area> EndGetAreaList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendArea", ReplyAction="http://tempuri.org/WaterMonitorService/AppendAreaResponse")]
        System.IAsyncResult BeginAppendArea(Area area, System.AsyncCallback callback, object asyncState);
        
        void EndAppendArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeleteArea", ReplyAction="http://tempuri.org/WaterMonitorService/DeleteAreaResponse")]
        System.IAsyncResult BeginDeleteArea(Area area, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetStreetList", ReplyAction="http://tempuri.org/WaterMonitorService/GetStreetListResponse")]
        System.IAsyncResult BeginGetStreetList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street> EndGetStreetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendStreet", ReplyAction="http://tempuri.org/WaterMonitorService/AppendStreetResponse")]
        System.IAsyncResult BeginAppendStreet(Street street, System.AsyncCallback callback, object asyncState);
        
        void EndAppendStreet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeleteStreet", ReplyAction="http://tempuri.org/WaterMonitorService/DeleteStreetResponse")]
        System.IAsyncResult BeginDeleteStreet(Street street, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStreet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetPhoneList", ReplyAction="http://tempuri.org/WaterMonitorService/GetPhoneListResponse")]
        System.IAsyncResult BeginGetPhoneList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone> EndGetPhoneList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendPhone", ReplyAction="http://tempuri.org/WaterMonitorService/AppendPhoneResponse")]
        System.IAsyncResult BeginAppendPhone(Phone phone, System.AsyncCallback callback, object asyncState);
        
        void EndAppendPhone(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeletePhone", ReplyAction="http://tempuri.org/WaterMonitorService/DeletePhoneResponse")]
        System.IAsyncResult BeginDeletePhone(Phone phone, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePhone(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetUserList", ReplyAction="http://tempuri.org/WaterMonitorService/GetUserListResponse")]
        System.IAsyncResult BeginGetUserList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User> EndGetUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendUser", ReplyAction="http://tempuri.org/WaterMonitorService/AppendUserResponse")]
        System.IAsyncResult BeginAppendUser(Sa_User user, System.AsyncCallback callback, object asyncState);
        
        void EndAppendUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeleteUser", ReplyAction="http://tempuri.org/WaterMonitorService/DeleteUserResponse")]
        System.IAsyncResult BeginDeleteUser(Sa_User user, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendUnit", ReplyAction="http://tempuri.org/WaterMonitorService/AppendUnitResponse")]
        System.IAsyncResult BeginAppendUnit(Unit unit, System.AsyncCallback callback, object asyncState);
        
        void EndAppendUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/ModifyUnit", ReplyAction="http://tempuri.org/WaterMonitorService/ModifyUnitResponse")]
        System.IAsyncResult BeginModifyUnit(Unit unit, System.AsyncCallback callback, object asyncState);
        
        void EndModifyUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeleteUnit", ReplyAction="http://tempuri.org/WaterMonitorService/DeleteUnitResponse")]
        System.IAsyncResult BeginDeleteUnit(Unit unit, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetCollectSiteOfUnit", ReplyAction="http://tempuri.org/WaterMonitorService/GetCollectSiteOfUnitResponse")]
        System.IAsyncResult BeginGetCollectSiteOfUnit(string unitCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> EndGetCollectSiteOfUnit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/AppendCollectSite", ReplyAction="http://tempuri.org/WaterMonitorService/AppendCollectSiteResponse")]
        System.IAsyncResult BeginAppendCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState);
        
        void EndAppendCollectSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/ModifyCollectSite", ReplyAction="http://tempuri.org/WaterMonitorService/ModifyCollectSiteResponse")]
        System.IAsyncResult BeginModifyCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState);
        
        void EndModifyCollectSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/DeleteCollectSite", ReplyAction="http://tempuri.org/WaterMonitorService/DeleteCollectSiteResponse")]
        System.IAsyncResult BeginDeleteCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCollectSite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetRealTimeDataList", ReplyAction="http://tempuri.org/WaterMonitorService/GetRealTimeDataListResponse")]
        System.IAsyncResult BeginGetRealTimeDataList(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData> EndGetRealTimeDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/CreateRealTimeDataReport", ReplyAction="http://tempuri.org/WaterMonitorService/CreateRealTimeDataReportResponse")]
        System.IAsyncResult BeginCreateRealTimeDataReport(string title, System.Collections.Generic.List<RealTimeData> realTimeDataList, System.AsyncCallback callback, object asyncState);
        
        string EndCreateRealTimeDataReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetDayHistDataList", ReplyAction="http://tempuri.org/WaterMonitorService/GetDayHistDataListResponse")]
        System.IAsyncResult BeginGetDayHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> EndGetDayHistDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetDayHistDataCount", ReplyAction="http://tempuri.org/WaterMonitorService/GetDayHistDataCountResponse")]
        System.IAsyncResult BeginGetDayHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState);
        
        int EndGetDayHistDataCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetMonthHistDataList", ReplyAction="http://tempuri.org/WaterMonitorService/GetMonthHistDataListResponse")]
        System.IAsyncResult BeginGetMonthHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> EndGetMonthHistDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetMonthHistDataCount", ReplyAction="http://tempuri.org/WaterMonitorService/GetMonthHistDataCountResponse")]
        System.IAsyncResult BeginGetMonthHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState);
        
        int EndGetMonthHistDataCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/CreateHistDataReport", ReplyAction="http://tempuri.org/WaterMonitorService/CreateHistDataReportResponse")]
        System.IAsyncResult BeginCreateHistDataReport(string title, System.Collections.Generic.List<HistData> histDataList, System.AsyncCallback callback, object asyncState);
        
        string EndCreateHistDataReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/CreateQiYeShuJuTongJiReport", ReplyAction="http://tempuri.org/WaterMonitorService/CreateQiYeShuJuTongJiReportResponse")]
        System.IAsyncResult BeginCreateQiYeShuJuTongJiReport(string title, System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList, System.AsyncCallback callback, object asyncState);
        
        string EndCreateQiYeShuJuTongJiReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WaterMonitorService/GetQiYeShuJuTongJiList", ReplyAction="http://tempuri.org/WaterMonitorService/GetQiYeShuJuTongJiListResponse")]
        System.IAsyncResult BeginGetQiYeShuJuTongJiList(System.Collections.Generic.List<string> unitNameList, string tableName, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi> EndGetQiYeShuJuTongJiList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetUnitListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<Unit> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Unit>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCollectSiteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectSiteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<CollectSite> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CollectSite>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetAreaListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAreaListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<Area> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Area>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStreetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStreetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<Street> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Street>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetPhoneListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPhoneListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<Phone> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Phone>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<Sa_User> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<Sa_User>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCollectSiteOfUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCollectSiteOfUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<CollectSite> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<CollectSite>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetRealTimeDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRealTimeDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<RealTimeData> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<RealTimeData>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CreateRealTimeDataReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateRealTimeDataReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetDayHistDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDayHistDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<HistData> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<HistData>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetDayHistDataCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDayHistDataCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetMonthHistDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMonthHistDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<HistData> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<HistData>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetMonthHistDataCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMonthHistDataCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CreateHistDataReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateHistDataReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class CreateQiYeShuJuTongJiReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateQiYeShuJuTongJiReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetQiYeShuJuTongJiListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQiYeShuJuTongJiListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<QiYeShuJuTongJi> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<QiYeShuJuTongJi>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WaterMonitorServiceClient : System.ServiceModel.ClientBase<WaterMonitorService>, WaterMonitorService {
        
        private BeginOperationDelegate onBeginGetUnitListDelegate;
        
        private EndOperationDelegate onEndGetUnitListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUnitListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCollectSiteListDelegate;
        
        private EndOperationDelegate onEndGetCollectSiteListDelegate;
        
        private System.Threading.SendOrPostCallback onGetCollectSiteListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAreaListDelegate;
        
        private EndOperationDelegate onEndGetAreaListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAreaListCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendAreaDelegate;
        
        private EndOperationDelegate onEndAppendAreaDelegate;
        
        private System.Threading.SendOrPostCallback onAppendAreaCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteAreaDelegate;
        
        private EndOperationDelegate onEndDeleteAreaDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteAreaCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStreetListDelegate;
        
        private EndOperationDelegate onEndGetStreetListDelegate;
        
        private System.Threading.SendOrPostCallback onGetStreetListCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendStreetDelegate;
        
        private EndOperationDelegate onEndAppendStreetDelegate;
        
        private System.Threading.SendOrPostCallback onAppendStreetCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteStreetDelegate;
        
        private EndOperationDelegate onEndDeleteStreetDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteStreetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPhoneListDelegate;
        
        private EndOperationDelegate onEndGetPhoneListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhoneListCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendPhoneDelegate;
        
        private EndOperationDelegate onEndAppendPhoneDelegate;
        
        private System.Threading.SendOrPostCallback onAppendPhoneCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeletePhoneDelegate;
        
        private EndOperationDelegate onEndDeletePhoneDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhoneCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserListDelegate;
        
        private EndOperationDelegate onEndGetUserListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserListCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendUserDelegate;
        
        private EndOperationDelegate onEndAppendUserDelegate;
        
        private System.Threading.SendOrPostCallback onAppendUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteUserDelegate;
        
        private EndOperationDelegate onEndDeleteUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendUnitDelegate;
        
        private EndOperationDelegate onEndAppendUnitDelegate;
        
        private System.Threading.SendOrPostCallback onAppendUnitCompletedDelegate;
        
        private BeginOperationDelegate onBeginModifyUnitDelegate;
        
        private EndOperationDelegate onEndModifyUnitDelegate;
        
        private System.Threading.SendOrPostCallback onModifyUnitCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteUnitDelegate;
        
        private EndOperationDelegate onEndDeleteUnitDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteUnitCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCollectSiteOfUnitDelegate;
        
        private EndOperationDelegate onEndGetCollectSiteOfUnitDelegate;
        
        private System.Threading.SendOrPostCallback onGetCollectSiteOfUnitCompletedDelegate;
        
        private BeginOperationDelegate onBeginAppendCollectSiteDelegate;
        
        private EndOperationDelegate onEndAppendCollectSiteDelegate;
        
        private System.Threading.SendOrPostCallback onAppendCollectSiteCompletedDelegate;
        
        private BeginOperationDelegate onBeginModifyCollectSiteDelegate;
        
        private EndOperationDelegate onEndModifyCollectSiteDelegate;
        
        private System.Threading.SendOrPostCallback onModifyCollectSiteCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCollectSiteDelegate;
        
        private EndOperationDelegate onEndDeleteCollectSiteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCollectSiteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRealTimeDataListDelegate;
        
        private EndOperationDelegate onEndGetRealTimeDataListDelegate;
        
        private System.Threading.SendOrPostCallback onGetRealTimeDataListCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateRealTimeDataReportDelegate;
        
        private EndOperationDelegate onEndCreateRealTimeDataReportDelegate;
        
        private System.Threading.SendOrPostCallback onCreateRealTimeDataReportCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDayHistDataListDelegate;
        
        private EndOperationDelegate onEndGetDayHistDataListDelegate;
        
        private System.Threading.SendOrPostCallback onGetDayHistDataListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDayHistDataCountDelegate;
        
        private EndOperationDelegate onEndGetDayHistDataCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetDayHistDataCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMonthHistDataListDelegate;
        
        private EndOperationDelegate onEndGetMonthHistDataListDelegate;
        
        private System.Threading.SendOrPostCallback onGetMonthHistDataListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMonthHistDataCountDelegate;
        
        private EndOperationDelegate onEndGetMonthHistDataCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetMonthHistDataCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateHistDataReportDelegate;
        
        private EndOperationDelegate onEndCreateHistDataReportDelegate;
        
        private System.Threading.SendOrPostCallback onCreateHistDataReportCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateQiYeShuJuTongJiReportDelegate;
        
        private EndOperationDelegate onEndCreateQiYeShuJuTongJiReportDelegate;
        
        private System.Threading.SendOrPostCallback onCreateQiYeShuJuTongJiReportCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetQiYeShuJuTongJiListDelegate;
        
        private EndOperationDelegate onEndGetQiYeShuJuTongJiListDelegate;
        
        private System.Threading.SendOrPostCallback onGetQiYeShuJuTongJiListCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public event System.EventHandler<GetUnitListCompletedEventArgs> GetUnitListCompleted;
        
        public event System.EventHandler<GetCollectSiteListCompletedEventArgs> GetCollectSiteListCompleted;
        
        public event System.EventHandler<GetAreaListCompletedEventArgs> GetAreaListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendAreaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAreaCompleted;
        
        public event System.EventHandler<GetStreetListCompletedEventArgs> GetStreetListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendStreetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStreetCompleted;

        public event System.EventHandler<GetPhoneListCompletedEventArgs> GetPhoneListCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendPhoneCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePhoneCompleted;

        public event System.EventHandler<GetUserListCompletedEventArgs> GetUserListCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendUserCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendUnitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyUnitCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteUnitCompleted;

        public event System.EventHandler<GetCollectSiteOfUnitCompletedEventArgs> GetCollectSiteOfUnitCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AppendCollectSiteCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ModifyCollectSiteCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCollectSiteCompleted;

        public event System.EventHandler<GetRealTimeDataListCompletedEventArgs> GetRealTimeDataListCompleted;

        public event System.EventHandler<CreateRealTimeDataReportCompletedEventArgs> CreateRealTimeDataReportCompleted;

        public event System.EventHandler<GetDayHistDataListCompletedEventArgs> GetDayHistDataListCompleted;

        public event System.EventHandler<GetDayHistDataCountCompletedEventArgs> GetDayHistDataCountCompleted;

        public event System.EventHandler<GetMonthHistDataListCompletedEventArgs> GetMonthHistDataListCompleted;

        public event System.EventHandler<GetMonthHistDataCountCompletedEventArgs> GetMonthHistDataCountCompleted;
        
        public event System.EventHandler<CreateHistDataReportCompletedEventArgs> CreateHistDataReportCompleted;
        
        public event System.EventHandler<CreateQiYeShuJuTongJiReportCompletedEventArgs> CreateQiYeShuJuTongJiReportCompleted;

        public event System.EventHandler<GetQiYeShuJuTongJiListCompletedEventArgs> GetQiYeShuJuTongJiListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        public WaterMonitorServiceClient() {
            // Opened before the first call: Mono fails a call that starts while another is still opening the channel.
            this.Open();
        }
        
        public WaterMonitorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WaterMonitorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WaterMonitorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WaterMonitorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("无法设置 CookieContainer。请确保绑定包含 HttpCookieContainerBindingElement。");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetUnitList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUnitList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetUnitList(System.IAsyncResult result) {
            return base.Channel.EndGetUnitList(result);
        }
        
        private System.IAsyncResult OnBeginGetUnitList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetUnitList(callback, asyncState);
        }
        
        private object[] OnEndGetUnitList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit> retVal = ((WaterMonitorService)(this)).EndGetUnitList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUnitListCompleted(object state) {
            if ((this.GetUnitListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUnitListCompleted(this, new GetUnitListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUnitListAsync() {
            this.GetUnitListAsync(null);
        }
        
        public void GetUnitListAsync(object userState) {
            if ((this.onBeginGetUnitListDelegate == null)) {
                this.onBeginGetUnitListDelegate = new BeginOperationDelegate(this.OnBeginGetUnitList);
            }
            if ((this.onEndGetUnitListDelegate == null)) {
                this.onEndGetUnitListDelegate = new EndOperationDelegate(this.OnEndGetUnitList);
            }
            if ((this.onGetUnitListCompletedDelegate == null)) {
                this.onGetUnitListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUnitListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUnitListDelegate, null, this.onEndGetUnitListDelegate, this.onGetUnitListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetCollectSiteList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCollectSiteList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetCollectSiteList(System.IAsyncResult result) {
            return base.Channel.EndGetCollectSiteList(result);
        }
        
        private System.IAsyncResult OnBeginGetCollectSiteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetCollectSiteList(callback, asyncState);
        }
        
        private object[] OnEndGetCollectSiteList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> retVal = ((WaterMonitorService)(this)).EndGetCollectSiteList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCollectSiteListCompleted(object state) {
            if ((this.GetCollectSiteListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCollectSiteListCompleted(this, new GetCollectSiteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCollectSiteListAsync() {
            this.GetCollectSiteListAsync(null);
        }
        
        public void GetCollectSiteListAsync(object userState) {
            if ((this.onBeginGetCollectSiteListDelegate == null)) {
                this.onBeginGetCollectSiteListDelegate = new BeginOperationDelegate(this.OnBeginGetCollectSiteList);
            }
            if ((this.onEndGetCollectSiteListDelegate == null)) {
                this.onEndGetCollectSiteListDelegate = new EndOperationDelegate(this.OnEndGetCollectSiteList);
            }
            if ((this.onGetCollectSiteListCompletedDelegate == null)) {
                this.onGetCollectSiteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCollectSiteListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCollectSiteListDelegate, null, this.onEndGetCollectSiteListDelegate, this.onGetCollectSiteListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetAreaList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetAreaList(System.IAsyncResult result) {
            return base.Channel.EndGetAreaList(result);
        }
        
        private System.IAsyncResult OnBeginGetAreaList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetAreaList(callback, asyncState);
        }
        
        private object[] OnEndGetAreaList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area> retVal = ((WaterMonitorService)(this)).EndGetAreaList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAreaListCompleted(object state) {
            if ((this.GetAreaListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAreaListCompleted(this, new GetAreaListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAreaListAsync() {
            this.GetAreaListAsync(null);
        }
        
        public void GetAreaListAsync(object userState) {
            if ((this.onBeginGetAreaListDelegate == null)) {
                this.onBeginGetAreaListDelegate = new BeginOperationDelegate(this.OnBeginGetAreaList);
            }
            if ((this.onEndGetAreaListDelegate == null)) {
                this.onEndGetAreaListDelegate = new EndOperationDelegate(this.OnEndGetAreaList);
            }
            if ((this.onGetAreaListCompletedDelegate == null)) {
                this.onGetAreaListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAreaListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAreaListDelegate, null, this.onEndGetAreaListDelegate, this.onGetAreaListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendArea(Area area, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendArea(area, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendArea(System.IAsyncResult result) {
            base.Channel.EndAppendArea(result);
        }
        
        private System.IAsyncResult OnBeginAppendArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Area area = ((Area)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendArea(area, callback, asyncState);
        }
        
        private object[] OnEndAppendArea(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendArea(result);
            return null;
        }
        
        private void OnAppendAreaCompleted(object state) {
            if ((this.AppendAreaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendAreaAsync(Area area) {
            this.AppendAreaAsync(area, null);
        }
        
        public void AppendAreaAsync(Area area, object userState) {
            if ((this.onBeginAppendAreaDelegate == null)) {
                this.onBeginAppendAreaDelegate = new BeginOperationDelegate(this.OnBeginAppendArea);
            }
            if ((this.onEndAppendAreaDelegate == null)) {
                this.onEndAppendAreaDelegate = new EndOperationDelegate(this.OnEndAppendArea);
            }
            if ((this.onAppendAreaCompletedDelegate == null)) {
                this.onAppendAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendAreaCompleted);
            }
            base.InvokeAsync(this.onBeginAppendAreaDelegate, new object[] {
                        area}, this.onEndAppendAreaDelegate, this.onAppendAreaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeleteArea(Area area, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteArea(area, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeleteArea(System.IAsyncResult result) {
            base.Channel.EndDeleteArea(result);
        }
        
        private System.IAsyncResult OnBeginDeleteArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Area area = ((Area)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeleteArea(area, callback, asyncState);
        }
        
        private object[] OnEndDeleteArea(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeleteArea(result);
            return null;
        }
        
        private void OnDeleteAreaCompleted(object state) {
            if ((this.DeleteAreaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAreaAsync(Area area) {
            this.DeleteAreaAsync(area, null);
        }
        
        public void DeleteAreaAsync(Area area, object userState) {
            if ((this.onBeginDeleteAreaDelegate == null)) {
                this.onBeginDeleteAreaDelegate = new BeginOperationDelegate(this.OnBeginDeleteArea);
            }
            if ((this.onEndDeleteAreaDelegate == null)) {
                this.onEndDeleteAreaDelegate = new EndOperationDelegate(this.OnEndDeleteArea);
            }
            if ((this.onDeleteAreaCompletedDelegate == null)) {
                this.onDeleteAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAreaCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteAreaDelegate, new object[] {
                        area}, this.onEndDeleteAreaDelegate, this.onDeleteAreaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetStreetList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStreetList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetStreetList(System.IAsyncResult result) {
            return base.Channel.EndGetStreetList(result);
        }
        
        private System.IAsyncResult OnBeginGetStreetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetStreetList(callback, asyncState);
        }
        
        private object[] OnEndGetStreetList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street> retVal = ((WaterMonitorService)(this)).EndGetStreetList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStreetListCompleted(object state) {
            if ((this.GetStreetListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStreetListCompleted(this, new GetStreetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStreetListAsync() {
            this.GetStreetListAsync(null);
        }
        
        public void GetStreetListAsync(object userState) {
            if ((this.onBeginGetStreetListDelegate == null)) {
                this.onBeginGetStreetListDelegate = new BeginOperationDelegate(this.OnBeginGetStreetList);
            }
            if ((this.onEndGetStreetListDelegate == null)) {
                this.onEndGetStreetListDelegate = new EndOperationDelegate(this.OnEndGetStreetList);
            }
            if ((this.onGetStreetListCompletedDelegate == null)) {
                this.onGetStreetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStreetListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStreetListDelegate, null, this.onEndGetStreetListDelegate, this.onGetStreetListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendStreet(Street street, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendStreet(street, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendStreet(System.IAsyncResult result) {
            base.Channel.EndAppendStreet(result);
        }
        
        private System.IAsyncResult OnBeginAppendStreet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Street street = ((Street)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendStreet(street, callback, asyncState);
        }
        
        private object[] OnEndAppendStreet(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendStreet(result);
            return null;
        }
        
        private void OnAppendStreetCompleted(object state) {
            if ((this.AppendStreetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendStreetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendStreetAsync(Street street) {
            this.AppendStreetAsync(street, null);
        }
        
        public void AppendStreetAsync(Street street, object userState) {
            if ((this.onBeginAppendStreetDelegate == null)) {
                this.onBeginAppendStreetDelegate = new BeginOperationDelegate(this.OnBeginAppendStreet);
            }
            if ((this.onEndAppendStreetDelegate == null)) {
                this.onEndAppendStreetDelegate = new EndOperationDelegate(this.OnEndAppendStreet);
            }
            if ((this.onAppendStreetCompletedDelegate == null)) {
                this.onAppendStreetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendStreetCompleted);
            }
            base.InvokeAsync(this.onBeginAppendStreetDelegate, new object[] {
                        street}, this.onEndAppendStreetDelegate, this.onAppendStreetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeleteStreet(Street street, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStreet(street, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeleteStreet(System.IAsyncResult result) {
            base.Channel.EndDeleteStreet(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStreet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Street street = ((Street)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeleteStreet(street, callback, asyncState);
        }
        
        private object[] OnEndDeleteStreet(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeleteStreet(result);
            return null;
        }
        
        private void OnDeleteStreetCompleted(object state) {
            if ((this.DeleteStreetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteStreetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteStreetAsync(Street street) {
            this.DeleteStreetAsync(street, null);
        }
        
        public void DeleteStreetAsync(Street street, object userState) {
            if ((this.onBeginDeleteStreetDelegate == null)) {
                this.onBeginDeleteStreetDelegate = new BeginOperationDelegate(this.OnBeginDeleteStreet);
            }
            if ((this.onEndDeleteStreetDelegate == null)) {
                this.onEndDeleteStreetDelegate = new EndOperationDelegate(this.OnEndDeleteStreet);
            }
            if ((this.onDeleteStreetCompletedDelegate == null)) {
                this.onDeleteStreetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStreetCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteStreetDelegate, new object[] {
                        street}, this.onEndDeleteStreetDelegate, this.onDeleteStreetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetPhoneList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhoneList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetPhoneList(System.IAsyncResult result) {
            return base.Channel.EndGetPhoneList(result);
        }
        
        private System.IAsyncResult OnBeginGetPhoneList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetPhoneList(callback, asyncState);
        }
        
        private object[] OnEndGetPhoneList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone> retVal = ((WaterMonitorService)(this)).EndGetPhoneList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhoneListCompleted(object state) {
            if ((this.GetPhoneListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPhoneListCompleted(this, new GetPhoneListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhoneListAsync() {
            this.GetPhoneListAsync(null);
        }
        
        public void GetPhoneListAsync(object userState) {
            if ((this.onBeginGetPhoneListDelegate == null)) {
                this.onBeginGetPhoneListDelegate = new BeginOperationDelegate(this.OnBeginGetPhoneList);
            }
            if ((this.onEndGetPhoneListDelegate == null)) {
                this.onEndGetPhoneListDelegate = new EndOperationDelegate(this.OnEndGetPhoneList);
            }
            if ((this.onGetPhoneListCompletedDelegate == null)) {
                this.onGetPhoneListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhoneListCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhoneListDelegate, null, this.onEndGetPhoneListDelegate, this.onGetPhoneListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendPhone(Phone phone, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendPhone(phone, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendPhone(System.IAsyncResult result) {
            base.Channel.EndAppendPhone(result);
        }
        
        private System.IAsyncResult OnBeginAppendPhone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Phone phone = ((Phone)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendPhone(phone, callback, asyncState);
        }
        
        private object[] OnEndAppendPhone(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendPhone(result);
            return null;
        }
        
        private void OnAppendPhoneCompleted(object state) {
            if ((this.AppendPhoneCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendPhoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendPhoneAsync(Phone phone) {
            this.AppendPhoneAsync(phone, null);
        }
        
        public void AppendPhoneAsync(Phone phone, object userState) {
            if ((this.onBeginAppendPhoneDelegate == null)) {
                this.onBeginAppendPhoneDelegate = new BeginOperationDelegate(this.OnBeginAppendPhone);
            }
            if ((this.onEndAppendPhoneDelegate == null)) {
                this.onEndAppendPhoneDelegate = new EndOperationDelegate(this.OnEndAppendPhone);
            }
            if ((this.onAppendPhoneCompletedDelegate == null)) {
                this.onAppendPhoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendPhoneCompleted);
            }
            base.InvokeAsync(this.onBeginAppendPhoneDelegate, new object[] {
                        phone}, this.onEndAppendPhoneDelegate, this.onAppendPhoneCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeletePhone(Phone phone, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhone(phone, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeletePhone(System.IAsyncResult result) {
            base.Channel.EndDeletePhone(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Phone phone = ((Phone)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeletePhone(phone, callback, asyncState);
        }
        
        private object[] OnEndDeletePhone(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeletePhone(result);
            return null;
        }
        
        private void OnDeletePhoneCompleted(object state) {
            if ((this.DeletePhoneCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhoneAsync(Phone phone) {
            this.DeletePhoneAsync(phone, null);
        }
        
        public void DeletePhoneAsync(Phone phone, object userState) {
            if ((this.onBeginDeletePhoneDelegate == null)) {
                this.onBeginDeletePhoneDelegate = new BeginOperationDelegate(this.OnBeginDeletePhone);
            }
            if ((this.onEndDeletePhoneDelegate == null)) {
                this.onEndDeletePhoneDelegate = new EndOperationDelegate(this.OnEndDeletePhone);
            }
            if ((this.onDeletePhoneCompletedDelegate == null)) {
                this.onDeletePhoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhoneCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhoneDelegate, new object[] {
                        phone}, this.onEndDeletePhoneDelegate, this.onDeletePhoneCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetUserList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetUserList(System.IAsyncResult result) {
            return base.Channel.EndGetUserList(result);
        }
        
        private System.IAsyncResult OnBeginGetUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetUserList(callback, asyncState);
        }
        
        private object[] OnEndGetUserList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User> retVal = ((WaterMonitorService)(this)).EndGetUserList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserListCompleted(object state) {
            if ((this.GetUserListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserListCompleted(this, new GetUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserListAsync() {
            this.GetUserListAsync(null);
        }
        
        public void GetUserListAsync(object userState) {
            if ((this.onBeginGetUserListDelegate == null)) {
                this.onBeginGetUserListDelegate = new BeginOperationDelegate(this.OnBeginGetUserList);
            }
            if ((this.onEndGetUserListDelegate == null)) {
                this.onEndGetUserListDelegate = new EndOperationDelegate(this.OnEndGetUserList);
            }
            if ((this.onGetUserListCompletedDelegate == null)) {
                this.onGetUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserListDelegate, null, this.onEndGetUserListDelegate, this.onGetUserListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendUser(Sa_User user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendUser(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendUser(System.IAsyncResult result) {
            base.Channel.EndAppendUser(result);
        }
        
        private System.IAsyncResult OnBeginAppendUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Sa_User user = ((Sa_User)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendUser(user, callback, asyncState);
        }
        
        private object[] OnEndAppendUser(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendUser(result);
            return null;
        }
        
        private void OnAppendUserCompleted(object state) {
            if ((this.AppendUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendUserAsync(Sa_User user) {
            this.AppendUserAsync(user, null);
        }
        
        public void AppendUserAsync(Sa_User user, object userState) {
            if ((this.onBeginAppendUserDelegate == null)) {
                this.onBeginAppendUserDelegate = new BeginOperationDelegate(this.OnBeginAppendUser);
            }
            if ((this.onEndAppendUserDelegate == null)) {
                this.onEndAppendUserDelegate = new EndOperationDelegate(this.OnEndAppendUser);
            }
            if ((this.onAppendUserCompletedDelegate == null)) {
                this.onAppendUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendUserCompleted);
            }
            base.InvokeAsync(this.onBeginAppendUserDelegate, new object[] {
                        user}, this.onEndAppendUserDelegate, this.onAppendUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeleteUser(Sa_User user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUser(user, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeleteUser(System.IAsyncResult result) {
            base.Channel.EndDeleteUser(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Sa_User user = ((Sa_User)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeleteUser(user, callback, asyncState);
        }
        
        private object[] OnEndDeleteUser(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeleteUser(result);
            return null;
        }
        
        private void OnDeleteUserCompleted(object state) {
            if ((this.DeleteUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUserAsync(Sa_User user) {
            this.DeleteUserAsync(user, null);
        }
        
        public void DeleteUserAsync(Sa_User user, object userState) {
            if ((this.onBeginDeleteUserDelegate == null)) {
                this.onBeginDeleteUserDelegate = new BeginOperationDelegate(this.OnBeginDeleteUser);
            }
            if ((this.onEndDeleteUserDelegate == null)) {
                this.onEndDeleteUserDelegate = new EndOperationDelegate(this.OnEndDeleteUser);
            }
            if ((this.onDeleteUserCompletedDelegate == null)) {
                this.onDeleteUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUserCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUserDelegate, new object[] {
                        user}, this.onEndDeleteUserDelegate, this.onDeleteUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendUnit(unit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendUnit(System.IAsyncResult result) {
            base.Channel.EndAppendUnit(result);
        }
        
        private System.IAsyncResult OnBeginAppendUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Unit unit = ((Unit)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendUnit(unit, callback, asyncState);
        }
        
        private object[] OnEndAppendUnit(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendUnit(result);
            return null;
        }
        
        private void OnAppendUnitCompleted(object state) {
            if ((this.AppendUnitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendUnitAsync(Unit unit) {
            this.AppendUnitAsync(unit, null);
        }
        
        public void AppendUnitAsync(Unit unit, object userState) {
            if ((this.onBeginAppendUnitDelegate == null)) {
                this.onBeginAppendUnitDelegate = new BeginOperationDelegate(this.OnBeginAppendUnit);
            }
            if ((this.onEndAppendUnitDelegate == null)) {
                this.onEndAppendUnitDelegate = new EndOperationDelegate(this.OnEndAppendUnit);
            }
            if ((this.onAppendUnitCompletedDelegate == null)) {
                this.onAppendUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendUnitCompleted);
            }
            base.InvokeAsync(this.onBeginAppendUnitDelegate, new object[] {
                        unit}, this.onEndAppendUnitDelegate, this.onAppendUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginModifyUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyUnit(unit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndModifyUnit(System.IAsyncResult result) {
            base.Channel.EndModifyUnit(result);
        }
        
        private System.IAsyncResult OnBeginModifyUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Unit unit = ((Unit)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginModifyUnit(unit, callback, asyncState);
        }
        
        private object[] OnEndModifyUnit(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndModifyUnit(result);
            return null;
        }
        
        private void OnModifyUnitCompleted(object state) {
            if ((this.ModifyUnitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ModifyUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyUnitAsync(Unit unit) {
            this.ModifyUnitAsync(unit, null);
        }
        
        public void ModifyUnitAsync(Unit unit, object userState) {
            if ((this.onBeginModifyUnitDelegate == null)) {
                this.onBeginModifyUnitDelegate = new BeginOperationDelegate(this.OnBeginModifyUnit);
            }
            if ((this.onEndModifyUnitDelegate == null)) {
                this.onEndModifyUnitDelegate = new EndOperationDelegate(this.OnEndModifyUnit);
            }
            if ((this.onModifyUnitCompletedDelegate == null)) {
                this.onModifyUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyUnitCompleted);
            }
            base.InvokeAsync(this.onBeginModifyUnitDelegate, new object[] {
                        unit}, this.onEndModifyUnitDelegate, this.onModifyUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeleteUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteUnit(unit, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeleteUnit(System.IAsyncResult result) {
            base.Channel.EndDeleteUnit(result);
        }
        
        private System.IAsyncResult OnBeginDeleteUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Unit unit = ((Unit)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeleteUnit(unit, callback, asyncState);
        }
        
        private object[] OnEndDeleteUnit(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeleteUnit(result);
            return null;
        }
        
        private void OnDeleteUnitCompleted(object state) {
            if ((this.DeleteUnitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteUnitAsync(Unit unit) {
            this.DeleteUnitAsync(unit, null);
        }
        
        public void DeleteUnitAsync(Unit unit, object userState) {
            if ((this.onBeginDeleteUnitDelegate == null)) {
                this.onBeginDeleteUnitDelegate = new BeginOperationDelegate(this.OnBeginDeleteUnit);
            }
            if ((this.onEndDeleteUnitDelegate == null)) {
                this.onEndDeleteUnitDelegate = new EndOperationDelegate(this.OnEndDeleteUnit);
            }
            if ((this.onDeleteUnitCompletedDelegate == null)) {
                this.onDeleteUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteUnitCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteUnitDelegate, new object[] {
                        unit}, this.onEndDeleteUnitDelegate, this.onDeleteUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetCollectSiteOfUnit(string unitCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCollectSiteOfUnit(unitCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetCollectSiteOfUnit(System.IAsyncResult result) {
            return base.Channel.EndGetCollectSiteOfUnit(result);
        }
        
        private System.IAsyncResult OnBeginGetCollectSiteOfUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string unitCode = ((string)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginGetCollectSiteOfUnit(unitCode, callback, asyncState);
        }
        
        private object[] OnEndGetCollectSiteOfUnit(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> retVal = ((WaterMonitorService)(this)).EndGetCollectSiteOfUnit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCollectSiteOfUnitCompleted(object state) {
            if ((this.GetCollectSiteOfUnitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCollectSiteOfUnitCompleted(this, new GetCollectSiteOfUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCollectSiteOfUnitAsync(string unitCode) {
            this.GetCollectSiteOfUnitAsync(unitCode, null);
        }
        
        public void GetCollectSiteOfUnitAsync(string unitCode, object userState) {
            if ((this.onBeginGetCollectSiteOfUnitDelegate == null)) {
                this.onBeginGetCollectSiteOfUnitDelegate = new BeginOperationDelegate(this.OnBeginGetCollectSiteOfUnit);
            }
            if ((this.onEndGetCollectSiteOfUnitDelegate == null)) {
                this.onEndGetCollectSiteOfUnitDelegate = new EndOperationDelegate(this.OnEndGetCollectSiteOfUnit);
            }
            if ((this.onGetCollectSiteOfUnitCompletedDelegate == null)) {
                this.onGetCollectSiteOfUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCollectSiteOfUnitCompleted);
            }
            base.InvokeAsync(this.onBeginGetCollectSiteOfUnitDelegate, new object[] {
                        unitCode}, this.onEndGetCollectSiteOfUnitDelegate, this.onGetCollectSiteOfUnitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginAppendCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAppendCollectSite(collectSite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndAppendCollectSite(System.IAsyncResult result) {
            base.Channel.EndAppendCollectSite(result);
        }
        
        private System.IAsyncResult OnBeginAppendCollectSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CollectSite collectSite = ((CollectSite)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginAppendCollectSite(collectSite, callback, asyncState);
        }
        
        private object[] OnEndAppendCollectSite(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndAppendCollectSite(result);
            return null;
        }
        
        private void OnAppendCollectSiteCompleted(object state) {
            if ((this.AppendCollectSiteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AppendCollectSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AppendCollectSiteAsync(CollectSite collectSite) {
            this.AppendCollectSiteAsync(collectSite, null);
        }
        
        public void AppendCollectSiteAsync(CollectSite collectSite, object userState) {
            if ((this.onBeginAppendCollectSiteDelegate == null)) {
                this.onBeginAppendCollectSiteDelegate = new BeginOperationDelegate(this.OnBeginAppendCollectSite);
            }
            if ((this.onEndAppendCollectSiteDelegate == null)) {
                this.onEndAppendCollectSiteDelegate = new EndOperationDelegate(this.OnEndAppendCollectSite);
            }
            if ((this.onAppendCollectSiteCompletedDelegate == null)) {
                this.onAppendCollectSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAppendCollectSiteCompleted);
            }
            base.InvokeAsync(this.onBeginAppendCollectSiteDelegate, new object[] {
                        collectSite}, this.onEndAppendCollectSiteDelegate, this.onAppendCollectSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginModifyCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyCollectSite(collectSite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndModifyCollectSite(System.IAsyncResult result) {
            base.Channel.EndModifyCollectSite(result);
        }
        
        private System.IAsyncResult OnBeginModifyCollectSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CollectSite collectSite = ((CollectSite)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginModifyCollectSite(collectSite, callback, asyncState);
        }
        
        private object[] OnEndModifyCollectSite(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndModifyCollectSite(result);
            return null;
        }
        
        private void OnModifyCollectSiteCompleted(object state) {
            if ((this.ModifyCollectSiteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ModifyCollectSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ModifyCollectSiteAsync(CollectSite collectSite) {
            this.ModifyCollectSiteAsync(collectSite, null);
        }
        
        public void ModifyCollectSiteAsync(CollectSite collectSite, object userState) {
            if ((this.onBeginModifyCollectSiteDelegate == null)) {
                this.onBeginModifyCollectSiteDelegate = new BeginOperationDelegate(this.OnBeginModifyCollectSite);
            }
            if ((this.onEndModifyCollectSiteDelegate == null)) {
                this.onEndModifyCollectSiteDelegate = new EndOperationDelegate(this.OnEndModifyCollectSite);
            }
            if ((this.onModifyCollectSiteCompletedDelegate == null)) {
                this.onModifyCollectSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnModifyCollectSiteCompleted);
            }
            base.InvokeAsync(this.onBeginModifyCollectSiteDelegate, new object[] {
                        collectSite}, this.onEndModifyCollectSiteDelegate, this.onModifyCollectSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginDeleteCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCollectSite(collectSite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndDeleteCollectSite(System.IAsyncResult result) {
            base.Channel.EndDeleteCollectSite(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCollectSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CollectSite collectSite = ((CollectSite)(inValues[0]));
            return ((WaterMonitorService)(this)).BeginDeleteCollectSite(collectSite, callback, asyncState);
        }
        
        private object[] OnEndDeleteCollectSite(System.IAsyncResult result) {
            ((WaterMonitorService)(this)).EndDeleteCollectSite(result);
            return null;
        }
        
        private void OnDeleteCollectSiteCompleted(object state) {
            if ((this.DeleteCollectSiteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCollectSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCollectSiteAsync(CollectSite collectSite) {
            this.DeleteCollectSiteAsync(collectSite, null);
        }
        
        public void DeleteCollectSiteAsync(CollectSite collectSite, object userState) {
            if ((this.onBeginDeleteCollectSiteDelegate == null)) {
                this.onBeginDeleteCollectSiteDelegate = new BeginOperationDelegate(this.OnBeginDeleteCollectSite);
            }
            if ((this.onEndDeleteCollectSiteDelegate == null)) {
                this.onEndDeleteCollectSiteDelegate = new EndOperationDelegate(this.OnEndDeleteCollectSite);
            }
            if ((this.onDeleteCollectSiteCompletedDelegate == null)) {
                this.onDeleteCollectSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCollectSiteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCollectSiteDelegate, new object[] {
                        collectSite}, this.onEndDeleteCollectSiteDelegate, this.onDeleteCollectSiteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetRealTimeDataList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRealTimeDataList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetRealTimeDataList(System.IAsyncResult result) {
            return base.Channel.EndGetRealTimeDataList(result);
        }
        
        private System.IAsyncResult OnBeginGetRealTimeDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((WaterMonitorService)(this)).BeginGetRealTimeDataList(callback, asyncState);
        }
        
        private object[] OnEndGetRealTimeDataList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData> retVal = ((WaterMonitorService)(this)).EndGetRealTimeDataList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRealTimeDataListCompleted(object state) {
            if ((this.GetRealTimeDataListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRealTimeDataListCompleted(this, new GetRealTimeDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRealTimeDataListAsync() {
            this.GetRealTimeDataListAsync(null);
        }
        
        public void GetRealTimeDataListAsync(object userState) {
            if ((this.onBeginGetRealTimeDataListDelegate == null)) {
                this.onBeginGetRealTimeDataListDelegate = new BeginOperationDelegate(this.OnBeginGetRealTimeDataList);
            }
            if ((this.onEndGetRealTimeDataListDelegate == null)) {
                this.onEndGetRealTimeDataListDelegate = new EndOperationDelegate(this.OnEndGetRealTimeDataList);
            }
            if ((this.onGetRealTimeDataListCompletedDelegate == null)) {
                this.onGetRealTimeDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRealTimeDataListCompleted);
            }
            base.InvokeAsync(this.onBeginGetRealTimeDataListDelegate, null, this.onEndGetRealTimeDataListDelegate, this.onGetRealTimeDataListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginCreateRealTimeDataReport(string title, System.Collections.Generic.List<RealTimeData> realTimeDataList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateRealTimeDataReport(title, realTimeDataList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndCreateRealTimeDataReport(System.IAsyncResult result) {
            return base.Channel.EndCreateRealTimeDataReport(result);
        }
        
        private System.IAsyncResult OnBeginCreateRealTimeDataReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string title = ((string)(inValues[0]));
            System.Collections.Generic.List<RealTimeData> realTimeDataList = ((System.Collections.Generic.List<RealTimeData>)(inValues[1]));
            return ((WaterMonitorService)(this)).BeginCreateRealTimeDataReport(title, realTimeDataList, callback, asyncState);
        }
        
        private object[] OnEndCreateRealTimeDataReport(System.IAsyncResult result) {
            string retVal = ((WaterMonitorService)(this)).EndCreateRealTimeDataReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateRealTimeDataReportCompleted(object state) {
            if ((this.CreateRealTimeDataReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateRealTimeDataReportCompleted(this, new CreateRealTimeDataReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateRealTimeDataReportAsync(string title, System.Collections.Generic.List<RealTimeData> realTimeDataList) {
            this.CreateRealTimeDataReportAsync(title, realTimeDataList, null);
        }
        
        public void CreateRealTimeDataReportAsync(string title, System.Collections.Generic.List<RealTimeData> realTimeDataList, object userState) {
            if ((this.onBeginCreateRealTimeDataReportDelegate == null)) {
                this.onBeginCreateRealTimeDataReportDelegate = new BeginOperationDelegate(this.OnBeginCreateRealTimeDataReport);
            }
            if ((this.onEndCreateRealTimeDataReportDelegate == null)) {
                this.onEndCreateRealTimeDataReportDelegate = new EndOperationDelegate(this.OnEndCreateRealTimeDataReport);
            }
            if ((this.onCreateRealTimeDataReportCompletedDelegate == null)) {
                this.onCreateRealTimeDataReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateRealTimeDataReportCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRealTimeDataReportDelegate, new object[] {
                        title,
                        realTimeDataList}, this.onEndCreateRealTimeDataReportDelegate, this.onCreateRealTimeDataReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetDayHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDayHistDataList(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetDayHistDataList(System.IAsyncResult result) {
            return base.Channel.EndGetDayHistDataList(result);
        }
        
        private System.IAsyncResult OnBeginGetDayHistDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string devCode = ((string)(inValues[0]));
            int fixtureID = ((int)(inValues[1]));
            System.DateTime dtFrom = ((System.DateTime)(inValues[2]));
            System.DateTime dtEnd = ((System.DateTime)(inValues[3]));
            int pageSize = ((int)(inValues[4]));
            int curPage = ((int)(inValues[5]));
            return ((WaterMonitorService)(this)).BeginGetDayHistDataList(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, callback, asyncState);
        }
        
        private object[] OnEndGetDayHistDataList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> retVal = ((WaterMonitorService)(this)).EndGetDayHistDataList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDayHistDataListCompleted(object state) {
            if ((this.GetDayHistDataListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDayHistDataListCompleted(this, new GetDayHistDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDayHistDataListAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage) {
            this.GetDayHistDataListAsync(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, null);
        }
        
        public void GetDayHistDataListAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, object userState) {
            if ((this.onBeginGetDayHistDataListDelegate == null)) {
                this.onBeginGetDayHistDataListDelegate = new BeginOperationDelegate(this.OnBeginGetDayHistDataList);
            }
            if ((this.onEndGetDayHistDataListDelegate == null)) {
                this.onEndGetDayHistDataListDelegate = new EndOperationDelegate(this.OnEndGetDayHistDataList);
            }
            if ((this.onGetDayHistDataListCompletedDelegate == null)) {
                this.onGetDayHistDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDayHistDataListCompleted);
            }
            base.InvokeAsync(this.onBeginGetDayHistDataListDelegate, new object[] {
                        devCode,
                        fixtureID,
                        dtFrom,
                        dtEnd,
                        pageSize,
                        curPage}, this.onEndGetDayHistDataListDelegate, this.onGetDayHistDataListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetDayHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDayHistDataCount(devCode, fixtureID, dtFrom, dtTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetDayHistDataCount(System.IAsyncResult result) {
            return base.Channel.EndGetDayHistDataCount(result);
        }
        
        private System.IAsyncResult OnBeginGetDayHistDataCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string devCode = ((string)(inValues[0]));
            int fixtureID = ((int)(inValues[1]));
            System.DateTime dtFrom = ((System.DateTime)(inValues[2]));
            System.DateTime dtTo = ((System.DateTime)(inValues[3]));
            return ((WaterMonitorService)(this)).BeginGetDayHistDataCount(devCode, fixtureID, dtFrom, dtTo, callback, asyncState);
        }
        
        private object[] OnEndGetDayHistDataCount(System.IAsyncResult result) {
            int retVal = ((WaterMonitorService)(this)).EndGetDayHistDataCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDayHistDataCountCompleted(object state) {
            if ((this.GetDayHistDataCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDayHistDataCountCompleted(this, new GetDayHistDataCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDayHistDataCountAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo) {
            this.GetDayHistDataCountAsync(devCode, fixtureID, dtFrom, dtTo, null);
        }
        
        public void GetDayHistDataCountAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, object userState) {
            if ((this.onBeginGetDayHistDataCountDelegate == null)) {
                this.onBeginGetDayHistDataCountDelegate = new BeginOperationDelegate(this.OnBeginGetDayHistDataCount);
            }
            if ((this.onEndGetDayHistDataCountDelegate == null)) {
                this.onEndGetDayHistDataCountDelegate = new EndOperationDelegate(this.OnEndGetDayHistDataCount);
            }
            if ((this.onGetDayHistDataCountCompletedDelegate == null)) {
                this.onGetDayHistDataCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDayHistDataCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetDayHistDataCountDelegate, new object[] {
                        devCode,
                        fixtureID,
                        dtFrom,
                        dtTo}, this.onEndGetDayHistDataCountDelegate, this.onGetDayHistDataCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetMonthHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMonthHistDataList(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetMonthHistDataList(System.IAsyncResult result) {
            return base.Channel.EndGetMonthHistDataList(result);
        }
        
        private System.IAsyncResult OnBeginGetMonthHistDataList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string devCode = ((string)(inValues[0]));
            int fixtureID = ((int)(inValues[1]));
            System.DateTime dtFrom = ((System.DateTime)(inValues[2]));
            System.DateTime dtEnd = ((System.DateTime)(inValues[3]));
            int pageSize = ((int)(inValues[4]));
            int curPage = ((int)(inValues[5]));
            return ((WaterMonitorService)(this)).BeginGetMonthHistDataList(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, callback, asyncState);
        }
        
        private object[] OnEndGetMonthHistDataList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> retVal = ((WaterMonitorService)(this)).EndGetMonthHistDataList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMonthHistDataListCompleted(object state) {
            if ((this.GetMonthHistDataListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMonthHistDataListCompleted(this, new GetMonthHistDataListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMonthHistDataListAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage) {
            this.GetMonthHistDataListAsync(devCode, fixtureID, dtFrom, dtEnd, pageSize, curPage, null);
        }
        
        public void GetMonthHistDataListAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, object userState) {
            if ((this.onBeginGetMonthHistDataListDelegate == null)) {
                this.onBeginGetMonthHistDataListDelegate = new BeginOperationDelegate(this.OnBeginGetMonthHistDataList);
            }
            if ((this.onEndGetMonthHistDataListDelegate == null)) {
                this.onEndGetMonthHistDataListDelegate = new EndOperationDelegate(this.OnEndGetMonthHistDataList);
            }
            if ((this.onGetMonthHistDataListCompletedDelegate == null)) {
                this.onGetMonthHistDataListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMonthHistDataListCompleted);
            }
            base.InvokeAsync(this.onBeginGetMonthHistDataListDelegate, new object[] {
                        devCode,
                        fixtureID,
                        dtFrom,
                        dtEnd,
                        pageSize,
                        curPage}, this.onEndGetMonthHistDataListDelegate, this.onGetMonthHistDataListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetMonthHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMonthHistDataCount(devCode, fixtureID, dtFrom, dtTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetMonthHistDataCount(System.IAsyncResult result) {
            return base.Channel.EndGetMonthHistDataCount(result);
        }
        
        private System.IAsyncResult OnBeginGetMonthHistDataCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string devCode = ((string)(inValues[0]));
            int fixtureID = ((int)(inValues[1]));
            System.DateTime dtFrom = ((System.DateTime)(inValues[2]));
            System.DateTime dtTo = ((System.DateTime)(inValues[3]));
            return ((WaterMonitorService)(this)).BeginGetMonthHistDataCount(devCode, fixtureID, dtFrom, dtTo, callback, asyncState);
        }
        
        private object[] OnEndGetMonthHistDataCount(System.IAsyncResult result) {
            int retVal = ((WaterMonitorService)(this)).EndGetMonthHistDataCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMonthHistDataCountCompleted(object state) {
            if ((this.GetMonthHistDataCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMonthHistDataCountCompleted(this, new GetMonthHistDataCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMonthHistDataCountAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo) {
            this.GetMonthHistDataCountAsync(devCode, fixtureID, dtFrom, dtTo, null);
        }
        
        public void GetMonthHistDataCountAsync(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, object userState) {
            if ((this.onBeginGetMonthHistDataCountDelegate == null)) {
                this.onBeginGetMonthHistDataCountDelegate = new BeginOperationDelegate(this.OnBeginGetMonthHistDataCount);
            }
            if ((this.onEndGetMonthHistDataCountDelegate == null)) {
                this.onEndGetMonthHistDataCountDelegate = new EndOperationDelegate(this.OnEndGetMonthHistDataCount);
            }
            if ((this.onGetMonthHistDataCountCompletedDelegate == null)) {
                this.onGetMonthHistDataCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMonthHistDataCountCompleted);
            }
            base.InvokeAsync(this.onBeginGetMonthHistDataCountDelegate, new object[] {
                        devCode,
                        fixtureID,
                        dtFrom,
                        dtTo}, this.onEndGetMonthHistDataCountDelegate, this.onGetMonthHistDataCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginCreateHistDataReport(string title, System.Collections.Generic.List<HistData> histDataList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistDataReport(title, histDataList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndCreateHistDataReport(System.IAsyncResult result) {
            return base.Channel.EndCreateHistDataReport(result);
        }
        
        private System.IAsyncResult OnBeginCreateHistDataReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string title = ((string)(inValues[0]));
            System.Collections.Generic.List<HistData> histDataList = ((System.Collections.Generic.List<HistData>)(inValues[1]));
            return ((WaterMonitorService)(this)).BeginCreateHistDataReport(title, histDataList, callback, asyncState);
        }
        
        private object[] OnEndCreateHistDataReport(System.IAsyncResult result) {
            string retVal = ((WaterMonitorService)(this)).EndCreateHistDataReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateHistDataReportCompleted(object state) {
            if ((this.CreateHistDataReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateHistDataReportCompleted(this, new CreateHistDataReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateHistDataReportAsync(string title, System.Collections.Generic.List<HistData> histDataList) {
            this.CreateHistDataReportAsync(title, histDataList, null);
        }
        
        public void CreateHistDataReportAsync(string title, System.Collections.Generic.List<HistData> histDataList, object userState) {
            if ((this.onBeginCreateHistDataReportDelegate == null)) {
                this.onBeginCreateHistDataReportDelegate = new BeginOperationDelegate(this.OnBeginCreateHistDataReport);
            }
            if ((this.onEndCreateHistDataReportDelegate == null)) {
                this.onEndCreateHistDataReportDelegate = new EndOperationDelegate(this.OnEndCreateHistDataReport);
            }
            if ((this.onCreateHistDataReportCompletedDelegate == null)) {
                this.onCreateHistDataReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateHistDataReportCompleted);
            }
            base.InvokeAsync(this.onBeginCreateHistDataReportDelegate, new object[] {
                        title,
                        histDataList}, this.onEndCreateHistDataReportDelegate, this.onCreateHistDataReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginCreateQiYeShuJuTongJiReport(string title, System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateQiYeShuJuTongJiReport(title, qiYeShuJuTongJiList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndCreateQiYeShuJuTongJiReport(System.IAsyncResult result) {
            return base.Channel.EndCreateQiYeShuJuTongJiReport(result);
        }
        
        private System.IAsyncResult OnBeginCreateQiYeShuJuTongJiReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string title = ((string)(inValues[0]));
            System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList = ((System.Collections.Generic.List<QiYeShuJuTongJi>)(inValues[1]));
            return ((WaterMonitorService)(this)).BeginCreateQiYeShuJuTongJiReport(title, qiYeShuJuTongJiList, callback, asyncState);
        }
        
        private object[] OnEndCreateQiYeShuJuTongJiReport(System.IAsyncResult result) {
            string retVal = ((WaterMonitorService)(this)).EndCreateQiYeShuJuTongJiReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateQiYeShuJuTongJiReportCompleted(object state) {
            if ((this.CreateQiYeShuJuTongJiReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateQiYeShuJuTongJiReportCompleted(this, new CreateQiYeShuJuTongJiReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateQiYeShuJuTongJiReportAsync(string title, System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList) {
            this.CreateQiYeShuJuTongJiReportAsync(title, qiYeShuJuTongJiList, null);
        }
        
        public void CreateQiYeShuJuTongJiReportAsync(string title, System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList, object userState) {
            if ((this.onBeginCreateQiYeShuJuTongJiReportDelegate == null)) {
                this.onBeginCreateQiYeShuJuTongJiReportDelegate = new BeginOperationDelegate(this.OnBeginCreateQiYeShuJuTongJiReport);
            }
            if ((this.onEndCreateQiYeShuJuTongJiReportDelegate == null)) {
                this.onEndCreateQiYeShuJuTongJiReportDelegate = new EndOperationDelegate(this.OnEndCreateQiYeShuJuTongJiReport);
            }
            if ((this.onCreateQiYeShuJuTongJiReportCompletedDelegate == null)) {
                this.onCreateQiYeShuJuTongJiReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateQiYeShuJuTongJiReportCompleted);
            }
            base.InvokeAsync(this.onBeginCreateQiYeShuJuTongJiReportDelegate, new object[] {
                        title,
                        qiYeShuJuTongJiList}, this.onEndCreateQiYeShuJuTongJiReportDelegate, this.onCreateQiYeShuJuTongJiReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.BeginGetQiYeShuJuTongJiList(System.Collections.Generic.List<string> unitNameList, string tableName, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetQiYeShuJuTongJiList(unitNameList, tableName, dtFrom, dtTo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi> WaterMonitor.WaterMonitorServiceRef.WaterMonitorService.EndGetQiYeShuJuTongJiList(System.IAsyncResult result) {
            return base.Channel.EndGetQiYeShuJuTongJiList(result);
        }
        
        private System.IAsyncResult OnBeginGetQiYeShuJuTongJiList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<string> unitNameList = ((System.Collections.Generic.List<string>)(inValues[0]));
            string tableName = ((string)(inValues[1]));
            System.DateTime dtFrom = ((System.DateTime)(inValues[2]));
            System.DateTime dtTo = ((System.DateTime)(inValues[3]));
            return ((WaterMonitorService)(this)).BeginGetQiYeShuJuTongJiList(unitNameList, tableName, dtFrom, dtTo, callback, asyncState);
        }
        
        private object[] OnEndGetQiYeShuJuTongJiList(System.IAsyncResult result) {
            System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi> retVal = ((WaterMonitorService)(this)).EndGetQiYeShuJuTongJiList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetQiYeShuJuTongJiListCompleted(object state) {
            if ((this.GetQiYeShuJuTongJiListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetQiYeShuJuTongJiListCompleted(this, new GetQiYeShuJuTongJiListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetQiYeShuJuTongJiListAsync(System.Collections.Generic.List<string> unitNameList, string tableName, System.DateTime dtFrom, System.DateTime dtTo) {
            this.GetQiYeShuJuTongJiListAsync(unitNameList, tableName, dtFrom, dtTo, null);
        }
        
        public void GetQiYeShuJuTongJiListAsync(System.Collections.Generic.List<string> unitNameList, string tableName, System.DateTime dtFrom, System.DateTime dtTo, object userState) {
            if ((this.onBeginGetQiYeShuJuTongJiListDelegate == null)) {
                this.onBeginGetQiYeShuJuTongJiListDelegate = new BeginOperationDelegate(this.OnBeginGetQiYeShuJuTongJiList);
            }
            if ((this.onEndGetQiYeShuJuTongJiListDelegate == null)) {
                this.onEndGetQiYeShuJuTongJiListDelegate = new EndOperationDelegate(this.OnEndGetQiYeShuJuTongJiList);
            }
            if ((this.onGetQiYeShuJuTongJiListCompletedDelegate == null)) {
                this.onGetQiYeShuJuTongJiListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetQiYeShuJuTongJiListCompleted);
            }
            base.InvokeAsync(this.onBeginGetQiYeShuJuTongJiListDelegate, new object[] {
                        unitNameList,
                        tableName,
                        dtFrom,
                        dtTo}, this.onEndGetQiYeShuJuTongJiListDelegate, this.onGetQiYeShuJuTongJiListCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WaterMonitorService CreateChannel() {
            return new WaterMonitorServiceClientChannel(this);
        }
        
        private class WaterMonitorServiceClientChannel : ChannelBase<WaterMonitorService>, WaterMonitorService {
            
            public WaterMonitorServiceClientChannel(System.ServiceModel.ClientBase<WaterMonitorService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetUnitList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUnitList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit> EndGetUnitList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Unit>)(base.EndInvoke("GetUnitList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCollectSiteList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCollectSiteList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> EndGetCollectSiteList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite>)(base.EndInvoke("GetCollectSiteList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAreaList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAreaList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area> EndGetAreaList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Area>)(base.EndInvoke("GetAreaList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAppendArea(Area area, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = area;
                System.IAsyncResult _result = base.BeginInvoke("AppendArea", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendArea", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteArea(Area area, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = area;
                System.IAsyncResult _result = base.BeginInvoke("DeleteArea", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteArea", _args, result);
            }
            
            public System.IAsyncResult BeginGetStreetList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetStreetList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street> EndGetStreetList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Street>)(base.EndInvoke("GetStreetList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAppendStreet(Street street, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = street;
                System.IAsyncResult _result = base.BeginInvoke("AppendStreet", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendStreet(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendStreet", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteStreet(Street street, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = street;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStreet", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteStreet(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStreet", _args, result);
            }
            
            public System.IAsyncResult BeginGetPhoneList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPhoneList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone> EndGetPhoneList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Phone>)(base.EndInvoke("GetPhoneList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAppendPhone(Phone phone, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = phone;
                System.IAsyncResult _result = base.BeginInvoke("AppendPhone", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendPhone(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendPhone", _args, result);
            }
            
            public System.IAsyncResult BeginDeletePhone(Phone phone, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = phone;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhone", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePhone(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePhone", _args, result);
            }
            
            public System.IAsyncResult BeginGetUserList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUserList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User> EndGetUserList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.Sa_User>)(base.EndInvoke("GetUserList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAppendUser(Sa_User user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("AppendUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendUser", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteUser(Sa_User user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUser", _args, result);
            }
            
            public System.IAsyncResult BeginAppendUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unit;
                System.IAsyncResult _result = base.BeginInvoke("AppendUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendUnit", _args, result);
            }
            
            public System.IAsyncResult BeginModifyUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unit;
                System.IAsyncResult _result = base.BeginInvoke("ModifyUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndModifyUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyUnit", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteUnit(Unit unit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unit;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUnit", _args, result);
            }
            
            public System.IAsyncResult BeginGetCollectSiteOfUnit(string unitCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitCode;
                System.IAsyncResult _result = base.BeginInvoke("GetCollectSiteOfUnit", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> EndGetCollectSiteOfUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.CollectSite>)(base.EndInvoke("GetCollectSiteOfUnit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAppendCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = collectSite;
                System.IAsyncResult _result = base.BeginInvoke("AppendCollectSite", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAppendCollectSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AppendCollectSite", _args, result);
            }
            
            public System.IAsyncResult BeginModifyCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = collectSite;
                System.IAsyncResult _result = base.BeginInvoke("ModifyCollectSite", _args, callback, asyncState);
                return _result;
            }
            
            public void EndModifyCollectSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ModifyCollectSite", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteCollectSite(CollectSite collectSite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = collectSite;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCollectSite", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteCollectSite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCollectSite", _args, result);
            }
            
            public System.IAsyncResult BeginGetRealTimeDataList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetRealTimeDataList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData> EndGetRealTimeDataList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.RealTimeData>)(base.EndInvoke("GetRealTimeDataList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateRealTimeDataReport(string title, System.Collections.Generic.List<RealTimeData> realTimeDataList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = title;
                _args[1] = realTimeDataList;
                System.IAsyncResult _result = base.BeginInvoke("CreateRealTimeDataReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateRealTimeDataReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateRealTimeDataReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDayHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = devCode;
                _args[1] = fixtureID;
                _args[2] = dtFrom;
                _args[3] = dtEnd;
                _args[4] = pageSize;
                _args[5] = curPage;
                System.IAsyncResult _result = base.BeginInvoke("GetDayHistDataList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> EndGetDayHistDataList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData>)(base.EndInvoke("GetDayHistDataList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDayHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = devCode;
                _args[1] = fixtureID;
                _args[2] = dtFrom;
                _args[3] = dtTo;
                System.IAsyncResult _result = base.BeginInvoke("GetDayHistDataCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetDayHistDataCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetDayHistDataCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMonthHistDataList(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtEnd, int pageSize, int curPage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = devCode;
                _args[1] = fixtureID;
                _args[2] = dtFrom;
                _args[3] = dtEnd;
                _args[4] = pageSize;
                _args[5] = curPage;
                System.IAsyncResult _result = base.BeginInvoke("GetMonthHistDataList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> EndGetMonthHistDataList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.HistData>)(base.EndInvoke("GetMonthHistDataList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMonthHistDataCount(string devCode, int fixtureID, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = devCode;
                _args[1] = fixtureID;
                _args[2] = dtFrom;
                _args[3] = dtTo;
                System.IAsyncResult _result = base.BeginInvoke("GetMonthHistDataCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMonthHistDataCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMonthHistDataCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateHistDataReport(string title, System.Collections.Generic.List<HistData> histDataList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = title;
                _args[1] = histDataList;
                System.IAsyncResult _result = base.BeginInvoke("CreateHistDataReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateHistDataReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateHistDataReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateQiYeShuJuTongJiReport(string title, System.Collections.Generic.List<QiYeShuJuTongJi> qiYeShuJuTongJiList, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = title;
                _args[1] = qiYeShuJuTongJiList;
                System.IAsyncResult _result = base.BeginInvoke("CreateQiYeShuJuTongJiReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateQiYeShuJuTongJiReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateQiYeShuJuTongJiReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetQiYeShuJuTongJiList(System.Collections.Generic.List<string> unitNameList, string tableName, System.DateTime dtFrom, System.DateTime dtTo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = unitNameList;
                _args[1] = tableName;
                _args[2] = dtFrom;
                _args[3] = dtTo;
                System.IAsyncResult _result = base.BeginInvoke("GetQiYeShuJuTongJiList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi> EndGetQiYeShuJuTongJiList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi> _result = ((System.Collections.Generic.List<WaterMonitor.WaterMonitorServiceRef.QiYeShuJuTongJi>)(base.EndInvoke("GetQiYeShuJuTongJiList", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
