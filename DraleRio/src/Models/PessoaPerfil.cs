/*
 * Maps the DadosModel PessoaPerfil entity onto an Entity Framework EntityObject. The row pairs a
 * Pessoa with a Perfil through idPessoa and idPerfil under its own key, idPessoaPerfil. The three
 * int setters share one sequence: partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, then partial Changed hook. Only the key setter skips the work when the
 * value is unchanged. Perfil and Pessoa each come as a pair, an entity-valued property and an
 * EntityReference, that address the same reference in the RelationshipManager. The nested metadata
 * class is attached but declares no annotations.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for PessoaPerfil in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaPerfil")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PessoaPerfil.PessoaPerfilMetadata))]
    public partial class PessoaPerfil : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new PessoaPerfil object.
        /// </summary>
        /// <param name="idPessoaPerfil">Initial value of the idPessoaPerfil property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="idPerfil">Initial value of the idPerfil property.</param>
        public static PessoaPerfil CreatePessoaPerfil(int idPessoaPerfil, int idPessoa, int idPerfil) {
            // All three ids are non-nullable ints, so the factory requires them. The Perfil and
            // Pessoa navigation properties are not filled by this method.
            PessoaPerfil pessoaPerfil = new PessoaPerfil();
            // If idPessoaPerfil is 0, the key setter sees no change from the field's default and
            // reports nothing. With 3, it reports once.
            pessoaPerfil.idPessoaPerfil = idPessoaPerfil;
            pessoaPerfil.idPessoa = idPessoa;
            pessoaPerfil.idPerfil = idPerfil;
            return pessoaPerfil;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PropertyIdPessoaPerfil in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoaPerfil {
            get {
                return _idPessoaPerfil;
            }
            set {
                // This equality guard makes re-assigning the current key silent, so the tracker is
                // not told of a key edit that changes nothing.
                if (_idPessoaPerfil != value) {
                    OnidPessoaPerfilChanging(value);
                    ReportPropertyChanging("idPessoaPerfil");
                    _idPessoaPerfil = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaPerfil");
                    OnidPessoaPerfilChanged();
                }
            }
        }
        private int _idPessoaPerfil;
        partial void OnidPessoaPerfilChanging(int value);
        partial void OnidPessoaPerfilChanged();
        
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
                // idPessoa and idPerfil report on every assignment, including ones that write back
                // the same value.
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                // SetValidValue returns an int as is. No range check happens here, so 0 or
                // negative ids are stored.
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
        
        /// <summary>
        /// There are no comments for PropertyIdPerfil in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPerfil {
            get {
                return _idPerfil;
            }
            set {
                OnidPerfilChanging(value);
                ReportPropertyChanging("idPerfil");
                // Same handling as idPessoa: the value is stored unchecked and the change is
                // always reported.
                _idPerfil = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPerfil");
                OnidPerfilChanged();
            }
        }
        private int _idPerfil;
        partial void OnidPerfilChanging(int value);
        partial void OnidPerfilChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Perfil in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPerfil_Perfil", "Perfil")]
        public Perfil Perfil {
            get {
                // The related Perfil comes from the relationship manager and is null until one is
                // attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_PessoaPerfil_Perfil", "Perfil").Value;
            }
            // Writes through the same EntityReference that PerfilReference returns; null removes
            // the link on this side.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_PessoaPerfil_Perfil", "Perfil").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Perfil in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Perfil> PerfilReference {
            get {
                // Both Perfil members use identical association and role strings; otherwise they
                // would not address the same reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_PessoaPerfil_Perfil", "Perfil");
            }
            set {
                // Null is skipped, so the existing reference survives. A non-null one, such as a
                // deserialized reference, is bound through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Perfil>("DadosModel.FK_PessoaPerfil_Perfil", "Perfil", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPerfil_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            get {
                // Same pattern as Perfil, over the association DadosModel.FK_PessoaPerfil_Pessoa;
                // the result is null when no Pessoa is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPerfil_Pessoa", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPerfil_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Returns the reference behind the Pessoa property, from which the related entity
                // can be loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaPerfil_Pessoa", "Pessoa");
            }
            set {
                // Null is ignored here, as in PerfilReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaPerfil_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Linked by MetadataTypeAttribute but empty, so it adds no data annotations to
        /// PessoaPerfil. Adding properties named like the entity's would attach annotations to
        /// them. The private constructor blocks instantiation.
        /// </summary>
        internal sealed class PessoaPerfilMetadata {
            
            // Metadata classes are not meant to be instantiated.
            private PessoaPerfilMetadata() {
            }
        }
    }
}
