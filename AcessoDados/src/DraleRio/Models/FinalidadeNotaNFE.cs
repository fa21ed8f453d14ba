/*
 * Client-side entity for the list of NFE note purposes: an integer key, a required description and
 * two lazily built child collections, the NFE and ParametrosGerais rows whose idFinalidadeNotaNFE
 * matches the key. Each scalar setter does nothing for an equal value; otherwise it validates and
 * stores the value with change notification. Each collection gets a filter that picks its children
 * by key, plus attach and detach callbacks that set or clear the child's FinalidadeNotaNFE
 * reference.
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
    /// Tabela para controle das finalidades das notas NFE
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FinalidadeNotaNFE : Entity
    {
        private string _descricao;
        private int _idFinalidadeNotaNFE;
        private EntityCollection<NFE> _nfe;
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        /// <summary>
        /// Required and StringLength(200) are checked by ValidateProperty in the setter, so a null,
        /// empty or 201-character description is tested before the field is assigned.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // String != compares by value, so assigning the same text again raises no events;
                // null and an empty string still count as different.
                if ((this._descricao != value))
                {
                    // The changing and changed calls bracket the assignment, so change tracking
                    // sees both sides of the edit.
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// The key may receive an initial value but is otherwise not editable, and
        /// RoundtripOriginal keeps its original value with the entity for updates.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int idFinalidadeNotaNFE
        {
            get
            {
                return this._idFinalidadeNotaNFE;
            }
            set
            {
                if ((this._idFinalidadeNotaNFE != value))
                {
                    // Unlike the data-member setters, the key only raises a plain property-changed
                    // notification.
                    this.ValidateProperty("idFinalidadeNotaNFE", value);
                    this._idFinalidadeNotaNFE = value;
                    this.RaisePropertyChanged("idFinalidadeNotaNFE");
                }
            }
        }

        [Association("FinalidadeNotaNFE_NFE", "idFinalidadeNotaNFE", "idFinalidadeNotaNFE")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                // Built on first access only; the three delegates passed here decide membership
                // and keep back references consistent.
                if ((this._nfe == null))
                {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        [Association("FinalidadeNotaNFE_ParametrosGerais", "idFinalidadeNotaNFE", "idFinalidadeNotaNFE")]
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
        
        private void AttachNFE(NFE entity)
        {
            // Runs when an NFE is added to the collection, so the child's reference points at this
            // row.
            entity.FinalidadeNotaNFE = this;
        }
        
        private void DetachNFE(NFE entity)
        {
            // Runs on removal and leaves the NFE with no FinalidadeNotaNFE.
            entity.FinalidadeNotaNFE = null;
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Key match: an NFE with idFinalidadeNotaNFE 5 is listed only under the row whose key
            // is 5.
            return Object.Equals(entity.idFinalidadeNotaNFE, this.idFinalidadeNotaNFE);
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.FinalidadeNotaNFE = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.FinalidadeNotaNFE = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return Object.Equals(entity.idFinalidadeNotaNFE, this.idFinalidadeNotaNFE);
        }
        
        public override object GetIdentity()
        {
            // The key, boxed, is the identity used to tell instances of this entity apart.
            return _idFinalidadeNotaNFE;
        }
    }
}
