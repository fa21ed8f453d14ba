/*
 * Maps the DadosModel entity LivroVisitas, a record with a key, an optional visit date and time,
 * contact strings, a required visitado flag, a result text and an optional link to Pessoa. Each
 * scalar setter runs a partial Changing hook, reports the change to the EntityObject base, stores
 * the value through SetValidValue and then runs a partial Changed hook, so the object context and
 * any PropertyChanged listener see every write. The Pessoa navigation keeps no field and goes
 * through the RelationshipManager. The metadata class named by MetadataTypeAttribute declares no
 * members, so it adds no attributes to any property.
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
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "LivroVisitas")]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(LivroVisitas.LivroVisitasMetadata))]
    [DataContractAttribute(IsReference=true)]
    public partial class LivroVisitas : EntityObject
    {
        #region Factory Method
    
            /// <summary>
            /// Create a new LivroVisitas object.
            /// </summary>
            /// <param name="idLivroVisitas">Initial value of the idLivroVisitas property.</param>
            /// <param name="visitado">Initial value of the visitado property.</param>
            public static LivroVisitas CreateLivroVisitas(int idLivroVisitas, bool visitado)
            {
                // Only the two non-nullable columns are set here; every string, both DateTime
                // values and idPessoa stay null until they are assigned.
                LivroVisitas livroVisitas = new LivroVisitas();
                // The key field defaults to 0, so passing 0 skips the key setter's body entirely,
                // while passing 12 reports the change.
                livroVisitas.idLivroVisitas = idLivroVisitas;
                // The visitado setter has no equality test, so even passing false, the field's
                // default, calls both hooks and reports a change.
                livroVisitas.visitado = visitado;
                return livroVisitas;
            }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idLivroVisitas
        {
            get
            {
                return _idLivroVisitas;
            }
            set
            {
                // The equality test exists only on the key: assigning the same idLivroVisitas
                // twice raises a single round of notifications, not two.
                if (_idLivroVisitas != value)
                {
                    OnidLivroVisitasChanging(value);
                    // Changing must be reported before the field is written and Changed after it,
                    // so the tracker can record both states.
                    ReportPropertyChanging("idLivroVisitas");
                    _idLivroVisitas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idLivroVisitas");
                    OnidLivroVisitasChanged();
                }
            }
        }
        private int _idLivroVisitas;
        partial void OnidLivroVisitasChanging(int value);
        partial void OnidLivroVisitasChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataVisita
        {
            get
            {
                return _dataVisita;
            }
            set
            {
                // The date and the time of the visit are kept in two separate nullable DateTime
                // columns; nothing in this class combines them or checks one against the other.
                OndataVisitaChanging(value);
                ReportPropertyChanging("dataVisita");
                // For a Nullable<DateTime>, SetValidValue returns the value as given, null
                // included.
                _dataVisita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataVisita");
                OndataVisitaChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataVisita;
        partial void OndataVisitaChanging(Nullable<global::System.DateTime> value);
        partial void OndataVisitaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                // The second argument true marks nome as nullable, so SetValidValue accepts null.
                // With false it would throw ConstraintException on null instead.
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        /// <summary>
        /// No length or format check is made on this or any other string field here; whatever
        /// string is given is stored.
        /// </summary>
        private string _nome;
        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string telefone
        {
            get
            {
                return _telefone;
            }
            set
            {
                OntelefoneChanging(value);
                ReportPropertyChanging("telefone");
                // Follows the same nullable-string rule as nome: null is stored as null and an
                // empty string is kept as given.
                _telefone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone");
                OntelefoneChanged();
            }
        }
        private string _telefone;
        partial void OntelefoneChanging(string value);
        partial void OntelefoneChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                OnenderecoChanging(value);
                ReportPropertyChanging("endereco");
                // The address text passes through SetValidValue with nullability on, so clearing
                // it to null is allowed.
                _endereco = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endereco");
                OnenderecoChanged();
            }
        }
        private string _endereco;
        partial void OnenderecoChanging(string value);
        partial void OnenderecoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool visitado
        {
            get
            {
                return _visitado;
            }
            set
            {
                OnvisitadoChanging(value);
                ReportPropertyChanging("visitado");
                // A bool passes SetValidValue unchanged; because the column is non-nullable, the
                // field always holds true or false, false by default.
                _visitado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("visitado");
                OnvisitadoChanged();
            }
        }
        private bool _visitado;
        partial void OnvisitadoChanging(bool value);
        partial void OnvisitadoChanged();
    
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
                // idPessoa is a plain scalar stored next to the Pessoa navigation; this class
                // itself does not copy a value from one into the other.
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private Nullable<int> _idPessoa;
        partial void OnidPessoaChanging(Nullable<int> value);
        partial void OnidPessoaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The result text accepts null like the other optional strings, because the second
                // argument is true.
                _resultado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("resultado");
                OnresultadoChanged();
            }
        }
        private string _resultado;
        partial void OnresultadoChanging(string value);
        partial void OnresultadoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> horaVisita
        {
            get
            {
                return _horaVisita;
            }
            set
            {
                OnhoraVisitaChanging(value);
                ReportPropertyChanging("horaVisita");
                // horaVisita is stored independently of dataVisita; setting one never changes the
                // other.
                _horaVisita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horaVisita");
                OnhoraVisitaChanged();
            }
        }
        private Nullable<global::System.DateTime> _horaVisita;
        partial void OnhoraVisitaChanging(Nullable<global::System.DateTime> value);
        partial void OnhoraVisitaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                // email gets no format check here; any string, or null, is stored.
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private string _email;
        partial void OnemailChanging(string value);
        partial void OnemailChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LivroVisitas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // Reads the Pessoa end of the FK_LivroVisitas_Pessoa association. The setter and
                // PessoaReference use the same names, so all three work on one EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LivroVisitas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LivroVisitas_Pessoa", "Pessoa").Value = value;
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
                // Exposes the EntityReference itself so callers can load or attach the related
                // Pessoa through it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LivroVisitas_Pessoa", "Pessoa");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays; only a non-null
                // reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_LivroVisitas_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// Has no members, so although MetadataTypeAttribute resolves to it, Pessoa carries no
        /// IncludeAttribute and a RIA domain service does not send the related Pessoa with this
        /// entity.
        /// </summary>
        internal sealed class LivroVisitasMetadata
        {
            /// <summary>
            /// The private constructor means the class only serves as an attribute carrier and is
            /// never instantiated.
            /// </summary>
            private LivroVisitasMetadata()            
            {
            }
        }

        #endregion

    }
}
