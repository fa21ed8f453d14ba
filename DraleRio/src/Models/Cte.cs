/*
 * Defines the Cte entity for an Entity Framework ObjectContext model. The class derives from
 * EntityObject, and its attributes bind it to the conceptual type DadosModel.Cte and mark it for
 * DataContract serialization with shared object references. Callers build an instance through
 * CreateCte or the default constructor, then assign scalar properties. Each setter passes the new
 * value through StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and any property-change listeners see the edit.
 * Navigation properties read and write related entities through the RelationshipManager, and a
 * nested metadata class adds RIA Services Include markers to six of them.
 */
using System;

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Cte")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Cte.CteMetadata))]
    public class Cte : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cte object.
        /// </summary>
        /// <param name="idCte">Initial value of the idCte property.</param>
        /// <param name="modelo">Initial value of the modelo property.</param>
        /// <param name="dataEmissao">Initial value of the dataEmissao property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="cancelada">Initial value of the cancelada property.</param>
        /// <param name="encerrada">Initial value of the encerrada property.</param>
        public static Cte CreateCte(global::System.Int32 idCte, global::System.Int32 modelo, global::System.DateTime dataEmissao, global::System.Decimal valorTotal, global::System.Boolean cancelada, global::System.Boolean encerrada)
        {
            // Takes exactly the six scalar properties whose EdmScalarProperty attribute says
            // IsNullable=false, so an object built here has every required column assigned. All
            // nullable scalars stay null and every navigation property starts with no related
            // entity. Each assignment below goes through the public setter, so the
            // changing/changed notifications still run. The new object is not attached to any
            // context yet, so no tracker records them and nothing can have subscribed to its
            // events.
            Cte cte = new Cte();
            // Goes through the key setter's equality guard. A fresh object holds _idCte = 0, so
            // passing idCte = 0 raises no notifications at all, while passing 42 raises the idCte
            // changing/changed pair once.
            cte.idCte = idCte;
            cte.modelo = modelo;
            cte.dataEmissao = dataEmissao;
            cte.valorTotal = valorTotal;
            // cancelada and encerrada are set independently here; the factory accepts any
            // combination of the two flags, including both true.
            cte.cancelada = cancelada;
            cte.encerrada = encerrada;
            // The returned object is detached; adding it to an ObjectContext is the caller's job,
            // and until then the key has no meaning to any tracker.
            return cte;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idCte
        {
            // Entity key (EntityKeyProperty=true). The ObjectContext identifies and tracks the
            // instance by this value, so two instances with the same idCte cannot both be attached
            // to one context.
            get
            {
                return _idCte;
            }
            set
            {
                // This is the only scalar setter in the class that compares before reporting.
                // Assigning 7 when the key is already 7 does nothing; assigning 8 notifies the
                // tracker and listeners. Every other scalar setter reports changing/changed even
                // when the value is the same.
                if (_idCte != value)
                {
                    // Must come before the assignment: the state entry reads the current value
                    // here to keep it as the original value, and PropertyChanging listeners still
                    // see the old key.
                    ReportPropertyChanging("idCte");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged, so no
                    // range check is applied to the key.
                    _idCte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated key. The string must match the
                    // property name exactly, because the tracker looks the member up by this name.
                    ReportPropertyChanged("idCte");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter. Writing it directly skips both notifications, so the
        /// context would not learn of the change; code in this class assigns through the property.
        /// </summary>
        private global::System.Int32 _idCte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 modelo
        {
            // Required integer (IsNullable=false) with no range check. Any Int32 is accepted,
            // including the default 0 of an object created with new Cte() instead of CreateCte.
            get
            {
                return _modelo;
            }
            set
            {
                // No equality guard here, unlike idCte: assigning the value the property already
                // holds still raises the changing/changed pair.
                ReportPropertyChanging("modelo");
                _modelo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("modelo");
            }
        }
        private global::System.Int32 _modelo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // Nullable integer: SetValidValue accepts null for Nullable<Int32>, so clearing
                // serie is valid. Setting it to null, then 3, then null again raises three
                // notification pairs.
                ReportPropertyChanging("serie");
                _serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serie");
            }
        }
        private Nullable<global::System.Int32> _serie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // numero is independent of serie; nothing in this class pairs them or enforces
                // uniqueness of either.
                ReportPropertyChanging("numero");
                _numero = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero");
            }
        }
        private Nullable<global::System.Int32> _numero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataEmissao
        {
            // Required DateTime. Without CreateCte or an explicit assignment it holds
            // default(DateTime), and this setter applies no range or DateTimeKind check.
            get
            {
                return _dataEmissao;
            }
            set
            {
                ReportPropertyChanging("dataEmissao");
                _dataEmissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEmissao");
            }
        }
        private global::System.DateTime _dataEmissao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveNFReferencia
        {
            get
            {
                return _chaveNFReferencia;
            }
            set
            {
                ReportPropertyChanging("chaveNFReferencia");
                // The true argument is SetValidValue's isNullable flag, so null is stored as is;
                // with false, a null would raise a ConstraintException instead. No length or
                // format check happens here.
                _chaveNFReferencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNFReferencia");
            }
        }
        private global::System.String _chaveNFReferencia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                ReportPropertyChanging("chaveAcesso");
                // Stored exactly as given; no length or format validation is applied, so callers
                // supply the final text.
                _chaveAcesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveAcesso");
            }
        }
        private global::System.String _chaveAcesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String protocolo
        {
            get
            {
                return _protocolo;
            }
            set
            {
                ReportPropertyChanging("protocolo");
                // Kept apart from protocoloEncerramento and protocoloCancelamento; nothing in this
                // class keeps any of the three consistent with cancelada or encerrada.
                _protocolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocolo");
            }
        }
        private global::System.String _protocolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoaEmitente
        {
            get
            {
                return _idPessoaEmitente;
            }
            set
            {
                ReportPropertyChanging("idPessoaEmitente");
                // Plain nullable integer column. This setter touches none of the Pessoa, Pessoa1,
                // Pessoa2 or Pessoa3 navigation properties.
                _idPessoaEmitente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaEmitente");
            }
        }
        private Nullable<global::System.Int32> _idPessoaEmitente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoaRemetente
        {
            get
            {
                return _idPessoaRemetente;
            }
            set
            {
                ReportPropertyChanging("idPessoaRemetente");
                // Same shape as idPessoaEmitente: null means no value, and any Int32 is stored
                // without checking that a matching row exists.
                _idPessoaRemetente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaRemetente");
            }
        }
        private Nullable<global::System.Int32> _idPessoaRemetente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoaTomador
        {
            get
            {
                return _idPessoaTomador;
            }
            set
            {
                ReportPropertyChanging("idPessoaTomador");
                // Independent of the tomador string property; setting one leaves the other as it
                // was.
                _idPessoaTomador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaTomador");
            }
        }
        private Nullable<global::System.Int32> _idPessoaTomador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idPessoaDestinatario
        {
            get
            {
                return _idPessoaDestinatario;
            }
            set
            {
                ReportPropertyChanging("idPessoaDestinatario");
                // Nullable integer stored as given; like the other idPessoa columns it has no link
                // in this class to a navigation property.
                _idPessoaDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoaDestinatario");
            }
        }
        private Nullable<global::System.Int32> _idPessoaDestinatario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                ReportPropertyChanging("tipo");
                // Free text; no set of allowed values is enforced here, so any string or null is
                // stored.
                _tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipo");
            }
        }
        private global::System.String _tipo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tomador
        {
            get
            {
                return _tomador;
            }
            set
            {
                ReportPropertyChanging("tomador");
                // Free text with no validation; it is not derived from idPessoaTomador or any
                // Pessoa reference.
                _tomador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tomador");
            }
        }
        private global::System.String _tomador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String produto
        {
            get
            {
                return _produto;
            }
            set
            {
                ReportPropertyChanging("produto");
                // Nullable text stored as given, with no length check.
                _produto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("produto");
            }
        }
        private global::System.String _produto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                ReportPropertyChanging("quantidade");
                // Nullable decimal with no scale, sign or range check in this setter.
                _quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private Nullable<global::System.Decimal> _quantidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUnidade
        {
            get
            {
                return _codigoUnidade;
            }
            set
            {
                ReportPropertyChanging("codigoUnidade");
                // Text column. The UnidadeMedida navigation property is a separate relationship,
                // and this setter does not touch it.
                _codigoUnidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUnidade");
            }
        }
        private global::System.String _codigoUnidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoCfop
        {
            get
            {
                return _codigoCfop;
            }
            set
            {
                ReportPropertyChanging("codigoCfop");
                // Text column. The CFOP navigation property is a separate relationship; assigning
                // codigoCfop leaves CFOP unchanged.
                _codigoCfop = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoCfop");
            }
        }
        private global::System.String _codigoCfop;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoMunicipioOrigem
        {
            get
            {
                return _codigoMunicipioOrigem;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipioOrigem");
                // Text column; this setter does not update Municipios or Municipios1.
                _codigoMunicipioOrigem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioOrigem");
            }
        }
        private global::System.String _codigoMunicipioOrigem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoMunicipioDestino
        {
            get
            {
                return _codigoMunicipioDestino;
            }
            set
            {
                ReportPropertyChanging("codigoMunicipioDestino");
                // Text column, separate from codigoMunicipioOrigem; the class does not compare or
                // link the two.
                _codigoMunicipioDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipioDestino");
            }
        }
        private global::System.String _codigoMunicipioDestino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                ReportPropertyChanging("valorTotal");
                // Required decimal set by CreateCte. Negative values and any number of decimal
                // places pass through unchanged, and no sum is recomputed from quantidade or other
                // fields.
                _valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
            }
        }
        private global::System.Decimal _valorTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean cancelada
        {
            get
            {
                return _cancelada;
            }
            set
            {
                ReportPropertyChanging("cancelada");
                // Required flag. The setter does not consult encerrada or any protocol field, so
                // every combination of the two flags can be stored.
                _cancelada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelada");
            }
        }
        private global::System.Boolean _cancelada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String xmlNota
        {
            get
            {
                return _xmlNota;
            }
            set
            {
                ReportPropertyChanging("xmlNota");
                // Nullable text with no size limit checked here. Because it is a DataMember, the
                // whole string travels with the entity whenever the DataContract serializer writes
                // it.
                _xmlNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlNota");
            }
        }
        private global::System.String _xmlNota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                // Nullable text stored as given.
                _operador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idVeiculos
        {
            get
            {
                return _idVeiculos;
            }
            set
            {
                ReportPropertyChanging("idVeiculos");
                // Separate from the Veiculos navigation property and from veiculoPlaca, veiculoUF
                // and veiculoRenavam; this class copies nothing between them.
                _idVeiculos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
            }
        }
        private Nullable<global::System.Int32> _idVeiculos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idMotoristas
        {
            get
            {
                return _idMotoristas;
            }
            set
            {
                ReportPropertyChanging("idMotoristas");
                // Separate from the Motoristas navigation property and from motoristaCpf and
                // motoristaNome; setting it fills in neither.
                _idMotoristas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMotoristas");
            }
        }
        private Nullable<global::System.Int32> _idMotoristas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String veiculoPlaca
        {
            get
            {
                return _veiculoPlaca;
            }
            set
            {
                ReportPropertyChanging("veiculoPlaca");
                // Nullable text, stored as given.
                _veiculoPlaca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("veiculoPlaca");
            }
        }
        private global::System.String _veiculoPlaca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String veiculoUF
        {
            get
            {
                return _veiculoUF;
            }
            set
            {
                ReportPropertyChanging("veiculoUF");
                // Nullable text with no validation against any list of values.
                _veiculoUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("veiculoUF");
            }
        }
        private global::System.String _veiculoUF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String veiculoRenavam
        {
            get
            {
                return _veiculoRenavam;
            }
            set
            {
                ReportPropertyChanging("veiculoRenavam");
                // Held as text, so leading zeros are kept; no digit or length check is applied.
                _veiculoRenavam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("veiculoRenavam");
            }
        }
        private global::System.String _veiculoRenavam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String motoristaCpf
        {
            get
            {
                return _motoristaCpf;
            }
            set
            {
                ReportPropertyChanging("motoristaCpf");
                // Held as text, so leading zeros are kept; no digit or format validation happens
                // in this setter.
                _motoristaCpf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motoristaCpf");
            }
        }
        private global::System.String _motoristaCpf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String motoristaNome
        {
            get
            {
                return _motoristaNome;
            }
            set
            {
                ReportPropertyChanging("motoristaNome");
                // Nullable text; nothing ties it to idMotoristas or the Motoristas reference.
                _motoristaNome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motoristaNome");
            }
        }
        private global::System.String _motoristaNome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> veiculoTpCar
        {
            get
            {
                return _veiculoTpCar;
            }
            set
            {
                ReportPropertyChanging("veiculoTpCar");
                // Nullable integer stored as given, with no mapping or range check.
                _veiculoTpCar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("veiculoTpCar");
            }
        }
        private Nullable<global::System.Int32> _veiculoTpCar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> veiculoTpRod
        {
            get
            {
                return _veiculoTpRod;
            }
            set
            {
                ReportPropertyChanging("veiculoTpRod");
                // Nullable integer stored as given, with no mapping or range check.
                _veiculoTpRod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("veiculoTpRod");
            }
        }
        private Nullable<global::System.Int32> _veiculoTpRod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cargaKg
        {
            get
            {
                return _cargaKg;
            }
            set
            {
                ReportPropertyChanging("cargaKg");
                // Held as text, not as a number, so the setter does no parsing. "12,5" and "12.5"
                // are both stored unchanged, and sums or comparisons require callers to parse.
                _cargaKg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cargaKg");
            }
        }
        private global::System.String _cargaKg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cargaM3
        {
            get
            {
                return _cargaM3;
            }
            set
            {
                ReportPropertyChanging("cargaM3");
                // Text like cargaKg: no numeric parsing or unit conversion takes place here.
                _cargaM3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cargaM3");
            }
        }
        private global::System.String _cargaM3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> tara
        {
            get
            {
                return _tara;
            }
            set
            {
                ReportPropertyChanging("tara");
                // Integer, unlike cargaKg and cargaM3, so fractional values cannot be stored here.
                _tara = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tara");
            }
        }
        private Nullable<global::System.Int32> _tara;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String rntrc
        {
            get
            {
                return _rntrc;
            }
            set
            {
                ReportPropertyChanging("rntrc");
                // Nullable text stored as given.
                _rntrc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rntrc");
            }
        }
        private global::System.String _rntrc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean encerrada
        {
            get
            {
                return _encerrada;
            }
            set
            {
                ReportPropertyChanging("encerrada");
                // Required flag set by CreateCte. As with cancelada, no other field is consulted
                // when it changes.
                _encerrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("encerrada");
            }
        }
        private global::System.Boolean _encerrada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String protocoloEncerramento
        {
            get
            {
                return _protocoloEncerramento;
            }
            set
            {
                ReportPropertyChanging("protocoloEncerramento");
                // Nullable text; setting it does not set encerrada.
                _protocoloEncerramento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocoloEncerramento");
            }
        }
        private global::System.String _protocoloEncerramento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String protocoloCancelamento
        {
            get
            {
                return _protocoloCancelamento;
            }
            set
            {
                ReportPropertyChanging("protocoloCancelamento");
                // Nullable text; setting it does not set cancelada.
                _protocoloCancelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocoloCancelamento");
            }
        }
        private global::System.String _protocoloCancelamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String informacoesFisco
        {
            get
            {
                return _informacoesFisco;
            }
            set
            {
                ReportPropertyChanging("informacoesFisco");
                // Nullable text with no length check.
                _informacoesFisco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("informacoesFisco");
            }
        }
        private global::System.String _informacoesFisco;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String informacoesContribuinte
        {
            get
            {
                return _informacoesContribuinte;
            }
            set
            {
                ReportPropertyChanging("informacoesContribuinte");
                // Nullable text, independent of informacoesFisco.
                _informacoesContribuinte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("informacoesContribuinte");
            }
        }
        private global::System.String _informacoesContribuinte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String recibo
        {
            get
            {
                return _recibo;
            }
            set
            {
                ReportPropertyChanging("recibo");
                // Nullable text stored as given.
                _recibo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("recibo");
            }
        }
        private global::System.String _recibo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> quantTotal
        {
            get
            {
                return _quantTotal;
            }
            set
            {
                ReportPropertyChanging("quantTotal");
                // Separate from quantidade; the class computes neither value from the other.
                _quantTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantTotal");
            }
        }
        private Nullable<global::System.Decimal> _quantTotal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> seq
        {
            get
            {
                return _seq;
            }
            set
            {
                ReportPropertyChanging("seq");
                // Nullable integer. No increment or uniqueness logic lives in this setter, so any
                // numbering comes from callers or the store.
                _seq = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seq");
            }
        }
        private Nullable<global::System.Int32> _seq;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_CFOP", "CFOP")]
        public CFOP CFOP
        {
            // Reads the related CFOP through the RelationshipManager using relationship
            // DadosModel.FK_Cte_CFOP and target role CFOP. Both strings must match the navigation
            // attribute above. XmlIgnore and SoapIgnore keep this property out of XML and SOAP
            // serialization, while DataMember keeps it in DataContract output.
            get
            {
                // Value is null both when no CFOP is related and when the reference has not been
                // loaded; CFOPReference.IsLoaded and Load tell these apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_Cte_CFOP", "CFOP").Value;
            }
            // Assigning a CFOP relates it to this Cte, and when the entities are attached the
            // context tracks the new relationship; assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_Cte_CFOP", "CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CFOP> CFOPReference
        {
            get
            {
                // Returns the EntityReference for the same relationship as CFOP, which gives
                // access to Load, IsLoaded and EntityKey. Browsable(false) hides it from
                // designers, but it is still a DataMember.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CFOP>("DadosModel.FK_Cte_CFOP", "CFOP");
            }
            set
            {
                // Assigning null does nothing, so this setter cannot clear the relationship;
                // clearing goes through CFOP = null. A non-null value is passed to
                // InitializeRelatedReference, which installs that EntityReference for the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CFOP>("DadosModel.FK_Cte_CFOP", "CFOP", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Motoristas", "Motoristas")]
        public Motoristas Motoristas
        {
            get
            {
                // Same pattern as CFOP, for relationship DadosModel.FK_Cte_Motoristas with role
                // Motoristas; Value is null until a Motoristas is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Motoristas>("DadosModel.FK_Cte_Motoristas", "Motoristas").Value;
            }
            // Assigning null removes the relationship; idMotoristas and the motorista text fields
            // are not updated.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Motoristas>("DadosModel.FK_Cte_Motoristas", "Motoristas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Motoristas> MotoristasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Motoristas>("DadosModel.FK_Cte_Motoristas", "Motoristas");
            }
            set
            {
                // Null is ignored here as well, so only Motoristas = null clears the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Motoristas>("DadosModel.FK_Cte_Motoristas", "Motoristas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Municipios", "Municipios")]
        public Municipios Municipios
        {
            get
            {
                // First of two relationships to Municipios, named FK_Cte_Municipios. A Cte can
                // point to different Municipios rows through Municipios and Municipios1, and
                // changing one leaves the other as it was.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios", "Municipios").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Municipios> MunicipiosReference
        {
            get
            {
                // Reference for FK_Cte_Municipios only; loading it does not load Municipios1.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios", "Municipios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios", "Municipios", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Municipios1", "Municipios")]
        public Municipios Municipios1
        {
            get
            {
                // FK_Cte_Municipios1 uses the same target role name as Municipios, so it is the
                // relationship name alone that keeps this reference apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios1", "Municipios").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios1", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Municipios> Municipios1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios1", "Municipios");
            }
            set
            {
                // Null is ignored; only Municipios1 = null clears this relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_Cte_Municipios1", "Municipios", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // First of four relationships to Pessoa (FK_Cte_Pessoa through FK_Cte_Pessoa3).
                // Each keeps its own reference, so the same Pessoa may be assigned to several of
                // them at once.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa", "Pessoa");
            }
            set
            {
                // Null is ignored; only Pessoa = null clears this relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                // Relationship FK_Cte_Pessoa1; its reference is loaded and set independently of
                // Pessoa, Pessoa2 and Pessoa3.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa1", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                // Relationship FK_Cte_Pessoa2; the role name Pessoa is shared with the other
                // three, so the relationship name must stay exact.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa2", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa3", "Pessoa")]
        public Pessoa Pessoa3
        {
            get
            {
                // Relationship FK_Cte_Pessoa3; assigning it does not change idPessoaEmitente,
                // idPessoaRemetente, idPessoaTomador or idPessoaDestinatario.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa3", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa3", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> Pessoa3Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa3", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Cte_Pessoa3", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                // Relationship FK_Cte_UnidadeMedida. CteMetadata does not list this property, so
                // RIA Services carries no Include marker for it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_Cte_UnidadeMedida", "UnidadeMedida").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_Cte_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UnidadeMedida> UnidadeMedidaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_Cte_UnidadeMedida", "UnidadeMedida");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_Cte_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Veiculos", "Veiculos")]
        public Veiculos Veiculos
        {
            get
            {
                // Relationship FK_Cte_Veiculos. Like CFOP, Motoristas and UnidadeMedida, it has no
                // Include marker in CteMetadata.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_Cte_Veiculos", "Veiculos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_Cte_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Veiculos> VeiculosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_Cte_Veiculos", "Veiculos");
            }
            set
            {
                // Null is ignored; only Veiculos = null clears this relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_Cte_Veiculos", "Veiculos", value);
                }
            }
        }
        #endregion
    
        /// <summary>
        /// Attribute holder named by the MetadataTypeAttribute on Cte. Its properties carry
        /// attributes only, and each is matched to the Cte property with the same name, so renaming
        /// either side breaks the link.
        /// </summary>
        internal sealed class CteMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private CteMetadata()
            {
            }
    
            /// <summary>
            /// IncludeAttribute tells a RIA Services domain service to serialize the related Pessoa
            /// along with the Cte. The query still has to load the entity for it to be sent.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }
    
            /// <summary>
            /// Same marker for Pessoa1; the name must equal the Cte property name exactly.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa1 { get; set; }
    
            /// <summary>
            /// Same marker for Pessoa2.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa2 { get; set; }
    
            /// <summary>
            /// Same marker for Pessoa3; all four Pessoa relationships are included.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa3 { get; set; }
    
            /// <summary>
            /// Marks Municipios for inclusion alongside the Cte.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Municipios Municipios { get; set; }
    
            /// <summary>
            /// Marks Municipios1 for inclusion. Together with the four Pessoa properties these are
            /// the six included references; the other navigation properties are not sent with a
            /// Cte.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Municipios Municipios1 { get; set; }
        }
    }
    
    #endregion
}
