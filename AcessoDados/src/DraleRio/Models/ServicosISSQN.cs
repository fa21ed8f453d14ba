/*
 * Holds one ISSQN service record on the client as a change-tracked entity: scalar properties whose
 * setters skip unchanged values and otherwise notify, validate, store and notify again, plus four
 * child collections created on first use. Each collection is bound to private filter, attach and
 * detach callbacks. The filter selects children whose foreign key equals codigoServicosISSQN, and
 * attach or detach sets or clears the child's back-reference to this object. RPS entities relate
 * twice, once through codigoServico (RPS) and once through codigoServicoTributado (RPS1), so one
 * RPS can sit in both collections, either one or neither. GetIdentity exposes the key field as the
 * entity's identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// The 'ServicosISSQN' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ServicosISSQN : Entity
    {
        /// <summary>
        /// Nullable rate; the setter's lifted != treats null and 0 as different values, so changing
        /// null to 0 raises the change events.
        /// </summary>
        private global::System.Nullable<decimal> _aliquota;
        
        private string _cnae;
        
        private string _codigo;
        
        private int _codigoServicosISSQN;
        
        private string _descricao;
        
        private string _descricaoServico;
        
        /// <summary>
        /// Backing fields for the child collections stay null until the matching property is first
        /// read.
        /// </summary>
        private EntityCollection<global::DraleRio.Models.ItensNFE> _itensNFE;
        
        private EntityCollection<global::DraleRio.Models.ProdutosISSQN> _produtosISSQN;
        
        private EntityCollection<global::DraleRio.Models.RPS> _rps;
        
        /// <summary>
        /// Second collection of the same RPS type, filled through the codigoServicoTributado
        /// association rather than codigoServico.
        /// </summary>
        private EntityCollection<global::DraleRio.Models.RPS> _rps1;
        
        private global::System.Nullable<decimal> _valor;
        
        
        public ServicosISSQN()
        {
        }
        
        [DataMember()]
        public global::System.Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // Setter order: an equal value returns with no events; otherwise the changing
                // event, then validation against the property's attributes, then assignment, then
                // the changed event. Reordering would store a value before it is validated or
                // report a change not yet made. Example: setting aliquota to 5 when it already
                // holds 5 does nothing.
                if ((this._aliquota != value))
                {
                    this.RaiseDataMemberChanging("aliquota");
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string cnae
        {
            get
            {
                return this._cnae;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing; a new
                // value is validated against the 50-character StringLength limit before it is
                // stored.
                if ((this._cnae != value))
                {
                    this.RaiseDataMemberChanging("cnae");
                    this.ValidateProperty("cnae", value);
                    this._cnae = value;
                    this.RaiseDataMemberChanged("cnae");
                }
            }
        }
        
        [DataMember()]
        [StringLength(5)]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                // Validation here applies the 5-character limit, so "12345" passes and "123456"
                // does not.
                if ((this._codigo != value))
                {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// Key generated by the database; Editable(false, AllowInitialValue=true) allows only the
        /// initial assignment, and RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoServicosISSQN
        {
            get
            {
                return this._codigoServicosISSQN;
            }
            set
            {
                // Unlike the other setters, this one raises only a plain property-changed
                // notification, without the data-member changing and changed pair.
                if ((this._codigoServicosISSQN != value))
                {
                    this.ValidateProperty("codigoServicosISSQN", value);
                    this._codigoServicosISSQN = value;
                    this.RaisePropertyChanged("codigoServicosISSQN");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute here, so validation applies no length limit to this text.
        /// </summary>
        [DataMember()]
        public string descricaoServico
        {
            get
            {
                return this._descricaoServico;
            }
            set
            {
                if ((this._descricaoServico != value))
                {
                    this.RaiseDataMemberChanging("descricaoServico");
                    this.ValidateProperty("descricaoServico", value);
                    this._descricaoServico = value;
                    this.RaiseDataMemberChanged("descricaoServico");
                }
            }
        }
        
        [Association("ServicosISSQN_ItensNFE", "codigoServicosISSQN", "codigoServicosISSQN")]
        [XmlIgnore()]
        public EntityCollection<global::DraleRio.Models.ItensNFE> ItensNFE
        {
            get
            {
                // Created on first read and reused afterwards; the filter, attach and detach
                // callbacks passed here decide membership and keep each child's ServicosISSQN
                // reference in step.
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<global::DraleRio.Models.ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        [Association("ServicosISSQN_ProdutosISSQN", "codigoServicosISSQN", "codigoServicosISSQN")]
        [XmlIgnore()]
        public EntityCollection<global::DraleRio.Models.ProdutosISSQN> ProdutosISSQN
        {
            get
            {
                if ((this._produtosISSQN == null))
                {
                    this._produtosISSQN = new EntityCollection<global::DraleRio.Models.ProdutosISSQN>(this, "ProdutosISSQN", this.FilterProdutosISSQN, this.AttachProdutosISSQN, this.DetachProdutosISSQN);
                }
                return this._produtosISSQN;
            }
        }
        
        [Association("ServicosISSQN_RPS", "codigoServicosISSQN", "codigoServico")]
        [XmlIgnore()]
        public EntityCollection<global::DraleRio.Models.RPS> RPS
        {
            get
            {
                if ((this._rps == null))
                {
                    this._rps = new EntityCollection<global::DraleRio.Models.RPS>(this, "RPS", this.FilterRPS, this.AttachRPS, this.DetachRPS);
                }
                return this._rps;
            }
        }
        
        /// <summary>
        /// Same RPS type as the RPS property but matched on codigoServicoTributado. Example: with
        /// codigoServicosISSQN 7, an RPS whose codigoServico is 7 and codigoServicoTributado is 3
        /// appears in RPS but not in RPS1.
        /// </summary>
        [Association("ServicosISSQN_RPS1", "codigoServicosISSQN", "codigoServicoTributado")]
        [XmlIgnore()]
        public EntityCollection<global::DraleRio.Models.RPS> RPS1
        {
            get
            {
                if ((this._rps1 == null))
                {
                    // Uses the RPS1 callbacks, which set ServicosISSQN1 on the child rather than
                    // ServicosISSQN.
                    this._rps1 = new EntityCollection<global::DraleRio.Models.RPS>(this, "RPS1", this.FilterRPS1, this.AttachRPS1, this.DetachRPS1);
                }
                return this._rps1;
            }
        }
        
        [DataMember()]
        public global::System.Nullable<decimal> valor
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
        /// Called for an item added to ItensNFE; pointing the child back at this object keeps both
        /// sides of the relation consistent.
        /// </summary>
        private void AttachItensNFE(global::DraleRio.Models.ItensNFE entity)
        {
            entity.ServicosISSQN = this;
        }
        
        private void DetachItensNFE(global::DraleRio.Models.ItensNFE entity)
        {
            entity.ServicosISSQN = null;
        }
        
        /// <summary>
        /// An item belongs when its codigoServicosISSQN equals this key, so a new service still
        /// holding key 0 matches children whose value is also 0.
        /// </summary>
        private bool FilterItensNFE(global::DraleRio.Models.ItensNFE entity)
        {
            return (entity.codigoServicosISSQN == this.codigoServicosISSQN);
        }
        
        private void AttachProdutosISSQN(global::DraleRio.Models.ProdutosISSQN entity)
        {
            entity.ServicosISSQN = this;
        }
        
        private void DetachProdutosISSQN(global::DraleRio.Models.ProdutosISSQN entity)
        {
            entity.ServicosISSQN = null;
        }
        
        private bool FilterProdutosISSQN(global::DraleRio.Models.ProdutosISSQN entity)
        {
            return (entity.codigoServicosISSQN == this.codigoServicosISSQN);
        }
        
        private void AttachRPS(global::DraleRio.Models.RPS entity)
        {
            entity.ServicosISSQN = this;
        }
        
        private void DetachRPS(global::DraleRio.Models.RPS entity)
        {
            entity.ServicosISSQN = null;
        }
        
        /// <summary>
        /// Matches on codigoServico, the child-side column named in the ServicosISSQN_RPS
        /// association.
        /// </summary>
        private bool FilterRPS(global::DraleRio.Models.RPS entity)
        {
            return (entity.codigoServico == this.codigoServicosISSQN);
        }
        
        private void AttachRPS1(global::DraleRio.Models.RPS entity)
        {
            entity.ServicosISSQN1 = this;
        }
        
        private void DetachRPS1(global::DraleRio.Models.RPS entity)
        {
            entity.ServicosISSQN1 = null;
        }
        
        private bool FilterRPS1(global::DraleRio.Models.RPS entity)
        {
            return (entity.codigoServicoTributado == this.codigoServicosISSQN);
        }

        /// <summary>
        /// Returns the key field; for a new entity not yet given a key this is 0.
        /// </summary>
        public override Object GetIdentity()
        {
            return this._codigoServicosISSQN;
        }
    }
}
