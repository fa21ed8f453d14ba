/*
 * Holds one ObjetosProd record on the client side of a domain service together with the
 * OrdemServicoGenerica entities that point to it. Scalar setters skip equal values; otherwise they
 * validate and store the value between the change notifications the base Entity tracks. The
 * OrdemServicoGenerica collection is built on first read with three callbacks. A filter selects
 * children whose idObjetosProd equals this key, and attach and detach hooks set or clear each
 * child's ObjetosProd reference as it enters or leaves the collection.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    // Implementation of the ObjetosProd entity.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ObjetosProd : Entity {
        
        private string _codigo;
        
        private string _descricao;
        
        private int _idObjetosProd;
        
        /// <summary>
        /// Created lazily by the OrdemServicoGenerica getter.
        /// </summary>
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private decimal _valor;

        public ObjetosProd() {
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// Required fails null and, by default, an empty string; StringLength(120) fails a
        /// 121-character value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(120)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Carries no DatabaseGenerated marker, unlike the other keys in these models. It may be
        /// set once as an initial value but not edited afterward.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idObjetosProd {
            get {
                return this._idObjetosProd;
            }
            set {
                if ((this._idObjetosProd != value)) {
                    this.ValidateProperty("idObjetosProd", value);
                    this._idObjetosProd = value;
                    this.RaisePropertyChanged("idObjetosProd");
                }
            }
        }
        
        /// <summary>
        /// No IsForeignKey here: the foreign key sits on OrdemServicoGenerica, so this side has no
        /// id of its own to rewrite.
        /// </summary>
        [Association("ObjetosProd_OrdemServicoGenerica", "idObjetosProd", "idObjetosProd")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// No range attribute, so zero and negative amounts pass validation.
        /// </summary>
        [DataMember()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Runs when a child is added to the collection, pointing the child back at this entity.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.ObjetosProd = this;
        }
        
        /// <summary>
        /// Runs when a child is removed, clearing its link to this entity.
        /// </summary>
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.ObjetosProd = null;
        }
        
        /// <summary>
        /// For example, with a key of 5, only loaded children whose idObjetosProd is 5 appear in
        /// the collection.
        /// </summary>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.idObjetosProd == this.idObjetosProd);
        }
        
        public override object GetIdentity() {
            return this._idObjetosProd;
        }
    }
}
