namespace DraleRio.Models
{
    #region
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    #endregion


[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DAV")]
[Serializable()]
[DataContract(IsReference=true)]
[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DAV.DAVMetadata))]
public partial class DAV : global::System.Data.Objects.DataClasses.EntityObject
{
    #region Factory Method
    /// <summary>
    /// Create a new DAV object.
    /// </summary>
    /// <param name="idDAV">Initial value of the idDAV property.</param>
    /// <param name="dataInicioEmissao">Initial value of the dataInicioEmissao property.</param>
    /// <param name="subtotal">Initial value of the subtotal property.</param>
    /// <param name="desconto">Initial value of the desconto property.</param>
    /// <param name="tipoDesconto">Initial value of the tipoDesconto property.</param>
    /// <param name="acrescimo">Initial value of the acrescimo property.</param>
    /// <param name="tipoAcrescimo">Initial value of the tipoAcrescimo property.</param>
    /// <param name="valorTotalLiquido">Initial value of the valorTotalLiquido property.</param>
    /// <param name="cancelamentoAcrescimo">Initial value of the cancelamentoAcrescimo property.</param>
    /// <param name="ordemAplicacao">Initial value of the ordemAplicacao property.</param>
    /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
    /// <param name="validadeDias">Initial value of the validadeDias property.</param>
    /// <param name="validada">Initial value of the validada property.</param>
    /// <param name="creditoVenda">Initial value of the creditoVenda property.</param>
    /// <param name="gerarCupomFiscal">Initial value of the gerarCupomFiscal property.</param>
    /// <param name="creditarOutraOS">Initial value of the creditarOutraOS property.</param>
    /// <param name="creditoDevolucao">Initial value of the creditoDevolucao property.</param>
    public static DAV CreateDAV(global::System.Int64 idDAV, global::System.DateTime dataInicioEmissao, global::System.Decimal subtotal, global::System.Decimal desconto, global::System.String tipoDesconto, global::System.Decimal acrescimo, global::System.String tipoAcrescimo, global::System.Decimal valorTotalLiquido, global::System.Decimal cancelamentoAcrescimo, global::System.String ordemAplicacao, global::System.Int32 idSituacoesItens, global::System.Int32 validadeDias, global::System.Boolean validada, global::System.Boolean creditoVenda, global::System.Boolean gerarCupomFiscal, global::System.Boolean creditarOutraOS, global::System.Boolean creditoDevolucao)
    {
        DAV dAV = new DAV();
        dAV.idDAV = idDAV;
        dAV.dataInicioEmissao = dataInicioEmissao;
        dAV.subtotal = subtotal;
        dAV.desconto = desconto;
        dAV.tipoDesconto = tipoDesconto;
        dAV.acrescimo = acrescimo;
        dAV.tipoAcrescimo = tipoAcrescimo;
        dAV.valorTotalLiquido = valorTotalLiquido;
        dAV.cancelamentoAcrescimo = cancelamentoAcrescimo;
        dAV.ordemAplicacao = ordemAplicacao;
        dAV.idSituacoesItens = idSituacoesItens;
        dAV.validadeDias = validadeDias;
        dAV.validada = validada;
        dAV.creditoVenda = creditoVenda;
        dAV.gerarCupomFiscal = gerarCupomFiscal;
        dAV.creditarOutraOS = creditarOutraOS;
        dAV.creditoDevolucao = creditoDevolucao;
        return dAV;
    }
    #endregion
    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public global::System.Int64 idDAV
    {
        get
        {
            return _idDAV;
        }
        set
        {
            if (_idDAV != value)
            {
                ReportPropertyChanging("idDAV");
                _idDAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDAV");
            }
        }
    }
    private global::System.Int64 _idDAV;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.DateTime dataInicioEmissao
    {
        get
        {
            return _dataInicioEmissao;
        }
        set
        {
            ReportPropertyChanging("dataInicioEmissao");
            _dataInicioEmissao = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("dataInicioEmissao");
        }
    }
    private global::System.DateTime _dataInicioEmissao;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Decimal subtotal
    {
        get
        {
            return _subtotal;
        }
        set
        {
            ReportPropertyChanging("subtotal");
            _subtotal = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("subtotal");
        }
    }
    private global::System.Decimal _subtotal;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Decimal desconto
    {
        get
        {
            return _desconto;
        }
        set
        {
            ReportPropertyChanging("desconto");
            _desconto = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("desconto");
        }
    }
    private global::System.Decimal _desconto;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String tipoDesconto
    {
        get
        {
            return _tipoDesconto;
        }
        set
        {
            ReportPropertyChanging("tipoDesconto");
            _tipoDesconto = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("tipoDesconto");
        }
    }
    private global::System.String _tipoDesconto;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Decimal acrescimo
    {
        get
        {
            return _acrescimo;
        }
        set
        {
            ReportPropertyChanging("acrescimo");
            _acrescimo = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("acrescimo");
        }
    }
    private global::System.Decimal _acrescimo;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String tipoAcrescimo
    {
        get
        {
            return _tipoAcrescimo;
        }
        set
        {
            ReportPropertyChanging("tipoAcrescimo");
            _tipoAcrescimo = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("tipoAcrescimo");
        }
    }
    private global::System.String _tipoAcrescimo;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Decimal valorTotalLiquido
    {
        get
        {
            return _valorTotalLiquido;
        }
        set
        {
            ReportPropertyChanging("valorTotalLiquido");
            _valorTotalLiquido = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorTotalLiquido");
        }
    }
    private global::System.Decimal _valorTotalLiquido;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Decimal cancelamentoAcrescimo
    {
        get
        {
            return _cancelamentoAcrescimo;
        }
        set
        {
            ReportPropertyChanging("cancelamentoAcrescimo");
            _cancelamentoAcrescimo = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("cancelamentoAcrescimo");
        }
    }
    private global::System.Decimal _cancelamentoAcrescimo;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.String ordemAplicacao
    {
        get
        {
            return _ordemAplicacao;
        }
        set
        {
            ReportPropertyChanging("ordemAplicacao");
            _ordemAplicacao = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("ordemAplicacao");
        }
    }
    private global::System.String _ordemAplicacao;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idClientes
    {
        get
        {
            return _idClientes;
        }
        set
        {
            ReportPropertyChanging("idClientes");
            _idClientes = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idClientes");
        }
    }
    private Nullable<global::System.Int32> _idClientes;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> COO
    {
        get
        {
            return _COO;
        }
        set
        {
            ReportPropertyChanging("COO");
            _COO = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("COO");
        }
    }
    private Nullable<global::System.Int32> _COO;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idECF
    {
        get
        {
            return _idECF;
        }
        set
        {
            ReportPropertyChanging("idECF");
            _idECF = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idECF");
        }
    }
    private Nullable<global::System.Int32> _idECF;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idVendedor
    {
        get
        {
            return _idVendedor;
        }
        set
        {
            ReportPropertyChanging("idVendedor");
            _idVendedor = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idVendedor");
        }
    }
    private Nullable<global::System.Int32> _idVendedor;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 idSituacoesItens
    {
        get
        {
            return _idSituacoesItens;
        }
        set
        {
            ReportPropertyChanging("idSituacoesItens");
            _idSituacoesItens = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idSituacoesItens");
        }
    }
    private global::System.Int32 _idSituacoesItens;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String observacao
    {
        get
        {
            return _observacao;
        }
        set
        {
            ReportPropertyChanging("observacao");
            _observacao = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("observacao");
        }
    }
    private global::System.String _observacao;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Int32 validadeDias
    {
        get
        {
            return _validadeDias;
        }
        set
        {
            ReportPropertyChanging("validadeDias");
            _validadeDias = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("validadeDias");
        }
    }
    private global::System.Int32 _validadeDias;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idTipoDAV
    {
        get
        {
            return _idTipoDAV;
        }
        set
        {
            ReportPropertyChanging("idTipoDAV");
            _idTipoDAV = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idTipoDAV");
        }
    }
    private Nullable<global::System.Int32> _idTipoDAV;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String idu
    {
        get
        {
            return _idu;
        }
        set
        {
            ReportPropertyChanging("idu");
            _idu = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("idu");
        }
    }
    private global::System.String _idu;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String operador
    {
        get
        {
            return _operador;
        }
        set
        {
            ReportPropertyChanging("operador");
            _operador = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("operador");
        }
    }
    private global::System.String _operador;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idParceiro
    {
        get
        {
            return _idParceiro;
        }
        set
        {
            ReportPropertyChanging("idParceiro");
            _idParceiro = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idParceiro");
        }
    }
    private Nullable<global::System.Int32> _idParceiro;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean validada
    {
        get
        {
            return _validada;
        }
        set
        {
            ReportPropertyChanging("validada");
            _validada = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("validada");
        }
    }
    private global::System.Boolean _validada;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String info
    {
        get
        {
            return _info;
        }
        set
        {
            ReportPropertyChanging("info");
            _info = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("info");
        }
    }
    private global::System.String _info;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String emailMsg
    {
        get
        {
            return _emailMsg;
        }
        set
        {
            ReportPropertyChanging("emailMsg");
            _emailMsg = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("emailMsg");
        }
    }
    private global::System.String _emailMsg;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idFormaPagamento
    {
        get
        {
            return _idFormaPagamento;
        }
        set
        {
            ReportPropertyChanging("idFormaPagamento");
            _idFormaPagamento = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idFormaPagamento");
        }
    }
    private Nullable<global::System.Int32> _idFormaPagamento;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> parcelas
    {
        get
        {
            return _parcelas;
        }
        set
        {
            ReportPropertyChanging("parcelas");
            _parcelas = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("parcelas");
        }
    }
    private Nullable<global::System.Int32> _parcelas;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public global::System.String meioPagamento
    {
        get
        {
            return _meioPagamento;
        }
        set
        {
            ReportPropertyChanging("meioPagamento");
            _meioPagamento = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("meioPagamento");
        }
    }
    private global::System.String _meioPagamento;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.DateTime> dataReferencia
    {
        get
        {
            return _dataReferencia;
        }
        set
        {
            ReportPropertyChanging("dataReferencia");
            _dataReferencia = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("dataReferencia");
        }
    }
    private Nullable<global::System.DateTime> _dataReferencia;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Boolean> capturaData
    {
        get
        {
            return _capturaData;
        }
        set
        {
            ReportPropertyChanging("capturaData");
            _capturaData = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("capturaData");
        }
    }
    private Nullable<global::System.Boolean> _capturaData;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Boolean> permite_parcelamento
    {
        get
        {
            return _permite_parcelamento;
        }
        set
        {
            ReportPropertyChanging("permite_parcelamento");
            _permite_parcelamento = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("permite_parcelamento");
        }
    }
    private Nullable<global::System.Boolean> _permite_parcelamento;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean creditoVenda
    {
        get
        {
            return _creditoVenda;
        }
        set
        {
            ReportPropertyChanging("creditoVenda");
            _creditoVenda = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("creditoVenda");
        }
    }
    private global::System.Boolean _creditoVenda;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean gerarCupomFiscal
    {
        get
        {
            return _gerarCupomFiscal;
        }
        set
        {
            ReportPropertyChanging("gerarCupomFiscal");
            _gerarCupomFiscal = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("gerarCupomFiscal");
        }
    }
    private global::System.Boolean _gerarCupomFiscal;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idTipoContaPessoa
    {
        get
        {
            return _idTipoContaPessoa;
        }
        set
        {
            ReportPropertyChanging("idTipoContaPessoa");
            _idTipoContaPessoa = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idTipoContaPessoa");
        }
    }
    private Nullable<global::System.Int32> _idTipoContaPessoa;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean creditarOutraOS
    {
        get
        {
            return _creditarOutraOS;
        }
        set
        {
            ReportPropertyChanging("creditarOutraOS");
            _creditarOutraOS = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("creditarOutraOS");
        }
    }
    private global::System.Boolean _creditarOutraOS;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idConfigTef
    {
        get
        {
            return _idConfigTef;
        }
        set
        {
            ReportPropertyChanging("idConfigTef");
            _idConfigTef = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idConfigTef");
        }
    }
    private Nullable<global::System.Int32> _idConfigTef;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
    [DataMember()]
    public global::System.Boolean creditoDevolucao
    {
        get
        {
            return _creditoDevolucao;
        }
        set
        {
            ReportPropertyChanging("creditoDevolucao");
            _creditoDevolucao = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("creditoDevolucao");
        }
    }
    private global::System.Boolean _creditoDevolucao;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Decimal> vTotTrib
    {
        get
        {
            return _vTotTrib;
        }
        set
        {
            ReportPropertyChanging("vTotTrib");
            _vTotTrib = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vTotTrib");
        }
    }
    private Nullable<global::System.Decimal> _vTotTrib;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember()]
    public Nullable<global::System.Int32> idDevices
    {
        get
        {
            return _idDevices;
        }
        set
        {
            ReportPropertyChanging("idDevices");
            _idDevices = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idDevices");
        }
    }
    private Nullable<global::System.Int32> _idDevices;

    #endregion
    #region Navigation Properties

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_ECF", "ECF")]
    public ECF ECF
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DAV_ECF", "ECF").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DAV_ECF", "ECF").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<ECF> ECFReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DAV_ECF", "ECF");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_DAV_ECF", "ECF", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Funcionarios", "Funcionarios")]
    public Funcionarios Funcionarios
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_DAV_Funcionarios", "Funcionarios").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_DAV_Funcionarios", "Funcionarios").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<Funcionarios> FuncionariosReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_DAV_Funcionarios", "Funcionarios");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_DAV_Funcionarios", "Funcionarios", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_SituacoesItens", "SituacoesItens")]
    public SituacoesItens SituacoesItens
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DAV_SituacoesItens", "SituacoesItens").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DAV_SituacoesItens", "SituacoesItens").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<SituacoesItens> SituacoesItensReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DAV_SituacoesItens", "SituacoesItens");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_DAV_SituacoesItens", "SituacoesItens", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_TipoDAV", "TipoDAV")]
    public TipoDAV TipoDAV
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDAV>("DadosModel.FK_DAV_TipoDAV", "TipoDAV").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDAV>("DadosModel.FK_DAV_TipoDAV", "TipoDAV").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<TipoDAV> TipoDAVReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoDAV>("DadosModel.FK_DAV_TipoDAV", "TipoDAV");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoDAV>("DadosModel.FK_DAV_TipoDAV", "TipoDAV", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_DAV", "ItensDAV")]
    public EntityCollection<ItensDAV> ItensDAV
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_DAV", "ItensDAV");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_DAV", "ItensDAV", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_FormaPagamento", "FormaPagamento")]
    public FormaPagamento FormaPagamento
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_DAV_FormaPagamento", "FormaPagamento").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_DAV_FormaPagamento", "FormaPagamento").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<FormaPagamento> FormaPagamentoReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_DAV_FormaPagamento", "FormaPagamento");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_DAV_FormaPagamento", "FormaPagamento", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Pessoa", "Pessoa")]
    public Pessoa Pessoa
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa", "Pessoa").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa", "Pessoa").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<Pessoa> PessoaReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa", "Pessoa");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa", "Pessoa", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Pessoa1", "Pessoa")]
    public Pessoa Pessoa1
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa1", "Pessoa").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa1", "Pessoa").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<Pessoa> Pessoa1Reference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa1", "Pessoa");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_DAV_Pessoa1", "Pessoa", value);
            }
        }
    }

    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMember()]
    [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Devices", "Devices")]
    public Devices Devices
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DAV_Devices", "Devices").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DAV_Devices", "Devices").Value = value;
        }
    }
    [BrowsableAttribute(false)]
    [DataMember()]
    public EntityReference<Devices> DevicesReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_DAV_Devices", "Devices");
        }
        set
        {
            if (value != null)
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_DAV_Devices", "Devices", value);
            }
        }
    }

    #endregion
    #region Metadata

    internal sealed class DAVMetadata
    {
        private DAVMetadata()
        {
        }

        public decimal acrescimo { get; set; }

        public decimal cancelamentoAcrescimo { get; set; }

        [Include]
        public Pessoa Pessoa { get; set; }

        [Include]
        public Pessoa Pessoa1 { get; set; }

        public Nullable<int> COO { get; set; }

        public DateTime dataInicioEmissao { get; set; }

        public decimal desconto { get; set; }

        public ECF ECF { get; set; }

        [Include]
        public Funcionarios Funcionarios { get; set; }

        public Nullable<int> idClientes { get; set; }

        public long idDAV { get; set; }

        public Nullable<int> idECF { get; set; }

        public int idSituacoesItens { get; set; }

        public Nullable<int> idVendedor { get; set; }

        [Include]
        public EntityCollection<ItensDAV> ItensDAV { get; set; }

        public string observacao { get; set; }

        public string ordemAplicacao { get; set; }

        [Include]
        public TipoDAV TipoDAV { get; set; }

        [Include]
        public SituacoesItens SituacoesItens { get; set; }

        public decimal subtotal { get; set; }

        [Required(ErrorMessage = "Tipo de Acrescimo é obrigatório")]
        public string tipoAcrescimo { get; set; }

        [Required(ErrorMessage = "Tipo de Desconto é obrigatório")]
        public string tipoDesconto { get; set; }

        public int validadeDias { get; set; }

        public decimal valorTotalLiquido { get; set; }
    }

    #endregion
}
}
