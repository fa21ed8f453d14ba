/*
 * Maps the DadosModel entity Suporte. It has an integer key, a required boolean ativo, two
 * optional dates (dataInicio and dataFim) and three optional text columns (forma, descricao and
 * pessoa). CreateSuporte fills only the two columns that cannot be null, so every other property
 * starts as null. Each setter runs the partial Changing hook, the tracker's changing notice,
 * SetValidValue, the changed notice and the partial Changed hook, in that order. A metadata class
 * bound through MetadataTypeAttribute supplies DataAnnotations matched by property name.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Suporte")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Suporte.SuporteMetadata))]
    public partial class Suporte : EntityObject
    {
        /// <summary>
        /// Lists the key, date and text properties but not ativo. Because matching is by name, an
        /// annotation for ativo would need a property of that name added here.
        /// </summary>
        internal sealed class SuporteMetadata
        {
            /// <summary>
            /// Private constructor: this type exists only for attribute lookup.
            /// </summary>
            private SuporteMetadata()
            {
            }
            
            public global::System.DateTime? dataFim { get; set; }
            public global::System.DateTime? dataInicio { get; set; }
            public string descricao { get; set; }
            public string forma { get; set; }
            public int idSuporte { get; set; }
            public string pessoa { get; set; }
        }
        #region Factory Method
        
        /// <summary>
        /// Create a new Suporte object.
        /// </summary>
        /// <param name="idSuporte">Initial value of the idSuporte property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static Suporte CreateSuporte(global::System.Int32 idSuporte, global::System.Boolean ativo)
        {
            // Example: CreateSuporte(7, true) yields idSuporte 7 and ativo true, with both dates
            // and all three strings null. CreateSuporte(0, false) raises no key notices, because
            // the key guard sees the field already at 0, but ativo's setter still sends its
            // notices.
            Suporte suporte = new Suporte();
            suporte.idSuporte = idSuporte;
            suporte.ativo = ativo;
            return suporte;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idSuporte in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSuporte
        {
            get
            {
                return _idSuporte;
            }
            set
            {
                // The guard skips same-value assignments, since the tracker refuses key changes
                // once the entity is stored and tracked.
                if (_idSuporte != value)
                {
                    OnidSuporteChanging(value);
                    ReportPropertyChanging("idSuporte");
                    _idSuporte = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSuporte");
                    OnidSuporteChanged();
                }
            }
        }
        private global::System.Int32 _idSuporte;
        partial void OnidSuporteChanging(global::System.Int32 value);
        partial void OnidSuporteChanged();
    
        /// <summary>
        /// There are no comments for Property dataInicio in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataInicio
        {
            get
            {
                return _dataInicio;
            }
            set
            {
                // Neither date setter looks at the other, so a dataInicio later than dataFim is
                // stored exactly as given.
                OndataInicioChanging(value);
                ReportPropertyChanging("dataInicio");
                _dataInicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicio");
                OndataInicioChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataInicio;
        partial void OndataInicioChanging(Nullable<global::System.DateTime> value);
        partial void OndataInicioChanged();
    
        /// <summary>
        /// There are no comments for Property dataFim in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFim
        {
            get
            {
                return _dataFim;
            }
            set
            {
                OndataFimChanging(value);
                ReportPropertyChanging("dataFim");
                // A nullable DateTime passes through SetValidValue unchanged, so null clears the
                // end date.
                _dataFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFim");
                OndataFimChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataFim;
        partial void OndataFimChanging(Nullable<global::System.DateTime> value);
        partial void OndataFimChanged();
    
        /// <summary>
        /// There are no comments for Property forma in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String forma
        {
            get
            {
                return _forma;
            }
            set
            {
                OnformaChanging(value);
                ReportPropertyChanging("forma");
                // true allows null, so clearing forma with null raises notices but never throws.
                _forma = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("forma");
                OnformaChanged();
            }
        }
        private global::System.String _forma;
        partial void OnformaChanging(global::System.String value);
        partial void OnformaChanged();
    
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // Unlike descricao in the status and size entities, this one is nullable, so null
                // is accepted.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// There are no comments for Property pessoa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pessoa
        {
            get
            {
                return _pessoa;
            }
            set
            {
                OnpessoaChanging(value);
                ReportPropertyChanging("pessoa");
                // pessoa is free text with no format or length check in this setter.
                _pessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pessoa");
                OnpessoaChanged();
            }
        }
        private global::System.String _pessoa;
        partial void OnpessoaChanging(global::System.String value);
        partial void OnpessoaChanged();
    
        /// <summary>
        /// There are no comments for Property ativo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                // The bool type already rules out null, so SetValidValue simply returns the value.
                // Assigning false when it is already false still sends notices.
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        private global::System.Boolean _ativo;
        partial void OnativoChanging(global::System.Boolean value);
        partial void OnativoChanged();

        #endregion

    }
}
