/*
 * Defines an Entity Framework entity for the PreVendas type of the DadosModel conceptual model,
 * deriving from EntityObject so an ObjectContext can track it. A static factory sets the required
 * scalar columns in one call. Every other scalar is a property whose setter runs the same steps:
 * an optional partial hook, a change report to the tracker, a store checked by
 * StructuralObject.SetValidValue, a second change report, and a second hook. Related entities are
 * not held in fields. Each navigation property asks the RelationshipManager for an EntityReference
 * or EntityCollection, named by association and role strings that must match the model. The class
 * is partial, so another file can implement the hooks or add members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization; 
using System.ComponentModel;
using System.Data.Common;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PreVendas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PreVendas: EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PreVendas object.
        /// </summary>
        /// <param name="idPreVendas">Initial value of the idPreVendas property.</param>
        /// <param name="dataInicioEmissao">Initial value of the dataInicioEmissao property.</param>
        /// <param name="subtotal">Initial value of the subtotal property.</param>
        /// <param name="desconto">Initial value of the desconto property.</param>
        /// <param name="tipoDesconto">Initial value of the tipoDesconto property.</param>
        /// <param name="acrescimo">Initial value of the acrescimo property.</param>
        /// <param name="tipoAcrescimo">Initial value of the tipoAcrescimo property.</param>
        /// <param name="valorTotalLiquido">Initial value of the valorTotalLiquido property.</param>
        /// <param name="cancelamentoAcrescimo">Initial value of the cancelamentoAcrescimo property.</param>
        /// <param name="ordemAplicacao">Initial value of the ordemAplicacao property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="validada">Initial value of the validada property.</param>
        /// <param name="creditoVenda">Initial value of the creditoVenda property.</param>
        /// <param name="gerarCupomFiscal">Initial value of the gerarCupomFiscal property.</param>
        /// <param name="creditarOutraOS">Initial value of the creditarOutraOS property.</param>
        /// <param name="creditoDevolucao">Initial value of the creditoDevolucao property.</param>
        /// <param name="delivery">Initial value of the delivery property.</param>
        /// <param name="viagem">Initial value of the viagem property.</param>
        public static PreVendas CreatePreVendas(global::System.Int64 idPreVendas, global::System.DateTime dataInicioEmissao, global::System.Decimal subtotal, global::System.Decimal desconto, global::System.String tipoDesconto, global::System.Decimal acrescimo, global::System.String tipoAcrescimo, global::System.Decimal valorTotalLiquido, global::System.Decimal cancelamentoAcrescimo, global::System.String ordemAplicacao, global::System.Int32 idSituacoesItens, global::System.Boolean validada, global::System.Boolean creditoVenda, global::System.Boolean gerarCupomFiscal, global::System.Boolean creditarOutraOS, global::System.Boolean creditoDevolucao, global::System.Boolean delivery, global::System.Boolean viagem)
        {
            // Factory that fills every non-nullable column. Nullable columns and navigation
            // properties keep their defaults: null for the nullable ids, dates and strings.
            PreVendas preVendas = new PreVendas();
            // The assignments go through the public setters rather than the backing fields, so
            // each one runs its partial hooks and change reports. The object was just created with
            // new and is not attached to any ObjectContext yet, so no state entry records these
            // writes as modifications.
            preVendas.idPreVendas = idPreVendas;
            // dataInicioEmissao is taken as given. The factory does not replace it with the
            // current time or check it against the other dates of the sale.
            preVendas.dataInicioEmissao = dataInicioEmissao;
            preVendas.subtotal = subtotal;
            preVendas.desconto = desconto;
            // tipoDesconto, tipoAcrescimo and ordemAplicacao go through setters that reject null.
            // A null argument for any of them throws inside CreatePreVendas, and no object is
            // returned. An empty string is not null, so "" passes through.
            preVendas.tipoDesconto = tipoDesconto;
            preVendas.acrescimo = acrescimo;
            preVendas.tipoAcrescimo = tipoAcrescimo;
            // valorTotalLiquido is stored exactly as passed. The factory does not derive it from
            // subtotal, desconto and acrescimo, so a caller that passes 100, 10 and 5 still gets
            // whatever total it supplied.
            preVendas.valorTotalLiquido = valorTotalLiquido;
            preVendas.cancelamentoAcrescimo = cancelamentoAcrescimo;
            preVendas.ordemAplicacao = ordemAplicacao;
            // idSituacoesItens is stored as a bare int. Nothing here checks that it names an
            // existing SituacoesItens row, and the SituacoesItens navigation property is left
            // unset.
            preVendas.idSituacoesItens = idSituacoesItens;
            // The bool flags have no nullable form, so the factory makes the caller choose each
            // one. An entity built with new instead leaves them all false.
            preVendas.validada = validada;
            preVendas.creditoVenda = creditoVenda;
            preVendas.gerarCupomFiscal = gerarCupomFiscal;
            preVendas.creditarOutraOS = creditarOutraOS;
            preVendas.creditoDevolucao = creditoDevolucao;
            preVendas.delivery = delivery;
            preVendas.viagem = viagem;
            // The returned entity is detached. It has to be added to an ObjectContext before a
            // save can insert it. usaPromo is also non-nullable but has no parameter here, so it
            // stays false until a caller assigns it.
            return preVendas;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty marks idPreVendas as the entity key. Changing the key of an attached
        /// entity makes the ObjectContext throw, so set it only before attaching.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 idPreVendas
        {
            // The getter returns the backing field and never consults a context, so it reads the
            // same on attached and detached entities.
            get { return _idPreVendas; }
            set
            {
                // Only the key setter skips equal values. The other setters raise the change
                // events even when the value is unchanged.
                if (_idPreVendas != value)
                {
                    // The partial hook runs before ReportPropertyChanging, so a partial
                    // implementation can reject the value by throwing before any change is
                    // recorded.
                    OnidPreVendasChanging(value);
                    // The string passed to ReportPropertyChanging must be the mapped property
                    // name, spelled exactly. When the entity is tracked, the change tracker looks
                    // the name up in the model metadata, and a name it cannot find makes the call
                    // throw.
                    ReportPropertyChanging("idPreVendas");
                    // For value types SetValidValue returns the value unchanged. It is only there
                    // to keep the setters uniform.
                    _idPreVendas = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged raises PropertyChanged after the field already holds
                    // the new value. A listener that reads idPreVendas inside its handler sees the
                    // new key, not the old one.
                    ReportPropertyChanged("idPreVendas");
                    // The Changed hook runs last, after both notifications. An implementation of
                    // it sees the entity fully updated and can react to the new key.
                    OnidPreVendasChanged();
                }
            }
        }
        /// <summary>
        /// The backing field starts at 0. Because the setter compares before writing, a first
        /// assignment of 0 (for example CreatePreVendas(0, ...)) leaves the field at 0 and fires no
        /// hook or event. Assigning 15 instead runs the whole sequence once.
        /// </summary>
        private Int64 _idPreVendas;
        /// <summary>
        /// These partial methods have no body in this file. If no other part of the class
        /// implements them, calls to them do nothing, and their arguments are not even evaluated.
        /// </summary>
        partial void OnidPreVendasChanging(Int64 value);
        partial void OnidPreVendasChanged();
    

        /// <summary>
        /// Non-nullable DateTime. An entity built without the factory keeps DateTime.MinValue here,
        /// which a SQL datetime column rejects on save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInicioEmissao
        {
            // The getter returns the stored DateTime with no time-zone conversion. Its Kind is
            // whatever the code that set it produced.
            get
            {
                return _dataInicioEmissao;
            }
            // Every scalar setter runs the same order: partial Changing hook,
            // ReportPropertyChanging, store, ReportPropertyChanged, partial Changed hook. Change
            // tracking relies on each Changing report being paired with its Changed report.
            set
            {
                // The Changing hook receives the incoming value while the field still holds the
                // old one. An implementation can compare the two, or throw to stop the write
                // before the tracker hears of it.
                OndataInicioEmissaoChanging(value);
                ReportPropertyChanging("dataInicioEmissao");
                _dataInicioEmissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicioEmissao");
                OndataInicioEmissaoChanged();
            }
        }
        private global::System.DateTime _dataInicioEmissao;
        partial void OndataInicioEmissaoChanging(global::System.DateTime value);
        partial void OndataInicioEmissaoChanged();
    

        /// <summary>
        /// Non-nullable decimal columns default to 0 when the factory is not used.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal subtotal
        {
            get
            {
                return _subtotal;
            }
            set
            {
                // No check links subtotal to valorTotalLiquido, desconto or acrescimo. Each of
                // these decimals can be written alone, so keeping the totals consistent falls to
                // the code that sets them.
                OnsubtotalChanging(value);
                ReportPropertyChanging("subtotal");
                // The decimal is stored as given. There is no rounding, scale check or sign check
                // in this setter, so a negative subtotal such as -3.50 is accepted here.
                _subtotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("subtotal");
                OnsubtotalChanged();
            }
        }
        private global::System.Decimal _subtotal;
        partial void OnsubtotalChanging(global::System.Decimal value);
        partial void OnsubtotalChanged();
    

        /// <summary>
        /// desconto is stored as a plain number. Reading it next to tipoDesconto is left to other
        /// code, because neither setter reads the other property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal desconto
        {
            get
            {
                return _desconto;
            }
            set
            {
                OndescontoChanging(value);
                ReportPropertyChanging("desconto");
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
                OndescontoChanged();
            }
        }
        private global::System.Decimal _desconto;
        partial void OndescontoChanging(global::System.Decimal value);
        partial void OndescontoChanged();
    

        /// <summary>
        /// IsNullable=false here is model metadata. The runtime null rejection comes from the false
        /// argument given to SetValidValue in the setter, and the two have to agree for the null
        /// rule to hold.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipoDesconto
        {
            get
            {
                return _tipoDesconto;
            }
            set
            {
                // The hook runs before the null check. An implementation therefore also receives
                // null values that the following SetValidValue call will reject.
                OntipoDescontoChanging(value);
                ReportPropertyChanging("tipoDesconto");
                // The false argument makes SetValidValue throw on null, because the column is
                // mapped as non-nullable. Assigning null fails here, before any save.
                _tipoDesconto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipoDesconto");
                OntipoDescontoChanged();
            }
        }
        /// <summary>
        /// Not set by a parameterless constructor, so tipoDesconto stays null until assigned.
        /// Saving an entity built that way fails the non-null check.
        /// </summary>
        private global::System.String _tipoDesconto;
        partial void OntipoDescontoChanging(global::System.String value);
        partial void OntipoDescontoChanged();
    

        /// <summary>
        /// acrescimo is a non-nullable decimal, written independently of tipoAcrescimo and of the
        /// totals. A default-built entity holds 0 here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal acrescimo
        {
            get
            {
                return _acrescimo;
            }
            set
            {
                OnacrescimoChanging(value);
                ReportPropertyChanging("acrescimo");
                _acrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimo");
                OnacrescimoChanged();
            }
        }
        private global::System.Decimal _acrescimo;
        partial void OnacrescimoChanging(global::System.Decimal value);
        partial void OnacrescimoChanged();
    

        /// <summary>
        /// SetValidValue with false rejects only null. Any non-null text, including an empty string
        /// or unexpected codes, is stored, so checking allowed values is left to other code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipoAcrescimo
        {
            get
            {
                return _tipoAcrescimo;
            }
            set
            {
                OntipoAcrescimoChanging(value);
                ReportPropertyChanging("tipoAcrescimo");
                // Same null rule as tipoDesconto: a null value throws.
                _tipoAcrescimo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipoAcrescimo");
                OntipoAcrescimoChanged();
            }
        }
        private global::System.String _tipoAcrescimo;
        partial void OntipoAcrescimoChanging(global::System.String value);
        partial void OntipoAcrescimoChanged();
    

        /// <summary>
        /// valorTotalLiquido is stored, not computed. The getter returns whatever was last written,
        /// so changing subtotal, desconto or acrescimo afterwards does not update it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorTotalLiquido
        {
            get
            {
                return _valorTotalLiquido;
            }
            set
            {
                OnvalorTotalLiquidoChanging(value);
                ReportPropertyChanging("valorTotalLiquido");
                _valorTotalLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotalLiquido");
                OnvalorTotalLiquidoChanged();
            }
        }
        private global::System.Decimal _valorTotalLiquido;
        partial void OnvalorTotalLiquidoChanging(global::System.Decimal value);
        partial void OnvalorTotalLiquidoChanged();
    

        /// <summary>
        /// cancelamentoAcrescimo is another independent non-nullable decimal. It holds 0 unless the
        /// factory or a caller sets it, and no other setter reads or adjusts it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal cancelamentoAcrescimo
        {
            get
            {
                return _cancelamentoAcrescimo;
            }
            set
            {
                OncancelamentoAcrescimoChanging(value);
                ReportPropertyChanging("cancelamentoAcrescimo");
                _cancelamentoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelamentoAcrescimo");
                OncancelamentoAcrescimoChanged();
            }
        }
        private global::System.Decimal _cancelamentoAcrescimo;
        partial void OncancelamentoAcrescimoChanging(global::System.Decimal value);
        partial void OncancelamentoAcrescimoChanged();
    

        /// <summary>
        /// ordemAplicacao holds any non-null string. No list of permitted values is enforced in
        /// this class, so its meaning is fixed only by the code that reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ordemAplicacao
        {
            get
            {
                return _ordemAplicacao;
            }
            set
            {
                OnordemAplicacaoChanging(value);
                ReportPropertyChanging("ordemAplicacao");
                // ordemAplicacao is also non-nullable, and assigning null throws the same way.
                _ordemAplicacao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ordemAplicacao");
                OnordemAplicacaoChanged();
            }
        }
        private global::System.String _ordemAplicacao;
        partial void OnordemAplicacaoChanging(global::System.String value);
        partial void OnordemAplicacaoChanged();
    

        /// <summary>
        /// Nullable foreign-key-style id. Null means no customer is linked. The matching navigation
        /// property is Pessoa.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idClientes
        {
            // Reading idClientes returns the Nullable as stored. Callers comparing it with an int
            // get false for a null value; they do not get a match on 0.
            get
            {
                return _idClientes;
            }
            set
            {
                // Assigning null stores a Nullable with HasValue false. Reading it back gives
                // null, not 0. This setter changes only the scalar and does not touch
                // PessoaReference.
                OnidClientesChanging(value);
                ReportPropertyChanging("idClientes");
                _idClientes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClientes");
                OnidClientesChanged();
            }
        }
        private Nullable<global::System.Int32> _idClientes;
        partial void OnidClientesChanging(Nullable<global::System.Int32> value);
        partial void OnidClientesChanged();
    

        /// <summary>
        /// COO is a nullable int. Null and 0 are distinct values here, and the setter accepts
        /// either without a range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COO
        {
            get
            {
                return _COO;
            }
            set
            {
                OnCOOChanging(value);
                ReportPropertyChanging("COO");
                _COO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO");
                OnCOOChanged();
            }
        }
        private Nullable<global::System.Int32> _COO;
        partial void OnCOOChanging(Nullable<global::System.Int32> value);
        partial void OnCOOChanged();
    

        /// <summary>
        /// idECF is a nullable int stored beside the ECF navigation property. This setter writes
        /// only the field and does not change ECFReference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idECF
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
        private Nullable<global::System.Int32> _idECF;
        partial void OnidECFChanging(Nullable<global::System.Int32> value);
        partial void OnidECFChanged();
    

        /// <summary>
        /// idVendedor is a nullable int. This setter stores the number only and neither looks up
        /// nor changes any related entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idVendedor
        {
            get
            {
                return _idVendedor;
            }
            set
            {
                OnidVendedorChanging(value);
                ReportPropertyChanging("idVendedor");
                _idVendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVendedor");
                OnidVendedorChanged();
            }
        }
        private Nullable<global::System.Int32> _idVendedor;
        partial void OnidVendedorChanging(Nullable<global::System.Int32> value);
        partial void OnidVendedorChanged();
    

        /// <summary>
        /// Unlike the nullable ids, idSituacoesItens cannot express "no link". An entity built with
        /// new holds 0 here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSituacoesItens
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
        private global::System.Int32 _idSituacoesItens;
        partial void OnidSituacoesItensChanging(global::System.Int32 value);
        partial void OnidSituacoesItensChanged();
    

        /// <summary>
        /// observacao is a nullable string. Null and an empty string are both accepted and stay
        /// different values, and no trimming or length check happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                // The true argument allows null, matching IsNullable=true on the column.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    

        /// <summary>
        /// idu is a nullable string stored as given. The setter applies no format check, so
        /// anything that depends on its shape must check it where it is read.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();
    

        /// <summary>
        /// nomeReferencia is a nullable string with no trimming, case change or length check in
        /// this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeReferencia
        {
            get
            {
                return _nomeReferencia;
            }
            set
            {
                OnnomeReferenciaChanging(value);
                ReportPropertyChanging("nomeReferencia");
                _nomeReferencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeReferencia");
                OnnomeReferenciaChanged();
            }
        }
        private global::System.String _nomeReferencia;
        partial void OnnomeReferenciaChanging(global::System.String value);
        partial void OnnomeReferenciaChanged();
    

        /// <summary>
        /// iduOrdemServico is a plain column. This class does not use it to fill the OrdemServico
        /// collection, which comes only from the FK_OrdemServico_PreVendas association.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduOrdemServico
        {
            get
            {
                return _iduOrdemServico;
            }
            set
            {
                OniduOrdemServicoChanging(value);
                ReportPropertyChanging("iduOrdemServico");
                _iduOrdemServico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOrdemServico");
                OniduOrdemServicoChanged();
            }
        }
        private global::System.String _iduOrdemServico;
        partial void OniduOrdemServicoChanging(global::System.String value);
        partial void OniduOrdemServicoChanged();
    

        /// <summary>
        /// iduOrdemServicoGenerica is likewise independent of the OrdemServicoGenerica collection.
        /// Setting one does not change the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduOrdemServicoGenerica
        {
            get
            {
                return _iduOrdemServicoGenerica;
            }
            set
            {
                OniduOrdemServicoGenericaChanging(value);
                ReportPropertyChanging("iduOrdemServicoGenerica");
                _iduOrdemServicoGenerica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOrdemServicoGenerica");
                OniduOrdemServicoGenericaChanged();
            }
        }
        private global::System.String _iduOrdemServicoGenerica;
        partial void OniduOrdemServicoGenericaChanging(global::System.String value);
        partial void OniduOrdemServicoGenericaChanged();
    

        /// <summary>
        /// creditoPessoa is a nullable decimal, so null is not 0. In C#, adding a null decimal? to
        /// a number yields null, so totals that include it need an explicit fallback such as
        /// GetValueOrDefault.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> creditoPessoa
        {
            get
            {
                return _creditoPessoa;
            }
            set
            {
                OncreditoPessoaChanging(value);
                ReportPropertyChanging("creditoPessoa");
                _creditoPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoPessoa");
                OncreditoPessoaChanged();
            }
        }
        private Nullable<global::System.Decimal> _creditoPessoa;
        partial void OncreditoPessoaChanging(Nullable<global::System.Decimal> value);
        partial void OncreditoPessoaChanged();
    

        /// <summary>
        /// idDevolucoes is a nullable int stored beside the Devolucoes navigation property. This
        /// setter writes only the scalar and does not change DevolucoesReference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevolucoes
        {
            get
            {
                return _idDevolucoes;
            }
            set
            {
                OnidDevolucoesChanging(value);
                ReportPropertyChanging("idDevolucoes");
                _idDevolucoes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevolucoes");
                OnidDevolucoesChanged();
            }
        }
        private Nullable<global::System.Int32> _idDevolucoes;
        partial void OnidDevolucoesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevolucoesChanged();
    

        /// <summary>
        /// operador is a nullable free-form string. Nothing here checks what it contains or links
        /// it to Funcionarios.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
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
        private global::System.String _operador;
        partial void OnoperadorChanging(global::System.String value);
        partial void OnoperadorChanged();
    

        /// <summary>
        /// idParceiro is a nullable int with no navigation property in this class. It is kept as a
        /// bare number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiro
        {
            get
            {
                return _idParceiro;
            }
            set
            {
                OnidParceiroChanging(value);
                ReportPropertyChanging("idParceiro");
                _idParceiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idParceiro");
                OnidParceiroChanged();
            }
        }
        private Nullable<global::System.Int32> _idParceiro;
        partial void OnidParceiroChanging(Nullable<global::System.Int32> value);
        partial void OnidParceiroChanged();
    

        /// <summary>
        /// dataPronta is a nullable DateTime, null until assigned. Unlike dataInicioEmissao, it
        /// does not have to hold a date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataPronta
        {
            get
            {
                return _dataPronta;
            }
            set
            {
                OndataProntaChanging(value);
                ReportPropertyChanging("dataPronta");
                _dataPronta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataPronta");
                OndataProntaChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataPronta;
        partial void OndataProntaChanging(Nullable<global::System.DateTime> value);
        partial void OndataProntaChanged();
    

        /// <summary>
        /// dataEntregue is written on its own. No ordering check against dataPronta or
        /// dataInicioEmissao happens here, so an earlier delivery date than the ready date is
        /// stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEntregue
        {
            get
            {
                return _dataEntregue;
            }
            set
            {
                OndataEntregueChanging(value);
                ReportPropertyChanging("dataEntregue");
                _dataEntregue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEntregue");
                OndataEntregueChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataEntregue;
        partial void OndataEntregueChanging(Nullable<global::System.DateTime> value);
        partial void OndataEntregueChanged();
    

        /// <summary>
        /// Non-nullable flag, false unless set, including for entities built with the default
        /// constructor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean validada
        {
            // validada is a plain bool read straight from the field. Nothing in this class sets it
            // automatically or reads it before another write.
            get
            {
                return _validada;
            }
            set
            {
                OnvalidadaChanging(value);
                ReportPropertyChanging("validada");
                _validada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validada");
                OnvalidadaChanged();
            }
        }
        private global::System.Boolean _validada;
        partial void OnvalidadaChanging(global::System.Boolean value);
        partial void OnvalidadaChanged();
    

        /// <summary>
        /// info is a nullable string with no length check here. If the store column has a limit, it
        /// applies only when the entity is saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                OninfoChanging(value);
                ReportPropertyChanging("info");
                _info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info");
                OninfoChanged();
            }
        }
        private global::System.String _info;
        partial void OninfoChanging(global::System.String value);
        partial void OninfoChanged();
    

        /// <summary>
        /// emailMsg is stored verbatim. This class neither sends it nor validates its content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailMsg
        {
            get
            {
                return _emailMsg;
            }
            set
            {
                OnemailMsgChanging(value);
                ReportPropertyChanging("emailMsg");
                _emailMsg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("emailMsg");
                OnemailMsgChanged();
            }
        }
        private global::System.String _emailMsg;
        partial void OnemailMsgChanging(global::System.String value);
        partial void OnemailMsgChanged();
    

        /// <summary>
        /// idFormaPagamento is a nullable int. Two navigation properties, FormaPagamento and
        /// FormaPagamento1, target the FormaPagamento type; this setter writes only the scalar and
        /// updates neither.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                OnidFormaPagamentoChanging(value);
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
                OnidFormaPagamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idFormaPagamento;
        partial void OnidFormaPagamentoChanging(Nullable<global::System.Int32> value);
        partial void OnidFormaPagamentoChanged();
    

        /// <summary>
        /// parcelas has no range check. The setter accepts 0, negative counts and null alike.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> parcelas
        {
            get
            {
                return _parcelas;
            }
            set
            {
                OnparcelasChanging(value);
                ReportPropertyChanging("parcelas");
                _parcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parcelas");
                OnparcelasChanged();
            }
        }
        private Nullable<global::System.Int32> _parcelas;
        partial void OnparcelasChanging(Nullable<global::System.Int32> value);
        partial void OnparcelasChanged();
    

        /// <summary>
        /// meioPagamento is a nullable string kept apart from idFormaPagamento. Neither setter
        /// reads or adjusts the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String meioPagamento
        {
            get
            {
                return _meioPagamento;
            }
            set
            {
                OnmeioPagamentoChanging(value);
                ReportPropertyChanging("meioPagamento");
                _meioPagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("meioPagamento");
                OnmeioPagamentoChanged();
            }
        }
        private global::System.String _meioPagamento;
        partial void OnmeioPagamentoChanging(global::System.String value);
        partial void OnmeioPagamentoChanged();
    

        /// <summary>
        /// dataReferencia is a nullable DateTime, separate from dataInicioEmissao and dataInclusao.
        /// Each of the three is written only by its own setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataReferencia
        {
            get
            {
                return _dataReferencia;
            }
            set
            {
                OndataReferenciaChanging(value);
                ReportPropertyChanging("dataReferencia");
                _dataReferencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataReferencia");
                OndataReferenciaChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataReferencia;
        partial void OndataReferenciaChanging(Nullable<global::System.DateTime> value);
        partial void OndataReferenciaChanged();
    

        /// <summary>
        /// capturaData is a bool?, which does not convert to bool. Code that tests it in an if
        /// needs == true or GetValueOrDefault(), and the two treat null the same way only when
        /// false is the chosen fallback.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> capturaData
        {
            get
            {
                return _capturaData;
            }
            set
            {
                OncapturaDataChanging(value);
                ReportPropertyChanging("capturaData");
                _capturaData = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("capturaData");
                OncapturaDataChanged();
            }
        }
        private Nullable<global::System.Boolean> _capturaData;
        partial void OncapturaDataChanging(Nullable<global::System.Boolean> value);
        partial void OncapturaDataChanged();
    

        /// <summary>
        /// The underscore in permite_parcelamento is part of the mapped member name. The same
        /// spelling must appear in both change reports, or a tracked entity fails the name lookup.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> permite_parcelamento
        {
            get
            {
                return _permite_parcelamento;
            }
            set
            {
                Onpermite_parcelamentoChanging(value);
                ReportPropertyChanging("permite_parcelamento");
                _permite_parcelamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permite_parcelamento");
                Onpermite_parcelamentoChanged();
            }
        }
        private Nullable<global::System.Boolean> _permite_parcelamento;
        partial void Onpermite_parcelamentoChanging(Nullable<global::System.Boolean> value);
        partial void Onpermite_parcelamentoChanged();
    

        /// <summary>
        /// creditoVenda is a non-nullable flag taken by the factory. Setting it only records the
        /// value, because nothing in this class acts on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean creditoVenda
        {
            get
            {
                return _creditoVenda;
            }
            set
            {
                OncreditoVendaChanging(value);
                ReportPropertyChanging("creditoVenda");
                _creditoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoVenda");
                OncreditoVendaChanged();
            }
        }
        private global::System.Boolean _creditoVenda;
        partial void OncreditoVendaChanging(global::System.Boolean value);
        partial void OncreditoVendaChanged();
    

        /// <summary>
        /// gerarCupomFiscal is a plain recorded flag. This class does not issue anything when it
        /// changes, and it holds false unless set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean gerarCupomFiscal
        {
            get
            {
                return _gerarCupomFiscal;
            }
            set
            {
                OngerarCupomFiscalChanging(value);
                ReportPropertyChanging("gerarCupomFiscal");
                _gerarCupomFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarCupomFiscal");
                OngerarCupomFiscalChanged();
            }
        }
        private global::System.Boolean _gerarCupomFiscal;
        partial void OngerarCupomFiscalChanging(global::System.Boolean value);
        partial void OngerarCupomFiscalChanged();
    

        /// <summary>
        /// idTipoContaPessoa is a nullable int with no navigation property here. It is stored
        /// without any lookup.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoContaPessoa
        {
            get
            {
                return _idTipoContaPessoa;
            }
            set
            {
                OnidTipoContaPessoaChanging(value);
                ReportPropertyChanging("idTipoContaPessoa");
                _idTipoContaPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaPessoa");
                OnidTipoContaPessoaChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoContaPessoa;
        partial void OnidTipoContaPessoaChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoContaPessoaChanged();
    

        /// <summary>
        /// creditarOutraOS is a non-nullable flag set by the factory. No setter in this class reads
        /// it alongside creditoVenda or creditoDevolucao.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean creditarOutraOS
        {
            get
            {
                return _creditarOutraOS;
            }
            set
            {
                OncreditarOutraOSChanging(value);
                ReportPropertyChanging("creditarOutraOS");
                _creditarOutraOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditarOutraOS");
                OncreditarOutraOSChanged();
            }
        }
        private global::System.Boolean _creditarOutraOS;
        partial void OncreditarOutraOSChanging(global::System.Boolean value);
        partial void OncreditarOutraOSChanged();
    

        /// <summary>
        /// idConfigTef is a nullable int stored as a bare number. No related entity is loaded or
        /// changed when it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idConfigTef
        {
            get
            {
                return _idConfigTef;
            }
            set
            {
                OnidConfigTefChanging(value);
                ReportPropertyChanging("idConfigTef");
                _idConfigTef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConfigTef");
                OnidConfigTefChanged();
            }
        }
        private Nullable<global::System.Int32> _idConfigTef;
        partial void OnidConfigTefChanging(Nullable<global::System.Int32> value);
        partial void OnidConfigTefChanged();
    

        /// <summary>
        /// creditoDevolucao is independent of idDevolucoes and the Devolucoes reference. Setting
        /// the flag does not create or require a link.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean creditoDevolucao
        {
            get
            {
                return _creditoDevolucao;
            }
            set
            {
                OncreditoDevolucaoChanging(value);
                ReportPropertyChanging("creditoDevolucao");
                _creditoDevolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditoDevolucao");
                OncreditoDevolucaoChanged();
            }
        }
        private global::System.Boolean _creditoDevolucao;
        partial void OncreditoDevolucaoChanging(global::System.Boolean value);
        partial void OncreditoDevolucaoChanged();
    

        /// <summary>
        /// vTotTrib is a nullable decimal that is stored, not computed. It does not follow changes
        /// to the items or to the totals above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> vTotTrib
        {
            get
            {
                return _vTotTrib;
            }
            set
            {
                OnvTotTribChanging(value);
                ReportPropertyChanging("vTotTrib");
                _vTotTrib = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vTotTrib");
                OnvTotTribChanged();
            }
        }
        private Nullable<global::System.Decimal> _vTotTrib;
        partial void OnvTotTribChanging(Nullable<global::System.Decimal> value);
        partial void OnvTotTribChanged();
    

        /// <summary>
        /// Plain string column. Nothing here parses or checks its content, so any format rules
        /// belong to the code that reads and writes it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pagamentosSerializado
        {
            // The getter returns the stored text as is. An empty or null value simply means
            // nothing was written, since the class does no parsing.
            get
            {
                return _pagamentosSerializado;
            }
            set
            {
                OnpagamentosSerializadoChanging(value);
                ReportPropertyChanging("pagamentosSerializado");
                _pagamentosSerializado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pagamentosSerializado");
                OnpagamentosSerializadoChanged();
            }
        }
        private global::System.String _pagamentosSerializado;
        partial void OnpagamentosSerializadoChanging(global::System.String value);
        partial void OnpagamentosSerializadoChanged();
    

        /// <summary>
        /// dataInclusao is not filled automatically by this class. It stays null unless a caller
        /// sets it or it is loaded from a row that has a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataInclusao
        {
            get
            {
                return _dataInclusao;
            }
            set
            {
                OndataInclusaoChanging(value);
                ReportPropertyChanging("dataInclusao");
                _dataInclusao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInclusao");
                OndataInclusaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataInclusao;
        partial void OndataInclusaoChanging(Nullable<global::System.DateTime> value);
        partial void OndataInclusaoChanged();
    

        /// <summary>
        /// Nullable bool, so there are three states. Null is not the same as false, and callers
        /// must handle it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> totalizada
        {
            // totalizada is read directly from the field. No setter here changes it as a side
            // effect of changing a total.
            get
            {
                return _totalizada;
            }
            set
            {
                OntotalizadaChanging(value);
                ReportPropertyChanging("totalizada");
                _totalizada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalizada");
                OntotalizadaChanged();
            }
        }
        private Nullable<global::System.Boolean> _totalizada;
        partial void OntotalizadaChanging(Nullable<global::System.Boolean> value);
        partial void OntotalizadaChanged();
    

        /// <summary>
        /// idDevices is a nullable int. Its setter writes only the scalar, and DevicesReference is
        /// left as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices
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
        private Nullable<global::System.Int32> _idDevices;
        partial void OnidDevicesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevicesChanged();
    

        /// <summary>
        /// delivery is a non-nullable flag set by the factory. Its setter does not check viagem.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean delivery
        {
            get
            {
                return _delivery;
            }
            set
            {
                OndeliveryChanging(value);
                ReportPropertyChanging("delivery");
                _delivery = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("delivery");
                OndeliveryChanged();
            }
        }
        private global::System.Boolean _delivery;
        partial void OndeliveryChanging(global::System.Boolean value);
        partial void OndeliveryChanged();
    

        /// <summary>
        /// viagem and delivery are independent. Both can be true together, because neither setter
        /// reads the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean viagem
        {
            get
            {
                return _viagem;
            }
            set
            {
                OnviagemChanging(value);
                ReportPropertyChanging("viagem");
                _viagem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viagem");
                OnviagemChanged();
            }
        }
        private global::System.Boolean _viagem;
        partial void OnviagemChanging(global::System.Boolean value);
        partial void OnviagemChanged();
    

        /// <summary>
        /// bloqueado is a nullable bool that no other member of this class reads. Setting it does
        /// not stop later writes to any property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> bloqueado
        {
            get
            {
                return _bloqueado;
            }
            set
            {
                OnbloqueadoChanging(value);
                ReportPropertyChanging("bloqueado");
                _bloqueado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloqueado");
                OnbloqueadoChanged();
            }
        }
        private Nullable<global::System.Boolean> _bloqueado;
        partial void OnbloqueadoChanging(Nullable<global::System.Boolean> value);
        partial void OnbloqueadoChanged();
    

        /// <summary>
        /// info2 is stored the same way as info. The numbered variants are separate columns that
        /// share no value or check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info2
        {
            get
            {
                return _info2;
            }
            set
            {
                Oninfo2Changing(value);
                ReportPropertyChanging("info2");
                _info2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info2");
                Oninfo2Changed();
            }
        }
        private global::System.String _info2;
        partial void Oninfo2Changing(global::System.String value);
        partial void Oninfo2Changed();
    

        /// <summary>
        /// info3 is another independent nullable string with no length or format check in the
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info3
        {
            get
            {
                return _info3;
            }
            set
            {
                Oninfo3Changing(value);
                ReportPropertyChanging("info3");
                _info3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info3");
                Oninfo3Changed();
            }
        }
        private global::System.String _info3;
        partial void Oninfo3Changing(global::System.String value);
        partial void Oninfo3Changed();
    

        /// <summary>
        /// info4 has the same storage rules as info2 and info3. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info4
        {
            get
            {
                return _info4;
            }
            set
            {
                Oninfo4Changing(value);
                ReportPropertyChanging("info4");
                _info4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info4");
                Oninfo4Changed();
            }
        }
        private global::System.String _info4;
        partial void Oninfo4Changing(global::System.String value);
        partial void Oninfo4Changed();
    

        /// <summary>
        /// usaPromo is a non-nullable flag that CreatePreVendas does not take. An entity from the
        /// factory or from new holds false here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean usaPromo
        {
            get
            {
                return _usaPromo;
            }
            set
            {
                OnusaPromoChanging(value);
                ReportPropertyChanging("usaPromo");
                _usaPromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaPromo");
                OnusaPromoChanged();
            }
        }
        private global::System.Boolean _usaPromo;
        partial void OnusaPromoChanging(global::System.Boolean value);
        partial void OnusaPromoChanged();
    
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep navigation properties out of XML and SOAP serialization.
        /// DataMember still includes them in DataContract serialization, where IsReference=true on
        /// the class handles object cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_ECF", "ECF")]
        public ECF ECF
        {
            // Reading Value does not lazy-load. With ObjectContext it is null unless the reference
            // was loaded or attached.
            get
            {
                // The association name is namespace-qualified ("DadosModel." plus the name) and
                // the role is the target end. Both strings are matched against the model at
                // runtime, and a typo surfaces only when this getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PreVendas_ECF", "ECF").Value;
            }
            // Assigning Value updates the relationship in the RelationshipManager. Assigning null
            // removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PreVendas_ECF", "ECF").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the reference wrapper from designers. It is exposed for Load and
        /// EntityKey access.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            // Returns the reference object rather than its Value. Callers can call Load, test
            // IsLoaded or read EntityKey without touching the ECF entity. Load needs the owning
            // PreVendas attached to a context.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PreVendas_ECF", "ECF");
            }
            // The null check keeps serialization from replacing the live reference with nothing.
            // InitializeRelatedReference is valid only while the entity is detached.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_PreVendas_ECF", "ECF", value);
                }
            }
        }
        
        /// <summary>
        /// Funcionarios follows the same pattern as ECF for FK_PreVendas_Funcionarios. Its Value is
        /// null when no related Funcionarios has been loaded or attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_PreVendas_Funcionarios", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_PreVendas_Funcionarios", "Funcionarios").Value = value;
            }
        }
        
        /// <summary>
        /// Setting EntityKey on this reference can link a Funcionarios by key without loading the
        /// entity itself.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_PreVendas_Funcionarios", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_PreVendas_Funcionarios", "Funcionarios", value);
                }
            }
        }
        
        /// <summary>
        /// SituacoesItens uses GetRelatedReference, so the association allows at most one
        /// SituacoesItens per PreVendas. The non-nullable idSituacoesItens scalar is written
        /// separately by its own setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PreVendas_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PreVendas_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        
        /// <summary>
        /// Use this reference to Load the SituacoesItens row on demand or to check IsLoaded before
        /// reading the Value above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_PreVendas_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_PreVendas_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        
        /// <summary>
        /// The relationship name follows the CupomFiscalVenda-to-CupomFiscalVenda association of
        /// the model, not a PreVendas one. It must match the model string exactly, or the
        /// RelationshipManager throws at runtime.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_CupomFiscalVenda", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            // On a tracked entity, calling Load on the returned collection fills it from the
            // store. Items added before that stay in the collection alongside the loaded ones.
            get
            {
                // Never returns null: the RelationshipManager creates an empty collection on first
                // access, which is not loaded from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "CupomFiscalVenda");
            }
            // The setter ignores null, so assigning null leaves the existing collection in place.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }
        
        /// <summary>
        /// OrdemServico is a collection end, so many OrdemServico entities can point to one
        /// PreVendas. Adding an item here makes the RelationshipManager set the item's own
        /// reference back to this PreVendas.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_PreVendas", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_PreVendas", "OrdemServico");
            }
            set
            {
                // As with the reference setters, InitializeRelatedCollection only works while the
                // entity is detached, for example while it is being deserialized. On a tracked
                // entity it throws.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_PreVendas", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// OrdemServicoGenerica is another collection end. Remove on it breaks the link; whether
        /// the child row is deleted depends on the model, not on this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_PreVendas", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_PreVendas", "OrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// Devolucoes is a reference end of FK_PreVendas_Devolucoes. Assigning it does not write
        /// idDevolucoes or creditoDevolucao.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Devolucoes", "Devolucoes")]
        public Devolucoes Devolucoes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_PreVendas_Devolucoes", "Devolucoes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_PreVendas_Devolucoes", "Devolucoes").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the Devolucoes link for Load and EntityKey access without loading the entity
        /// through the Value getter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devolucoes> DevolucoesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devolucoes>("DadosModel.FK_PreVendas_Devolucoes", "Devolucoes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devolucoes>("DadosModel.FK_PreVendas_Devolucoes", "Devolucoes", value);
                }
            }
        }
        
        /// <summary>
        /// FK_PreVendas_PreVendas is a self-association. PreVendas1 and PreVendas2 are its two
        /// opposite ends, told apart only by the role names "PreVendas1" and "PreVendas".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_PreVendas", "PreVendas1")]
        public PreVendas PreVendas1
        {
            // Both PreVendas1 and PreVendas2 use GetRelatedReference, so each side of the
            // self-association holds at most one PreVendas.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas1").Value;
            }
            // The RelationshipManager keeps both ends in step. After a.PreVendas1 = b, reading
            // b.PreVendas2 returns a, and assigning null removes the link from both sides.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas1").Value = value;
            }
        }
        
        /// <summary>
        /// The wrapper for the "PreVendas1" role. Loading it brings in the PreVendas on that end
        /// only, not the opposite end.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendas1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas1", value);
                }
            }
        }
        
        /// <summary>
        /// The property name PreVendas2 differs from its role name "PreVendas". Code that walks the
        /// relationship must use the role string, not the property name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_PreVendas", "PreVendas")]
        public PreVendas PreVendas2
        {
            // Reads the end whose role string is "PreVendas". A query or Include path must use the
            // property name PreVendas2, while RelationshipManager calls must use the role string.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas").Value;
            }
            // Assigning here links the other end in reverse. After a.PreVendas2 = b, reading
            // b.PreVendas1 returns a.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas").Value = value;
            }
        }
        
        /// <summary>
        /// The EntityReference for the "PreVendas" role, used to Load that end or read its
        /// EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PreVendas> PreVendas2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_PreVendas_PreVendas", "PreVendas", value);
                }
            }
        }
        
        /// <summary>
        /// FormaPagamento is the reference end of FK_PreVendas_FormaPagamento. It is separate from
        /// FormaPagamento1 even though both hold the same entity type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        
        /// <summary>
        /// Lets callers Load the FormaPagamento of this link or set its EntityKey without fetching
        /// the entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// Pessoa and Pessoa1 point to the same Pessoa type through two associations,
        /// FK_PreVendas_Pessoa and FK_PreVendas_Pessoa1. The relationship name picks the link,
        /// because both use the role "Pessoa".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            // Returns the Pessoa linked through FK_PreVendas_Pessoa only. Loading this link leaves
            // Pessoa1 unloaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa", "Pessoa").Value;
            }
            // Assigning a Pessoa here changes only this association. Pessoa1 keeps its own value,
            // and the two may end up holding the same object or different ones.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// Wrapper for the FK_PreVendas_Pessoa link, used for Load, IsLoaded and EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// The role name is "Pessoa" here as well. Only the association name distinguishes this
        /// link from the Pessoa property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            // Reads through FK_PreVendas_Pessoa1. Setting Pessoa does not fill this property, so
            // each must be loaded or assigned on its own.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa1", "Pessoa").Value;
            }
            // Assigning here changes only the FK_PreVendas_Pessoa1 link. Null removes it without
            // affecting Pessoa.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa1", "Pessoa").Value = value;
            }
        }
        
        /// <summary>
        /// Wrapper for the FK_PreVendas_Pessoa1 link, separate from PessoaReference even though
        /// both use the role "Pessoa".
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PreVendas_Pessoa1", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// ItensPreVenda is the collection end of FK_ItensPreVenda_PreVendas, so one PreVendas can
        /// own many items.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_PreVendas", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                // Items are not loaded automatically. Call Load or use Include in the query before
                // totalling them, or an empty collection looks like a sale with no items.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_PreVendas", "ItensPreVenda");
            }
            // Assigning null is ignored, and assigning a collection on a tracked entity throws
            // inside InitializeRelatedCollection. To change the items, add to or remove from the
            // collection returned by the getter.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_PreVendas", "ItensPreVenda", value);
                }
            }
        }
        
        /// <summary>
        /// The Devices link is separate from the idDevices scalar. Keeping the two in agreement is
        /// up to the callers.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Devices", "Devices")]
        public Devices Devices
        {
            // Returns the Devices linked through FK_PreVendas_Devices, or null when none is loaded
            // or attached.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_PreVendas_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_PreVendas_Devices", "Devices").Value = value;
            }
        }
        
        /// <summary>
        /// Wrapper for the Devices link, used to Load it or set its EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_PreVendas_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_PreVendas_Devices", "Devices", value);
                }
            }
        }
        
        /// <summary>
        /// FormaPagamento1 is the second link to FormaPagamento, through
        /// FK_PreVendas_FormaPagamento1. As with Pessoa1, only the association name separates it
        /// from FormaPagamento, since both use the role "FormaPagamento".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_FormaPagamento1", "FormaPagamento")]
        public FormaPagamento FormaPagamento1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento1", "FormaPagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento1", "FormaPagamento").Value = value;
            }
        }
        
        /// <summary>
        /// Wrapper for the FK_PreVendas_FormaPagamento1 link, independent of
        /// FormaPagamentoReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FormaPagamento> FormaPagamento1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento1", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PreVendas_FormaPagamento1", "FormaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// PagamentosCartaoToken is a collection end that starts empty until loaded, like the other
        /// collections. Adding a token here sets the link on the token's side through the
        /// RelationshipManager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PreVendas", "PagamentosCartaoToken")]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PagamentosCartaoToken");
            }
            // The null check stops a missing collection from replacing the live one. A non-null
            // value is accepted only while this entity is detached.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PreVendas", "PagamentosCartaoToken", value);
                }
            }
        }
    
        #endregion
    }
}
