/*
 * Maps one DadosModel PessoaJuridica row onto an Entity Framework EntityObject. The row holds an
 * int key, a required long cnpj, three nullable strings, a nullable timestamp and a link to a
 * Pessoa. Every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then a partial
 * Changed hook, so the change tracker and any partial-class code see each write. The Pessoa and
 * PessoaReference members read and write one shared reference kept by the RelationshipManager
 * under the same association and role names. A nested metadata class attaches validation, display
 * and Include annotations to the properties of the same name.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using DraleRio.Validations;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// There are no comments for PessoaJuridica in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaJuridica")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(PessoaJuridica.PessoaJuridicaMetadata))]
    public partial class PessoaJuridica : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new PessoaJuridica object.
        /// </summary>
        /// <param name="idPessoaJuridica">Initial value of the idPessoaJuridica property.</param>
        /// <param name="cnpj">Initial value of the cnpj property.</param>
        public static PessoaJuridica CreatePessoaJuridica(int idPessoaJuridica, long cnpj) {
            // Builds a detached entity with only the key and the non-nullable cnpj filled. The
            // strings, the timestamp and the Pessoa reference stay null until set. Both
            // assignments go through the property setters, so the hooks and change reports run
            // here too.
            PessoaJuridica pessoaJuridica = new PessoaJuridica();
            // The backing field starts at 0, so passing 0 as idPessoaJuridica is a no-op under the
            // key setter's equality guard: no hook runs and nothing is reported. Passing 7 runs
            // the full Changing/Changed sequence once.
            pessoaJuridica.idPessoaJuridica = idPessoaJuridica;
            pessoaJuridica.cnpj = cnpj;
            return pessoaJuridica;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for PropertyIdPessoaJuridica in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoaJuridica {
            // The getter returns the stored key directly; it is 0 until a different value has been
            // assigned.
            get {
                return _idPessoaJuridica;
            }
            set {
                // Only the key setter compares first. Re-assigning the current key does nothing,
                // so no key change is reported to the Entity Framework tracker, which rejects
                // changes to key properties of entities it already tracks.
                if (_idPessoaJuridica != value) {
                    // The partial hook runs before the tracker hears of the change, so an
                    // implementation sees the new value while the field still holds the old one.
                    OnidPessoaJuridicaChanging(value);
                    ReportPropertyChanging("idPessoaJuridica");
                    // For an int, SetValidValue hands the value back unchanged; the call keeps the
                    // same shape as the string setters that do check nulls.
                    _idPessoaJuridica = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPessoaJuridica");
                    OnidPessoaJuridicaChanged();
                }
            }
        }
        private int _idPessoaJuridica;
        /// <summary>
        /// Calls to these partial methods do nothing unless another declaration of this partial
        /// class gives them a body.
        /// </summary>
        partial void OnidPessoaJuridicaChanging(int value);
        partial void OnidPessoaJuridicaChanged();
        
        /// <summary>
        /// There are no comments for PropertyCnpj in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long cnpj {
            get {
                return _cnpj;
            }
            set {
                // Unlike the key, cnpj reports a change on every assignment, even when the new
                // value equals the old one.
                OncnpjChanging(value);
                ReportPropertyChanging("cnpj");
                // A long cannot be null, so nothing is checked here; the CNPJ rules come from the
                // annotations in the metadata class below.
                _cnpj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cnpj");
                OncnpjChanged();
            }
        }
        private long _cnpj;
        partial void OncnpjChanging(long value);
        partial void OncnpjChanged();
        
        /// <summary>
        /// There are no comments for PropertyNomeFantasia in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nomeFantasia {
            get {
                return _nomeFantasia;
            }
            set {
                OnnomeFantasiaChanging(value);
                ReportPropertyChanging("nomeFantasia");
                // Passing true lets SetValidValue accept null, matching IsNullable=true on the
                // attribute above.
                _nomeFantasia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeFantasia");
                OnnomeFantasiaChanged();
            }
        }
        private string _nomeFantasia;
        partial void OnnomeFantasiaChanging(string value);
        partial void OnnomeFantasiaChanged();
        
        /// <summary>
        /// There are no comments for PropertyInscricaoMunicipal in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string inscricaoMunicipal {
            get {
                return _inscricaoMunicipal;
            }
            set {
                OninscricaoMunicipalChanging(value);
                ReportPropertyChanging("inscricaoMunicipal");
                // Null is accepted here as well, since true is passed for the nullable column.
                _inscricaoMunicipal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("inscricaoMunicipal");
                OninscricaoMunicipalChanged();
            }
        }
        private string _inscricaoMunicipal;
        partial void OninscricaoMunicipalChanging(string value);
        partial void OninscricaoMunicipalChanged();
        
        /// <summary>
        /// There are no comments for PropertyPessoaContato in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pessoaContato {
            get {
                return _pessoaContato;
            }
            set {
                OnpessoaContatoChanging(value);
                ReportPropertyChanging("pessoaContato");
                // Same nullable handling as nomeFantasia: null is stored as given.
                _pessoaContato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoaContato");
                OnpessoaContatoChanged();
            }
        }
        private string _pessoaContato;
        partial void OnpessoaContatoChanging(string value);
        partial void OnpessoaContatoChanged();
        
        /// <summary>
        /// There are no comments for PropertyDataUltUpdate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                // A null DateTime? passes straight through, which clears the stored timestamp.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaJuridica_Pessoa", "Pessoa")]
        public Pessoa Pessoa {
            // XmlIgnore and SoapIgnore keep the related Pessoa out of XML and SOAP serialization.
            // DataMember keeps it in DataContract serialization, where IsReference=true preserves
            // shared and circular references.
            get {
                // Reads through the relationship manager rather than a field. The result is null
                // when no Pessoa is attached or loaded for this association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaJuridica_Pessoa", "Pessoa").Value;
            }
            // Assigning replaces the related Pessoa on the shared reference; assigning null
            // removes the link from this end.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaJuridica_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Pessoa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference {
            get {
                // Returns the EntityReference that the Pessoa property works through, because both
                // use DadosModel.FK_PessoaJuridica_Pessoa with role Pessoa. Use it to load the
                // related entity or read its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaJuridica_Pessoa", "Pessoa");
            }
            set {
                // Null is ignored, leaving the current reference in place. A non-null reference,
                // such as one set by the DataContract serializer, is bound through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaJuridica_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Never instantiated. MetadataTypeAttribute on PessoaJuridica links it, so the annotations
        /// on its properties apply to the entity properties of the same name.
        /// </summary>
        internal sealed class PessoaJuridicaMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private PessoaJuridicaMetadata() { }

            /// <summary>
            /// The CNPJ check is delegated to the static ValidarCNPJ method of ValidationsDal.
            /// Display gives the field the label CNPJ, and Required supplies the error message
            /// text.
            /// </summary>
            [CustomValidation(typeof(ValidationsDal), "ValidarCNPJ")]
            [Display(Name = "CNPJ")]
            [Required(ErrorMessage = "CNPJ é obrigatório")]
            public long cnpj { get; set; }
            /// <summary>
            /// Properties without attributes only mirror the entity's names and add no rules.
            /// </summary>
            public int idPessoaJuridica { get; set; }
            public string inscricaoMunicipal { get; set; }
            [Display(Name = "Nome Fantasia")]
            public string nomeFantasia { get; set; }
            /// <summary>
            /// Include tells RIA Services to send the associated Pessoa to the client together with
            /// this entity when the query has loaded it.
            /// </summary>
            [Include]
            public Pessoa Pessoa { get; set; }
            public string pessoaContato { get; set; }
        }
    }
}
