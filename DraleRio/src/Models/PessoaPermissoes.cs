/*
 * Maps the DadosModel PessoaPermissoes entity onto an Entity Framework EntityObject. The row ties
 * a Pessoa to a Permissoes entry through idPessoa and idPermissoes under its own key,
 * idPessoaPermissoes. Each int setter runs, in order, the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the partial Changed hook. The
 * Permissoes and Pessoa navigation members read and write references held by the
 * RelationshipManager; each is paired with an EntityReference property over the same association.
 * Unlike PessoaPerfil and PessoaProdutos, the class declares no metadata type or nested metadata
 * class.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for PessoaPermissoes in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaPermissoes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PessoaPermissoes : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new PessoaPermissoes object.
        /// </summary>
        /// <param name="idPessoaPermissoes">Initial value of the idPessoaPermissoes property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idPermissoes">Initial value of the idPermissoes property.</param>
        public static PessoaPermissoes CreatePessoaPermissoes(int idPessoaPermissoes, int idPessoa, int idPermissoes) {
            // Fills the key and both foreign ids. The Pessoa and Permissoes references are left
            // for the caller or a query to populate.
            PessoaPermissoes pessoaPermissoes = new PessoaPermissoes();
            // A key of 0 equals the field's default, so the guarded key setter does nothing for
            // it. Any other value is reported once.
            pessoaPermissoes.idPessoaPermissoes = idPessoaPermissoes;
            pessoaPermissoes.idPessoa = idPessoa;
            pessoaPermissoes.idPermissoes = idPermissoes;
            return pessoaPermissoes;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PropertyIdPessoaPermissoes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoaPermissoes {
            get {
                return _idPessoaPermissoes;
            }
            set {
                // The guard makes re-assigning the current key a no-op, so hooks and tracker
                // notifications run only for a real key change.
                if (_idPessoaPermissoes != value) {
                    // The partial hook sees the incoming value while the field still holds the old
                    // key.
                    OnidPessoaPermissoesChanging(value);
                    ReportPropertyChanging("idPessoaPermissoes");
                    // For an int, SetValidValue returns the value unchanged.
                    _idPessoaPermissoes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaPermissoes");
                    OnidPessoaPermissoesChanged();
                }
            }
        }
        private int _idPessoaPermissoes;
        partial void OnidPessoaPermissoesChanging(int value);
        partial void OnidPessoaPermissoesChanged();
        
        /// <summary>
        /// There are no comments for PropertyIdPessoa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoa {
            get {
                return _idPessoa;
            }
            set {
                // Non-key ids have no guard: every assignment is reported, even one that writes
                // back the same value.
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                // No range check happens here; any int, including 0, is stored.
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
        
        /// <summary>
        /// There are no comments for PropertyIdPermissoes in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPermissoes {
            get {
                return _idPermissoes;
            }
            set {
                OnidPermissoesChanging(value);
                ReportPropertyChanging("idPermissoes");
                // Same handling as idPessoa: the value is stored as given and the write is always
                // reported.
                _idPermissoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPermissoes");
                OnidPermissoesChanged();
            }
        }
        private int _idPermissoes;
        partial void OnidPermissoesChanging(int value);
        partial void OnidPermissoesChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Permissoes in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPermissoes_Permissoes", "Permissoes")]
        public Permissoes Permissoes {
            get {
                // Null when no Permissoes is attached or loaded for this association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Permissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "Permissoes").Value;
            }
            // Setting replaces the related Permissoes on this end; assigning null clears it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Permissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "Permissoes").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Permissoes in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Permissoes> PermissoesReference {
            get {
                // Returns the EntityReference behind the Permissoes property, because both use
                // DadosModel.FK_PessoaPermissoes_Permissoes with role Permissoes. The related
                // entity can be loaded or its key read from it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Permissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "Permissoes");
            }
            set {
                // Null is ignored, keeping the current reference. A non-null one, such as one set
                // by the DataContract serializer, is bound through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Permissoes>("DadosModel.FK_PessoaPermissoes_Permissoes", "Permissoes", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPermissoes_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Same pattern over DadosModel.FK_PessoaPermissoes_Pessoa; null when no Pessoa is
                // related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPermissoes_Pessoa", "Pessoa").Value;
            }
            // Assigning replaces the linked Pessoa; null removes the link on this side.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPermissoes_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Shares its association and role strings with the Pessoa property, so both see
                // the same reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPermissoes_Pessoa", "Pessoa");
            }
            set {
                // Null is ignored here, as in PermissoesReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaPermissoes_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    }
}
