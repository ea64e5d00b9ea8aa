namespace WaterMonitor.WaterMonitorServiceRef {
    #region Data Contracts
    public partial class RealTimeData {
        
        private string AREAField;

        private int DIField;

        private double DianyaField;

        private double LiuliangField;

        private double LiusuField;

        private double PHField;

        private System.DateTime ReceivetimeField;

        private string STREETField;
        
        private string SiteCodeField;
        
        private string UNITNAMEField;
        
        private string UnitCodeField;
        
        private double YaliField;
        
        private double YuyangField;
        
        private double ZhuduField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DI {
            get {
                return this.DIField;
            }
            set {
                if ((this.DIField.Equals(value) != true)) {
                    this.DIField = value;
                    this.RaisePropertyChanged("DI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Dianya {
            get {
                return this.DianyaField;
            }
            set {
                if ((this.DianyaField.Equals(value) != true)) {
                    this.DianyaField = value;
                    this.RaisePropertyChanged("Dianya");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Liuliang {
            get {
                return this.LiuliangField;
            }
            set {
                if ((this.LiuliangField.Equals(value) != true)) {
                    this.LiuliangField = value;
                    this.RaisePropertyChanged("Liuliang");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Liusu {
            get {
                return this.LiusuField;
            }
            set {
                if ((this.LiusuField.Equals(value) != true)) {
                    this.LiusuField = value;
                    this.RaisePropertyChanged("Liusu");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PH {
            get {
                return this.PHField;
            }
            set {
                if ((this.PHField.Equals(value) != true)) {
                    this.PHField = value;
                    this.RaisePropertyChanged("PH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Receivetime {
            get {
                return this.ReceivetimeField;
            }
            set {
                if ((this.ReceivetimeField.Equals(value) != true)) {
                    this.ReceivetimeField = value;
                    this.RaisePropertyChanged("Receivetime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Yali {
            get {
                return this.YaliField;
            }
            set {
                if ((this.YaliField.Equals(value) != true)) {
                    this.YaliField = value;
                    this.RaisePropertyChanged("Yali");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Yuyang {
            get {
                return this.YuyangField;
            }
            set {
                if ((this.YuyangField.Equals(value) != true)) {
                    this.YuyangField = value;
                    this.RaisePropertyChanged("Yuyang");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Zhudu {
            get {
                return this.ZhuduField;
            }
            set {
                if ((this.ZhuduField.Equals(value) != true)) {
                    this.ZhuduField = value;
                    this.RaisePropertyChanged("Zhudu");
                }
            }
        }
    }
    
    public partial class HistData {
        
        private string DayField;
        
        private string MonthField;
        
        private double PreValueField;
        
        private string SiteCodeField;
        
        private double ThisValueField;
        
        private double TotalValueField;
        
        private string UNITNAMEField;
        
        private string UnitCodeField;
        
        private System.DateTime pretimeField;
        
        private System.DateTime thistimeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Day {
            get {
                return this.DayField;
            }
            set {
                if ((object.ReferenceEquals(this.DayField, value) != true)) {
                    this.DayField = value;
                    this.RaisePropertyChanged("Day");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Month {
            get {
                return this.MonthField;
            }
            set {
                if ((object.ReferenceEquals(this.MonthField, value) != true)) {
                    this.MonthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PreValue {
            get {
                return this.PreValueField;
            }
            set {
                if ((this.PreValueField.Equals(value) != true)) {
                    this.PreValueField = value;
                    this.RaisePropertyChanged("PreValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ThisValue {
            get {
                return this.ThisValueField;
            }
            set {
                if ((this.ThisValueField.Equals(value) != true)) {
                    this.ThisValueField = value;
                    this.RaisePropertyChanged("ThisValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalValue {
            get {
                return this.TotalValueField;
            }
            set {
                if ((this.TotalValueField.Equals(value) != true)) {
                    this.TotalValueField = value;
                    this.RaisePropertyChanged("TotalValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime pretime {
            get {
                return this.pretimeField;
            }
            set {
                if ((this.pretimeField.Equals(value) != true)) {
                    this.pretimeField = value;
                    this.RaisePropertyChanged("pretime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime thistime {
            get {
                return this.thistimeField;
            }
            set {
                if ((this.thistimeField.Equals(value) != true)) {
                    this.thistimeField = value;
                    this.RaisePropertyChanged("thistime");
                }
            }
        }
    }
    
    public partial class QiYeShuJuTongJi {
        
        private double TotalValueField;
        
        private string UNITCODEField;
        
        private string UNITNAMEField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalValue {
            get {
                return this.TotalValueField;
            }
            set {
                if ((this.TotalValueField.Equals(value) != true)) {
                    this.TotalValueField = value;
                    this.RaisePropertyChanged("TotalValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
    #endregion
}
