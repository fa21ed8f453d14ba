using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "BonusPessoa")]
    [DataContract(IsReference = true)]
    public partial class BonusPessoa : EntityObject
    {
        private int _idBonusPessoa;
        private Nullable<long> _cpf;
        private Nullable<long> _cnpj;
        private string _nome;
        private decimal _saldo;
        private decimal _totalDebitos;
        private decimal _totalCreditos;
        private string _obs;

        public static BonusPessoa CreateBonusPessoa(int idBonusPessoa, decimal saldo, decimal totalDebitos, decimal totalCreditos)
        {
            BonusPessoa bonusPessoa = new BonusPessoa();
            bonusPessoa.idBonusPessoa = idBonusPessoa;
            bonusPessoa.saldo = saldo;
            bonusPessoa.totalDebitos = totalDebitos;
            bonusPessoa.totalCreditos = totalCreditos;
            return bonusPessoa;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idBonusPessoa
        {
            get { return _idBonusPessoa; }
            set
            {
                if (_idBonusPessoa != value)
                {
                    ReportPropertyChanging("idBonusPessoa");
                    _idBonusPessoa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idBonusPessoa");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> cpf
        {
            get { return _cpf; }
            set
            {
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cpf");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> cnpj
        {
            get { return _cnpj; }
            set
            {
                ReportPropertyChanging("cnpj");
                _cnpj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cnpj");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal saldo
        {
            get { return _saldo; }
            set
            {
                ReportPropertyChanging("saldo");
                _saldo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal totalDebitos
        {
            get { return _totalDebitos; }
            set
            {
                ReportPropertyChanging("totalDebitos");
                _totalDebitos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDebitos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal totalCreditos
        {
            get { return _totalCreditos; }
            set
            {
                ReportPropertyChanging("totalCreditos");
                _totalCreditos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalCreditos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string obs
        {
            get { return _obs; }
            set
            {
                ReportPropertyChanging("obs");
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MovimentoBonusPessoa_BonusPessoa", "MovimentoBonusPessoa")]
        public EntityCollection<MovimentoBonusPessoa> MovimentoBonusPessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoBonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "MovimentoBonusPessoa");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoBonusPessoa>("DadosModel.FK_MovimentoBonusPessoa_BonusPessoa", "MovimentoBonusPessoa", value);
                }
            }
        }
    }

    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "CarteirasCedentes")]
    [DataContract(IsReference = true)]
    public partial class CarteirasCedentes : EntityObject
    {
        private int _idCarteirasCedentes;
        private string _descricao;
        private Nullable<int> _modalidade;
        private Nullable<int> _convenio;
        private Nullable<int> _nossoNumero;
        private string _carteira;
        private int _idBancos;

        public static CarteirasCedentes CreateCarteirasCedentes(int idCarteirasCedentes, int idBancos)
        {
            CarteirasCedentes carteirasCedentes = new CarteirasCedentes();
            carteirasCedentes.idCarteirasCedentes = idCarteirasCedentes;
            carteirasCedentes.idBancos = idBancos;
            return carteirasCedentes;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idCarteirasCedentes
        {
            get { return _idCarteirasCedentes; }
            set
            {
                if (_idCarteirasCedentes != value)
                {
                    ReportPropertyChanging("idCarteirasCedentes");
                    _idCarteirasCedentes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCarteirasCedentes");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> modalidade
        {
            get { return _modalidade; }
            set
            {
                ReportPropertyChanging("modalidade");
                _modalidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("modalidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> convenio
        {
            get { return _convenio; }
            set
            {
                ReportPropertyChanging("convenio");
                _convenio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("convenio");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> nossoNumero
        {
            get { return _nossoNumero; }
            set
            {
                ReportPropertyChanging("nossoNumero");
                _nossoNumero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nossoNumero");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string carteira
        {
            get { return _carteira; }
            set
            {
                ReportPropertyChanging("carteira");
                _carteira = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("carteira");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idBancos
        {
            get { return _idBancos; }
            set
            {
                ReportPropertyChanging("idBancos");
                _idBancos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBancos");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_CarteirasCedentes_Bancos", "Bancos")]
        public Bancos Bancos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_CarteirasCedentes_Bancos", "Bancos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_CarteirasCedentes_Bancos", "Bancos").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Bancos> BancosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_CarteirasCedentes_Bancos", "Bancos");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bancos>("DadosModel.FK_CarteirasCedentes_Bancos", "Bancos", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Cedentes_Bancos1", "Cedentes")]
        public EntityCollection<Cedentes> Cedentes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Bancos1", "Cedentes");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Bancos1", "Cedentes", value);
                }
            }
        }
    }

    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "CategoriaPagamento")]
    [DataContract(IsReference = true)]
    public partial class CategoriaPagamento : EntityObject
    {
        private int _idCategoriasPagamento;
        private string _descricao;
        private bool _usaParcelaMinima;
        private byte _maxParcelamento;
        private decimal _valorParcelaMinima;
        private decimal _descontoMinimo;
        private decimal _descontoMedio;
        private decimal _descontoMaximo;
        private string _condicoesParcelamento;

        public static CategoriaPagamento CreateCategoriaPagamento(int idCategoriasPagamento, string descricao, bool usaParcelaMinima, byte maxParcelamento, decimal valorParcelaMinima, decimal descontoMinimo, decimal descontoMedio, decimal descontoMaximo)
        {
            CategoriaPagamento categoriaPagamento = new CategoriaPagamento();
            categoriaPagamento.idCategoriasPagamento = idCategoriasPagamento;
            categoriaPagamento.descricao = descricao;
            categoriaPagamento.usaParcelaMinima = usaParcelaMinima;
            categoriaPagamento.maxParcelamento = maxParcelamento;
            categoriaPagamento.valorParcelaMinima = valorParcelaMinima;
            categoriaPagamento.descontoMinimo = descontoMinimo;
            categoriaPagamento.descontoMedio = descontoMedio;
            categoriaPagamento.descontoMaximo = descontoMaximo;
            return categoriaPagamento;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idCategoriasPagamento
        {
            get { return _idCategoriasPagamento; }
            set
            {
                if (_idCategoriasPagamento != value)
                {
                    ReportPropertyChanging("idCategoriasPagamento");
                    _idCategoriasPagamento = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCategoriasPagamento");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaParcelaMinima
        {
            get { return _usaParcelaMinima; }
            set
            {
                ReportPropertyChanging("usaParcelaMinima");
                _usaParcelaMinima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaParcelaMinima");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte maxParcelamento
        {
            get { return _maxParcelamento; }
            set
            {
                ReportPropertyChanging("maxParcelamento");
                _maxParcelamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maxParcelamento");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorParcelaMinima
        {
            get { return _valorParcelaMinima; }
            set
            {
                ReportPropertyChanging("valorParcelaMinima");
                _valorParcelaMinima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorParcelaMinima");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal descontoMinimo
        {
            get { return _descontoMinimo; }
            set
            {
                ReportPropertyChanging("descontoMinimo");
                _descontoMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMinimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal descontoMedio
        {
            get { return _descontoMedio; }
            set
            {
                ReportPropertyChanging("descontoMedio");
                _descontoMedio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMedio");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal descontoMaximo
        {
            get { return _descontoMaximo; }
            set
            {
                ReportPropertyChanging("descontoMaximo");
                _descontoMaximo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMaximo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string condicoesParcelamento
        {
            get { return _condicoesParcelamento; }
            set
            {
                ReportPropertyChanging("condicoesParcelamento");
                _condicoesParcelamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("condicoesParcelamento");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_CategoriaPagamento", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_CategoriaPagamento", "Produtos");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_CategoriaPagamento", "Produtos", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_CategoriaPagamento", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_CategoriaPagamento", "ItensDAV");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_CategoriaPagamento", "ItensDAV", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ParametrosGerais_CategoriaPagamento", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "ParametrosGerais");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_CategoriaPagamento", "ParametrosGerais", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_CategoriaPagamento", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_CategoriaPagamento", "ItensCupomFiscal");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_CategoriaPagamento", "ItensCupomFiscal", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensPreVenda_CategoriaPagamento", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "ItensPreVenda");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "ItensPreVenda", value);
                }
            }
        }
    }

    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "Categorias")]
    [DataContract(IsReference = true)]
    public partial class Categorias : EntityObject
    {
        private int _idCategorias;
        private string _descricao;
        private string _corFonte;
        private string _corFundo;
        private string _iduImg;
        private byte[] _imagem;

        public static Categorias CreateCategorias(int idCategorias, string descricao, string corFonte, string corFundo)
        {
            Categorias categorias = new Categorias();
            categorias.idCategorias = idCategorias;
            categorias.descricao = descricao;
            categorias.corFonte = corFonte;
            categorias.corFundo = corFundo;
            return categorias;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idCategorias
        {
            get { return _idCategorias; }
            set
            {
                if (_idCategorias != value)
                {
                    ReportPropertyChanging("idCategorias");
                    _idCategorias = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCategorias");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string corFonte
        {
            get { return _corFonte; }
            set
            {
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string corFundo
        {
            get { return _corFundo; }
            set
            {
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string iduImg
        {
            get { return _iduImg; }
            set
            {
                ReportPropertyChanging("iduImg");
                _iduImg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduImg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public byte[] imagem
        {
            get { return _imagem; }
            set
            {
                ReportPropertyChanging("imagem");
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ParametrosGerais_Categorias", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_Categorias", "ParametrosGerais");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_Categorias", "ParametrosGerais", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosINFO_Categorias", "ProdutosINFO")]
        public EntityCollection<ProdutosINFO> ProdutosINFO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosINFO>("DadosModel.FK_ProdutosINFO_Categorias", "ProdutosINFO");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosINFO>("DadosModel.FK_ProdutosINFO_Categorias", "ProdutosINFO", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Categorias", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Categorias", "Produtos");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Categorias", "Produtos", value);
                }
            }
        }
    }
}
