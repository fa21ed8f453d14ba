/*
 * Defines a RIA Services client entity for a video tied to a base product. It holds a description,
 * a YouTube identifier, a default flag and a foreign key to ProdutosBase. The non-key setters skip
 * equal values, then raise a changing notice, validate, store and raise a changed notice so the
 * entity's change tracking records the edit. The ProdutosBase navigation property keeps the
 * foreign key, a lazily built reference and the parent's ProdutosVideos collection in step.
 * GetIdentity exposes the database-generated key.
 */
namespace DraleRio.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosVideos : Entity
    {
        
        private string _descricao;
        
        private int _idProdutosBase;
        
        private int _idProdutosVideos;
        
        private string _idYouTube;
        
        private bool _padrao;
        
        /// <summary>
        /// Created lazily by the ProdutosBase getter; the setter reads through that getter first,
        /// so this field is non-null whenever the setter uses it.
        /// </summary>
        private EntityRef<ProdutosBase> _produtosBase;

        public ProdutosVideos()
        {
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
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
                    // The changing notice precedes validation and assignment, and the changed
                    // notice follows only once the field holds the new value; a value that fails
                    // validation never reaches the field.
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idProdutosBase
        {
            get
            {
                return this._idProdutosBase;
            }
            set
            {
                // Setting this directly leaves the cached ProdutosBase alone, but
                // FilterProdutosBase compares against this value, so it decides which parent
                // counts as a match.
                if ((this._idProdutosBase != value))
                {
                    this.RaiseDataMemberChanging("idProdutosBase");
                    this.ValidateProperty("idProdutosBase", value);
                    this._idProdutosBase = value;
                    this.RaiseDataMemberChanged("idProdutosBase");
                }
            }
        }
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idProdutosVideos
        {
            get
            {
                return this._idProdutosVideos;
            }
            set
            {
                // Unlike the other setters this raises only a property-changed notice; the key is
                // generated by the database and, per the Editable attribute, may only be given an
                // initial value.
                if ((this._idProdutosVideos != value))
                {
                    this.ValidateProperty("idProdutosVideos", value);
                    this._idProdutosVideos = value;
                    this.RaisePropertyChanged("idProdutosVideos");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string idYouTube
        {
            get
            {
                return this._idYouTube;
            }
            set
            {
                if ((this._idYouTube != value))
                {
                    this.RaiseDataMemberChanging("idYouTube");
                    this.ValidateProperty("idYouTube", value);
                    this._idYouTube = value;
                    this.RaiseDataMemberChanged("idYouTube");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool padrao
        {
            get
            {
                return this._padrao;
            }
            set
            {
                if ((this._padrao != value))
                {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }

        [Association("ProdutosBase_ProdutosVideos", "idProdutosBase", "idProdutosBase", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public ProdutosBase ProdutosBase
        {
            get
            {
                if ((this._produtosBase == null))
                {
                    this._produtosBase = new EntityRef<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase);
                }
                return this._produtosBase.Entity;
            }
            set
            {
                // Reading through the getter creates _produtosBase if needed, so the later writes
                // to its Entity cannot hit a null reference.
                ProdutosBase previousValue = this.ProdutosBase;
                // Equal values return early, which also turns a re-entrant assignment of the
                // parent already set into a no-op.
                if ((previousValue != value))
                {
                    this.ValidateProperty("ProdutosBase", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this video is removed from the old
                        // parent's collection, so any call back into this setter with null finds
                        // no previous parent and does nothing.
                        this._produtosBase.Entity = null;
                        previousValue.ProdutosVideos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is set so
                        // FilterProdutosBase accepts the new parent; for a parent with
                        // idProdutosBase 7 this becomes 7, and clearing the parent resets it to 0.
                        this.idProdutosBase = value.idProdutosBase;
                    }
                    else
                    {
                        this.idProdutosBase = default(int);
                    }
                    this._produtosBase.Entity = value;
                    if ((value != null))
                    {
                        // Added last, after key and reference are in place, so the parent's
                        // collection receives a video that already points at it.
                        value.ProdutosVideos.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosBase");
                }
            }
        }
        
        /// <summary>
        /// Match rule given to the EntityRef: a candidate parent belongs here only when its key
        /// equals this video's foreign key.
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity)
        {
            return (entity.idProdutosBase == this.idProdutosBase);
        }
        
        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the key field; a newly constructed entity reports 0 until a key is stored.
            return this._idProdutosVideos;
        }
    }
}
