/*
 * Client-side entity for the product purpose lookup: an integer key, an optional description and
 * two lazily built child collections, ParametrosGerais and Produtos, whose rows carry a matching
 * idFinalidadeProdutos. The scalar setters skip equal values and otherwise validate, store and
 * raise change notification. Each collection filters children by key, and its attach and detach
 * callbacks set or clear the child's FinalidadeProdutos reference, so adding or removing through
 * the collection updates the child side too.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Tabela das finalidades dos produtos.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FinalidadeProdutos : Entity
    {
        private string _descricao;
        private int _idFinalidadeProdutos;
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        private EntityCollection<Produtos> _produtos;
        /// <summary>
        /// There is no Required here, so a null description passes validation and only the
        /// 200-character limit applies.
        /// </summary>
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
                // Re-setting the same text is ignored entirely, with no validation and no events.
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
        /// Key property: settable as an initial value, not editable afterwards, with its original
        /// value round-tripped.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int idFinalidadeProdutos
        {
            get
            {
                return this._idFinalidadeProdutos;
            }
            set
            {
                if ((this._idFinalidadeProdutos != value))
                {
                    // Only validation and a property-changed notification run here, not the
                    // data-member changing and changed calls the other setters make.
                    this.ValidateProperty("idFinalidadeProdutos", value);
                    this._idFinalidadeProdutos = value;
                    this.RaisePropertyChanged("idFinalidadeProdutos");
                }
            }
        }
        
        [Association("FinalidadeProdutos_ParametrosGerais", "idFinalidadeProdutos", "idFinalidadeProdutos")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                // Lazy creation means the collection and its delegates exist only once this getter
                // is first read.
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        [Association("FinalidadeProdutos_Produtos", "idFinalidadeProdutos", "idFinalidadeProdutos")]
        [XmlIgnore()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // The Produtos collection follows the same pattern, with its own filter and
                    // callbacks.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            // Adding a ParametrosGerais row to the collection points it at this purpose.
            entity.FinalidadeProdutos = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            // Removal clears the row's reference rather than deleting the row.
            entity.FinalidadeProdutos = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // A ParametrosGerais row with idFinalidadeProdutos 2 belongs to the purpose whose key
            // is 2.
            return Object.Equals(entity.idFinalidadeProdutos, this.idFinalidadeProdutos);
        }
        
        private void AttachProdutos(Produtos entity)
        {
            // Keeps Produtos.FinalidadeProdutos in step when a product is added here.
            entity.FinalidadeProdutos = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            entity.FinalidadeProdutos = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Object.Equals compares the boxed int keys by value.
            return Object.Equals(entity.idFinalidadeProdutos, this.idFinalidadeProdutos);
        }
        
        public override object GetIdentity()
        {
            // Identity is the boxed key.
            return _idFinalidadeProdutos;
        }
    }
}
