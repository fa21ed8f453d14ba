/*
 * Holds one ProdutosIPI record on the client, built on the domain-services Entity base. Every
 * scalar setter follows the same sequence: skip if unchanged, raise the changing event, validate,
 * store, raise the changed event. Two navigation properties reach other entities through EntityRef
 * holders that are created on first read and find their target with a key-comparison filter. The
 * Produtos link shares this record's primary key and is one-to-one, so it rewrites idProdutosIPI
 * and the product's back-reference. The SituacaoTributariaIPI link copies that entity's key into
 * idSituacaoTributariaIPI and keeps this record in its ProdutosIPI collection.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'ProdutosIPI' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosIPI : Entity
    {
        /// <summary>
        /// Nullable, so a rate can be absent; the lifted != in the setter treats null and a number
        /// as different and two nulls as equal.
        /// </summary>
        private Nullable<decimal> _aliquota;
        private string _classeEnquadramento;
        private string _cnpjProdutor;
        private string _codigoEnquadramentoLegal;
        private string _codigoSeloControle;
        private Nullable<System.DateTime> _dataUltUpdate;
        /// <summary>
        /// Acts both as this record's primary key and as the value matched against
        /// Produtos.idProdutos.
        /// </summary>
        private int _idProdutosIPI;
        private int _idSituacaoTributariaIPI;
        /// <summary>
        /// Stays null until Produtos is first read; the setter reads the property before touching
        /// this field, so the holder exists by then.
        /// </summary>
        private EntityRef<Produtos> _produtos;
        
        [DataMember()]
        public Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // The equality guard means assigning the current value raises no events and runs
                // no validation.
                if ((this._aliquota != value))
                {
                    this.RaiseDataMemberChanging("aliquota");
                    // If ValidateProperty throws here, the field keeps its old value and no
                    // changed event follows, though the changing event has already been raised.
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects a value longer than 5 characters, with the message given here.
        /// </summary>
        [DataMember()]
        [StringLength(5, ErrorMessage="Tamanho Máximo da Classe de Enquadramento Atingida")]
        public string classeEnquadramento
        {
            get
            {
                return this._classeEnquadramento;
            }
            set
            {
                if ((this._classeEnquadramento != value))
                {
                    this.RaiseDataMemberChanging("classeEnquadramento");
                    this.ValidateProperty("classeEnquadramento", value);
                    this._classeEnquadramento = value;
                    this.RaiseDataMemberChanged("classeEnquadramento");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects a value longer than 14 characters.
        /// </summary>
        [DataMember()]
        [StringLength(14, ErrorMessage="Tamanho Máximo do CNPJ do Produtor Atingido")]
        public string cnpjProdutor
        {
            get
            {
                return this._cnpjProdutor;
            }
            set
            {
                if ((this._cnpjProdutor != value))
                {
                    this.RaiseDataMemberChanging("cnpjProdutor");
                    this.ValidateProperty("cnpjProdutor", value);
                    this._cnpjProdutor = value;
                    this.RaiseDataMemberChanged("cnpjProdutor");
                }
            }
        }
        
        /// <summary>
        /// Validation rejects a value longer than 3 characters.
        /// </summary>
        [DataMember()]
        [StringLength(3, ErrorMessage="Tamanho Máximo da Código de Enquadramento Atingida")]
        public string codigoEnquadramentoLegal
        {
            get
            {
                return this._codigoEnquadramentoLegal;
            }
            set
            {
                if ((this._codigoEnquadramentoLegal != value))
                {
                    this.RaiseDataMemberChanging("codigoEnquadramentoLegal");
                    this.ValidateProperty("codigoEnquadramentoLegal", value);
                    this._codigoEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("codigoEnquadramentoLegal");
                }
            }
        }
        
        /// <summary>
        /// No ErrorMessage is given, so a value over 50 characters fails validation with the
        /// attribute's default message rather than a custom one.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigoSeloControle
        {
            get
            {
                return this._codigoSeloControle;
            }
            set
            {
                if ((this._codigoSeloControle != value))
                {
                    this.RaiseDataMemberChanging("codigoSeloControle");
                    this.ValidateProperty("codigoSeloControle", value);
                    this._codigoSeloControle = value;
                    this.RaiseDataMemberChanged("codigoSeloControle");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// Key makes this the value GetIdentity returns, and RoundtripOriginal sends its original
        /// value with updates, which matters because the Produtos setter can rewrite it.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosIPI
        {
            get
            {
                return this._idProdutosIPI;
            }
            set
            {
                if ((this._idProdutosIPI != value))
                {
                    this.RaiseDataMemberChanging("idProdutosIPI");
                    this.ValidateProperty("idProdutosIPI", value);
                    this._idProdutosIPI = value;
                    this.RaiseDataMemberChanged("idProdutosIPI");
                }
            }
        }
        
        /// <summary>
        /// The property is a non-nullable int, so Required can never fail: an unset value is 0, and
        /// 0 passes.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Situação tributária do IPI é obrigatória")]
        public int idSituacaoTributariaIPI
        {
            get
            {
                return this._idSituacaoTributariaIPI;
            }
            set
            {
                if ((this._idSituacaoTributariaIPI != value))
                {
                    this.RaiseDataMemberChanging("idSituacaoTributariaIPI");
                    this.ValidateProperty("idSituacaoTributariaIPI", value);
                    this._idSituacaoTributariaIPI = value;
                    this.RaiseDataMemberChanged("idSituacaoTributariaIPI");
                }
            }
        }
        
        /// <summary>
        /// Assoiação - Has One ("Produtos_ProdutosIPI", "idProdutosIPI", "idProdutos", IsForeignKey=true).
        /// </summary>
        [Association("Produtos_ProdutosIPI", "idProdutosIPI", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                // The reference is built the first time it is read, and the setter depends on this
                // before it assigns the entity.
                if ((this._produtos == null))
                {
                    // The holder is given this entity, the property name and FilterProdutos, which
                    // it uses to pick out the product whose key matches.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Reading through the property rather than the field forces the holder to be built
                // before _produtos is used below.
                Produtos previous = this.Produtos;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos", value);
                    // The old product's ProdutosIPI link is cleared first, so no two products ever
                    // point at this record.
                    if ((previous != null))
                    {
                        this._produtos.Entity = null;
                        previous.ProdutosIPI = null;
                    }
                    if ((value != null))
                    {
                        // The key is shared: idProdutosIPI takes the product's idProdutos, so
                        // linking a product with id 7 sets the key to 7, and unlinking resets it
                        // to 0.
                        this.idProdutosIPI = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutosIPI = default(int);
                    }
                    // The key is updated before the holder is assigned, so the FilterProdutos
                    // match (idProdutos equal to idProdutosIPI) already holds for the new product
                    // when it is stored.
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        // Setting the product's ProdutosIPI to this record completes the link in
                        // both directions.
                        value.ProdutosIPI = this;
                    }
                    // Only the navigation change is announced here; the key's own change events
                    // came from the idProdutosIPI setter above.
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Filter predicate for the 'Produtos' reference.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            // A product matches only when its idProdutos equals this record's primary key.
            return (entity.idProdutos == this.idProdutosIPI);
        }
        
        /// <summary>
        /// The identity is the key field, so records with the same idProdutosIPI count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idProdutosIPI;
        }
        
        /// <summary>
        /// Many records can point at one SituacaoTributariaIPI, so the far side keeps a collection
        /// and this setter adds and removes entries instead of assigning a single back-reference as
        /// Produtos does.
        /// </summary>
        [Association("SituacaoTributariaIPI_ProdutosIPI", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaIPI SituacaoTributariaIPI {
            get {
                // Built on first read, as with Produtos; the setter's own read of the property is
                // what creates it before use.
                if ((this._situacaoTributariaIPI == null)) {
                    this._situacaoTributariaIPI = new EntityRef<SituacaoTributariaIPI>(this, "SituacaoTributariaIPI", this.FilterSituacaoTributariaIPI);
                }
                return this._situacaoTributariaIPI.Entity;
            }
            set {
                SituacaoTributariaIPI previous = this.SituacaoTributariaIPI;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaIPI", value);
                    if ((previous != null)) {
                        this._situacaoTributariaIPI.Entity = null;
                        // The record leaves the old entity's collection before joining the new
                        // one, so it is listed under at most one.
                        previous.ProdutosIPI.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key copies the linked entity's id: linking one whose
                        // idSituacaoTributariaIPI is 3 sets this field to 3, and unlinking sets it
                        // to 0.
                        this.idSituacaoTributariaIPI = value.idSituacaoTributariaIPI;
                    }
                    else {
                        this.idSituacaoTributariaIPI = default(int);
                    }
                    // As with Produtos, the key is set before the holder, so
                    // FilterSituacaoTributariaIPI already matches the entity being stored.
                    this._situacaoTributariaIPI.Entity = value;
                    if ((value != null)) {
                        // Adding to the new entity's collection keeps both ends of the link in
                        // step.
                        value.ProdutosIPI.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaIPI");
                }
            }
        }
        
        /// <summary>
        /// Stays null until SituacaoTributariaIPI is first read.
        /// </summary>
        private EntityRef<SituacaoTributariaIPI> _situacaoTributariaIPI;
        
        private bool FilterSituacaoTributariaIPI(SituacaoTributariaIPI entity) {
            // Both sides are int, so an unlinked record with key 0 would match an entity whose
            // idSituacaoTributariaIPI is also 0.
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
    }
}

#pragma warning restore 1591
