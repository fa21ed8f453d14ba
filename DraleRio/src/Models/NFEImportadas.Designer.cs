using System;

namespace DraleRio.Models
{
    #region Metadatos
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(NFEImportadas.NFEImportadasMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="NFEImportadas")]
    public partial class NFEImportadas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador primitivo
    
        /// <summary>
        /// Cree un nuevo objeto NFEImportadas.
        /// </summary>
        /// <param name="idNFEImportadas">Valor inicial de la propiedad idNFEImportadas.</param>
        /// <param name="data">Valor inicial de la propiedad data.</param>
        /// <param name="download">Valor inicial de la propiedad download.</param>
        public static NFEImportadas CreateNFEImportadas(int idNFEImportadas, global::System.DateTime data, bool download)
        {
            NFEImportadas nFEImportadas = new NFEImportadas();
            nFEImportadas.idNFEImportadas = idNFEImportadas;
            nFEImportadas.data = data;
            nFEImportadas.download = download;
            return nFEImportadas;
        }
        #endregion
        #region Propiedades primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idNFEImportadas
        {
            get
            {
                return _idNFEImportadas;
            }
            set
            {
                if (_idNFEImportadas != value)
                {
                    OnidNFEImportadasChanging(value);
                    ReportPropertyChanging("idNFEImportadas");
                    _idNFEImportadas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idNFEImportadas");
                    OnidNFEImportadasChanged();
                }
            }
        }
        private int _idNFEImportadas;
        partial void OnidNFEImportadasChanging(int value);
        partial void OnidNFEImportadasChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                OndataChanging(value);
                ReportPropertyChanging("data");
                _data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idFuncionario
        {
            get
            {
                return _idFuncionario;
            }
            set
            {
                OnidFuncionarioChanging(value);
                ReportPropertyChanging("idFuncionario");
                _idFuncionario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionario");
                OnidFuncionarioChanged();
            }
        }
        private Nullable<int> _idFuncionario;
        partial void OnidFuncionarioChanging(Nullable<int> value);
        partial void OnidFuncionarioChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string parametros
        {
            get
            {
                return _parametros;
            }
            set
            {
                OnparametrosChanging(value);
                ReportPropertyChanging("parametros");
                _parametros = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("parametros");
                OnparametrosChanged();
            }
        }
        private string _parametros;
        partial void OnparametrosChanging(string value);
        partial void OnparametrosChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string xmlNota
        {
            get
            {
                return _xmlNota;
            }
            set
            {
                OnxmlNotaChanging(value);
                ReportPropertyChanging("xmlNota");
                _xmlNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlNota");
                OnxmlNotaChanged();
            }
        }
        private string _xmlNota;
        partial void OnxmlNotaChanging(string value);
        partial void OnxmlNotaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private string _corFonte;
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private string _corFundo;
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string resultado
        {
            get
            {
                return _resultado;
            }
            set
            {
                OnresultadoChanging(value);
                ReportPropertyChanging("resultado");
                _resultado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("resultado");
                OnresultadoChanged();
            }
        }
        private string _resultado;
        partial void OnresultadoChanging(string value);
        partial void OnresultadoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ok
        {
            get
            {
                return _ok;
            }
            set
            {
                OnokChanging(value);
                ReportPropertyChanging("ok");
                _ok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ok");
                OnokChanged();
            }
        }
        private Nullable<bool> _ok;
        partial void OnokChanging(Nullable<bool> value);
        partial void OnokChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                OnchaveAcessoChanging(value);
                ReportPropertyChanging("chaveAcesso");
                _chaveAcesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveAcesso");
                OnchaveAcessoChanged();
            }
        }
        private string _chaveAcesso;
        partial void OnchaveAcessoChanging(string value);
        partial void OnchaveAcessoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                OnidNFEChanging(value);
                ReportPropertyChanging("idNFE");
                _idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
                OnidNFEChanged();
            }
        }
        private Nullable<int> _idNFE;
        partial void OnidNFEChanging(Nullable<int> value);
        partial void OnidNFEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string detalhes
        {
            get
            {
                return _detalhes;
            }
            set
            {
                OndetalhesChanging(value);
                ReportPropertyChanging("detalhes");
                _detalhes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("detalhes");
                OndetalhesChanged();
            }
        }
        private string _detalhes;
        partial void OndetalhesChanging(string value);
        partial void OndetalhesChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool download
        {
            get
            {
                return _download;
            }
            set
            {
                OndownloadChanging(value);
                ReportPropertyChanging("download");
                _download = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("download");
                OndownloadChanged();
            }
        }
        private bool _download;
        partial void OndownloadChanging(bool value);
        partial void OndownloadChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string schNFE
        {
            get
            {
                return _schNFE;
            }
            set
            {
                OnschNFEChanging(value);
                ReportPropertyChanging("schNFE");
                _schNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("schNFE");
                OnschNFEChanged();
            }
        }
        private string _schNFE;
        partial void OnschNFEChanging(string value);
        partial void OnschNFEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<int> _idDevices;
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidDevicesChanged();

        #endregion

        #region Propiedades de navegación

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFEImportadas_NFE", "NFE")]
        public DraleRio.Models.NFE NFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.NFE>("DadosModel.FK_NFEImportadas_NFE", "NFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.NFE>("DadosModel.FK_NFEImportadas_NFE", "NFE").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.NFE> NFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.NFE>("DadosModel.FK_NFEImportadas_NFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.NFE>("DadosModel.FK_NFEImportadas_NFE", "NFE", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFEImportadas_Devices", "Devices")]
        public DraleRio.Models.Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_NFEImportadas_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_NFEImportadas_Devices", "Devices").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_NFEImportadas_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Devices>("DadosModel.FK_NFEImportadas_Devices", "Devices", value);
                }
            }
        }

        #endregion

        internal sealed class NFEImportadasMetadata
        {
            private NFEImportadasMetadata()
            {
            }
    
            public string chaveAcesso { get; set; }
    
            public string corFonte { get; set; }
    
            public string corFundo { get; set; }
    
            public System.DateTime data { get; set; }
    
            public Nullable<int> idFuncionario { get; set; }
    
            public Nullable<int> idNFE { get; set; }
    
            public int idNFEImportadas { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public DraleRio.Models.NFE NFE { get; set; }
    
            public Nullable<bool> ok { get; set; }
    
            public string parametros { get; set; }
    
            public string resultado { get; set; }
    
            public string xmlNota { get; set; }
        }

    }
    #endregion
    
}
