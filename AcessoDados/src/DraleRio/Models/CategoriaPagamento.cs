namespace DraleRio.Models
{
    /// <summary>
    /// No description available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class CategoriaPagamento : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Holds the instalment-conditions text; the StringLength(300) rule is enforced only when
        /// the public setter runs ValidateProperty, so writing this field directly bypasses it.
        /// </summary>
        private string _condicoesParcelamento;
        private decimal _descontoMaximo;
        private decimal _descontoMedio;
        private decimal _descontoMinimo;
        private string _descricao;
        private int _idCategoriasPagamento;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensDAV> _itensDAV;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensPreVenda> _itensPreVenda;
        private byte _maxParcelamento;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> _parametrosGerais;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> _produtos;
        private bool _usaParcelaMinima;
        private decimal _valorParcelaMinima;
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPagamento"/> class.
        /// </summary>
        public CategoriaPagamento()
        {
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(300)]
        public string condicoesParcelamento
        {
            get
            {
                return this._condicoesParcelamento;
            }
            set
            {
                // A setter called with the value already held returns at once, so an unchanged
                // value raises no change notification and never reaches validation.
                if ((this._condicoesParcelamento != value))
                {
                    // Changing is raised before validation and before the store, so the entity can
                    // record its original state before the value moves; if ValidateProperty
                    // throws, the field keeps its old value.
                    this.RaiseDataMemberChanging("condicoesParcelamento");
                    // Runs the attribute rules against the incoming value before it is stored; an
                    // over-length string fails here, and null passes because the property has no
                    // Required rule.
                    this.ValidateProperty("condicoesParcelamento", value);
                    this._condicoesParcelamento = value;
                    this.RaiseDataMemberChanged("condicoesParcelamento");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal descontoMaximo
        {
            get
            {
                return this._descontoMaximo;
            }
            set
            {
                // Decimal comparison is by value, so setting 10.0 over a stored 10 counts as no
                // change and raises nothing.
                if ((this._descontoMaximo != value))
                {
                    this.RaiseDataMemberChanging("descontoMaximo");
                    this.ValidateProperty("descontoMaximo", value);
                    this._descontoMaximo = value;
                    this.RaiseDataMemberChanged("descontoMaximo");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal descontoMedio
        {
            get
            {
                return this._descontoMedio;
            }
            set
            {
                if ((this._descontoMedio != value))
                {
                    this.RaiseDataMemberChanging("descontoMedio");
                    this.ValidateProperty("descontoMedio", value);
                    this._descontoMedio = value;
                    this.RaiseDataMemberChanged("descontoMedio");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal descontoMinimo
        {
            get
            {
                return this._descontoMinimo;
            }
            set
            {
                if ((this._descontoMinimo != value))
                {
                    this.RaiseDataMemberChanging("descontoMinimo");
                    this.ValidateProperty("descontoMinimo", value);
                    this._descontoMinimo = value;
                    this.RaiseDataMemberChanged("descontoMinimo");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                // String inequality here compares contents, not references, so assigning an equal
                // string built elsewhere is ignored.
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Required with the message "Informe a Descrição" makes null fail here;
                    // StringLength(100) makes a 101-character string fail as well.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o ID")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idCategoriasPagamento
        {
            get
            {
                return this._idCategoriasPagamento;
            }
            set
            {
                // The key setter raises a plain property change and no data-member changing event,
                // unlike the other properties, so the key is not tracked as an edited member;
                // Editable(false, AllowInitialValue=true) lets it be assigned once while the
                // entity is new.
                if ((this._idCategoriasPagamento != value))
                {
                    // Validation still runs for the key, but Required on an int cannot fail
                    // because an int is never null, so zero passes.
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaisePropertyChanged("idCategoriasPagamento");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CategoriaPagamento_ItensCupomFiscal", "idCategoriasPagamento", "idCategoriaPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // The collection is built on first access and reused afterwards; the filter and
                // the attach and detach callbacks are bound once here.
                if ((this._itensCupomFiscal == null))
                {
                    // The filter decides membership by foreign key, so changing
                    // idCategoriasPagamento changes which loaded items count as members.
                    this._itensCupomFiscal = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CategoriaPagamento_ItensDAV", "idCategoriasPagamento", "idCategoriasPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    this._itensDAV = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CategoriaPagamento_ItensPreVenda", "idCategoriasPagamento", "idCategoriasPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._itensPreVenda == null))
                {
                    this._itensPreVenda = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte maxParcelamento
        {
            get
            {
                return this._maxParcelamento;
            }
            set
            {
                // maxParcelamento is a byte, so values run from 0 to 255 and no negative
                // instalment count can be stored.
                if ((this._maxParcelamento != value))
                {
                    this.RaiseDataMemberChanging("maxParcelamento");
                    this.ValidateProperty("maxParcelamento", value);
                    this._maxParcelamento = value;
                    this.RaiseDataMemberChanged("maxParcelamento");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CategoriaPagamento_ParametrosGerais", "idCategoriasPagamento", "idCategoriasPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CategoriaPagamento_Produtos", "idCategoriasPagamento", "idCategoriasPagamento")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos> Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaParcelaMinima
        {
            get
            {
                return this._usaParcelaMinima;
            }
            set
            {
                if ((this._usaParcelaMinima != value))
                {
                    this.RaiseDataMemberChanging("usaParcelaMinima");
                    this.ValidateProperty("usaParcelaMinima", value);
                    this._usaParcelaMinima = value;
                    this.RaiseDataMemberChanged("usaParcelaMinima");
                }
            }
        }
        /// <summary>
        /// No description available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorParcelaMinima
        {
            get
            {
                return this._valorParcelaMinima;
            }
            set
            {
                if ((this._valorParcelaMinima != value))
                {
                    this.RaiseDataMemberChanging("valorParcelaMinima");
                    this.ValidateProperty("valorParcelaMinima", value);
                    this._valorParcelaMinima = value;
                    this.RaiseDataMemberChanged("valorParcelaMinima");
                }
            }
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ItensCupomFiscal navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Adding an item to the collection sets the item's back-reference to this category, so
            // both sides of the link agree.
            entity.CategoriaPagamento = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ItensCupomFiscal navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Removing an item from the collection clears its back-reference to null rather than
            // pointing it at another category.
            entity.CategoriaPagamento = null;
        }
        /// <summary>
        /// Filter the contents of the ItensCupomFiscal navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Here the item's foreign key is spelled idCategoriaPagamento, without the "s", unlike
            // the other associations; the Association attribute above names it the same way.
            return (entity.idCategoriaPagamento == this.idCategoriasPagamento);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ItensDAV navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.CategoriaPagamento = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ItensDAV navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.CategoriaPagamento = null;
        }
        /// <summary>
        /// Filter the contents of the ItensDAV navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterItensDAV(ItensDAV entity)
        {
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ItensPreVenda navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.CategoriaPagamento = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ItensPreVenda navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.CategoriaPagamento = null;
        }
        /// <summary>
        /// Filter the contents of the ItensPreVenda navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the ParametrosGerais navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.CategoriaPagamento = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the ParametrosGerais navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.CategoriaPagamento = null;
        }
        /// <summary>
        /// Filter the contents of the ParametrosGerais navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // The cast to int? is there because the key on ParametrosGerais is compared as a
            // nullable value; once lifted, null never equals this key, so general settings with no
            // payment category are left out.
            return (((int?)(entity.idCategoriasPagamento)) == this.idCategoriasPagamento);
        }
        /// <summary>
        /// Handles the EntityCollection.Attach action for the Produtos navigation property.
        /// </summary>
        /// <param name="entity">The Entity to attach to this instance.</param>
        private void AttachProdutos(Produtos entity)
        {
            entity.CategoriaPagamento = this;
        }
        /// <summary>
        /// Handles the EntityCollection.Detach action for the Produtos navigation property.
        /// </summary>
        /// <param name="entity">The Entity to detach from this instance.</param>
        private void DetachProdutos(Produtos entity)
        {
            entity.CategoriaPagamento = null;
        }
        /// <summary>
        /// Filter the contents of the Produtos navigation property collection for entities related to this instance.
        /// </summary>
        /// <param name="entity">The Entity to reevaluate for inclusion in this navigation property.</param>
        /// <returns>True, if the Entity should be in the navigation property, otherwise False.</returns>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }
        /// <summary>
        /// Return the value of the key for this instance to be used by the Entity base class.
        /// </summary>
        /// <returns>Primary Key for this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the field directly and not the property, so reading the identity sets off no
            // change notification.
            return this._idCategoriasPagamento;
        }
    }
}
