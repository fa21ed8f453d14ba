using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GarantiasProd")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(GarantiasProd.GarantiasProdMetadata))]
    public class GarantiasProd : EntityObject
    {
        #region Metodo de Fabrica
        
        /// <summary>
        /// Criar um novo objeto GarantiasProd.
        /// </summary>
        /// <param name="idGarantiasProd">Valor inicial da propriedade idGarantiasProd.</param>
        /// <param name="tempoDias">Valor inicial de propriedade de tempoDias.</param>
        /// <param name="inativa">Valor inicial da propriedade inativa.</param>
        public static GarantiasProd CreateGarantiasProd(global::System.Int32 idGarantiasProd, global::System.Decimal tempoDias, global::System.Boolean inativa)
        {
            GarantiasProd garantiasProd = new GarantiasProd();
            garantiasProd.idGarantiasProd = idGarantiasProd;
            garantiasProd.tempoDias = tempoDias;
            garantiasProd.inativa = inativa;
            return garantiasProd;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idGarantiasProd
        {
            get
            {
                return _idGarantiasProd;
            }
            set
            {
                if (_idGarantiasProd != value)
                {
                    ReportPropertyChanging("idGarantiasProd");
                    _idGarantiasProd = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idGarantiasProd");
                }
            }
        }
        private global::System.Int32 _idGarantiasProd;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao1
        {
            get
            {
                return _descricao1;
            }
            set
            {
                ReportPropertyChanging("descricao1");
                _descricao1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao1");
            }
        }
        private global::System.String _descricao1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao2
        {
            get
            {
                return _descricao2;
            }
            set
            {
                ReportPropertyChanging("descricao2");
                _descricao2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao2");
            }
        }
        private global::System.String _descricao2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal tempoDias
        {
            get
            {
                return _tempoDias;
            }
            set
            {
                ReportPropertyChanging("tempoDias");
                _tempoDias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoDias");
            }
        }
        private global::System.Decimal _tempoDias;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean inativa
        {
            get
            {
                return _inativa;
            }
            set
            {
                ReportPropertyChanging("inativa");
                _inativa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inativa");
            }
        }
        private global::System.Boolean _inativa;

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_GarantiasProd", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_GarantiasProd", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_GarantiasProd", "Produtos", value);
                }
            }
        }

        #endregion
    
        /// <summary>
        /// MetadataType attribute pointing to a "buddy class" that is used to add validation logic.
        /// </summary>
        internal sealed class GarantiasProdMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GarantiasProdMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="InfoBDE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InfoBDE : EntityObject
    {
        #region Metodo de Fabrica
        
        /// <summary>
        /// Criar um novo objeto InfoBDE.
        /// </summary>
        /// <param name="idInfoBDE">Valor inicial da propriedade idInfoBDE.</param>
        /// <param name="dataInicio">Valor inicial da propriedade dataInicio.</param>
        /// <param name="ok">Valor inicial da propriedade ok.</param>
        public static InfoBDE CreateInfoBDE(global::System.Int32 idInfoBDE, global::System.DateTime dataInicio, global::System.Boolean ok)
        {
            InfoBDE infoBDE = new InfoBDE();
            infoBDE.idInfoBDE = idInfoBDE;
            infoBDE.dataInicio = dataInicio;
            infoBDE.ok = ok;
            return infoBDE;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idInfoBDE
        {
            get
            {
                return _idInfoBDE;
            }
            set
            {
                if (_idInfoBDE != value)
                {
                    ReportPropertyChanging("idInfoBDE");
                    _idInfoBDE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idInfoBDE");
                }
            }
        }
        private global::System.Int32 _idInfoBDE;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInicio
        {
            get
            {
                return _dataInicio;
            }
            set
            {
                ReportPropertyChanging("dataInicio");
                _dataInicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicio");
            }
        }
        private global::System.DateTime _dataInicio;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFim
        {
            get
            {
                return _dataFim;
            }
            set
            {
                ReportPropertyChanging("dataFim");
                _dataFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFim");
            }
        }
        private Nullable<global::System.DateTime> _dataFim;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info1
        {
            get
            {
                return StructuralObject.GetValidValue(_info1);
            }
            set
            {
                ReportPropertyChanging("info1");
                _info1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info1");
            }
        }
        private global::System.Byte[] _info1;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info2
        {
            get
            {
                return StructuralObject.GetValidValue(_info2);
            }
            set
            {
                ReportPropertyChanging("info2");
                _info2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info2");
            }
        }
        private global::System.Byte[] _info2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info3
        {
            get
            {
                return StructuralObject.GetValidValue(_info3);
            }
            set
            {
                ReportPropertyChanging("info3");
                _info3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info3");
            }
        }
        private global::System.Byte[] _info3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info4
        {
            get
            {
                return StructuralObject.GetValidValue(_info4);
            }
            set
            {
                ReportPropertyChanging("info4");
                _info4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info4");
            }
        }
        private global::System.Byte[] _info4;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info5
        {
            get
            {
                return StructuralObject.GetValidValue(_info5);
            }
            set
            {
                ReportPropertyChanging("info5");
                _info5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info5");
            }
        }
        private global::System.Byte[] _info5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info6
        {
            get
            {
                return StructuralObject.GetValidValue(_info6);
            }
            set
            {
                ReportPropertyChanging("info6");
                _info6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info6");
            }
        }
        private global::System.Byte[] _info6;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info7
        {
            get
            {
                return StructuralObject.GetValidValue(_info7);
            }
            set
            {
                ReportPropertyChanging("info7");
                _info7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info7");
            }
        }
        private global::System.Byte[] _info7;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info8
        {
            get
            {
                return StructuralObject.GetValidValue(_info8);
            }
            set
            {
                ReportPropertyChanging("info8");
                _info8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info8");
            }
        }
        private global::System.Byte[] _info8;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info9
        {
            get
            {
                return StructuralObject.GetValidValue(_info9);
            }
            set
            {
                ReportPropertyChanging("info9");
                _info9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info9");
            }
        }
        private global::System.Byte[] _info9;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] info10
        {
            get
            {
                return StructuralObject.GetValidValue(_info10);
            }
            set
            {
                ReportPropertyChanging("info10");
                _info10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info10");
            }
        }
        private global::System.Byte[] _info10;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ok
        {
            get
            {
                return _ok;
            }
            set
            {
                ReportPropertyChanging("ok");
                _ok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ok");
            }
        }
        private global::System.Boolean _ok;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> valorInt
        {
            get
            {
                return _valorInt;
            }
            set
            {
                ReportPropertyChanging("valorInt");
                _valorInt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorInt");
            }
        }
        private Nullable<global::System.Int32> _valorInt;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> valorInt2
        {
            get
            {
                return _valorInt2;
            }
            set
            {
                ReportPropertyChanging("valorInt2");
                _valorInt2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorInt2");
            }
        }
        private Nullable<global::System.Int32> _valorInt2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private Nullable<global::System.Decimal> _valor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valor2
        {
            get
            {
                return _valor2;
            }
            set
            {
                ReportPropertyChanging("valor2");
                _valor2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor2");
            }
        }
        private Nullable<global::System.Decimal> _valor2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valor3
        {
            get
            {
                return _valor3;
            }
            set
            {
                ReportPropertyChanging("valor3");
                _valor3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor3");
            }
        }
        private Nullable<global::System.Decimal> _valor3;

        #endregion

    }
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Menu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Menu.MenuMetadata))]
    public class Menu : EntityObject
    {
        #region Metodo de Fabrica
        
        /// <summary>
        /// Criar um novo objeto de menu.
        /// </summary>
        /// <param name="idMenu">Valor inicial da propriedade idMenu.</param>
        /// <param name="descricao">Valor inicial de propriedade de descrição.</param>
        /// <param name="corFonte">Valor inicial da propriedade corFonte.</param>
        /// <param name="corFundo">Valor inicial da propriedade corFundo.</param>
        /// <param name="home">Valor inicial da propriedade home.</param>
        /// <param name="splash">Valor inicial de propriedade de respingo.</param>
        /// <param name="semana">Valor inicial da propriedade semana.</param>
        /// <param name="banner">Valor inicial da propriedade de banner.</param>
        /// <param name="outros">Valor inicial da propriedade outros.</param>
        /// <param name="outros2">Valor inicial da propriedade outros2.</param>
        /// <param name="outros3">Valor inicial da propriedade outros3.</param>
        /// <param name="flash">Valor inicial da propriedade flash.</param>
        /// <param name="tutorial">Valor inicial da propriedade tutorial.</param>
        public static Menu CreateMenu(global::System.Int32 idMenu, global::System.String descricao, global::System.String corFonte, global::System.String corFundo, global::System.Boolean home, global::System.Boolean splash, global::System.Boolean semana, global::System.Boolean banner, global::System.Boolean outros, global::System.Boolean outros2, global::System.Boolean outros3, global::System.Boolean flash, global::System.Boolean tutorial)
        {
            Menu menu = new Menu();
            menu.idMenu = idMenu;
            menu.descricao = descricao;
            menu.corFonte = corFonte;
            menu.corFundo = corFundo;
            menu.home = home;
            menu.splash = splash;
            menu.semana = semana;
            menu.banner = banner;
            menu.outros = outros;
            menu.outros2 = outros2;
            menu.outros3 = outros3;
            menu.flash = flash;
            menu.tutorial = tutorial;
            return menu;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMenu
        {
            get
            {
                return _idMenu;
            }
            set
            {
                if (_idMenu != value)
                {
                    ReportPropertyChanging("idMenu");
                    _idMenu = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMenu");
                }
            }
        }
        private global::System.Int32 _idMenu;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iduImg
        {
            get
            {
                return _iduImg;
            }
            set
            {
                ReportPropertyChanging("iduImg");
                _iduImg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduImg");
            }
        }
        private global::System.String _iduImg;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> exibirSite
        {
            get
            {
                return _exibirSite;
            }
            set
            {
                ReportPropertyChanging("exibirSite");
                _exibirSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirSite");
            }
        }
        private Nullable<global::System.Boolean> _exibirSite;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pathS3
        {
            get
            {
                return _pathS3;
            }
            set
            {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private global::System.String _pathS3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imagem
        {
            get
            {
                return StructuralObject.GetValidValue(_imagem);
            }
            set
            {
                ReportPropertyChanging("imagem");
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
            }
        }
        private global::System.Byte[] _imagem;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean home
        {
            get
            {
                return _home;
            }
            set
            {
                ReportPropertyChanging("home");
                _home = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("home");
            }
        }
        private global::System.Boolean _home;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean splash
        {
            get
            {
                return _splash;
            }
            set
            {
                ReportPropertyChanging("splash");
                _splash = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("splash");
            }
        }
        private global::System.Boolean _splash;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean semana
        {
            get
            {
                return _semana;
            }
            set
            {
                ReportPropertyChanging("semana");
                _semana = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("semana");
            }
        }
        private global::System.Boolean _semana;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean banner
        {
            get
            {
                return _banner;
            }
            set
            {
                ReportPropertyChanging("banner");
                _banner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("banner");
            }
        }
        private global::System.Boolean _banner;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean outros
        {
            get
            {
                return _outros;
            }
            set
            {
                ReportPropertyChanging("outros");
                _outros = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outros");
            }
        }
        private global::System.Boolean _outros;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean outros2
        {
            get
            {
                return _outros2;
            }
            set
            {
                ReportPropertyChanging("outros2");
                _outros2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outros2");
            }
        }
        private global::System.Boolean _outros2;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean outros3
        {
            get
            {
                return _outros3;
            }
            set
            {
                ReportPropertyChanging("outros3");
                _outros3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("outros3");
            }
        }
        private global::System.Boolean _outros3;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean flash
        {
            get
            {
                return _flash;
            }
            set
            {
                ReportPropertyChanging("flash");
                _flash = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flash");
            }
        }
        private global::System.Boolean _flash;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean tutorial
        {
            get
            {
                return _tutorial;
            }
            set
            {
                ReportPropertyChanging("tutorial");
                _tutorial = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tutorial");
            }
        }
        private global::System.Boolean _tutorial;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String acao
        {
            get
            {
                return _acao;
            }
            set
            {
                ReportPropertyChanging("acao");
                _acao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("acao");
            }
        }
        private global::System.String _acao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("valor");
            }
        }
        private global::System.String _valor;

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Menu", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Menu", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Menu", "Produtos", value);
                }
            }
        }

        #endregion
    
        /// <summary>
        /// MetadataType attribute pointing to a "buddy class" that is used to add validation logic.
        /// </summary>
        internal sealed class MenuMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private MenuMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Motoristas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(Motoristas.MotoristasMetadata))]
    public class Motoristas : EntityObject
    {
        #region Metodo de Fabrica
        
        /// <summary>
        /// Criar um novo objeto Motoristas.
        /// </summary>
        /// <param name="idMotoristas">Valor inicial da propriedade idMotoristas.</param>
        /// <param name="inativo">Valor inicial da propriedade inativo.</param>
        public static Motoristas CreateMotoristas(global::System.Int32 idMotoristas, global::System.Boolean inativo)
        {
            Motoristas motoristas = new Motoristas();
            motoristas.idMotoristas = idMotoristas;
            motoristas.inativo = inativo;
            return motoristas;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMotoristas
        {
            get
            {
                return _idMotoristas;
            }
            set
            {
                if (_idMotoristas != value)
                {
                    ReportPropertyChanging("idMotoristas");
                    _idMotoristas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMotoristas");
                }
            }
        }
        private global::System.Int32 _idMotoristas;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean inativo
        {
            get
            {
                return _inativo;
            }
            set
            {
                ReportPropertyChanging("inativo");
                _inativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inativo");
            }
        }
        private global::System.Boolean _inativo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String rntrc
        {
            get
            {
                return _rntrc;
            }
            set
            {
                ReportPropertyChanging("rntrc");
                _rntrc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rntrc");
            }
        }
        private global::System.String _rntrc;

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Motoristas", "Cte")]
        public EntityCollection<Cte> Cte
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Motoristas", "Cte");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Motoristas", "Cte", value);
                }
            }
        }

        #endregion
    
        /// <summary>
        /// MetadataType attribute pointing to a "buddy class" that is used to add validation logic.
        /// </summary>
        internal sealed class MotoristasMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private MotoristasMetadata()
            {
            }
        }
    }
    #endregion
}
