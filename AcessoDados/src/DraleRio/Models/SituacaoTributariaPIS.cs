/*
 * Client-side entity for one PIS tax situation, keyed by the integer codigoSituacaoTributariaPIS,
 * with optional descricao and info text. Scalar setters skip unchanged values and otherwise run
 * the Changing hook, change notification, validation, the store and the Changed hook, in that
 * order. Two collections are built on first read. ItensNFE matches on the same key name.
 * NaturezaOperacaoNFE matches this key against the other entity's codigoSituacaoTributariaCOFINS
 * field. Attach and Detach set or clear the child's SituacaoTributariaPIS reference.
 */
namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'SituacaoTributariaPIS' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, please create a partial class in a separate file.
    /// Name the file '(Namespace.EntityName).cs'.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class SituacaoTributariaPIS : Entity
    {
        
        /// <summary>
        /// Primary key; both Filter methods and GetIdentity compare or return this value, which is
        /// 0 until set.
        /// </summary>
        private int _codigoSituacaoTributariaPIS;
        
        private string _descricao;
        
        private string _info;

        private EntityCollection<ItensNFE> _itensNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OncodigoSituacaoTributariaPISChanging(int value);
        partial void OncodigoSituacaoTributariaPISChanged();
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        partial void OninfoChanging(string value);
        partial void OninfoChanged();
        #endregion
        
        public SituacaoTributariaPIS()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Key property that can be set only as its initial value, with its original value sent
        /// back through RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int codigoSituacaoTributariaPIS
        {
            get
            {
                return this._codigoSituacaoTributariaPIS;
            }
            set
            {
                if ((this._codigoSituacaoTributariaPIS != value))
                {
                    this.OncodigoSituacaoTributariaPISChanging(value);
                    // Only RaisePropertyChanged follows here, without the data member changing and
                    // changed pair the other setters raise.
                    this.ValidateProperty("codigoSituacaoTributariaPIS", value);
                    this._codigoSituacaoTributariaPIS = value;
                    this.RaisePropertyChanged("codigoSituacaoTributariaPIS");
                    this.OncodigoSituacaoTributariaPISChanged();
                }
            }
        }
        
        /// <summary>
        /// descricao accepts null because only StringLength(200) applies.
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
                if ((this._descricao != value))
                {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string info
        {
            get
            {
                return this._info;
            }
            set
            {
                // An equal value returns early, so no hook, notification or validation runs.
                if ((this._info != value))
                {
                    this.OninfoChanging(value);
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                    this.OninfoChanged();
                }
            }
        }

        /// <summary>
        /// Both ends of the association use codigoSituacaoTributariaPIS, and XmlIgnore keeps the
        /// collection out of XML serialization.
        /// </summary>
        [Association("SituacaoTributariaPIS_ItensNFE", "codigoSituacaoTributariaPIS", "codigoSituacaoTributariaPIS")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }

        /// <summary>
        /// The other end's key is codigoSituacaoTributariaCOFINS on NaturezaOperacaoNFE, so members
        /// are the entities whose value in that field equals this key.
        /// </summary>
        [Association("SituacaoTributariaPIS_NaturezaOperacaoNFE", "codigoSituacaoTributariaPIS", "codigoSituacaoTributariaCOFINS")]
        [XmlIgnore()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                if ((this._naturezaOperacaoNFE == null))
                {
                    // The filter selects members, and the attach and detach delegates run on add
                    // and remove through this collection.
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaPIS = this;
        }
        
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.SituacaoTributariaPIS = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.codigoSituacaoTributariaPIS == this.codigoSituacaoTributariaPIS);
        }
        
        /// <summary>
        /// An add sets the item's SituacaoTributariaPIS to this entity, and a detach sets it back
        /// to null.
        /// </summary>
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            entity.SituacaoTributariaPIS = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            entity.SituacaoTributariaPIS = null;
        }
        
        /// <summary>
        /// With this key at 1, a NaturezaOperacaoNFE belongs here when its
        /// codigoSituacaoTributariaCOFINS is 1.
        /// </summary>
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            return (entity.codigoSituacaoTributariaCOFINS == this.codigoSituacaoTributariaPIS);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key straight from the field.
            return this._codigoSituacaoTributariaPIS;
        }
    }
}
