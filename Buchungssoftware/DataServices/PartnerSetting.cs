namespace Buchungssoftware.DataServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bonusservice.example/aboservice/")]
    public class PartnerSetting
    {
        private System.Nullable<bool> activeField;

        private string announceNumberField;

        private string cardTypeField;

        private System.Nullable<bool> fixBonusField;

        private int idField;

        private decimal logoField;

        private bool mustPickedUpField;

        private decimal packageRentField;

        private int partnerIDField;

        private decimal percentageAField;

        private decimal percentageBField;

        private decimal percentageCField;

        private decimal pickUpRentField;

        private int subIDField;

        private decimal supplementField;

        private System.Nullable<System.DateTime> validFromField;

        private System.Nullable<System.DateTime> validFromTimeField;

        private System.Nullable<System.DateTime> validTillField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }

        /// <remarks/>
        public string AnnounceNumber
        {
            get
            {
                return this.announceNumberField;
            }
            set
            {
                this.announceNumberField = value;
            }
        }

        /// <remarks/>
        public string CardType
        {
            get
            {
                return this.cardTypeField;
            }
            set
            {
                this.cardTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> FixBonus
        {
            get
            {
                return this.fixBonusField;
            }
            set
            {
                this.fixBonusField = value;
            }
        }

        /// <remarks/>
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public decimal Logo
        {
            get
            {
                return this.logoField;
            }
            set
            {
                this.logoField = value;
            }
        }

        /// <remarks/>
        public bool MustPickedUp
        {
            get
            {
                return this.mustPickedUpField;
            }
            set
            {
                this.mustPickedUpField = value;
            }
        }

        /// <remarks/>
        public decimal PackageRent
        {
            get
            {
                return this.packageRentField;
            }
            set
            {
                this.packageRentField = value;
            }
        }

        /// <remarks/>
        public int PartnerID
        {
            get
            {
                return this.partnerIDField;
            }
            set
            {
                this.partnerIDField = value;
            }
        }

        /// <remarks/>
        public decimal PercentageA
        {
            get
            {
                return this.percentageAField;
            }
            set
            {
                this.percentageAField = value;
            }
        }

        /// <remarks/>
        public decimal PercentageB
        {
            get
            {
                return this.percentageBField;
            }
            set
            {
                this.percentageBField = value;
            }
        }

        /// <remarks/>
        public decimal PercentageC
        {
            get
            {
                return this.percentageCField;
            }
            set
            {
                this.percentageCField = value;
            }
        }

        /// <remarks/>
        public decimal PickUpRent
        {
            get
            {
                return this.pickUpRentField;
            }
            set
            {
                this.pickUpRentField = value;
            }
        }

        /// <remarks/>
        public int SubID
        {
            get
            {
                return this.subIDField;
            }
            set
            {
                this.subIDField = value;
            }
        }

        /// <remarks/>
        public decimal Supplement
        {
            get
            {
                return this.supplementField;
            }
            set
            {
                this.supplementField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ValidFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ValidFromTime
        {
            get
            {
                return this.validFromTimeField;
            }
            set
            {
                this.validFromTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ValidTill
        {
            get
            {
                return this.validTillField;
            }
            set
            {
                this.validTillField = value;
            }
        }

        private Partner partnerField;

        public Partner Partner
        {
            get
            {
                return this.partnerField;
            }
            set
            {
                this.partnerField = value;
            }
        }
    }
}
