namespace notaNFE3 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFePagCard : System.ComponentModel.INotifyPropertyChanged {
        
        public TNFeInfNFePagCardTpIntegra tpIntegra;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tpIntegraSpecified;
        
        public string CNPJ;
        
        public TNFeInfNFePagCardTBand tBand;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tBandSpecified;
        
        public string cAut;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
