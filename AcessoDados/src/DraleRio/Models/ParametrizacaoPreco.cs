/*
 * Keeps a pricing-parameter record as a change-tracked client entity: tax rates, fixed expenses, a
 * minimum-price index, and separate margin, rounding flag and last-digit settings for Venda,
 * Atacado and Promocao prices. Every scalar setter except the key's skips equal values, then
 * raises data-member changing, validates the incoming value, stores it and raises data-member
 * changed. ParametrosGerais and Produtos are child collections created on first read, each given a
 * filter that matches children by idParametrizacaoPreco and attach and detach callbacks that set
 * or clear the child's ParametrizacaoPreco reference. Identity is the database-assigned
 * idParametrizacaoPreco.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// Only DataMember properties are serialized; the two child collections carry XmlIgnore and no
    /// DataMember, so children are not sent as part of this record.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ParametrizacaoPreco : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// The three tax-rate fields are plain decimals with no range attributes, so any value,
        /// negative included, passes validation here.
        /// </summary>
        private decimal _aliquotaCOFINS;
        private decimal _aliquotaICMS;
        private decimal _aliquotaPIS;
        /// <summary>
        /// One rounding flag per price kind, paired with the margin and last-digit fields of the
        /// same suffix.
        /// </summary>
        private bool _arredondamentoAtacado;
        private bool _arredondamentoPromocao;
        private bool _arredondamentoVenda;
        /// <summary>
        /// The only field with a Required rule; the setter validates it against Required and
        /// StringLength(200).
        /// </summary>
        private string _descricao;
        private decimal _despesasFixas;
        /// <summary>
        /// Database-assigned key; it stays 0 until a value is assigned.
        /// </summary>
        private int _idParametrizacaoPreco;
        private decimal _indicePrecoMinimo;
        private decimal _margemLucroAtacado;
        private decimal _margemLucroPromocao;
        private decimal _margemLucroVenda;
        /// <summary>
        /// The two collection fields stay null until their property is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> _parametrosGerais;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> _produtos;
        /// <summary>
        /// Three last-digit settings, one per price kind; no setter limits them to a single digit.
        /// </summary>
        private int _ultimoDigitoAtacado;
        private int _ultimoDigitoPromocao;
        private int _ultimoDigitoVenda;
        
        /// <summary>
        /// Initializes a new instance of the ParametrizacaoPreco class.
        /// </summary>
        public ParametrizacaoPreco()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'aliquotaCOFINS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal aliquotaCOFINS
        {
            get
            {
                return this._aliquotaCOFINS;
            }
            set
            {
                // Decimal inequality ignores scale, so writing 0.070 over a stored 0.07 is treated
                // as equal and raises no events.
                if ((this._aliquotaCOFINS != value))
                {
                    this.RaiseDataMemberChanging("aliquotaCOFINS");
                    // Validation here has no range or required attribute to apply, so the value is
                    // stored as given.
                    this.ValidateProperty("aliquotaCOFINS", value);
                    this._aliquotaCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'aliquotaICMS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal aliquotaICMS
        {
            get
            {
                return this._aliquotaICMS;
            }
            set
            {
                if ((this._aliquotaICMS != value))
                {
                    this.RaiseDataMemberChanging("aliquotaICMS");
                    this.ValidateProperty("aliquotaICMS", value);
                    this._aliquotaICMS = value;
                    this.RaiseDataMemberChanged("aliquotaICMS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'aliquotaPIS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal aliquotaPIS
        {
            get
            {
                return this._aliquotaPIS;
            }
            set
            {
                if ((this._aliquotaPIS != value))
                {
                    this.RaiseDataMemberChanging("aliquotaPIS");
                    this.ValidateProperty("aliquotaPIS", value);
                    this._aliquotaPIS = value;
                    this.RaiseDataMemberChanged("aliquotaPIS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'arredondamentoAtacado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool arredondamentoAtacado
        {
            get
            {
                return this._arredondamentoAtacado;
            }
            set
            {
                // A bool assignment of the current value skips every event.
                if ((this._arredondamentoAtacado != value))
                {
                    this.RaiseDataMemberChanging("arredondamentoAtacado");
                    this.ValidateProperty("arredondamentoAtacado", value);
                    this._arredondamentoAtacado = value;
                    this.RaiseDataMemberChanged("arredondamentoAtacado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'arredondamentoPromocao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool arredondamentoPromocao
        {
            get
            {
                return this._arredondamentoPromocao;
            }
            set
            {
                if ((this._arredondamentoPromocao != value))
                {
                    this.RaiseDataMemberChanging("arredondamentoPromocao");
                    this.ValidateProperty("arredondamentoPromocao", value);
                    this._arredondamentoPromocao = value;
                    this.RaiseDataMemberChanged("arredondamentoPromocao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'arredondamentoVenda' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool arredondamentoVenda
        {
            get
            {
                return this._arredondamentoVenda;
            }
            set
            {
                if ((this._arredondamentoVenda != value))
                {
                    this.RaiseDataMemberChanging("arredondamentoVenda");
                    this.ValidateProperty("arredondamentoVenda", value);
                    this._arredondamentoVenda = value;
                    this.RaiseDataMemberChanged("arredondamentoVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descição")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // String inequality compares contents, so reassigning the same text is a no-op.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Required rejects null, empty and whitespace-only text, and StringLength
                    // rejects more than 200 characters; either failure is raised before the field
                    // is written.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'despesasFixas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal despesasFixas
        {
            get
            {
                return this._despesasFixas;
            }
            set
            {
                if ((this._despesasFixas != value))
                {
                    this.RaiseDataMemberChanging("despesasFixas");
                    this.ValidateProperty("despesasFixas", value);
                    this._despesasFixas = value;
                    this.RaiseDataMemberChanged("despesasFixas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idParametrizacaoPreco' value.
        /// EntityKeyProperty
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idParametrizacaoPreco
        {
            get
            {
                return this._idParametrizacaoPreco;
            }
            set
            {
                // Unlike the other setters, the key raises only PropertyChanged and has no
                // data-member changing and changed pair.
                if ((this._idParametrizacaoPreco != value))
                {
                    // Editable(false, AllowInitialValue = true) marks the key as not editable
                    // apart from its initial value, and the database assigns it as an identity.
                    this.ValidateProperty("idParametrizacaoPreco", value);
                    this._idParametrizacaoPreco = value;
                    this.RaisePropertyChanged("idParametrizacaoPreco");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'indicePrecoMinimo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal indicePrecoMinimo
        {
            get
            {
                return this._indicePrecoMinimo;
            }
            set
            {
                // A plain decimal with no range attribute; zero and negative values are stored as
                // given.
                if ((this._indicePrecoMinimo != value))
                {
                    this.RaiseDataMemberChanging("indicePrecoMinimo");
                    this.ValidateProperty("indicePrecoMinimo", value);
                    this._indicePrecoMinimo = value;
                    this.RaiseDataMemberChanged("indicePrecoMinimo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'margemLucroAtacado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal margemLucroAtacado
        {
            get
            {
                return this._margemLucroAtacado;
            }
            set
            {
                // Each of the three margins is independent; changing one raises events only for
                // that member.
                if ((this._margemLucroAtacado != value))
                {
                    this.RaiseDataMemberChanging("margemLucroAtacado");
                    this.ValidateProperty("margemLucroAtacado", value);
                    this._margemLucroAtacado = value;
                    this.RaiseDataMemberChanged("margemLucroAtacado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'margemLucroPromocao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal margemLucroPromocao
        {
            get
            {
                return this._margemLucroPromocao;
            }
            set
            {
                if ((this._margemLucroPromocao != value))
                {
                    this.RaiseDataMemberChanging("margemLucroPromocao");
                    this.ValidateProperty("margemLucroPromocao", value);
                    this._margemLucroPromocao = value;
                    this.RaiseDataMemberChanged("margemLucroPromocao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'margemLucroVenda' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal margemLucroVenda
        {
            get
            {
                return this._margemLucroVenda;
            }
            set
            {
                if ((this._margemLucroVenda != value))
                {
                    this.RaiseDataMemberChanging("margemLucroVenda");
                    this.ValidateProperty("margemLucroVenda", value);
                    this._margemLucroVenda = value;
                    this.RaiseDataMemberChanged("margemLucroVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ParametrosGerais' child entities.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ParametrizacaoPreco_ParametrosGerais", "idParametrizacaoPreco", "idParametrizacaoPreco")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                // Lazily creating the collection lets callers read it without a constructor step.
                if ((this._parametrosGerais == null))
                {
                    // The filter picks which children belong here, and the attach and detach
                    // callbacks keep each child's back-reference in step when the collection adds
                    // or removes it.
                    this._parametrosGerais = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        /// <summary>
        /// Gets the 'Produtos' child entities.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ParametrizacaoPreco_Produtos", "idParametrizacaoPreco", "idParametrizacaoPreco")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // Built the same way as ParametrosGerais, with its own filter and callbacks
                    // for Produtos.
                    this._produtos = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ultimoDigitoAtacado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ultimoDigitoAtacado
        {
            get
            {
                return this._ultimoDigitoAtacado;
            }
            set
            {
                // Stored as any int; a value such as 12 is accepted because no attribute limits
                // it.
                if ((this._ultimoDigitoAtacado != value))
                {
                    this.RaiseDataMemberChanging("ultimoDigitoAtacado");
                    this.ValidateProperty("ultimoDigitoAtacado", value);
                    this._ultimoDigitoAtacado = value;
                    this.RaiseDataMemberChanged("ultimoDigitoAtacado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ultimoDigitoPromocao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ultimoDigitoPromocao
        {
            get
            {
                return this._ultimoDigitoPromocao;
            }
            set
            {
                if ((this._ultimoDigitoPromocao != value))
                {
                    this.RaiseDataMemberChanging("ultimoDigitoPromocao");
                    this.ValidateProperty("ultimoDigitoPromocao", value);
                    this._ultimoDigitoPromocao = value;
                    this.RaiseDataMemberChanged("ultimoDigitoPromocao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ultimoDigitoVenda' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ultimoDigitoVenda
        {
            get
            {
                return this._ultimoDigitoVenda;
            }
            set
            {
                if ((this._ultimoDigitoVenda != value))
                {
                    this.RaiseDataMemberChanging("ultimoDigitoVenda");
                    this.ValidateProperty("ultimoDigitoVenda", value);
                    this._ultimoDigitoVenda = value;
                    this.RaiseDataMemberChanged("ultimoDigitoVenda");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; before a key is assigned every new instance reports 0.
            return this._idParametrizacaoPreco;
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            // Called by the ParametrosGerais collection when a child is added, so the child points
            // back at this record.
            entity.ParametrizacaoPreco = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            // Clears the child's back-reference when it leaves the ParametrosGerais collection.
            entity.ParametrizacaoPreco = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // Decides membership by comparing the child's idParametrizacaoPreco with this key,
            // read at call time.
            return (entity.idParametrizacaoPreco == this.idParametrizacaoPreco);
        }
        
        private void AttachProdutos(Produtos entity)
        {
            // Called when a product is added to the Produtos collection, setting the product's
            // reference to this record.
            entity.ParametrizacaoPreco = this;
        }
        
        private void DetachProdutos(Produtos entity)
        {
            // Clears the product's reference when it is removed from the Produtos collection.
            entity.ParametrizacaoPreco = null;
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // A product belongs here only while its idParametrizacaoPreco equals this key.
            return (entity.idParametrizacaoPreco == this.idParametrizacaoPreco);
        }
    }
    #endregion
}

#pragma warning restore 1591
