/*
 * Client-side RIA Services entity for an EspecificacaoContas row: a short key, a required
 * descricao, and the collection of Contas that point to it through idEspecificacaoContas. The
 * collection is built on first read. It picks members with FilterContas and uses AttachContas and
 * DetachContas to set or clear each Contas entity's own EspecificacaoContas reference.
 */
namespace DraleRio.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class EspecificacaoContas : Entity {
        
        private EntityCollection<Contas> _contas;
        
        private string _descricao;
        
        private short _idEspecificacaoContas;
        
        [Association("EspecificacaoContas_Contas", "idEspecificacaoContas", "idEspecificacaoContas")]
        [XmlIgnore()]
        public EntityCollection<Contas> Contas {
            get {
                if ((this._contas == null)) {
                    this._contas = new EntityCollection<Contas>(this, "Contas", this.FilterContas, this.AttachContas, this.DetachContas);
                }
                return this._contas;
            }
        }
        
        /// <summary>
        /// Required and at most 150 characters, so null, empty and longer strings fail validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(150)]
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
        /// Identity key stored as a short, so its range is -32768 to 32767. It may be assigned only
        /// once and is marked as produced by the database.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public short idEspecificacaoContas {
            get {
                return this._idEspecificacaoContas;
            }
            set {
                if ((this._idEspecificacaoContas != value)) {
                    this.ValidateProperty("idEspecificacaoContas", value);
                    this._idEspecificacaoContas = value;
                    this.RaisePropertyChanged("idEspecificacaoContas");
                }
            }
        }
        
        /// <summary>
        /// Adding a Contas to the collection points its EspecificacaoContas reference here;
        /// removing one clears that reference.
        /// </summary>
        private void AttachContas(Contas entity) {
            entity.EspecificacaoContas = this;
        }
        
        private void DetachContas(Contas entity) {
            entity.EspecificacaoContas = null;
        }
        
        /// <summary>
        /// A Contas belongs to the collection only while its idEspecificacaoContas equals this key.
        /// </summary>
        private bool FilterContas(Contas entity) {
            return (entity.idEspecificacaoContas == this.idEspecificacaoContas);
        }
        
        /// <summary>
        /// Returns the key boxed, the identity the base Entity uses to tell instances apart.
        /// </summary>
        public override object GetIdentity() {
            return this._idEspecificacaoContas;
        }
    }
}
