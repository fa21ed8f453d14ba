/*
 * Client-side record that pairs a file's bytes with a name and a description and links it to one
 * ContasPagar through idContasPagar. Each scalar setter runs the same chain: skip if unchanged,
 * call the Changing hook, open change tracking, validate against the attributes, store, close
 * change tracking, then call the Changed hook. The ContasPagar property keeps three things in
 * step: the navigation reference, the foreign key and the parent's ArquivoContasPagar collection.
 * The reference holder behind it is built lazily and finds its parent through FilterContasPagar.
 */
namespace DraleRio.Models {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ArquivoContasPagar : Entity {
        
        /// <summary>
        /// The setter compares this array by reference, so assigning a different array with
        /// identical bytes still counts as a change.
        /// </summary>
        private byte[] _arquivo;
        
        /// <summary>
        /// Stays null until ContasPagar is first read; the setter reads that property before
        /// anything else, so the field is set whenever the setter uses it.
        /// </summary>
        private EntityRef<ContasPagar> _contasPagar;
        
        private string _descricao;
        
        private int _idArquivoEstoque;
        
        private int _idContasPagar;
        
        private string _nome;
        
        public ArquivoContasPagar() {
            // Runs the optional creation hook; a partial method with no implementation does
            // nothing.
            this.OnCreated();
        }
        
        partial void OnCreated();
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public byte[] arquivo {
            get {
                return this._arquivo;
            }
            set {
                if ((this._arquivo != value)) {
                    this.OnarquivoChanging(value);
                    this.RaiseDataMemberChanging("arquivo");
                    // ValidateProperty throws when an attribute fails, here when value is null, so
                    // the field keeps its old value; the Changing hook and change tracking have
                    // already run by that point.
                    this.ValidateProperty("arquivo", value);
                    this._arquivo = value;
                    this.RaiseDataMemberChanged("arquivo");
                    this.OnarquivoChanged();
                }
            }
        }
        partial void OnarquivoChanging(byte[] value);
        partial void OnarquivoChanged();
        
        [AssociationAttribute("ContasPagar_ArquivoContasPagar", "idContasPagar", "idContasPagar", IsForeignKey=true)]
        [XmlIgnore()]
        public ContasPagar ContasPagar {
            get {
                if ((this._contasPagar == null)) {
                    this._contasPagar = new EntityRef<ContasPagar>(this, "ContasPagar", this.FilterContasPagar);
                }
                return this._contasPagar.Entity;
            }
            set {
                ContasPagar previousValue = this.ContasPagar;
                // Assigning the parent already held does nothing.
                if ((ReferenceEquals(previousValue, value) != true)) {
                    this.ValidateProperty("ContasPagar", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove, so if removal from the old
                        // parent's collection assigns ContasPagar back here, the property already
                        // reads null and that nested call stops at the same-instance check.
                        this._contasPagar.Entity = null;
                        previousValue.ArquivoContasPagar.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the new parent, and clearing the parent resets
                        // it to 0; e.g. a parent whose idContasPagar is 12 sets idContasPagar to
                        // 12 before the reference is stored.
                        this.idContasPagar = value.idContasPagar;
                    }
                    else {
                        this.idContasPagar = 0;
                    }
                    this._contasPagar.Entity = value;
                    if ((value != null)) {
                        // The reference is stored before Add, so a callback that assigns
                        // ContasPagar again finds the same instance and returns.
                        value.ArquivoContasPagar.Add(this);
                    }
                    this.RaisePropertyChanged("ContasPagar");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Descrição do Arquivo é Obrigatório")]
        [StringLengthAttribute(250)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        
        /// <summary>
        /// Key from the database identity; it may be given a value while the entity is new but is
        /// marked not editable afterwards, and its original value is sent back with updates. Its
        /// setter raises only RaisePropertyChanged, so a change is not recorded as a data-member
        /// edit.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        public int idArquivoEstoque {
            get {
                return this._idArquivoEstoque;
            }
            set {
                if ((this._idArquivoEstoque != value)) {
                    this.OnidArquivoEstoqueChanging(value);
                    this.ValidateProperty("idArquivoEstoque", value);
                    this._idArquivoEstoque = value;
                    this.RaisePropertyChanged("idArquivoEstoque");
                    this.OnidArquivoEstoqueChanged();
                }
            }
        }
        partial void OnidArquivoEstoqueChanging(int value);
        partial void OnidArquivoEstoqueChanged();
        
        /// <summary>
        /// Normally written by the ContasPagar setter; writing it directly changes what
        /// FilterContasPagar matches on but leaves the cached reference as it is.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idContasPagar {
            get {
                return this._idContasPagar;
            }
            set {
                if ((this._idContasPagar != value)) {
                    this.OnidContasPagarChanging(value);
                    this.RaiseDataMemberChanging("idContasPagar");
                    this.ValidateProperty("idContasPagar", value);
                    this._idContasPagar = value;
                    this.RaiseDataMemberChanged("idContasPagar");
                    this.OnidContasPagarChanged();
                }
            }
        }
        partial void OnidContasPagarChanging(int value);
        partial void OnidContasPagarChanged();
        
        /// <summary>
        /// A null or empty name fails with the given message, and a name of 151 characters fails
        /// the length rule.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Nome do Arquivo é Obrigatório")]
        [StringLengthAttribute(150)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        partial void OnnomeChanging(string value);
        partial void OnnomeChanged();
        
        private bool FilterContasPagar(ContasPagar entity)
        {
            // Lets the EntityRef pick, among loaded ContasPagar entities, the one whose key equals
            // this foreign key.
            return (entity.idContasPagar == this.idContasPagar);
        }
        
        public override object GetIdentity() {
            // Returns the boxed key, so two instances with the same idArquivoEstoque share one
            // identity.
            return this._idArquivoEstoque;
        }
    }
}
