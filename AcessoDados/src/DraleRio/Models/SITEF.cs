/*
 * Defines a client-side entity for a card or cheque transaction record, built on the Entity base
 * class from the WCF RIA Services client library. Each scalar property setter follows the same
 * steps: skip if the value is unchanged, raise DataMemberChanging, validate, assign, then raise
 * DataMemberChanged, so the entity's change tracking sees every real edit. The entity links to one
 * ECF through the idECF foreign key and to many PagamentosCupomFiscal through idSITEF. Both links
 * are created lazily and keep both sides in step through filter, attach and detach callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The DataContract namespace fixes the serialized element names, so it has to agree with the
    /// contract on the service side for the data to round-trip.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class SITEF : Entity
    {
        
        /// <summary>
        /// Backing fields. Within this class the scalar fields are written only by their public
        /// setters, so each change passes through validation and change notification.
        /// </summary>
        private string _autenticacaoCheque;
        
        private string _autorizacao;
        
        private string _cartao;
        
        private int _coo;
        
        private Nullable<System.DateTime> _dataFiscal;
        
        private Nullable<System.DateTime> _dataTransacao;
        
        private string _dataTransacaoStr;
        
        private decimal _descontoOperadora;
        
        /// <summary>
        /// Stays null until the ECF getter first runs. After that it holds the EntityRef that
        /// resolves the related ECF.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        private Nullable<int> _idECF;
        
        private int _idSITEF;
        
        private string _idu;
        
        private string _instituicao;
        
        private bool _japassou;
        
        private string _modalidadePagamento;
        
        private Nullable<long> _nsu;
        
        private Nullable<long> _nsuHost;
        
        /// <summary>
        /// Stays null until the PagamentosCupomFiscal getter first builds the collection with its
        /// filter and callbacks.
        /// </summary>
        private EntityCollection<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        
        private string _pagECF;
        
        private int _parcelas;
        
        private decimal _saqueCartao;
        
        private string _tipoCartao;
        
        private decimal _valor;

/// <summary>
/// StringLength(50) is checked by ValidateProperty, so a value longer than 50 characters fails
/// validation before the field is assigned.
/// </summary>
[DataMember()]
        [StringLength(50)]
        public string autenticacaoCheque
        {
            get
            {
                return this._autenticacaoCheque;
            }
            set
            {
                // String inequality compares contents. Assigning an equal value raises no events
                // and leaves the entity's change state alone.
                if ((this._autenticacaoCheque != value))
                {
                    // Changing is raised before validation and assignment and Changed after, so
                    // tracking sees the old value before it is replaced.
                    this.RaiseDataMemberChanging("autenticacaoCheque");
                    this.ValidateProperty("autenticacaoCheque", value);
                    this._autenticacaoCheque = value;
                    this.RaiseDataMemberChanged("autenticacaoCheque");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string autorizacao
        {
            get
            {
                return this._autorizacao;
            }
            set
            {
                if ((this._autorizacao != value))
                {
                    this.RaiseDataMemberChanging("autorizacao");
                    this.ValidateProperty("autorizacao", value);
                    this._autorizacao = value;
                    this.RaiseDataMemberChanged("autorizacao");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string cartao
        {
            get
            {
                return this._cartao;
            }
            set
            {
                if ((this._cartao != value))
                {
                    this.RaiseDataMemberChanging("cartao");
                    this.ValidateProperty("cartao", value);
                    this._cartao = value;
                    this.RaiseDataMemberChanged("cartao");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that defaults to 0 on a new instance. No range attribute applies, so
        /// validation places no bound on it.
        /// </summary>
        [DataMember()]
        public int coo
        {
            get
            {
                return this._coo;
            }
            set
            {
                if ((this._coo != value))
                {
                    this.RaiseDataMemberChanging("coo");
                    this.ValidateProperty("coo", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("coo");
                }
            }
        }
        
        /// <summary>
        /// Lifted Nullable comparison means null to a date counts as a change, while null to null
        /// does not.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataFiscal
        {
            get
            {
                return this._dataFiscal;
            }
            set
            {
                if ((this._dataFiscal != value))
                {
                    this.RaiseDataMemberChanging("dataFiscal");
                    this.ValidateProperty("dataFiscal", value);
                    this._dataFiscal = value;
                    this.RaiseDataMemberChanged("dataFiscal");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataTransacao
        {
            get
            {
                return this._dataTransacao;
            }
            set
            {
                if ((this._dataTransacao != value))
                {
                    this.RaiseDataMemberChanging("dataTransacao");
                    this.ValidateProperty("dataTransacao", value);
                    this._dataTransacao = value;
                    this.RaiseDataMemberChanged("dataTransacao");
                }
            }
        }
        
        /// <summary>
        /// Held as its own string. Nothing in this class derives it from dataTransacao or keeps the
        /// two in step.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string dataTransacaoStr
        {
            get
            {
                return this._dataTransacaoStr;
            }
            set
            {
                if ((this._dataTransacaoStr != value))
                {
                    this.RaiseDataMemberChanging("dataTransacaoStr");
                    this.ValidateProperty("dataTransacaoStr", value);
                    this._dataTransacaoStr = value;
                    this.RaiseDataMemberChanged("dataTransacaoStr");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality is numeric, so assigning 1.00 when 1.0 is stored is treated as no
        /// change and raises nothing.
        /// </summary>
        [DataMember()]
        public decimal descontoOperadora
        {
            get
            {
                return this._descontoOperadora;
            }
            set
            {
                if ((this._descontoOperadora != value))
                {
                    this.RaiseDataMemberChanging("descontoOperadora");
                    this.ValidateProperty("descontoOperadora", value);
                    this._descontoOperadora = value;
                    this.RaiseDataMemberChanged("descontoOperadora");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key. idECF here is matched to idECF on ECF.
        /// XmlIgnore and the lack of DataMember keep the navigation out of serialization.
        /// </summary>
        [Association("ECF_SITEF", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                // The EntityRef is built on first read, with FilterECF as the rule that picks the
                // related ECF.
                if ((this._ecf == null))
                {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                // Reading the property first also guarantees _ecf exists before it is dereferenced
                // below.
                ECF previousValue = this.ECF;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ECF", value);
                    // The old ECF is unlinked first: the reference is cleared, then this entity is
                    // removed from that ECF's SITEF collection.
                    if ((previousValue != null))
                    {
                        this._ecf.Entity = null;
                        previousValue.SITEF.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is synced before the reference is set. Assigning an ECF whose
                        // idECF is 3 makes idECF 3, so FilterECF then accepts only ECF entities
                        // with idECF 3.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        this.idECF = null;
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.SITEF.Add(this);
                    }
                    // Only a plain property change is raised for the navigation. The tracked data
                    // change is the idECF assignment above.
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the original idECF back with updates as well as the current one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if ((this._idECF != value))
                {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        /// <summary>
        /// Primary key generated by the store as an identity. Editable(false,
        /// AllowInitialValue=true) allows it to be set initially but not edited afterwards.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idSITEF
        {
            get
            {
                return this._idSITEF;
            }
            set
            {
                if ((this._idSITEF != value))
                {
                    // Unlike the other setters, the key raises no DataMemberChanging or
                    // DataMemberChanged, only a plain property change.
                    this.ValidateProperty("idSITEF", value);
                    this._idSITEF = value;
                    this.RaisePropertyChanged("idSITEF");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string instituicao
        {
            get
            {
                return this._instituicao;
            }
            set
            {
                if ((this._instituicao != value))
                {
                    this.RaiseDataMemberChanging("instituicao");
                    this.ValidateProperty("instituicao", value);
                    this._instituicao = value;
                    this.RaiseDataMemberChanged("instituicao");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so a new instance starts as false.
        /// </summary>
        [DataMember()]
        public bool japassou
        {
            get
            {
                return this._japassou;
            }
            set
            {
                if ((this._japassou != value))
                {
                    this.RaiseDataMemberChanging("japassou");
                    this.ValidateProperty("japassou", value);
                    this._japassou = value;
                    this.RaiseDataMemberChanged("japassou");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string modalidadePagamento
        {
            get
            {
                return this._modalidadePagamento;
            }
            set
            {
                if ((this._modalidadePagamento != value))
                {
                    this.RaiseDataMemberChanging("modalidadePagamento");
                    this.ValidateProperty("modalidadePagamento", value);
                    this._modalidadePagamento = value;
                    this.RaiseDataMemberChanged("modalidadePagamento");
                }
            }
        }
        
        /// <summary>
        /// Nullable long, so null and 0 are different values here.
        /// </summary>
        [DataMember()]
        public Nullable<long> NSU
        {
            get
            {
                return this._nsu;
            }
            set
            {
                if ((this._nsu != value))
                {
                    this.RaiseDataMemberChanging("NSU");
                    this.ValidateProperty("NSU", value);
                    this._nsu = value;
                    this.RaiseDataMemberChanged("NSU");
                }
            }
        }
        
        [DataMember()]
        public Nullable<long> NSUHost
        {
            get
            {
                return this._nsuHost;
            }
            set
            {
                if ((this._nsuHost != value))
                {
                    this.RaiseDataMemberChanging("NSUHost");
                    this.ValidateProperty("NSUHost", value);
                    this._nsuHost = value;
                    this.RaiseDataMemberChanged("NSUHost");
                }
            }
        }
        
        /// <summary>
        /// No IsForeignKey is set, so the key that links the two sides is idSITEF on each
        /// PagamentosCupomFiscal.
        /// </summary>
        [Association("SITEF_PagamentosCupomFiscal", "idSITEF", "idSITEF")]
        [XmlIgnore()]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal
        {
            get
            {
                if ((this._pagamentosCupomFiscal == null))
                {
                    // Filter, attach and detach callbacks are passed together, so adding to or
                    // removing from this collection also updates the payment's SITEF reference.
                    this._pagamentosCupomFiscal = new EntityCollection<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal, this.AttachPagamentosCupomFiscal, this.DetachPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal;
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string pagECF
        {
            get
            {
                return this._pagECF;
            }
            set
            {
                if ((this._pagECF != value))
                {
                    this.RaiseDataMemberChanging("pagECF");
                    this.ValidateProperty("pagECF", value);
                    this._pagECF = value;
                    this.RaiseDataMemberChanged("pagECF");
                }
            }
        }
        
        /// <summary>
        /// Carries no range attribute, so any int passes validation here.
        /// </summary>
        [DataMember()]
        public int parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if ((this._parcelas != value))
                {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        [DataMember()]
        public decimal saqueCartao
        {
            get
            {
                return this._saqueCartao;
            }
            set
            {
                if ((this._saqueCartao != value))
                {
                    this.RaiseDataMemberChanging("saqueCartao");
                    this.ValidateProperty("saqueCartao", value);
                    this._saqueCartao = value;
                    this.RaiseDataMemberChanged("saqueCartao");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string tipoCartao
        {
            get
            {
                return this._tipoCartao;
            }
            set
            {
                if ((this._tipoCartao != value))
                {
                    this.RaiseDataMemberChanging("tipoCartao");
                    this.ValidateProperty("tipoCartao", value);
                    this._tipoCartao = value;
                    this.RaiseDataMemberChanged("tipoCartao");
                }
            }
        }
        
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to choose the ECF whose idECF equals this entity's idECF. When
        /// idECF is null, only an ECF with a null idECF would compare equal.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Called when a payment is added to the collection. It points the payment back at this
        /// entity.
        /// </summary>
        private void AttachPagamentosCupomFiscal(PagamentosCupomFiscal entity)
        {
            entity.SITEF = this;
        }
        
        /// <summary>
        /// Called when a payment is removed from the collection. It clears the payment's
        /// back-reference.
        /// </summary>
        private void DetachPagamentosCupomFiscal(PagamentosCupomFiscal entity)
        {
            entity.SITEF = null;
        }
        
        /// <summary>
        /// Membership follows the key: a SITEF with idSITEF 7 lists the payments whose idSITEF is
        /// 7.
        /// </summary>
        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity)
        {
            return (entity.idSITEF == this.idSITEF);
        }
        
        /// <summary>
        /// Returns the key as the entity identity. On a new instance it stays 0 until a key is
        /// assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idSITEF;
        }
    }
}
