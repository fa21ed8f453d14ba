using System;

namespace DraleRio.Models
{
    
    #region Entities

    /// <summary>
    /// No Metadoc comments were found for this Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SolucoesOrdemServico.SolucoesOrdemServicoMetadata))]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SolucoesOrdemServico")]
    [global::System.Serializable()]
    public partial class SolucoesOrdemServico : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SolucoesOrdemServico object.
        /// </summary>
        /// <param name="idSolucoesOrdemServico">Initial value of the idSolucoesOrdemServico property.</param>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        public static SolucoesOrdemServico CreateSolucoesOrdemServico(int idSolucoesOrdemServico, int idOrdemServico, decimal valor)
        {
            SolucoesOrdemServico solucoesOrdemServico = new SolucoesOrdemServico();
            solucoesOrdemServico.idSolucoesOrdemServico = idSolucoesOrdemServico;
            solucoesOrdemServico.idOrdemServico = idOrdemServico;
            solucoesOrdemServico.valor = valor;
            return solucoesOrdemServico;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idSolucoesOrdemServico
        {
            get
            {
                return _idSolucoesOrdemServico;
            }
            set
            {
                if (_idSolucoesOrdemServico != value)
                {
                    OnidSolucoesOrdemServicoChanging(value);
                    ReportPropertyChanging("idSolucoesOrdemServico");
                    _idSolucoesOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSolucoesOrdemServico");
                    OnidSolucoesOrdemServicoChanged();
                }
            }
        }
        private int _idSolucoesOrdemServico;
        partial void OnidSolucoesOrdemServicoChanged();
        partial void OnidSolucoesOrdemServicoChanging(int value);
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> data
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
        private Nullable<global::System.DateTime> _data;
        partial void OndataChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string analise
        {
            get
            {
                return _analise;
            }
            set
            {
                OnanaliseChanging(value);
                ReportPropertyChanging("analise");
                _analise = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("analise");
                OnanaliseChanged();
            }
        }
        private string _analise;
        partial void OnanaliseChanging(string value);
        partial void OnanaliseChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idAnalista
        {
            get
            {
                return _idAnalista;
            }
            set
            {
                OnidAnalistaChanging(value);
                ReportPropertyChanging("idAnalista");
                _idAnalista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnalista");
                OnidAnalistaChanged();
            }
        }
        private Nullable<int> _idAnalista;
        partial void OnidAnalistaChanging(global::System.Nullable<int> value);
        partial void OnidAnalistaChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                OnidOrdemServicoChanging(value);
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
                OnidOrdemServicoChanged();
            }
        }
        private int _idOrdemServico;
        partial void OnidOrdemServicoChanging(int value);
        partial void OnidOrdemServicoChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private decimal _valor;
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idDevices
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
        partial void OnidDevicesChanging(global::System.Nullable<int> value);
        partial void OnidDevicesChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private string _idu;
        partial void OniduChanging(string value);
        partial void OniduChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool lixo
        {
            get
            {
                return _lixo;
            }
            set
            {
                OnlixoChanging(value);
                ReportPropertyChanging("lixo");
                _lixo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lixo");
                OnlixoChanged();
            }
        }
        private bool _lixo;
        partial void OnlixoChanging(bool value);
        partial void OnlixoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServico_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_SolucoesOrdemServico_OrdemServico", "OrdemServico", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServico_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServico_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServico_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServico_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServico_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServico_Devices", "Devices", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc comments were found for this Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SolucoesOrdemServicoGenerica.SolucoesOrdemServicoGenericaMetadata))]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SolucoesOrdemServicoGenerica")]
    [global::System.Serializable()]
    public partial class SolucoesOrdemServicoGenerica : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SolucoesOrdemServicoGenerica object.
        /// </summary>
        /// <param name="idSolucoesOrdemServicoGenerica">Initial value of the idSolucoesOrdemServicoGenerica property.</param>
        /// <param name="idOrdemServicoGenerica">Initial value of the idOrdemServicoGenerica property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        public static SolucoesOrdemServicoGenerica CreateSolucoesOrdemServicoGenerica(int idSolucoesOrdemServicoGenerica, int idOrdemServicoGenerica, decimal valor)
        {
            SolucoesOrdemServicoGenerica solucoesOrdemServicoGenerica = new SolucoesOrdemServicoGenerica();
            solucoesOrdemServicoGenerica.idSolucoesOrdemServicoGenerica = idSolucoesOrdemServicoGenerica;
            solucoesOrdemServicoGenerica.idOrdemServicoGenerica = idOrdemServicoGenerica;
            solucoesOrdemServicoGenerica.valor = valor;
            return solucoesOrdemServicoGenerica;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idSolucoesOrdemServicoGenerica
        {
            get
            {
                return _idSolucoesOrdemServicoGenerica;
            }
            set
            {
                if (_idSolucoesOrdemServicoGenerica != value)
                {
                    OnidSolucoesOrdemServicoGenericaChanging(value);
                    ReportPropertyChanging("idSolucoesOrdemServicoGenerica");
                    _idSolucoesOrdemServicoGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSolucoesOrdemServicoGenerica");
                    OnidSolucoesOrdemServicoGenericaChanged();
                }
            }
        }
        private int _idSolucoesOrdemServicoGenerica;
        partial void OnidSolucoesOrdemServicoGenericaChanged();
        partial void OnidSolucoesOrdemServicoGenericaChanging(int value);
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> data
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
        private Nullable<global::System.DateTime> _data;
        partial void OndataChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string analise
        {
            get
            {
                return _analise;
            }
            set
            {
                OnanaliseChanging(value);
                ReportPropertyChanging("analise");
                _analise = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("analise");
                OnanaliseChanged();
            }
        }
        private string _analise;
        partial void OnanaliseChanging(string value);
        partial void OnanaliseChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idAnalista
        {
            get
            {
                return _idAnalista;
            }
            set
            {
                OnidAnalistaChanging(value);
                ReportPropertyChanging("idAnalista");
                _idAnalista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnalista");
                OnidAnalistaChanged();
            }
        }
        private Nullable<int> _idAnalista;
        partial void OnidAnalistaChanging(global::System.Nullable<int> value);
        partial void OnidAnalistaChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idOrdemServicoGenerica
        {
            get
            {
                return _idOrdemServicoGenerica;
            }
            set
            {
                OnidOrdemServicoGenericaChanging(value);
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
                OnidOrdemServicoGenericaChanged();
            }
        }
        private int _idOrdemServicoGenerica;
        partial void OnidOrdemServicoGenericaChanging(int value);
        partial void OnidOrdemServicoGenericaChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private decimal _valor;
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> retorno
        {
            get
            {
                return _retorno;
            }
            set
            {
                OnretornoChanging(value);
                ReportPropertyChanging("retorno");
                _retorno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("retorno");
                OnretornoChanged();
            }
        }
        private Nullable<bool> _retorno;
        partial void OnretornoChanging(global::System.Nullable<bool> value);
        partial void OnretornoChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private string _usuario;
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idDevices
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
        partial void OnidDevicesChanging(global::System.Nullable<int> value);
        partial void OnidDevicesChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServicoGenerica_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServicoGenerica_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServicoGenerica_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServicoGenerica_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServicoGenerica_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_SolucoesOrdemServicoGenerica_Devices", "Devices", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc comments were found for this Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusContasPagar")]
    [global::System.Serializable()]
    public partial class StatusContasPagar : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new StatusContasPagar object.
        /// </summary>
        /// <param name="idStatusContasPagar">Initial value of the idStatusContasPagar property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="codFonte">Initial value of the codFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="naoContabilizar">Initial value of the naoContabilizar property.</param>
        public static StatusContasPagar CreateStatusContasPagar(short idStatusContasPagar, string descricao, string codFonte, string corFundo, bool naoContabilizar)
        {
            StatusContasPagar statusContasPagar = new StatusContasPagar();
            statusContasPagar.idStatusContasPagar = idStatusContasPagar;
            statusContasPagar.descricao = descricao;
            statusContasPagar.codFonte = codFonte;
            statusContasPagar.corFundo = corFundo;
            statusContasPagar.naoContabilizar = naoContabilizar;
            return statusContasPagar;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short idStatusContasPagar
        {
            get
            {
                return _idStatusContasPagar;
            }
            set
            {
                if (_idStatusContasPagar != value)
                {
                    OnidStatusContasPagarChanging(value);
                    ReportPropertyChanging("idStatusContasPagar");
                    _idStatusContasPagar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusContasPagar");
                    OnidStatusContasPagarChanged();
                }
            }
        }
        private short _idStatusContasPagar;
        partial void OnidStatusContasPagarChanged();
        partial void OnidStatusContasPagarChanging(short value);
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codFonte
        {
            get
            {
                return _codFonte;
            }
            set
            {
                OncodFonteChanging(value);
                ReportPropertyChanging("codFonte");
                _codFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codFonte");
                OncodFonteChanged();
            }
        }
        private string _codFonte;
        partial void OncodFonteChanging(string value);
        partial void OncodFonteChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private string _corFundo;
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoContabilizar
        {
            get
            {
                return _naoContabilizar;
            }
            set
            {
                OnnaoContabilizarChanging(value);
                ReportPropertyChanging("naoContabilizar");
                _naoContabilizar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizar");
                OnnaoContabilizarChanged();
            }
        }
        private bool _naoContabilizar;
        partial void OnnaoContabilizarChanging(bool value);
        partial void OnnaoContabilizarChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_StatusContasPagar", "ContasPagar")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContasPagar> ContasPagar
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "ContasPagar");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_StatusContasPagar", "ContasPagar", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
