/*
 * Maps the DadosModel entity LogAtividades, a keyed entry with an activity type id, a required
 * timestamp, a required description, a success flag, optional notes and an optional person id,
 * plus navigations to TipoAtividade and Pessoa. Scalar setters follow the EntityObject sequence of
 * Changing hook, change report, stored value, change report and Changed hook, so a tracking
 * context records every write. The required string goes through SetValidValue with nullability
 * off, so a null descricao throws instead of being stored. No MetadataTypeAttribute is applied, so
 * neither navigation is marked for inclusion by a RIA domain service.
 */
namespace DraleRio.Models
{
    #region Contextos
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    #endregion
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "LogAtividades")]
    [DataContractAttribute(IsReference=true)]
    public partial class LogAtividades : EntityObject
    {
        #region Factory Method
    
            /// <summary>
            /// Create a new LogAtividades object.
            /// </summary>
            /// <param name="idLogAtividades">Initial value of the idLogAtividades property.</param>
            /// <param name="idTipoAtividade">Initial value of the idTipoAtividade property.</param>
            /// <param name="data">Initial value of the data property.</param>
            /// <param name="descricao">Initial value of the descricao property.</param>
            /// <param name="sucesso">Initial value of the sucesso property.</param>
            public static LogAtividades CreateLogAtividades(int idLogAtividades, int idTipoAtividade, global::System.DateTime data, string descricao, bool sucesso)
            {
                // The factory takes exactly the non-nullable columns. Because descricao is
                // assigned through its setter, passing null makes the factory throw before it
                // returns.
                LogAtividades logAtividades = new LogAtividades();
                // The key starts at 0, so passing 0 skips the key setter, while passing 3 runs its
                // hooks and reports the change.
                logAtividades.idLogAtividades = idLogAtividades;
                logAtividades.idTipoAtividade = idTipoAtividade;
                // DateTime is a struct, so data cannot be null. An instance built without this
                // factory and never assigned keeps DateTime.MinValue.
                logAtividades.data = data;
                logAtividades.descricao = descricao;
                logAtividades.sucesso = sucesso;
                return logAtividades;
            }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idLogAtividades
        {
            get
            {
                return _idLogAtividades;
            }
            set
            {
                // Only the key setter checks for an unchanged value; reassigning the current key
                // does nothing.
                if (_idLogAtividades != value)
                {
                    OnidLogAtividadesChanging(value);
                    ReportPropertyChanging("idLogAtividades");
                    _idLogAtividades = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idLogAtividades");
                    OnidLogAtividadesChanged();
                }
            }
        }
        private int _idLogAtividades;
        partial void OnidLogAtividadesChanging(int value);
        partial void OnidLogAtividadesChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idTipoAtividade
        {
            get
            {
                return _idTipoAtividade;
            }
            set
            {
                // There is no equality check, so assigning the same activity type id again still
                // calls both hooks and both reports.
                OnidTipoAtividadeChanging(value);
                ReportPropertyChanging("idTipoAtividade");
                _idTipoAtividade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoAtividade");
                OnidTipoAtividadeChanged();
            }
        }
        private int _idTipoAtividade;
        partial void OnidTipoAtividadeChanging(int value);
        partial void OnidTipoAtividadeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // For a DateTime, SetValidValue returns the value unchanged, and no range or
                // time-zone adjustment is made here.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        /// <summary>
        /// idPessoa and the Pessoa navigation are separate members; this class does not copy a
        /// value from one into the other.
        /// </summary>
        private Nullable<int> _idPessoa;
        partial void OnidPessoaChanging(Nullable<int> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // false marks descricao as non-nullable, so SetValidValue throws
                // ConstraintException on null. By then OndescricaoChanging and
                // ReportPropertyChanging have already run, but the field keeps its previous value.
                // An empty string is accepted.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sucesso
        {
            get
            {
                return _sucesso;
            }
            set
            {
                OnsucessoChanging(value);
                ReportPropertyChanging("sucesso");
                // A bool passes SetValidValue unchanged, and the non-nullable column means sucesso
                // is false until set.
                _sucesso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sucesso");
                OnsucessoChanged();
            }
        }
        private bool _sucesso;
        partial void OnsucessoChanging(bool value);
        partial void OnsucessoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string obs
        {
            get
            {
                return _obs;
            }
            set
            {
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                // Unlike descricao, obs is validated as nullable, so null is stored as null.
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private string _obs;
        partial void OnobsChanging(string value);
        partial void OnobsChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_TipoAtividade", "TipoAtividade")]
        public TipoAtividade TipoAtividade
        {
            get
            {
                // Reads the TipoAtividade end of FK_LogAtividades_TipoAtividade; the setter and
                // TipoAtividadeReference must use the same association and role names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoAtividade>("DadosModel.FK_LogAtividades_TipoAtividade", "TipoAtividade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoAtividade>("DadosModel.FK_LogAtividades_TipoAtividade", "TipoAtividade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoAtividade> TipoAtividadeReference
        {
            get
            {
                // Returns the EntityReference itself, through which callers can load or attach the
                // related TipoAtividade.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoAtividade>("DadosModel.FK_LogAtividades_TipoAtividade", "TipoAtividade");
            }
            set
            {
                // A null value is ignored, so assigning null leaves the current reference in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoAtividade>("DadosModel.FK_LogAtividades_TipoAtividade", "TipoAtividade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // Reads the Pessoa end of FK_LogAtividades_Pessoa, the same end that
                // PessoaReference returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa", "Pessoa");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference; null leaves
                // the existing one unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

    }
}
