/*
 * Client-side RIA Services entity for a RegimeTributarioProd keyed by a database-generated
 * codigoRegimeTributarioProd, with a required descricao and four child collections: ItensNFE,
 * ParametrosGerais, ProdutosICMS and SituacaoTributariaICMS. Each collection is created lazily on
 * first read and given its own filter, attach and detach methods. The filters match children on
 * codigoRegimeTributarioProd, attach sets the child's RegimeTributarioProd to this instance, and
 * detach clears it. Only the scalar members carry DataMember, and the collections are also marked
 * XmlIgnore, so children are not serialized with this entity; each collection is derived from
 * loaded children through its filter.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class RegimeTributarioProd : Entity
    {
        private int _codigoRegimeTributarioProd;
        private string _descricao;
        private EntityCollection<ItensNFE> _itensNFE;
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        private EntityCollection<ProdutosICMS> _produtosICMS;
        private EntityCollection<SituacaoTributariaICMS> _situacaoTributariaICMS;
        public RegimeTributarioProd()
        {
        }
        /// <summary>
        /// DatabaseGenerated Identity means the database assigns the key. Editable with
        /// AllowInitialValue permits only an initial assignment, and RoundtripOriginal keeps the
        /// original value to send back with updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int codigoRegimeTributarioProd
        {
            get
            {
                return this._codigoRegimeTributarioProd;
            }
            set
            {
                // Equal values are ignored. Otherwise the new key is validated, stored and
                // announced with a single property-change notice, with no data-member changing
                // step.
                if ((this._codigoRegimeTributarioProd != value))
                {
                    this.ValidateProperty("codigoRegimeTributarioProd", value);
                    this._codigoRegimeTributarioProd = value;
                    this.RaisePropertyChanged("codigoRegimeTributarioProd");
                }
            }
        }
        [Required()]
        [StringLength(200)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // Required plus StringLength(200) means null, empty or longer text fails
                // validation, which runs after the changing notice and before the field is
                // overwritten.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        [Association("RegimeTributarioProd_ItensNFE", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                // Same lazy pattern as the other three collections: the first read builds it and
                // later reads return the cached instance.
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        [Association("RegimeTributarioProd_ParametrosGerais", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        [Association("RegimeTributarioProd_ProdutosICMS", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd")]
        [XmlIgnore()]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    this._produtosICMS = new EntityCollection<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS, this.AttachProdutosICMS, this.DetachProdutosICMS);
                }
                return this._produtosICMS;
            }
        }
        [Association("RegimeTributarioProd_SituacaoTributariaICMS", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd")]
        [XmlIgnore()]
        public EntityCollection<SituacaoTributariaICMS> SituacaoTributariaICMS
        {
            get
            {
                if ((this._situacaoTributariaICMS == null))
                {
                    this._situacaoTributariaICMS = new EntityCollection<SituacaoTributariaICMS>(this, "SituacaoTributariaICMS", this.FilterSituacaoTributariaICMS, this.AttachSituacaoTributariaICMS, this.DetachSituacaoTributariaICMS);
                }
                return this._situacaoTributariaICMS;
            }
        }
        private void AttachItensNFE(ItensNFE entity)
        {
            // Called when an ItensNFE joins the collection; setting the reference keeps the child
            // pointing at this parent.
            entity.RegimeTributarioProd = this;
        }
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.RegimeTributarioProd = null;
        }
        private bool FilterItensNFE(ItensNFE entity)
        {
            // The int? cast makes the test lifted, so an item whose codigoRegimeTributarioProd is
            // null compares false and never lands in this collection.
            return (((int?)(entity.codigoRegimeTributarioProd)
                        == this.codigoRegimeTributarioProd)
                        == true);
        }
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            // ParametrosGerais children are linked the same way; each collection's callbacks touch
            // only their own child type.
            entity.RegimeTributarioProd = this;
        }
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.RegimeTributarioProd = null;
        }
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (((int?)(entity.codigoRegimeTributarioProd)
                        == this.codigoRegimeTributarioProd)
                        == true);
        }
        private void AttachProdutosICMS(ProdutosICMS entity)
        {
            entity.RegimeTributarioProd = this;
        }
        private void DetachProdutosICMS(ProdutosICMS entity)
        {
            entity.RegimeTributarioProd = null;
        }
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            // Same lifted test as FilterItensNFE, applied to ProdutosICMS children.
            return (((int?)(entity.codigoRegimeTributarioProd)
                        == this.codigoRegimeTributarioProd)
                        == true);
        }
        private void AttachSituacaoTributariaICMS(SituacaoTributariaICMS entity)
        {
            entity.RegimeTributarioProd = this;
        }
        private void DetachSituacaoTributariaICMS(SituacaoTributariaICMS entity)
        {
            entity.RegimeTributarioProd = null;
        }
        private bool FilterSituacaoTributariaICMS(SituacaoTributariaICMS entity)
        {
            // Compares the two keys directly, without the int? cast and == true used by the other
            // three filters; the result is plain equality.
            return (entity.codigoRegimeTributarioProd
                        == this.codigoRegimeTributarioProd);
        }
        public override object GetIdentity()
        {
            // Returns the key; until a value is assigned it is the int default 0.
            return this.codigoRegimeTributarioProd;
        }
    }
}
