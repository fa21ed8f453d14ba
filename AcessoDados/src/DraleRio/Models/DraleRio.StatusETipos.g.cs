namespace DraleRio.Models {
/// <summary>An entity representing a StatusNFE</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class StatusNFE : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region corFonte
    /// <summary>Gets or sets the 'corFonte' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFonte;
    #endregion
    #region corFundo
    /// <summary>Gets or sets the 'corFundo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFundo;
    #endregion
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idStatusNFE
    /// <summary>Gets or sets the 'idStatusNFE' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idStatusNFE
    {
        get
        {
            return this._idStatusNFE;
        }
        set
        {
            if ((this._idStatusNFE != value))
            {
                this.ValidateProperty("idStatusNFE", value);
                this._idStatusNFE = value;
                this.RaisePropertyChanged("idStatusNFE");
            }
        }
    }
    private int _idStatusNFE;
    #endregion
    #region NFE
    /// <summary>Gets the 'NFE' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("StatusNFE_NFE", "idStatusNFE", "idStatusNFE")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE> NFE
    {
        get
        {
            if ((this._nfe == null))
            {
                this._nfe = new global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
            }
            return this._nfe;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE> _nfe;
    
    /// <summary>Attaches the specified 'NFE' entity.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private void AttachNFE(NFE entity)
    {
        entity.StatusNFE = this;
    }
    
    /// <summary>Detaches the specified 'NFE' entity.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private void DetachNFE(NFE entity)
    {
        entity.StatusNFE = null;
    }
    
    /// <summary>Filter for the 'NFE' association.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private bool FilterNFE(NFE entity)
    {
        return (entity.idStatusNFE == this.idStatusNFE);
    }
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idStatusNFE;
    }
}
}

namespace DraleRio.Models {
/// <summary>An entity representing a StatusRPS</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class StatusRPS : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region corFonte
    /// <summary>Gets or sets the 'corFonte' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFonte;
    #endregion
    #region corFundo
    /// <summary>Gets or sets the 'corFundo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFundo;
    #endregion
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idStatusRPS
    /// <summary>Gets or sets the 'idStatusRPS' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idStatusRPS
    {
        get
        {
            return this._idStatusRPS;
        }
        set
        {
            if ((this._idStatusRPS != value))
            {
                this.ValidateProperty("idStatusRPS", value);
                this._idStatusRPS = value;
                this.RaisePropertyChanged("idStatusRPS");
            }
        }
    }
    private int _idStatusRPS;
    #endregion
    #region RPS
    /// <summary>Gets the 'RPS' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("StatusRPS_RPS", "idStatusRPS", "idStatusRPS")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<RPS> RPS
    {
        get
        {
            if ((this._rps == null))
            {
                this._rps = new global::System.ServiceModel.DomainServices.Client.EntityCollection<RPS>(this, "RPS", this.FilterRPS, this.AttachRPS, this.DetachRPS);
            }
            return this._rps;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<RPS> _rps;
    
    /// <summary>Attaches the specified 'RPS' entity.</summary>
    /// <param name="entity">The 'RPS' entity.</param>
    private void AttachRPS(RPS entity)
    {
        entity.StatusRPS = this;
    }
    
    /// <summary>Detaches the specified 'RPS' entity.</summary>
    /// <param name="entity">The 'RPS' entity.</param>
    private void DetachRPS(RPS entity)
    {
        entity.StatusRPS = null;
    }
    
    /// <summary>Filter for the 'RPS' association.</summary>
    /// <param name="entity">The 'RPS' entity.</param>
    private bool FilterRPS(RPS entity)
    {
        return (entity.idStatusRPS == this.idStatusRPS);
    }
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idStatusRPS;
    }
}
}

namespace DraleRio.Models {
/// <summary>An entity representing a StatusTransmiteRPS</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class StatusTransmiteRPS : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region corFonte
    /// <summary>Gets or sets the 'corFonte' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFonte;
    #endregion
    #region corFundo
    /// <summary>Gets or sets the 'corFundo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFundo;
    #endregion
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idStatusTransmiteRPS
    /// <summary>Gets or sets the 'idStatusTransmiteRPS' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idStatusTransmiteRPS
    {
        get
        {
            return this._idStatusTransmiteRPS;
        }
        set
        {
            if ((this._idStatusTransmiteRPS != value))
            {
                this.ValidateProperty("idStatusTransmiteRPS", value);
                this._idStatusTransmiteRPS = value;
                this.RaisePropertyChanged("idStatusTransmiteRPS");
            }
        }
    }
    private int _idStatusTransmiteRPS;
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idStatusTransmiteRPS;
    }
}
}

namespace DraleRio.Models {
/// <summary>An entity representing a TipoContaCliente</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class TipoContaCliente : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region corFonte
    /// <summary>Gets or sets the 'corFonte' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFonte;
    #endregion
    #region corFundo
    /// <summary>Gets or sets the 'corFundo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
    private string _corFundo;
    #endregion
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idTipoContaCliente
    /// <summary>Gets or sets the 'idTipoContaCliente' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idTipoContaCliente
    {
        get
        {
            return this._idTipoContaCliente;
        }
        set
        {
            if ((this._idTipoContaCliente != value))
            {
                this.ValidateProperty("idTipoContaCliente", value);
                this._idTipoContaCliente = value;
                this.RaisePropertyChanged("idTipoContaCliente");
            }
        }
    }
    private int _idTipoContaCliente;
    #endregion
    #region FormaPagamento
    /// <summary>Gets the 'FormaPagamento' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_FormaPagamento", "idTipoContaCliente", "idTipoContaCliente")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<FormaPagamento> FormaPagamento
    {
        get
        {
            if ((this._formaPagamento == null))
            {
                this._formaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityCollection<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento, this.AttachFormaPagamento, this.DetachFormaPagamento);
            }
            return this._formaPagamento;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<FormaPagamento> _formaPagamento;
    
    /// <summary>Attaches the specified 'FormaPagamento' entity.</summary>
    /// <param name="entity">The 'FormaPagamento' entity.</param>
    private void AttachFormaPagamento(FormaPagamento entity)
    {
        entity.TipoContaCliente = this;
    }
    
    /// <summary>Detaches the specified 'FormaPagamento' entity.</summary>
    /// <param name="entity">The 'FormaPagamento' entity.</param>
    private void DetachFormaPagamento(FormaPagamento entity)
    {
        entity.TipoContaCliente = null;
    }
    
    /// <summary>Filter for the 'FormaPagamento' association.</summary>
    /// <param name="entity">The 'FormaPagamento' entity.</param>
    private bool FilterFormaPagamento(FormaPagamento entity)
    {
        return (entity.idTipoContaCliente == this.idTipoContaCliente);
    }
    #endregion
    #region FormasPagamentoOrdemServico
    /// <summary>Gets the 'FormasPagamentoOrdemServico' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_FormasPagamentoOrdemServico", "idTipoContaCliente", "idTipoContaCliente")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico> FormasPagamentoOrdemServico
    {
        get
        {
            if ((this._formasPagamentoOrdemServico == null))
            {
                this._formasPagamentoOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico>(this, "FormasPagamentoOrdemServico", this.FilterFormasPagamentoOrdemServico, this.AttachFormasPagamentoOrdemServico, this.DetachFormasPagamentoOrdemServico);
            }
            return this._formasPagamentoOrdemServico;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<FormasPagamentoOrdemServico> _formasPagamentoOrdemServico;
    
    /// <summary>Attaches the specified 'FormasPagamentoOrdemServico' entity.</summary>
    /// <param name="entity">The 'FormasPagamentoOrdemServico' entity.</param>
    private void AttachFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity)
    {
        entity.TipoContaCliente = this;
    }
    
    /// <summary>Detaches the specified 'FormasPagamentoOrdemServico' entity.</summary>
    /// <param name="entity">The 'FormasPagamentoOrdemServico' entity.</param>
    private void DetachFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity)
    {
        entity.TipoContaCliente = null;
    }
    
    /// <summary>Filter for the 'FormasPagamentoOrdemServico' association.</summary>
    /// <param name="entity">The 'FormasPagamentoOrdemServico' entity.</param>
    private bool FilterFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity)
    {
        return (entity.idTipoContaCliente == this.idTipoContaCliente);
    }
    #endregion
    #region NaturezaOperacaoNFE
    /// <summary>Gets the 'NaturezaOperacaoNFE' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_NaturezaOperacaoNFE", "idTipoContaCliente", "idTipoContaCliente")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
    {
        get
        {
            if ((this._naturezaOperacaoNFE == null))
            {
                this._naturezaOperacaoNFE = new global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
            }
            return this._naturezaOperacaoNFE;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
    
    /// <summary>Attaches the specified 'NaturezaOperacaoNFE' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        entity.TipoContaCliente = this;
    }
    
    /// <summary>Detaches the specified 'NaturezaOperacaoNFE' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        entity.TipoContaCliente = null;
    }
    
    /// <summary>Filter for the 'NaturezaOperacaoNFE' association.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        return (entity.idTipoContaCliente == this.idTipoContaCliente);
    }
    #endregion
    #region NaturezaOperacaoRPS
    /// <summary>Gets the 'NaturezaOperacaoRPS' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_NaturezaOperacaoRPS", "idTipoContaCliente", "idTipoContaCliente")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoRPS> NaturezaOperacaoRPS
    {
        get
        {
            if ((this._naturezaOperacaoRPS == null))
            {
                this._naturezaOperacaoRPS = new global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoRPS>(this, "NaturezaOperacaoRPS", this.FilterNaturezaOperacaoRPS, this.AttachNaturezaOperacaoRPS, this.DetachNaturezaOperacaoRPS);
            }
            return this._naturezaOperacaoRPS;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoRPS> _naturezaOperacaoRPS;
    
    /// <summary>Attaches the specified 'NaturezaOperacaoRPS' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoRPS' entity.</param>
    private void AttachNaturezaOperacaoRPS(NaturezaOperacaoRPS entity)
    {
        entity.TipoContaCliente = this;
    }
    
    /// <summary>Detaches the specified 'NaturezaOperacaoRPS' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoRPS' entity.</param>
    private void DetachNaturezaOperacaoRPS(NaturezaOperacaoRPS entity)
    {
        entity.TipoContaCliente = null;
    }
    
    /// <summary>Filter for the 'NaturezaOperacaoRPS' association.</summary>
    /// <param name="entity">The 'NaturezaOperacaoRPS' entity.</param>
    private bool FilterNaturezaOperacaoRPS(NaturezaOperacaoRPS entity)
    {
        return (entity.idTipoContaCliente == this.idTipoContaCliente);
    }
    #endregion
    #region TipoMovimento
    /// <summary>Gets the 'TipoMovimento' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_TipoMovimento", "idTipoContaCliente", "idTipoContaCliente")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<TipoMovimento> TipoMovimento
    {
        get
        {
            if ((this._tipoMovimento == null))
            {
                this._tipoMovimento = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TipoMovimento>(this, "TipoMovimento", this.FilterTipoMovimento, this.AttachTipoMovimento, this.DetachTipoMovimento);
            }
            return this._tipoMovimento;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<TipoMovimento> _tipoMovimento;
    
    /// <summary>Attaches the specified 'TipoMovimento' entity.</summary>
    /// <param name="entity">The 'TipoMovimento' entity.</param>
    private void AttachTipoMovimento(TipoMovimento entity)
    {
        entity.TipoContaCliente = this;
    }
    
    /// <summary>Detaches the specified 'TipoMovimento' entity.</summary>
    /// <param name="entity">The 'TipoMovimento' entity.</param>
    private void DetachTipoMovimento(TipoMovimento entity)
    {
        entity.TipoContaCliente = null;
    }
    
    /// <summary>Filter for the 'TipoMovimento' association.</summary>
    /// <param name="entity">The 'TipoMovimento' entity.</param>
    private bool FilterTipoMovimento(TipoMovimento entity)
    {
        return (entity.idTipoContaCliente == this.idTipoContaCliente);
    }
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idTipoContaCliente;
    }
}
}

namespace DraleRio.Models {
/// <summary>An entity representing a TipoDANFE</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class TipoDANFE : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idTipoDANFE
    /// <summary>Gets or sets the 'idTipoDANFE' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idTipoDANFE
    {
        get
        {
            return this._idTipoDANFE;
        }
        set
        {
            if ((this._idTipoDANFE != value))
            {
                this.ValidateProperty("idTipoDANFE", value);
                this._idTipoDANFE = value;
                this.RaisePropertyChanged("idTipoDANFE");
            }
        }
    }
    private int _idTipoDANFE;
    #endregion
    #region modelo
    /// <summary>Gets or sets the 'modelo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string modelo
    {
        get
        {
            return this._modelo;
        }
        set
        {
            if ((this._modelo != value))
            {
                this.RaiseDataMemberChanging("modelo");
                this.ValidateProperty("modelo", value);
                this._modelo = value;
                this.RaiseDataMemberChanged("modelo");
            }
        }
    }
    private string _modelo;
    #endregion
    #region CupomFiscalVenda
    /// <summary>Gets the 'CupomFiscalVenda' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoDANFE_CupomFiscalVenda", "idTipoDANFE", "idTipoDANFE")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<CupomFiscalVenda> CupomFiscalVenda
    {
        get
        {
            if ((this._cupomFiscalVenda == null))
            {
                this._cupomFiscalVenda = new global::System.ServiceModel.DomainServices.Client.EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
            }
            return this._cupomFiscalVenda;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
    
    /// <summary>Attaches the specified 'CupomFiscalVenda' entity.</summary>
    /// <param name="entity">The 'CupomFiscalVenda' entity.</param>
    private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
    {
        entity.TipoDANFE = this;
    }
    
    /// <summary>Detaches the specified 'CupomFiscalVenda' entity.</summary>
    /// <param name="entity">The 'CupomFiscalVenda' entity.</param>
    private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
    {
        entity.TipoDANFE = null;
    }
    
    /// <summary>Filter for the 'CupomFiscalVenda' association.</summary>
    /// <param name="entity">The 'CupomFiscalVenda' entity.</param>
    private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
    {
        return (entity.idTipoDANFE == this.idTipoDANFE);
    }
    #endregion
    #region NaturezaOperacaoNFE
    /// <summary>Gets the 'NaturezaOperacaoNFE' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoDANFE_NaturezaOperacaoNFE", "idTipoDANFE", "idTipoDANFE")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
    {
        get
        {
            if ((this._naturezaOperacaoNFE == null))
            {
                this._naturezaOperacaoNFE = new global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
            }
            return this._naturezaOperacaoNFE;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
    
    /// <summary>Attaches the specified 'NaturezaOperacaoNFE' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        entity.TipoDANFE = this;
    }
    
    /// <summary>Detaches the specified 'NaturezaOperacaoNFE' entity.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        entity.TipoDANFE = null;
    }
    
    /// <summary>Filter for the 'NaturezaOperacaoNFE' association.</summary>
    /// <param name="entity">The 'NaturezaOperacaoNFE' entity.</param>
    private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
    {
        return (entity.idTipoDANFE == this.idTipoDANFE);
    }
    #endregion
    #region NFE
    /// <summary>Gets the 'NFE' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoDANFE_NFE", "idTipoDANFE", "idTipoDANFE")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE> NFE
    {
        get
        {
            if ((this._nfe == null))
            {
                this._nfe = new global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
            }
            return this._nfe;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<NFE> _nfe;
    
    /// <summary>Attaches the specified 'NFE' entity.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private void AttachNFE(NFE entity)
    {
        entity.TipoDANFE = this;
    }
    
    /// <summary>Detaches the specified 'NFE' entity.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private void DetachNFE(NFE entity)
    {
        entity.TipoDANFE = null;
    }
    
    /// <summary>Filter for the 'NFE' association.</summary>
    /// <param name="entity">The 'NFE' entity.</param>
    private bool FilterNFE(NFE entity)
    {
        return (entity.idTipoDANFE == this.idTipoDANFE);
    }
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idTipoDANFE;
    }
}
}

namespace DraleRio.Models {
/// <summary>An entity representing a TipoDAV</summary>
[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
public sealed class TipoDAV : global::System.ServiceModel.DomainServices.Client.Entity
{
    #region ativo
    /// <summary>Gets or sets the 'ativo' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool ativo
    {
        get
        {
            return this._ativo;
        }
        set
        {
            if ((this._ativo != value))
            {
                this.RaiseDataMemberChanging("ativo");
                this.ValidateProperty("ativo", value);
                this._ativo = value;
                this.RaiseDataMemberChanged("ativo");
            }
        }
    }
    private bool _ativo;
    #endregion
    #region descricao
    /// <summary>Gets or sets the 'descricao' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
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
    private string _descricao;
    #endregion
    #region idTipoDAV
    /// <summary>Gets or sets the 'idTipoDAV' value.</summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
    [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
    public int idTipoDAV
    {
        get
        {
            return this._idTipoDAV;
        }
        set
        {
            if ((this._idTipoDAV != value))
            {
                this.ValidateProperty("idTipoDAV", value);
                this._idTipoDAV = value;
                this.RaisePropertyChanged("idTipoDAV");
            }
        }
    }
    private int _idTipoDAV;
    #endregion
    #region DAV
    /// <summary>Gets the 'DAV' association.</summary>
    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoDAV_DAV", "idTipoDAV", "idTipoDAV")]
    [global::System.Xml.Serialization.XmlIgnore()]
    public global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV> DAV
    {
        get
        {
            if ((this._dav == null))
            {
                this._dav = new global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
            }
            return this._dav;
        }
    }
    private global::System.ServiceModel.DomainServices.Client.EntityCollection<DAV> _dav;
    
    /// <summary>Attaches the specified 'DAV' entity.</summary>
    /// <param name="entity">The 'DAV' entity.</param>
    private void AttachDAV(DAV entity)
    {
        entity.TipoDAV = this;
    }
    
    /// <summary>Detaches the specified 'DAV' entity.</summary>
    /// <param name="entity">The 'DAV' entity.</param>
    private void DetachDAV(DAV entity)
    {
        entity.TipoDAV = null;
    }
    
    /// <summary>Filter for the 'DAV' association.</summary>
    /// <param name="entity">The 'DAV' entity.</param>
    private bool FilterDAV(DAV entity)
    {
        return (entity.idTipoDAV == this.idTipoDAV);
    }
    #endregion
    /// <summary>Returns the identity of the Entity instance.</summary>
    public override object GetIdentity()
    {
        return _idTipoDAV;
    }
}
}
