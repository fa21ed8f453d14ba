/*
 * Defines the MenuSistema entity in the "DadosModel" Entity Framework model. It links to one
 * Modulo through FK_MenuSistema_Modulo and to many MenuSistemaPerfil rows through
 * FK_MenuSistemaPerfil_MenuSistema. Scalar setters follow the usual sequence: Changing hook,
 * tracker report, SetValidValue, tracker report, Changed hook. The navigation properties go
 * through the RelationshipManager, and the related-end names used here are the same ones
 * MenuSistemaPerfil uses for the other side of the shared relationship. Unlike MensagemHome, this
 * entity has no validation metadata class.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace DraleRio.Models
{
    
    [EdmEntityType(NamespaceName="DadosModel", Name="MenuSistema")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class MenuSistema : EntityObject
    {
        #region FactoryMethods
        /// <summary>
        /// Takes all eleven non-nullable properties. tituloReduzido, the tipoObjeto fields and
        /// descricao stay null until they are set. Each assignment in the initializer runs the
        /// property's setter, so a null titulo, icone, corFonte or corIcone throws a
        /// ConstraintException.
        /// </summary>
        public static MenuSistema CreateMenuSistema(int idMenuSistema, string titulo, string icone, string corFonte, string corIcone, int grupo, bool grupoAberto, bool tituloMenu, bool sempreAberto, int ordem, short idModulo)
        {
            return new MenuSistema { idMenuSistema = idMenuSistema, titulo = titulo, icone = icone, corFonte = corFonte, corIcone = corIcone, grupo = grupo, grupoAberto = grupoAberto, tituloMenu = tituloMenu, sempreAberto = sempreAberto, ordem = ordem, idModulo = idModulo };
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idMenuSistema
        {
            get
            {
                return _idMenuSistema;
            }
            set
            {
                // Only the key setter skips identical values. With a fresh object,
                // CreateMenuSistema(0, ...) leaves the key at 0 without any report, while
                // CreateMenuSistema(7, ...) reports a single change from 0 to 7.
                if (_idMenuSistema != value)
                {
                    OnidMenuSistemaChanging(value);
                    ReportPropertyChanging("idMenuSistema");
                    _idMenuSistema = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMenuSistema");
                    OnidMenuSistemaChanged();
                }
            }
        }
        private int _idMenuSistema;
        partial void OnidMenuSistemaChanging(int value);
        partial void OnidMenuSistemaChanged();
        
        /// <summary>
        /// Required string; IsNullable=false here matches the false passed to SetValidValue below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string titulo
        {
            get
            {
                return _titulo;
            }
            set
            {
                OntituloChanging(value);
                ReportPropertyChanging("titulo");
                // With false, a null value throws before the field is assigned, so a rejected
                // value never leaves the entity half-updated.
                _titulo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("titulo");
                OntituloChanged();
            }
        }
        private string _titulo;
        partial void OntituloChanging(string value);
        partial void OntituloChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string icone
        {
            get
            {
                return _icone;
            }
            set
            {
                OniconeChanging(value);
                ReportPropertyChanging("icone");
                _icone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("icone");
                OniconeChanged();
            }
        }
        private string _icone;
        partial void OniconeChanging(string value);
        partial void OniconeChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private string _corFonte;
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        
        /// <summary>
        /// Non-nullable like titulo. It is the last required string property in this entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corIcone
        {
            get
            {
                return _corIcone;
            }
            set
            {
                OncorIconeChanging(value);
                ReportPropertyChanging("corIcone");
                _corIcone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corIcone");
                OncorIconeChanged();
            }
        }
        private string _corIcone;
        partial void OncorIconeChanging(string value);
        partial void OncorIconeChanged();
        
        /// <summary>
        /// First of the optional strings. The setter passes true, so null is stored as is.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tituloReduzido
        {
            get
            {
                return _tituloReduzido;
            }
            set
            {
                OntituloReduzidoChanging(value);
                ReportPropertyChanging("tituloReduzido");
                _tituloReduzido = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tituloReduzido");
                OntituloReduzidoChanged();
            }
        }
        private string _tituloReduzido;
        partial void OntituloReduzidoChanging(string value);
        partial void OntituloReduzidoChanged();
        
        /// <summary>
        /// Same nullable pattern as tituloReduzido. The three properties that follow differ only in
        /// name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tipoObjeto
        {
            get
            {
                return _tipoObjeto;
            }
            set
            {
                OntipoObjetoChanging(value);
                ReportPropertyChanging("tipoObjeto");
                _tipoObjeto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoObjeto");
                OntipoObjetoChanged();
            }
        }
        private string _tipoObjeto;
        partial void OntipoObjetoChanging(string value);
        partial void OntipoObjetoChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tipoObjetoAndroid
        {
            get
            {
                return _tipoObjetoAndroid;
            }
            set
            {
                OntipoObjetoAndroidChanging(value);
                ReportPropertyChanging("tipoObjetoAndroid");
                _tipoObjetoAndroid = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoObjetoAndroid");
                OntipoObjetoAndroidChanged();
            }
        }
        private string _tipoObjetoAndroid;
        partial void OntipoObjetoAndroidChanging(string value);
        partial void OntipoObjetoAndroidChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tipoObjetoIOS
        {
            get
            {
                return _tipoObjetoIOS;
            }
            set
            {
                OntipoObjetoIOSChanging(value);
                ReportPropertyChanging("tipoObjetoIOS");
                _tipoObjetoIOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoObjetoIOS");
                OntipoObjetoIOSChanged();
            }
        }
        private string _tipoObjetoIOS;
        partial void OntipoObjetoIOSChanging(string value);
        partial void OntipoObjetoIOSChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tipoObjetoGenerico
        {
            get
            {
                return _tipoObjetoGenerico;
            }
            set
            {
                OntipoObjetoGenericoChanging(value);
                ReportPropertyChanging("tipoObjetoGenerico");
                _tipoObjetoGenerico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoObjetoGenerico");
                OntipoObjetoGenericoChanged();
            }
        }
        private string _tipoObjetoGenerico;
        partial void OntipoObjetoGenericoChanging(string value);
        partial void OntipoObjetoGenericoChanged();
        
        /// <summary>
        /// Optional string; it is not among the factory parameters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        
        /// <summary>
        /// Non-nullable int. For value types SetValidValue returns the value unchanged, so this
        /// setter never rejects a value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int grupo
        {
            get
            {
                return _grupo;
            }
            set
            {
                OngrupoChanging(value);
                ReportPropertyChanging("grupo");
                _grupo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("grupo");
                OngrupoChanged();
            }
        }
        private int _grupo;
        partial void OngrupoChanging(int value);
        partial void OngrupoChanged();
        
        /// <summary>
        /// Non-nullable flag. The factory requires it, so new instances never rely on the false
        /// default without the caller choosing it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool grupoAberto
        {
            get
            {
                return _grupoAberto;
            }
            set
            {
                OngrupoAbertoChanging(value);
                ReportPropertyChanging("grupoAberto");
                _grupoAberto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("grupoAberto");
                OngrupoAbertoChanged();
            }
        }
        private bool _grupoAberto;
        partial void OngrupoAbertoChanging(bool value);
        partial void OngrupoAbertoChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool tituloMenu
        {
            get
            {
                return _tituloMenu;
            }
            set
            {
                OntituloMenuChanging(value);
                ReportPropertyChanging("tituloMenu");
                _tituloMenu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tituloMenu");
                OntituloMenuChanged();
            }
        }
        private bool _tituloMenu;
        partial void OntituloMenuChanging(bool value);
        partial void OntituloMenuChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool sempreAberto
        {
            get
            {
                return _sempreAberto;
            }
            set
            {
                OnsempreAbertoChanging(value);
                ReportPropertyChanging("sempreAberto");
                _sempreAberto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sempreAberto");
                OnsempreAbertoChanged();
            }
        }
        private bool _sempreAberto;
        partial void OnsempreAbertoChanging(bool value);
        partial void OnsempreAbertoChanged();
        
        /// <summary>
        /// Plain int with no range check; negative or duplicate values are stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ordem
        {
            get
            {
                return _ordem;
            }
            set
            {
                OnordemChanging(value);
                ReportPropertyChanging("ordem");
                _ordem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ordem");
                OnordemChanged();
            }
        }
        private int _ordem;
        partial void OnordemChanging(int value);
        partial void OnordemChanged();
        
        /// <summary>
        /// A 16-bit value, so anything assigned must fit in a short. The factory takes it as a
        /// short as well.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short idModulo
        {
            get
            {
                return _idModulo;
            }
            set
            {
                OnidModuloChanging(value);
                ReportPropertyChanging("idModulo");
                _idModulo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModulo");
                OnidModuloChanged();
            }
        }
        private short _idModulo;
        partial void OnidModuloChanging(short value);
        partial void OnidModuloChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Resolves the single Modulo end of FK_MenuSistema_Modulo through the RelationshipManager.
        /// Its XmlIgnore and SoapIgnore attributes keep it out of XML and SOAP output, while
        /// DataMember keeps it in data contracts.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MenuSistema_Modulo", "Modulo")]
        public Modulo Modulo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_MenuSistema_Modulo", "Modulo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_MenuSistema_Modulo", "Modulo").Value = value;
            }
        }
        
        /// <summary>
        /// The reference object for the same relationship, used to check or load the related
        /// Modulo. Setting null is ignored.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Modulo> ModuloReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modulo>("DadosModel.FK_MenuSistema_Modulo", "Modulo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Modulo>("DadosModel.FK_MenuSistema_Modulo", "Modulo", value);
                }
            }
        }
        
        /// <summary>
        /// The many end of FK_MenuSistemaPerfil_MenuSistema. It uses the same relationship name as
        /// MenuSistemaPerfil.MenuSistema, so the relationship manager keeps the collection and the
        /// reference in step.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MenuSistemaPerfil_MenuSistema", "MenuSistemaPerfil")]
        public EntityCollection<MenuSistemaPerfil> MenuSistemaPerfil
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MenuSistemaPerfil>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistemaPerfil");
            }
            set
            {
                // Null is ignored. A non-null collection goes to InitializeRelatedCollection,
                // which attaches it as this entity's related collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MenuSistemaPerfil>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistemaPerfil", value);
                }
            }
        }

        #endregion
    }
}
