namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entidade que define os tipos de lançamentos que podem ser efetuados no cadastro de despeas e receitas de um funcionario
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoDespesasFuncionarios : Entity
    {
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private int _idTipoDespesasFuncionarios;
        
        private EntityCollection<ItensDespesasFuncionarios> _itensDespesasFuncionarios;
        
        private decimal _valor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoDespesasFuncionarios"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TipoDespesasFuncionarios()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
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
        /// Gets or sets the 'idTipoDespesasFuncionarios' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoDespesasFuncionarios
        {
            get
            {
                return this._idTipoDespesasFuncionarios;
            }
            set
            {
                if ((this._idTipoDespesasFuncionarios != value))
                {
                    this.ValidateProperty("idTipoDespesasFuncionarios", value);
                    this._idTipoDespesasFuncionarios = value;
                    this.RaisePropertyChanged("idTipoDespesasFuncionarios");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ItensDespesasFuncionarios' collection to expose as a property in a parent object.
        /// </summary>
        [Association("TipoDespesasFuncionarios_ItensDespesasFuncionarios", "idTipoDespesasFuncionarios", "idTipoDespesasFuncionarios")]
        [XmlIgnore()]
        public EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                if ((this._itensDespesasFuncionarios == null))
                {
                    this._itensDespesasFuncionarios = new EntityCollection<ItensDespesasFuncionarios>(this, "ItensDespesasFuncionarios", this.FilterItensDespesasFuncionarios, this.AttachItensDespesasFuncionarios, this.DetachItensDespesasFuncionarios);
                }
                return this._itensDespesasFuncionarios;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valor' value.
        /// </summary>
        [DataMember()]
        public decimal valor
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
        /// Method invoked after this instance is constructed.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Called during an attach operation when the reference parent entity is set.
        /// </summary>
        /// <param name="entity">The parent entity.</param>
        private void AttachItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            entity.TipoDespesasFuncionarios = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the reference parent entity is set to null.
        /// </summary>
        /// <param name="entity">The parent entity.</param>
        private void DetachItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            entity.TipoDespesasFuncionarios = null;
        }
        
        /// <summary>
        /// Called when determining the membership of the <see cref="ItensDespesasFuncionarios"/> collection.
        /// </summary>
        /// <param name="entity">The child entity.</param>
        private bool FilterItensDespesasFuncionarios(ItensDespesasFuncionarios entity)
        {
            return (entity.idTipoDespesasFuncionarios == this.idTipoDespesasFuncionarios);
        }
        
        /// <summary>
        /// Gets the unique identity value of this instance.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            return this._idTipoDespesasFuncionarios;
        }
    }
}

namespace DraleRio.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entidade que define as TIPO DESPESAS/RECEITAS para veiculos.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class TipoDespesaVeiculo : Entity
    {
        
        private string _corFonte;
        
        private string _corFundo;
        
        private string _descricao;
        
        private EntityCollection<DespesasVeiculos> _despesasVeiculos;
        
        private int _idTipoDespesaVeiculo;
        
        private bool _receita;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoDespesaVeiculo"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TipoDespesaVeiculo()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                if ((this._corFonte != value))
                {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                if ((this._corFundo != value))
                {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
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
        /// Gets the 'DespesasVeiculos' collection to expose as a property in a parent object.
        /// </summary>
        [Association("TipoDespesaVeiculo_DespesasVeiculos", "idTipoDespesaVeiculo", "idTipoDespesaVeiculo")]
        [XmlIgnore()]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                if ((this._despesasVeiculos == null))
                {
                    this._despesasVeiculos = new EntityCollection<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos, this.AttachDespesasVeiculos, this.DetachDespesasVeiculos);
                }
                return this._despesasVeiculos;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoDespesaVeiculo' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idTipoDespesaVeiculo
        {
            get
            {
                return this._idTipoDespesaVeiculo;
            }
            set
            {
                if ((this._idTipoDespesaVeiculo != value))
                {
                    this.ValidateProperty("idTipoDespesaVeiculo", value);
                    this._idTipoDespesaVeiculo = value;
                    this.RaisePropertyChanged("idTipoDespesaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'receita' value.
        /// </summary>
        [DataMember()]
        public bool receita
        {
            get
            {
                return this._receita;
            }
            set
            {
                if ((this._receita != value))
                {
                    this.RaiseDataMemberChanging("receita");
                    this.ValidateProperty("receita", value);
                    this._receita = value;
                    this.RaiseDataMemberChanged("receita");
                }
            }
        }
        
        /// <summary>
        /// Method invoked after this instance is constructed.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Called during an attach operation when the reference parent entity is set.
        /// </summary>
        /// <param name="entity">The parent entity.</param>
        private void AttachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.TipoDespesaVeiculo = this;
        }
        
        /// <summary>
        /// Called during a detach operation when the reference parent entity is set to null.
        /// </summary>
        /// <param name="entity">The parent entity.</param>
        private void DetachDespesasVeiculos(DespesasVeiculos entity)
        {
            entity.TipoDespesaVeiculo = null;
        }
        
        /// <summary>
        /// Called when determining the membership of the <see cref="DespesasVeiculos"/> collection.
        /// </summary>
        /// <param name="entity">The child entity.</param>
        private bool FilterDespesasVeiculos(DespesasVeiculos entity)
        {
            return (entity.idTipoDespesaVeiculo == this.idTipoDespesaVeiculo);
        }
        
        /// <summary>
        /// Gets the unique identity value of this instance.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            return this._idTipoDespesaVeiculo;
        }
    }
}
