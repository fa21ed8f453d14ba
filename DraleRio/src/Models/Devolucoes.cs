/*
 * Defines the Devolucoes entity of the DadosModel conceptual model as an EntityObject: scalar
 * properties keep their values in private fields and report every write to the Entity Framework
 * change tracker, and navigation properties reach related entities through the RelationshipManager
 * by relationship name and role. CreateDevolucoes fills the nine non-nullable scalars, and the
 * nullable ones start at null. Each scalar setter runs a fixed order: partial Changing hook,
 * ReportPropertyChanging, store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * partial Changed hook. The nested DevolucoesMetadata class is tied in through
 * MetadataTypeAttribute and marks which related entities the domain service layer sends along with
 * a Devolucoes.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Devolucoes")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Devolucoes.DevolucoesMetadata))]
    public partial class Devolucoes : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Devolucoes object.
        /// </summary>
        /// <param name="idDevolucoes">Initial value of the idDevolucoes property.</param>
        /// <param name="subtotal">Initial value of the subtotal property.</param>
        /// <param name="totalLiquido">Initial value of the totalLiquido property.</param>
        /// <param name="totalCusto">Initial value of the totalCusto property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="integraContaPessoa">Initial value of the integraContaPessoa property.</param>
        /// <param name="idTipoDevolucoes">Initial value of the idTipoDevolucoes property.</param>
        /// <param name="devolucaoForcada">Initial value of the devolucaoForcada property.</param>
        /// <param name="gerarBonusDesconto">Initial value of the gerarBonusDesconto property.</param>
        public static Devolucoes CreateDevolucoes(int idDevolucoes, decimal subtotal, decimal totalLiquido, decimal totalCusto, int idSituacoesItens, int integraContaPessoa, int idTipoDevolucoes, bool devolucaoForcada, bool gerarBonusDesconto)
        {
            // The values go through the public setters, so each assignment already passes through
            // ReportPropertyChanging and ReportPropertyChanged. The new object is not attached to
            // any context yet, so nothing is recorded as modified at this point.
            Devolucoes devolucoes = new Devolucoes();
            // idDevolucoes is the entity key. Its setter does nothing when the value equals the
            // field, and a fresh object holds 0, so passing 0 leaves it untouched and raises no
            // events.
            devolucoes.idDevolucoes = idDevolucoes;
            devolucoes.subtotal = subtotal;
            devolucoes.totalLiquido = totalLiquido;
            // The three decimal totals are copied as given. Nothing here checks how they relate to
            // each other or whether they are negative.
            devolucoes.totalCusto = totalCusto;
            devolucoes.idSituacoesItens = idSituacoesItens;
            devolucoes.integraContaPessoa = integraContaPessoa;
            devolucoes.idTipoDevolucoes = idTipoDevolucoes;
            devolucoes.devolucaoForcada = devolucaoForcada;
            // The parameters match exactly the properties declared with IsNullable=false. Every
            // Nullable<int>, Nullable<DateTime> and string property stays null until a caller sets
            // it.
            devolucoes.gerarBonusDesconto = gerarBonusDesconto;
            // Navigation properties are not set here, so the returned object has no related
            // SituacoesItens, TipoDevolucoes or Pessoa objects. Only the plain id values are
            // filled.
            return devolucoes;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the context uses to track the object.
        /// IsNullable=false is why it is a required parameter of CreateDevolucoes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDevolucoes
        {
            get
            {
                return _idDevolucoes;
            }
            set
            {
                // This is the only setter in the class that compares before acting. Assigning 7
                // over 7 skips both hooks and both reports, so no change is recorded. Every other
                // scalar setter runs the full sequence even when the value is equal.
                if (_idDevolucoes != value)
                {
                    // This partial hook receives the incoming value while the field still holds
                    // the old one. If no other part of the partial class implements it, the
                    // compiler removes the call entirely.
                    OnidDevolucoesChanging(value);
                    // This call must come before the field changes, so the change tracker and
                    // PropertyChanging listeners still see the old value. The string must match
                    // the property name, because EF finds the member by this text.
                    ReportPropertyChanging("idDevolucoes");
                    // The int overload of SetValidValue has nothing to validate and returns the
                    // value unchanged.
                    _idDevolucoes = StructuralObject.SetValidValue(value);
                    // This fires after the store, so listeners read the new value. On an attached
                    // entity, this is the step that marks the property as modified.
                    ReportPropertyChanged("idDevolucoes");
                    // This is the second partial hook, called after notification. Like the first,
                    // it vanishes when nothing implements it.
                    OnidDevolucoesChanged();
                }
            }
        }
        /// <summary>
        /// Backing field. Reads go straight to it and never involve the change tracker; only writes
        /// through the setter are reported.
        /// </summary>
        private int _idDevolucoes;
        /// <summary>
        /// The Changing/Changed pair is the extension point for checks or side effects in another
        /// part of this partial class. Each scalar property below has its own pair with the same
        /// timing.
        /// </summary>
        partial void OnidDevolucoesChanging(int value);
        partial void OnidDevolucoesChanged();
    
        /// <summary>
        /// Optional string column. Because the setter has no equality guard, assigning the same
        /// text again still reports a change and can mark the property modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The true argument is SetValidValue's isNullable flag, so null is accepted. With
                // false, a null value would throw a ConstraintException instead of being stored.
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private string _idu;
        partial void OniduChanging(string value);
        partial void OniduChanged();
    
        /// <summary>
        /// Optional int column where null means no value. IsNullable=true is why it does not appear
        /// in CreateDevolucoes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                OnidClienteChanging(value);
                ReportPropertyChanging("idCliente");
                // The Nullable<int> overload stores either null or the number exactly as given.
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
                OnidClienteChanged();
            }
        }
        private Nullable<int> _idCliente;
        partial void OnidClienteChanging(Nullable<int> value);
        partial void OnidClienteChanged();
    
        /// <summary>
        /// Optional int with the same unguarded sequence as idCliente. Setting 3 over 3 still
        /// raises PropertyChanging and PropertyChanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFuncionario
        {
            get
            {
                return _idFuncionario;
            }
            set
            {
                OnidFuncionarioChanging(value);
                ReportPropertyChanging("idFuncionario");
                _idFuncionario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionario");
                OnidFuncionarioChanged();
            }
        }
        private Nullable<int> _idFuncionario;
        partial void OnidFuncionarioChanging(Nullable<int> value);
        partial void OnidFuncionarioChanged();
    
        /// <summary>
        /// Optional int. The class also has a string property named operador; the two are stored
        /// independently, and no code here keeps them consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idOperador
        {
            get
            {
                return _idOperador;
            }
            set
            {
                OnidOperadorChanging(value);
                ReportPropertyChanging("idOperador");
                _idOperador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
                OnidOperadorChanged();
            }
        }
        private Nullable<int> _idOperador;
        partial void OnidOperadorChanging(Nullable<int> value);
        partial void OnidOperadorChanged();
    
        /// <summary>
        /// Required decimal, hence its place among the CreateDevolucoes parameters. No check
        /// against totalLiquido, totalCusto or zero exists in this setter, so any decimal value is
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal subtotal
        {
            get
            {
                return _subtotal;
            }
            set
            {
                OnsubtotalChanging(value);
                ReportPropertyChanging("subtotal");
                // Decimals pass through SetValidValue unchanged. Any rounding to the column's
                // precision is not done here.
                _subtotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subtotal");
                OnsubtotalChanged();
            }
        }
        private decimal _subtotal;
        partial void OnsubtotalChanging(decimal value);
        partial void OnsubtotalChanged();
    
        /// <summary>
        /// Required decimal, stored on its own. No code in this class derives it from subtotal, so
        /// keeping the totals in step is left to whoever sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totalLiquido
        {
            get
            {
                return _totalLiquido;
            }
            set
            {
                OntotalLiquidoChanging(value);
                ReportPropertyChanging("totalLiquido");
                _totalLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalLiquido");
                OntotalLiquidoChanged();
            }
        }
        private decimal _totalLiquido;
        partial void OntotalLiquidoChanging(decimal value);
        partial void OntotalLiquidoChanged();
    
        /// <summary>
        /// Optional free-text column. The setter checks no maximum length, so a string too long for
        /// the column only fails later, when saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                // isNullable is true here as well, so null clears the text without an exception.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private string _observacao;
        partial void OnobservacaoChanging(string value);
        partial void OnobservacaoChanged();
    
        /// <summary>
        /// Required decimal that is set independently of the other totals. Like them, it defaults
        /// to 0 if a caller skips CreateDevolucoes and never assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totalCusto
        {
            get
            {
                return _totalCusto;
            }
            set
            {
                OntotalCustoChanging(value);
                ReportPropertyChanging("totalCusto");
                _totalCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCusto");
                OntotalCustoChanged();
            }
        }
        private decimal _totalCusto;
        partial void OntotalCustoChanging(decimal value);
        partial void OntotalCustoChanged();
    
        /// <summary>
        /// Required int set by CreateDevolucoes. Alongside it, the class exposes a SituacoesItens
        /// navigation property over the relationship FK_Devolucoes_SituacoesItens.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                OnidSituacoesItensChanging(value);
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
                OnidSituacoesItensChanged();
            }
        }
        private int _idSituacoesItens;
        partial void OnidSituacoesItensChanging(int value);
        partial void OnidSituacoesItensChanged();
    
        /// <summary>
        /// Optional DateTime where null means unset. The setter does not adjust the value's Kind or
        /// time zone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The Nullable<DateTime> overload stores the value as passed, including null.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private Nullable<global::System.DateTime> _data;
        partial void OndataChanging(Nullable<global::System.DateTime> value);
        partial void OndataChanged();
    
        /// <summary>
        /// Declared as a required int rather than a bool, so it can hold any integer. Nothing in
        /// this setter restricts the range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int integraContaPessoa
        {
            get
            {
                return _integraContaPessoa;
            }
            set
            {
                OnintegraContaPessoaChanging(value);
                ReportPropertyChanging("integraContaPessoa");
                _integraContaPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("integraContaPessoa");
                OnintegraContaPessoaChanged();
            }
        }
        private int _integraContaPessoa;
        partial void OnintegraContaPessoaChanging(int value);
        partial void OnintegraContaPessoaChanged();
    
        /// <summary>
        /// Required int set by CreateDevolucoes. It sits beside the TipoDevolucoes navigation
        /// reference over FK_Devolucoes_TipoDevolucoes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idTipoDevolucoes
        {
            get
            {
                return _idTipoDevolucoes;
            }
            set
            {
                OnidTipoDevolucoesChanging(value);
                ReportPropertyChanging("idTipoDevolucoes");
                _idTipoDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDevolucoes");
                OnidTipoDevolucoesChanged();
            }
        }
        private int _idTipoDevolucoes;
        partial void OnidTipoDevolucoesChanging(int value);
        partial void OnidTipoDevolucoesChanged();
    
        /// <summary>
        /// Optional int. The class also has an ECF navigation reference over FK_Devolucoes_ECF,
        /// which is read and written through the RelationshipManager rather than through this
        /// field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private Nullable<int> _idECF;
        partial void OnidECFChanging(Nullable<int> value);
        partial void OnidECFChanged();
    
        /// <summary>
        /// Optional string stored as given. It is a plain scalar, not a navigation property, so
        /// setting it does not load or link any other entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduVendaVinculada
        {
            get
            {
                return _iduVendaVinculada;
            }
            set
            {
                OniduVendaVinculadaChanging(value);
                ReportPropertyChanging("iduVendaVinculada");
                // The isNullable flag is true, so null is a valid value here.
                _iduVendaVinculada = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduVendaVinculada");
                OniduVendaVinculadaChanged();
            }
        }
        private string _iduVendaVinculada;
        partial void OniduVendaVinculadaChanging(string value);
        partial void OniduVendaVinculadaChanged();
    
        /// <summary>
        /// Optional DateTime kept separately from data. No code here requires one to come before
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCompra
        {
            get
            {
                return _dataCompra;
            }
            set
            {
                OndataCompraChanging(value);
                ReportPropertyChanging("dataCompra");
                _dataCompra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCompra");
                OndataCompraChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataCompra;
        partial void OndataCompraChanging(Nullable<global::System.DateTime> value);
        partial void OndataCompraChanged();
    
        /// <summary>
        /// Required bool. It defaults to false on an object built with new unless CreateDevolucoes
        /// or a caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool devolucaoForcada
        {
            get
            {
                return _devolucaoForcada;
            }
            set
            {
                OndevolucaoForcadaChanging(value);
                ReportPropertyChanging("devolucaoForcada");
                // The bool overload of SetValidValue returns its input unchanged.
                _devolucaoForcada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("devolucaoForcada");
                OndevolucaoForcadaChanged();
            }
        }
        private bool _devolucaoForcada;
        partial void OndevolucaoForcadaChanging(bool value);
        partial void OndevolucaoForcadaChanged();
    
        /// <summary>
        /// Optional string stored as given. It is unrelated in code to the idOperador number above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string operador
        {
            get
            {
                return _operador;
            }
            set
            {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private string _operador;
        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();
    
        /// <summary>
        /// Required bool and the last CreateDevolucoes parameter. It is false by default when left
        /// unassigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool gerarBonusDesconto
        {
            get
            {
                return _gerarBonusDesconto;
            }
            set
            {
                OngerarBonusDescontoChanging(value);
                ReportPropertyChanging("gerarBonusDesconto");
                _gerarBonusDesconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarBonusDesconto");
                OngerarBonusDescontoChanged();
            }
        }
        private bool _gerarBonusDesconto;
        partial void OngerarBonusDescontoChanging(bool value);
        partial void OngerarBonusDescontoChanged();
    
        /// <summary>
        /// Optional int. Null and 0 are different stored values, and no code here turns one into
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> cooVenda
        {
            get
            {
                return _cooVenda;
            }
            set
            {
                OncooVendaChanging(value);
                ReportPropertyChanging("cooVenda");
                _cooVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cooVenda");
                OncooVendaChanged();
            }
        }
        private Nullable<int> _cooVenda;
        partial void OncooVendaChanging(Nullable<int> value);
        partial void OncooVendaChanged();
    
        /// <summary>
        /// Optional string. No length or format check happens in the setter, so any text, including
        /// an empty string, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveNFERef
        {
            get
            {
                return _chaveNFERef;
            }
            set
            {
                OnchaveNFERefChanging(value);
                ReportPropertyChanging("chaveNFERef");
                _chaveNFERef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNFERef");
                OnchaveNFERefChanged();
            }
        }
        private string _chaveNFERef;
        partial void OnchaveNFERefChanging(string value);
        partial void OnchaveNFERefChanged();
    
        /// <summary>
        /// Optional string handled exactly like chaveNFERef: no format check, and null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveNotaDevolucao
        {
            get
            {
                return _chaveNotaDevolucao;
            }
            set
            {
                OnchaveNotaDevolucaoChanging(value);
                ReportPropertyChanging("chaveNotaDevolucao");
                _chaveNotaDevolucao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveNotaDevolucao");
                OnchaveNotaDevolucaoChanged();
            }
        }
        private string _chaveNotaDevolucao;
        partial void OnchaveNotaDevolucaoChanging(string value);
        partial void OnchaveNotaDevolucaoChanged();
    
        /// <summary>
        /// Optional int. The setter applies no unit conversion and no range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tempoNF
        {
            get
            {
                return _tempoNF;
            }
            set
            {
                OntempoNFChanging(value);
                ReportPropertyChanging("tempoNF");
                _tempoNF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoNF");
                OntempoNFChanged();
            }
        }
        private Nullable<int> _tempoNF;
        partial void OntempoNFChanging(Nullable<int> value);
        partial void OntempoNFChanged();
    
        /// <summary>
        /// Optional string. Setting it only stores text; it does not delete the entity or change
        /// its state in the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string motivoExclusao
        {
            get
            {
                return _motivoExclusao;
            }
            set
            {
                OnmotivoExclusaoChanging(value);
                ReportPropertyChanging("motivoExclusao");
                _motivoExclusao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoExclusao");
                OnmotivoExclusaoChanged();
            }
        }
        private string _motivoExclusao;
        partial void OnmotivoExclusaoChanging(string value);
        partial void OnmotivoExclusaoChanged();
    
        /// <summary>
        /// Optional int. It sits beside the Devices navigation reference over
        /// FK_Devolucoes_Devices.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<int> _idDevices;
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidDevicesChanged();
    
        /// <summary>
        /// Optional string written like any other column. Nothing in this class fills it
        /// automatically on save or on change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string audit1
        {
            get
            {
                return _audit1;
            }
            set
            {
                Onaudit1Changing(value);
                ReportPropertyChanging("audit1");
                _audit1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("audit1");
                Onaudit1Changed();
            }
        }
        private string _audit1;
        partial void Onaudit1Changing(string value);
        partial void Onaudit1Changed();
    
        /// <summary>
        /// Same unguarded, nullable string sequence as audit1. It is also not filled automatically
        /// by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string audit2
        {
            get
            {
                return _audit2;
            }
            set
            {
                Onaudit2Changing(value);
                ReportPropertyChanging("audit2");
                _audit2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("audit2");
                Onaudit2Changed();
            }
        }
        private string _audit2;
        partial void Onaudit2Changing(string value);
        partial void Onaudit2Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            // Every read asks the RelationshipManager for the EntityReference of role
            // SituacoesItens in DadosModel.FK_Devolucoes_SituacoesItens and returns its Value. The
            // result is null when no related entity is present. XmlIgnore and SoapIgnore keep XML
            // and SOAP serializers off this graph, while DataMember keeps it in data-contract
            // serialization.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Devolucoes_SituacoesItens", "SituacoesItens").Value;
            }
            // Assigning sets the reference's Value, so the relationship itself changes through the
            // RelationshipManager. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Devolucoes_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                // Returns the EntityReference object itself, whose Load and IsLoaded members let
                // callers fetch or check the related entity explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Devolucoes_SituacoesItens", "SituacoesItens");
            }
            set
            {
                // A null assignment is ignored, leaving the current reference in place. A non-null
                // one goes to InitializeRelatedReference, which gives a data-contract deserializer
                // a way to restore this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_Devolucoes_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_Devolucoes", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                // Returns the EntityCollection for role MovimentoContaPessoa of
                // FK_MovimentoContaPessoa_Devolucoes. Add and Remove on it change the relationship
                // rather than a detached list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "MovimentoContaPessoa");
            }
            set
            {
                // As with the reference setters, null is skipped. A non-null collection is passed
                // to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_Devolucoes", "MovimentoContaPessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_TipoDevolucoes", "TipoDevolucoes")]
        public TipoDevolucoes TipoDevolucoes
        {
            get
            {
                // Same lookup pattern as SituacoesItens, keyed by
                // DadosModel.FK_Devolucoes_TipoDevolucoes and role TipoDevolucoes. A typo in
                // either string breaks the lookup only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDevolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "TipoDevolucoes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDevolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "TipoDevolucoes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoDevolucoes> TipoDevolucoesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDevolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "TipoDevolucoes");
            }
            // Null is ignored. Otherwise the given reference is installed with
            // InitializeRelatedReference for this relationship.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDevolucoes>("DadosModel.FK_Devolucoes_TipoDevolucoes", "TipoDevolucoes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                // Reference over DadosModel.FK_Devolucoes_ECF. Unlike SituacoesItens and
                // TipoDevolucoes, this one has no Include in DevolucoesMetadata, so the domain
                // service does not send it with a Devolucoes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_Devolucoes_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_Devolucoes_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_Devolucoes_ECF", "ECF");
            }
            // Null assignments leave the existing ECF reference untouched.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_Devolucoes_ECF", "ECF", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Devolucoes", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // Collection over FK_CupomFiscalVenda_Devolucoes. It is not marked Include in the
                // metadata class, so it stays on the server side of the domain service.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Devolucoes", "CupomFiscalVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Devolucoes", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                // Collection over FK_PreVendas_Devolucoes, with the same live collection semantics
                // and null-ignoring setter as the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Devolucoes", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Devolucoes", "PreVendas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Devolucoes", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                // Collection over FK_OrdemServico_Devolucoes. It is kept separate from
                // OrdemServicoGenerica below because each reads its own relationship name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Devolucoes", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Devolucoes", "OrdemServico", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Devolucoes", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                // Collection over FK_OrdemServicoGenerica_Devolucoes, looked up by that exact name
                // and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Devolucoes", "OrdemServicoGenerica", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosHistMudanca_Devolucoes1", "ProdutosHistMudanca")]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                // The relationship name ends in 1, and lookup is by exact string, so the suffix
                // must stay as written for this collection to resolve.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "ProdutosHistMudanca");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Devolucoes1", "ProdutosHistMudanca", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DevolucoesProdutos_Devolucoes", "DevolucoesProdutos")]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                // Collection over FK_DevolucoesProdutos_Devolucoes. It is the only collection
                // marked Include in DevolucoesMetadata, so its loaded items travel with the entity
                // through the domain service.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "DevolucoesProdutos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_Devolucoes", "DevolucoesProdutos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // Three properties point at Pessoa, all with role name Pessoa. They are told apart
                // only by relationship name, here DadosModel.FK_Devolucoes_Pessoa, so swapping the
                // names between them would silently cross the links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                // The EntityReference for FK_Devolucoes_Pessoa. Its Load brings in only this one
                // of the three Pessoa links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            // Second Pessoa link, over DadosModel.FK_Devolucoes_Pessoa1. It is independent of
            // Pessoa and Pessoa2, so each can point to a different or the same person.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa1", "Pessoa");
            }
            set
            {
                // Null is ignored, so a deserializer that sends no value leaves the existing
                // Pessoa1 reference as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa1", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                // Third Pessoa link, over DadosModel.FK_Devolucoes_Pessoa2. Like the other two, it
                // is marked Include in DevolucoesMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Devolucoes_Pessoa2", "Pessoa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                // Reference over DadosModel.FK_Devolucoes_Devices. It has no Include attribute in
                // the metadata class, so it is not sent with the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Devolucoes_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Devolucoes_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                // Returns the Devices EntityReference for explicit loading. The setter below
                // ignores null like the other reference setters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Devolucoes_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_Devolucoes_Devices", "Devices", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class read through MetadataTypeAttribute. Its members never hold data; an
        /// attribute on a member here applies to the entity property with the same name. The
        /// private constructor keeps it from being instantiated.
        /// </summary>
        internal sealed class DevolucoesMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private DevolucoesMetadata()
            {
            }

            /// <summary>
            /// Include tells the RIA Services domain service to serialize DevolucoesProdutos along
            /// with a Devolucoes when those items were loaded. Navigation properties without it,
            /// such as ECF, Devices or MovimentoContaPessoa, are left out.
            /// </summary>
            [Include()]
            public EntityCollection<DevolucoesProdutos> DevolucoesProdutos { get; set; }

            /// <summary>
            /// Members with no attributes, like this one, add no behavior. They only mirror the
            /// entity property's name and type, and that name must match for any future attribute
            /// to take effect.
            /// </summary>
            public Nullable<int> idCliente { get; set; }

            /// <summary>
            /// The key appears here with no attributes, so the metadata class adds no validation to
            /// it.
            /// </summary>
            public int idDevolucoes { get; set; }

            public Nullable<int> idFuncionario { get; set; }

            public Nullable<int> idOperador { get; set; }

            public int idSituacoesItens { get; set; }

            public string idu { get; set; }

            public string observacao { get; set; }

            /// <summary>
            /// Included so the first Pessoa link reaches the client with the Devolucoes.
            /// </summary>
            [Include()]
            public Pessoa Pessoa { get; set; }

            /// <summary>
            /// Included so the second Pessoa link, over FK_Devolucoes_Pessoa1, is sent as well.
            /// </summary>
            [Include()]
            public Pessoa Pessoa1 { get; set; }

            /// <summary>
            /// Included so the third Pessoa link, over FK_Devolucoes_Pessoa2, is sent as well;
            /// without it, only the first two would be sent.
            /// </summary>
            [Include()]
            public Pessoa Pessoa2 { get; set; }

            /// <summary>
            /// Included so the related SituacoesItens travels with the entity, matching the
            /// required idSituacoesItens value.
            /// </summary>
            [Include()]
            public SituacoesItens SituacoesItens { get; set; }

            /// <summary>
            /// The totals here carry no validation attributes, so this class enforces no range or
            /// precision on subtotal, totalCusto or totalLiquido.
            /// </summary>
            public decimal subtotal { get; set; }

            public decimal totalCusto { get; set; }

            public decimal totalLiquido { get; set; }

            public int idTipoDevolucoes { get; set; }

            /// <summary>
            /// Included so the related TipoDevolucoes is sent with the Devolucoes, paired with the
            /// required idTipoDevolucoes value.
            /// </summary>
            [Include()]
            public TipoDevolucoes TipoDevolucoes { get; set; }
        }
    }
}
