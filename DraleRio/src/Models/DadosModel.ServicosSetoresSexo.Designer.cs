using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ServicosOrdemServicoGenerica")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ServicosOrdemServicoGenerica : EntityObject
    {
        private const string RelacaoOrdemServicoGenerica = "DadosModel.FK_ServicosOrdemServicoGenerica_OrdemServicoGenerica";
        private const string RelacaoServicosOS = "DadosModel.FK_ServicosOrdemServicoGenerica_ServicosOS";
        private const string RelacaoDevices = "DadosModel.FK_ServicosOrdemServicoGenerica_Devices";

        private int _idServicosOrdemServicoGenerica;
        private int _idOrdemServicoGenerica;
        private string _descricao;
        private decimal _quantidade;
        private decimal _valorUnitario;
        private string _descricaoOcorrencia;
        private decimal _valorTotal;
        private int _idServicosOS;
        private string _usuario;
        private Nullable<int> _idDevices;

        public static ServicosOrdemServicoGenerica CreateServicosOrdemServicoGenerica(int idServicosOrdemServicoGenerica, int idOrdemServicoGenerica, decimal quantidade, decimal valorUnitario, decimal valorTotal, int idServicosOS)
        {
            ServicosOrdemServicoGenerica servicosOrdemServicoGenerica = new ServicosOrdemServicoGenerica();
            servicosOrdemServicoGenerica.idServicosOrdemServicoGenerica = idServicosOrdemServicoGenerica;
            servicosOrdemServicoGenerica.idOrdemServicoGenerica = idOrdemServicoGenerica;
            servicosOrdemServicoGenerica.quantidade = quantidade;
            servicosOrdemServicoGenerica.valorUnitario = valorUnitario;
            servicosOrdemServicoGenerica.valorTotal = valorTotal;
            servicosOrdemServicoGenerica.idServicosOS = idServicosOS;
            return servicosOrdemServicoGenerica;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idServicosOrdemServicoGenerica
        {
            get { return _idServicosOrdemServicoGenerica; }
            set
            {
                if (_idServicosOrdemServicoGenerica != value)
                {
                    ReportPropertyChanging("idServicosOrdemServicoGenerica");
                    _idServicosOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idServicosOrdemServicoGenerica");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idOrdemServicoGenerica
        {
            get { return _idOrdemServicoGenerica; }
            set
            {
                ReportPropertyChanging("idOrdemServicoGenerica");
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal quantidade
        {
            get { return _quantidade; }
            set
            {
                ReportPropertyChanging("quantidade");
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorUnitario
        {
            get { return _valorUnitario; }
            set
            {
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoOcorrencia
        {
            get { return _descricaoOcorrencia; }
            set
            {
                ReportPropertyChanging("descricaoOcorrencia");
                _descricaoOcorrencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrencia");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorTotal
        {
            get { return _valorTotal; }
            set
            {
                ReportPropertyChanging("valorTotal");
                _valorTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idServicosOS
        {
            get { return _idServicosOS; }
            set
            {
                ReportPropertyChanging("idServicosOS");
                _idServicosOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idServicosOS");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuario
        {
            get { return _usuario; }
            set
            {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idDevices
        {
            get { return _idDevices; }
            set
            {
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get { return OrdemServicoGenericaReference.Value; }
            set { OrdemServicoGenericaReference.Value = value; }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServicoGenerica_ServicosOS", "ServicosOS")]
        public ServicosOS ServicosOS
        {
            get { return ServicosOSReference.Value; }
            set { ServicosOSReference.Value = value; }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ServicosOS> ServicosOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServicosOS>(RelacaoServicosOS, "ServicosOS");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServicosOS>(RelacaoServicosOS, "ServicosOS", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServicoGenerica_Devices", "Devices")]
        public Devices Devices
        {
            get { return DevicesReference.Value; }
            set { DevicesReference.Value = value; }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>(RelacaoDevices, "Devices");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>(RelacaoDevices, "Devices", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ServicosOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ServicosOS : EntityObject
    {
        private const string RelacaoServicosOrdemServico = "DadosModel.FK_ServicosOrdemServico_ServicosOS";
        private const string RelacaoServicosOrdemServicoGenerica = "DadosModel.FK_ServicosOrdemServicoGenerica_ServicosOS";

        private int _idServicosOS;
        private string _descricao;
        private decimal _valor;

        public static ServicosOS CreateServicosOS(int idServicosOS, string descricao, decimal valor)
        {
            ServicosOS servicosOS = new ServicosOS();
            servicosOS.idServicosOS = idServicosOS;
            servicosOS.descricao = descricao;
            servicosOS.valor = valor;
            return servicosOS;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idServicosOS
        {
            get { return _idServicosOS; }
            set
            {
                if (_idServicosOS != value)
                {
                    ReportPropertyChanging("idServicosOS");
                    _idServicosOS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idServicosOS");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor
        {
            get { return _valor; }
            set
            {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServico_ServicosOS", "ServicosOrdemServico")]
        public EntityCollection<ServicosOrdemServico> ServicosOrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServicosOrdemServico>(RelacaoServicosOrdemServico, "ServicosOrdemServico");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServicosOrdemServico>(RelacaoServicosOrdemServico, "ServicosOrdemServico", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServicoGenerica_ServicosOS", "ServicosOrdemServicoGenerica")]
        public EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ServicosOrdemServicoGenerica>(RelacaoServicosOrdemServicoGenerica, "ServicosOrdemServicoGenerica");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ServicosOrdemServicoGenerica>(RelacaoServicosOrdemServicoGenerica, "ServicosOrdemServicoGenerica", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Setores")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Setores : EntityObject
    {
        private const string RelacaoFuncionarios = "DadosModel.FK_Funcionarios_Setores";

        private int _idSetores;
        private string _descricao;
        private Nullable<decimal> _porcentagem;

        public static Setores CreateSetores(int idSetores)
        {
            Setores setores = new Setores();
            setores.idSetores = idSetores;
            return setores;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSetores
        {
            get { return _idSetores; }
            set
            {
                if (_idSetores != value)
                {
                    ReportPropertyChanging("idSetores");
                    _idSetores = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSetores");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> porcentagem
        {
            get { return _porcentagem; }
            set
            {
                ReportPropertyChanging("porcentagem");
                _porcentagem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("porcentagem");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Setores", "Funcionarios")]
        public EntityCollection<Funcionarios> Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Funcionarios>(RelacaoFuncionarios, "Funcionarios");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Funcionarios>(RelacaoFuncionarios, "Funcionarios", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Sexo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Sexo : EntityObject
    {
        private const string RelacaoPessoaFisica = "DadosModel.FK_PessoaFisica_sexo";

        private int _codigoSexo;
        private string _nome;

        public static Sexo CreateSexo(int codigoSexo)
        {
            Sexo sexo = new Sexo();
            sexo.codigoSexo = codigoSexo;
            return sexo;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int codigoSexo
        {
            get { return _codigoSexo; }
            set
            {
                if (_codigoSexo != value)
                {
                    ReportPropertyChanging("codigoSexo");
                    _codigoSexo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoSexo");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome
        {
            get { return _nome; }
            set
            {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_sexo", "PessoaFisica")]
        public EntityCollection<PessoaFisica> PessoaFisica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaFisica>(RelacaoPessoaFisica, "PessoaFisica");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaFisica>(RelacaoPessoaFisica, "PessoaFisica", value);
                }
            }
        }
    }
}
