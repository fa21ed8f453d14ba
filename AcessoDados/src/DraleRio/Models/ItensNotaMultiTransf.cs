using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// ItensNotaMultiTransf
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensNotaMultiTransf : Entity
    {
        /// <summary>
        /// Each string field has a StringLength limit that ValidateProperty enforces in the setter:
        /// 60 characters for the supplier and product codes, 120 for the description and 6 for the
        /// unit.
        /// </summary>
        private string _codigoFornecedor;
        private string _codigoProduto;
        private string _descricaoProduto;
        /// <summary>
        /// The only id here without RoundtripOriginal, so its original value is not sent back with
        /// updates.
        /// </summary>
        private int _idEmpresaSincOrigem;
        private int _idItensNotaMultiTransf;
        private int _idMultiTransf;
        /// <summary>
        /// Foreign key to NFE.idNFE; named differently from the target key, as the association on
        /// NFE states.
        /// </summary>
        private Nullable<int> _idNota;
        private Nullable<int> _idProdutos;
        private EntityRef<MultiTransf> _multiTransf;
        private EntityRef<NFE> _nfe;
        private EntityRef<Produtos> _produtos;
        /// <summary>
        /// Decimal keeps fractional quantities exact; the setter has no range attribute, so zero
        /// and negative values pass validation here.
        /// </summary>
        private decimal _quantidade;
        private string _unidadeProduto;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensNotaMultiTransf"/> class.
        /// </summary>
        public ItensNotaMultiTransf()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the '<see cref="codigoFornecedor"/>' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                // String comparison is by value, so setting identical text raises no
                // notifications, while moving between null and an empty string does.
                if ((this._codigoFornecedor != value))
                {
                    this.OncodigoFornecedorChanging(value);
                    // The changing notice comes before validation, so a value that fails the
                    // length check has still been announced.
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                    this.OncodigoFornecedorChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="codigoProduto"/>' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                if ((this._codigoProduto != value))
                {
                    this.OncodigoProdutoChanging(value);
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                    this.OncodigoProdutoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="descricaoProduto"/>' value.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string descricaoProduto
        {
            get
            {
                return this._descricaoProduto;
            }
            set
            {
                if ((this._descricaoProduto != value))
                {
                    this.OndescricaoProdutoChanging(value);
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                    this.OndescricaoProdutoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idEmpresaSincOrigem"/>' value.
        /// </summary>
        [DataMember()]
        public int idEmpresaSincOrigem
        {
            get
            {
                return this._idEmpresaSincOrigem;
            }
            set
            {
                if ((this._idEmpresaSincOrigem != value))
                {
                    this.OnidEmpresaSincOrigemChanging(value);
                    this.RaiseDataMemberChanging("idEmpresaSincOrigem");
                    this.ValidateProperty("idEmpresaSincOrigem", value);
                    this._idEmpresaSincOrigem = value;
                    this.RaiseDataMemberChanged("idEmpresaSincOrigem");
                    this.OnidEmpresaSincOrigemChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idItensNotaMultiTransf"/>' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensNotaMultiTransf
        {
            get
            {
                return this._idItensNotaMultiTransf;
            }
            set
            {
                // The key setter raises a plain property change rather than data member change
                // notices, unlike the other setters.
                if ((this._idItensNotaMultiTransf != value))
                {
                    this.OnidItensNotaMultiTransfChanging(value);
                    this.ValidateProperty("idItensNotaMultiTransf", value);
                    this._idItensNotaMultiTransf = value;
                    this.RaisePropertyChanged("idItensNotaMultiTransf");
                    this.OnidItensNotaMultiTransfChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idMultiTransf"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idMultiTransf
        {
            get
            {
                return this._idMultiTransf;
            }
            set
            {
                if ((this._idMultiTransf != value))
                {
                    this.OnidMultiTransfChanging(value);
                    this.RaiseDataMemberChanging("idMultiTransf");
                    this.ValidateProperty("idMultiTransf", value);
                    this._idMultiTransf = value;
                    this.RaiseDataMemberChanged("idMultiTransf");
                    this.OnidMultiTransfChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idNota"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idNota
        {
            get
            {
                return this._idNota;
            }
            set
            {
                if ((this._idNota != value))
                {
                    this.OnidNotaChanging(value);
                    this.RaiseDataMemberChanging("idNota");
                    this.ValidateProperty("idNota", value);
                    this._idNota = value;
                    this.RaiseDataMemberChanged("idNota");
                    this.OnidNotaChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idProdutos"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.OnidProdutosChanging(value);
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                    this.OnidProdutosChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="MultiTransf"/>' reference.
        /// </summary>
        [Association("MultiTransf_ItensNotaMultiTransf", "idMultiTransf", "idMultiTransf", IsForeignKey=true)]
        [XmlIgnore()]
        public MultiTransf MultiTransf
        {
            get
            {
                if ((this._multiTransf == null))
                {
                    this._multiTransf = new EntityRef<MultiTransf>(this, "MultiTransf", this.FilterMultiTransf);
                }
                return this._multiTransf.Entity;
            }
            set
            {
                // Reading through the property creates the EntityRef before the setter writes to
                // _multiTransf.Entity.
                MultiTransf previousValue = this.MultiTransf;
                if ((previousValue != value))
                {
                    this.ValidateProperty("MultiTransf", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old transfer's
                        // collection, so a call back into this setter from that collection ends at
                        // the equality check.
                        this._multiTransf.Entity = null;
                        previousValue.ItensNotaMultiTransf.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the key before attaching makes FilterMultiTransf match the new
                        // transfer when the reference is set.
                        this.idMultiTransf = value.idMultiTransf;
                    }
                    else
                    {
                        // idMultiTransf is not nullable, so detaching from a transfer leaves zero
                        // rather than a missing key.
                        this.idMultiTransf = default(int);
                    }
                    this._multiTransf.Entity = value;
                    if ((value != null))
                    {
                        // Joining the new transfer's collection last keeps both ends in step
                        // whichever side the caller changes.
                        value.ItensNotaMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("MultiTransf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="NFE"/>' reference.
        /// </summary>
        [Association("NFE_ItensNotaMultiTransf", "idNota", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    this._nfe = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set
            {
                NFE previousValue = this.NFE;
                if ((previousValue != value))
                {
                    this.ValidateProperty("NFE", value);
                    if ((previousValue != null))
                    {
                        this._nfe.Entity = null;
                        previousValue.ItensNotaMultiTransf.Remove(this);
                    }
                    if ((value != null))
                    {
                        // idNFE is copied into idNota, so the two names refer to the same key
                        // value.
                        this.idNota = value.idNFE;
                    }
                    else
                    {
                        // Detaching the invoice sets idNota to null, which still matches any NFE
                        // whose idNFE is null under FilterNFE.
                        this.idNota = default(Nullable<int>);
                    }
                    this._nfe.Entity = value;
                    if ((value != null))
                    {
                        value.ItensNotaMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="Produtos"/>' reference.
        /// </summary>
        [Association("Produtos_ItensNotaMultiTransf", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        // Removal from the previous product's collection happens after the
                        // reference is cleared, with the same ordering as the other association
                        // setters.
                        previousValue.ItensNotaMultiTransf.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The product id is copied as is, null included, so an unsaved product can
                        // leave the key null.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensNotaMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="quantidade"/>' value.
        /// </summary>
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                if ((this._quantidade != value))
                {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="unidadeProduto"/>' value.
        /// </summary>
        [DataMember()]
        [StringLength(6)]
        public string unidadeProduto
        {
            get
            {
                return this._unidadeProduto;
            }
            set
            {
                if ((this._unidadeProduto != value))
                {
                    this.OnunidadeProdutoChanging(value);
                    this.RaiseDataMemberChanging("unidadeProduto");
                    this.ValidateProperty("unidadeProduto", value);
                    this._unidadeProduto = value;
                    this.RaiseDataMemberChanged("unidadeProduto");
                    this.OnunidadeProdutoChanged();
                }
            }
        }
        
        private bool FilterMultiTransf(MultiTransf entity)
        {
            return (entity.idMultiTransf == this.idMultiTransf);
        }
        
        private bool FilterNFE(NFE entity)
        {
            // Nullable.Equals counts two nulls as equal and a null never equal to a number, which
            // decides which loaded NFE the reference resolves to.
            return (Nullable.Equals(entity.idNFE, this.idNota) == true);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            return (Nullable.Equals(entity.idProdutos, this.idProdutos) == true);
        }
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of <see cref="codigoFornecedor"/> changes.
        /// </summary>
        partial void OncodigoFornecedorChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="codigoFornecedor"/> has changed.
        /// </summary>
        partial void OncodigoFornecedorChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="codigoProduto"/> changes.
        /// </summary>
        partial void OncodigoProdutoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="codigoProduto"/> has changed.
        /// </summary>
        partial void OncodigoProdutoChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="descricaoProduto"/> changes.
        /// </summary>
        partial void OndescricaoProdutoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="descricaoProduto"/> has changed.
        /// </summary>
        partial void OndescricaoProdutoChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idEmpresaSincOrigem"/> changes.
        /// </summary>
        partial void OnidEmpresaSincOrigemChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idEmpresaSincOrigem"/> has changed.
        /// </summary>
        partial void OnidEmpresaSincOrigemChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idItensNotaMultiTransf"/> changes.
        /// </summary>
        partial void OnidItensNotaMultiTransfChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idItensNotaMultiTransf"/> has changed.
        /// </summary>
        partial void OnidItensNotaMultiTransfChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idMultiTransf"/> changes.
        /// </summary>
        partial void OnidMultiTransfChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idMultiTransf"/> has changed.
        /// </summary>
        partial void OnidMultiTransfChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idNota"/> changes.
        /// </summary>
        partial void OnidNotaChanging(Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idNota"/> has changed.
        /// </summary>
        partial void OnidNotaChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idProdutos"/> changes.
        /// </summary>
        partial void OnidProdutosChanging(Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idProdutos"/> has changed.
        /// </summary>
        partial void OnidProdutosChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="quantidade"/> changes.
        /// </summary>
        partial void OnquantidadeChanging(decimal value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="quantidade"/> has changed.
        /// </summary>
        partial void OnquantidadeChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="unidadeProduto"/> changes.
        /// </summary>
        partial void OnunidadeProdutoChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="unidadeProduto"/> has changed.
        /// </summary>
        partial void OnunidadeProdutoChanged();
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the generated key alone, so records not yet saved all report zero until
            // the server returns their keys.
            return this._idItensNotaMultiTransf;
        }
    }
}
