namespace Buchungssoftware.DataServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.bonusservice.example/aboservice/")]
    public class ExtListData
    {
        private int idField;

        private int monatField;

        private decimal umsatzField;

        private decimal bonusField;

        private int mengeField;

        private int kundenField;

        private int neuKundenField;

        private decimal durchschnittField;

        private decimal umsatzNeukundenField;

        private decimal steigerungField;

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
        public int Monat
        {
            get
            {
                return this.monatField;
            }
            set
            {
                this.monatField = value;
            }
        }

        /// <remarks/>
        public decimal Umsatz
        {
            get
            {
                return this.umsatzField;
            }
            set
            {
                this.umsatzField = value;
            }
        }

        /// <remarks/>
        public decimal Bonus
        {
            get
            {
                return this.bonusField;
            }
            set
            {
                this.bonusField = value;
            }
        }

        /// <remarks/>
        public int Menge
        {
            get
            {
                return this.mengeField;
            }
            set
            {
                this.mengeField = value;
            }
        }

        /// <remarks/>
        public int Kunden
        {
            get
            {
                return this.kundenField;
            }
            set
            {
                this.kundenField = value;
            }
        }

        /// <remarks/>
        public int NeuKunden
        {
            get
            {
                return this.neuKundenField;
            }
            set
            {
                this.neuKundenField = value;
            }
        }

        /// <remarks/>
        public decimal Durchschnitt
        {
            get
            {
                return this.durchschnittField;
            }
            set
            {
                this.durchschnittField = value;
            }
        }

        /// <remarks/>
        public decimal UmsatzNeukunden
        {
            get
            {
                return this.umsatzNeukundenField;
            }
            set
            {
                this.umsatzNeukundenField = value;
            }
        }

        /// <remarks/>
        public decimal Steigerung
        {
            get
            {
                return this.steigerungField;
            }
            set
            {
                this.steigerungField = value;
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

        private decimal logoField;
    }
}
