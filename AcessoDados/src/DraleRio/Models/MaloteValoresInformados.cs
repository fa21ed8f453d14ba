/*
 * Client-side RIA Services entity that carries a decimal amount and a nullable flag together with
 * four foreign keys. Each key is paired with a lazily created EntityRef that finds the related
 * ECF, FormaPagamento, MaloteCuponsFiscais or SituacoesItens by matching that key in a private
 * filter. Scalar setters share one sequence: return on an unchanged value, call the changing hook,
 * raise the data-member changing notice, validate, assign, raise changed, then call the changed
 * hook. Association setters keep both ends in step: they leave the old parent's
 * MaloteValoresInformados collection, copy the new parent's key into the matching id property and
 * join the new parent's collection.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class MaloteValoresInformados : Entity
    {
        
        /// <summary>
        /// Three-state value: null, true and false are all distinct, so the setter counts a move
        /// from null to false as a change.
        /// </summary>
        private System.Nullable<bool> _dinheiro;
        
        /// <summary>
        /// Stays null until the ECF getter first runs; the setter reads through that getter, so it
        /// never writes into a missing holder.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        /// <summary>
        /// Written through the idECF setter whenever ECF is assigned, and reset to 0 when ECF is
        /// cleared.
        /// </summary>
        private int _idECF;
        
        private int _idFormaPagamento;
        
        /// <summary>
        /// The one nullable foreign key in this entity, so clearing MaloteCuponsFiscais leaves it
        /// null instead of 0.
        /// </summary>
        private System.Nullable<int> _idMaloteCuponsFiscais;
        
        /// <summary>
        /// Primary key, returned boxed by GetIdentity; a new instance holds 0 until a value is
        /// assigned.
        /// </summary>
        private int _idMaloteValoresInformados;
        
        private int _idSituacoesItens;
        
        private EntityRef<MaloteCuponsFiscais> _maloteCuponsFiscais;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private decimal _valor;
        
        public MaloteValoresInformados()
        {
        }
        
        [DataMember()]
        public System.Nullable<bool> dinheiro
        {
            get
            {
                return this._dinheiro;
            }
            set
            {
                // Lifted comparison on bool?: with the field null, setting false passes this test
                // and runs every step below. Setting the current value again returns with no hook,
                // no validation and no notice.
                if ((this._dinheiro != value))
                {
                    // The changing hook sees the incoming value before validation and before the
                    // field moves; since it returns void, it can only observe, or abort the set by
                    // throwing.
                    this.Onmoneyhanging(value);
                    // The data-member changing and changed pair brackets the assignment so the
                    // Entity base class can track the edit; the key setter further down uses only
                    // RaisePropertyChanged.
                    this.RaiseDataMemberChanging("dinheiro");
                    // Validation is checked against the incoming value while the field still holds
                    // the old one.
                    this.ValidateProperty("dinheiro", value);
                    this._dinheiro = value;
                    this.RaiseDataMemberChanged("dinheiro");
                    this.Onmoneychanged();
                }
            }
        }
        
        /// <summary>
        /// Declares this side's idECF as the foreign key matched against ECF.idECF; XmlIgnore keeps
        /// the navigation property out of XML serialization.
        /// </summary>
        [Association("ECF_MaloteValoresInformados", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                if ((this._ecf == null))
                {
                    // Created on first read, binding this entity, the property name and FilterECF
                    // so that the holder resolves the ECF whose key equals idECF.
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                // Read through the getter rather than the field so the EntityRef exists before
                // _ecf.Entity is written below.
                ECF previousValue = this.ECF;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // entity. If that removal assigns ECF back here, the getter already
                        // returns null and the nested set finds nothing to change.
                        this._ecf.Entity = null;
                        previousValue.MaloteValoresInformados.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key goes through the idECF setter, so it is validated and tracked
                        // like any other edit; an ECF whose idECF is 12 leaves idECF at 12.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        // default(int) is 0, so a cleared reference leaves idECF at 0.
                        this.idECF = default(int);
                    }
                    // The new entity is stored before Add, so if joining the collection assigns
                    // ECF back here, the nested set compares equal and does nothing.
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteValoresInformados.Add(this);
                    }
                    // Only a property-changed notice here; the tracked data change is the idECF
                    // assignment above.
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        [Association("FormaPagamento_MaloteValoresInformados", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento
        {
            get
            {
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set
            {
                // Same order as the ECF setter: validate, unhook from the previous FormaPagamento,
                // copy idFormaPagamento, store the reference, then join the new parent's
                // collection.
                FormaPagamento previousValue = this.FormaPagamento;
                if ((previousValue != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previousValue != null))
                    {
                        this._formaPagamento.Entity = null;
                        previousValue.MaloteValoresInformados.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        this.idFormaPagamento = default(int);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteValoresInformados.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps this key's original value and sends it back with updates
        /// alongside the current value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if ((this._idECF != value))
                {
                    this.OnidECFChanging(value);
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                    this.OnidECFChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                if ((this._idFormaPagamento != value))
                {
                    this.OnidFormaPagamentoChanging(value);
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                    this.OnidFormaPagamentoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idMaloteCuponsFiscais
        {
            get
            {
                return this._idMaloteCuponsFiscais;
            }
            set
            {
                if ((this._idMaloteCuponsFiscais != value))
                {
                    this.OnidMaloteCuponsFiscaisChanging(value);
                    this.RaiseDataMemberChanging("idMaloteCuponsFiscais");
                    this.ValidateProperty("idMaloteCuponsFiscais", value);
                    this._idMaloteCuponsFiscais = value;
                    this.RaiseDataMemberChanged("idMaloteCuponsFiscais");
                    this.OnidMaloteCuponsFiscaisChanged();
                }
            }
        }
        
        /// <summary>
        /// The key may only receive an initial value (Editable false with AllowInitialValue), and
        /// the database assigns it as an identity on insert.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idMaloteValoresInformados
        {
            get
            {
                return this._idMaloteValoresInformados;
            }
            set
            {
                if ((this._idMaloteValoresInformados != value))
                {
                    this.OnidMaloteValoresInformadosChanging(value);
                    // Unlike the other setters, a key change raises no data-member changing or
                    // changed notice, only a property-changed one.
                    this.ValidateProperty("idMaloteValoresInformados", value);
                    this._idMaloteValoresInformados = value;
                    this.RaisePropertyChanged("idMaloteValoresInformados");
                    this.OnidMaloteValoresInformadosChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                if ((this._idSituacoesItens != value))
                {
                    this.OnidSituacoesItensChanging(value);
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                    this.OnidSituacoesItensChanged();
                }
            }
        }
        
        [Association("MaloteCuponsFiscais_MaloteValoresInformados", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais", IsForeignKey=true)]
        [XmlIgnore()]
        public MaloteCuponsFiscais MaloteCuponsFiscais
        {
            get
            {
                if ((this._maloteCuponsFiscais == null))
                {
                    // Same lazy creation, but FilterMaloteCuponsFiscais also refuses a match while
                    // the key is null.
                    this._maloteCuponsFiscais = new EntityRef<MaloteCuponsFiscais>(this, "MaloteCuponsFiscais", this.FilterMaloteCuponsFiscais);
                }
                return this._maloteCuponsFiscais.Entity;
            }
            set
            {
                MaloteCuponsFiscais previousValue = this.MaloteCuponsFiscais;
                if ((previousValue != value))
                {
                    this.ValidateProperty("MaloteCuponsFiscais", value);
                    if ((previousValue != null))
                    {
                        this._maloteCuponsFiscais.Entity = null;
                        previousValue.MaloteValoresInformados.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idMaloteCuponsFiscais = value.idMaloteCuponsFiscais;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so clearing this reference leaves no key
                        // value at all rather than 0.
                        this.idMaloteCuponsFiscais = default(Nullable<int>);
                    }
                    this._maloteCuponsFiscais.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteValoresInformados.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteCuponsFiscais");
                }
            }
        }
        
        [Association("SituacoesItens_MaloteValoresInformados", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // Same unhook, key copy and rehook sequence as ECF, here for SituacoesItens and
                // idSituacoesItens.
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.MaloteValoresInformados.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteValoresInformados.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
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
                // Decimal equality ignores scale: with 1.0m stored, setting 1.00m compares equal,
                // so the stored 1.0m stays and no notice is raised.
                if ((this._valor != value))
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        
        /// <summary>
        /// Reads idECF at call time, so changing idECF alone changes which loaded ECF the reference
        /// resolves to.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        private bool FilterMaloteCuponsFiscais(MaloteCuponsFiscais entity)
        {
            // int? comparison: null against 5 differs and returns false here; 5 against 5 falls
            // through to the check below.
            if ((entity.idMaloteCuponsFiscais != this.idMaloteCuponsFiscais))
            {
                return false;
            }
            // When both keys are null the comparison above passes, and this check still returns
            // false, so a null key never matches any MaloteCuponsFiscais.
            return this.idMaloteCuponsFiscais.HasValue;
        }
        
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// A partial hook with no body elsewhere does nothing and its call is dropped; another part
        /// of this partial class can implement it to react to a key change.
        /// </summary>
        partial void OnidMaloteValoresInformadosChanging(int value);
        
        partial void OnidMaloteValoresInformadosChanged();
        
        partial void OnidFormaPagamentoChanging(int value);
        
        partial void OnidFormaPagamentoChanged();

        #region Métodos de Extensibilidade
        
        partial void Onmoneyhanging(System.Nullable<bool> value);

        partial void Onmoneychanged();

        partial void OnidECFChanging(int value);

        partial void OnidECFChanged();

        partial void OnidMaloteCuponsFiscaisChanging(System.Nullable<int> value);

        partial void OnidMaloteCuponsFiscaisChanged();

        partial void OnidSituacoesItensChanging(int value);

        partial void OnidSituacoesItensChanged();

        partial void OnvalorChanging(decimal value);

        partial void OnvalorChanged();
        #endregion

        /// <summary>
        /// The entity's identity is the boxed primary key, so two instances with the same
        /// idMaloteValoresInformados return equal identity values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMaloteValoresInformados;
        }
    }
}
