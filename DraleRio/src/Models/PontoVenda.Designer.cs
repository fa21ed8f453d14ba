using System;

namespace DraleRio.Models {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PontoVenda")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PontoVenda.PontoVendaMetadata))]
    public class PontoVenda : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new PontoVenda object.
        /// </summary>
        /// <param name="idPontoVenda">Initial value of the idPontoVenda property.</param>
        /// <param name="idECF">Initial value of the idECF property.</param>
        /// <param name="pathApp">Initial value of the pathApp property.</param>
        /// <param name="confirmaDocNoCupom">Initial value of the confirmaDocNoCupom property.</param>
        /// <param name="confirmaFecharVenda">Initial value of the confirmaFecharVenda property.</param>
        /// <param name="confirmaSemVendedor">Initial value of the confirmaSemVendedor property.</param>
        /// <param name="maximizar">Initial value of the maximizar property.</param>
        /// <param name="telaCheia">Initial value of the telaCheia property.</param>
        /// <param name="persisteVendaCurrent">Initial value of the persisteVendaCurrent property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="forcarEscolhaVendedorPrimeiro">Initial value of the forcarEscolhaVendedorPrimeiro property.</param>
        /// <param name="abrirPDVInicio">Initial value of the abrirPDVInicio property.</param>
        /// <param name="toleranciaFechamento">Initial value of the toleranciaFechamento property.</param>
        /// <param name="trocoFica">Initial value of the trocoFica property.</param>
        /// <param name="tipoPrecoProduto">Initial value of the tipoPrecoProduto property.</param>
        /// <param name="lancarDireto">Initial value of the LancarDireto property.</param>
        /// <param name="pathArquivosGerados">Initial value of the pathArquivosGerados property.</param>
        /// <param name="usarECFDefault">Initial value of the usarECFDefault property.</param>
        /// <param name="usarSQLite">Initial value of the usarSQLite property.</param>
        /// <param name="naoImprimirCozinha">Initial value of the naoImprimirCozinha property.</param>
        /// <param name="pedirMotivoCancelamento">Initial value of the pedirMotivoCancelamento property.</param>
        public static PontoVenda CreatePontoVenda(int idPontoVenda, int idECF, string pathApp, bool confirmaDocNoCupom, bool confirmaFecharVenda, bool confirmaSemVendedor, bool maximizar, bool telaCheia, bool persisteVendaCurrent, string descricao, bool forcarEscolhaVendedorPrimeiro, bool abrirPDVInicio, decimal toleranciaFechamento, decimal trocoFica, int tipoPrecoProduto, bool lancarDireto, string pathArquivosGerados, bool usarECFDefault, bool usarSQLite, bool naoImprimirCozinha, bool pedirMotivoCancelamento) {
            PontoVenda pontoVenda = new PontoVenda();
            pontoVenda.idPontoVenda = idPontoVenda;
            pontoVenda.idECF = idECF;
            pontoVenda.pathApp = pathApp;
            pontoVenda.confirmaDocNoCupom = confirmaDocNoCupom;
            pontoVenda.confirmaFecharVenda = confirmaFecharVenda;
            pontoVenda.confirmaSemVendedor = confirmaSemVendedor;
            pontoVenda.maximizar = maximizar;
            pontoVenda.telaCheia = telaCheia;
            pontoVenda.persisteVendaCurrent = persisteVendaCurrent;
            pontoVenda.descricao = descricao;
            pontoVenda.forcarEscolhaVendedorPrimeiro = forcarEscolhaVendedorPrimeiro;
            pontoVenda.abrirPDVInicio = abrirPDVInicio;
            pontoVenda.toleranciaFechamento = toleranciaFechamento;
            pontoVenda.trocoFica = trocoFica;
            pontoVenda.tipoPrecoProduto = tipoPrecoProduto;
            pontoVenda.LancarDireto = lancarDireto;
            pontoVenda.pathArquivosGerados = pathArquivosGerados;
            pontoVenda.usarECFDefault = usarECFDefault;
            pontoVenda.usarSQLite = usarSQLite;
            pontoVenda.naoImprimirCozinha = naoImprimirCozinha;
            pontoVenda.pedirMotivoCancelamento = pedirMotivoCancelamento;
            return pontoVenda;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idPontoVenda {
            get {
                return _idPontoVenda;
            }
            set {
                if (_idPontoVenda != value) {
                    this.ReportPropertyChanging("idPontoVenda");
                    this._idPontoVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idPontoVenda");
                }
            }
        }
        private int _idPontoVenda = default(int);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idECF {
            get {
                return _idECF;
            }
            set {
                this.ReportPropertyChanging("idECF");
                this._idECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idECF");
            }
        }
        private int _idECF = default(int);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathApp {
            get {
                return _pathApp;
            }
            set {
                this.ReportPropertyChanging("pathApp");
                this._pathApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("pathApp");
            }
        }
        private string _pathApp;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool confirmaDocNoCupom {
            get {
                return _confirmaDocNoCupom;
            }
            set {
                this.ReportPropertyChanging("confirmaDocNoCupom");
                this._confirmaDocNoCupom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("confirmaDocNoCupom");
            }
        }
        private bool _confirmaDocNoCupom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool confirmaFecharVenda {
            get {
                return _confirmaFecharVenda;
            }
            set {
                this.ReportPropertyChanging("confirmaFecharVenda");
                this._confirmaFecharVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("confirmaFecharVenda");
            }
        }
        private bool _confirmaFecharVenda;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool confirmaSemVendedor {
            get {
                return _confirmaSemVendedor;
            }
            set {
                this.ReportPropertyChanging("confirmaSemVendedor");
                this._confirmaSemVendedor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("confirmaSemVendedor");
            }
        }
        private bool _confirmaSemVendedor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool maximizar {
            get {
                return _maximizar;
            }
            set {
                this.ReportPropertyChanging("maximizar");
                this._maximizar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("maximizar");
            }
        }
        private bool _maximizar;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool telaCheia {
            get {
                return _telaCheia;
            }
            set {
                this.ReportPropertyChanging("telaCheia");
                this._telaCheia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("telaCheia");
            }
        }
        private bool _telaCheia;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool persisteVendaCurrent {
            get {
                return _persisteVendaCurrent;
            }
            set {
                this.ReportPropertyChanging("persisteVendaCurrent");
                this._persisteVendaCurrent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("persisteVendaCurrent");
            }
        }
        private bool _persisteVendaCurrent;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string md5 {
            get {
                return _md5;
            }
            set {
                this.ReportPropertyChanging("md5");
                this._md5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("md5");
            }
        }
        private string _md5;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool forcarEscolhaVendedorPrimeiro {
            get {
                return _forcarEscolhaVendedorPrimeiro;
            }
            set {
                this.ReportPropertyChanging("forcarEscolhaVendedorPrimeiro");
                this._forcarEscolhaVendedorPrimeiro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("forcarEscolhaVendedorPrimeiro");
            }
        }
        private bool _forcarEscolhaVendedorPrimeiro;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool abrirPDVInicio {
            get {
                return _abrirPDVInicio;
            }
            set {
                this.ReportPropertyChanging("abrirPDVInicio");
                this._abrirPDVInicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("abrirPDVInicio");
            }
        }
        private bool _abrirPDVInicio;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal toleranciaFechamento {
            get {
                return _toleranciaFechamento;
            }
            set {
                this.ReportPropertyChanging("toleranciaFechamento");
                this._toleranciaFechamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("toleranciaFechamento");
            }
        }
        private decimal _toleranciaFechamento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal trocoFica {
            get {
                return _trocoFica;
            }
            set {
                this.ReportPropertyChanging("trocoFica");
                this._trocoFica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("trocoFica");
            }
        }
        private decimal _trocoFica;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int tipoPrecoProduto {
            get {
                return _tipoPrecoProduto;
            }
            set {
                this.ReportPropertyChanging("tipoPrecoProduto");
                this._tipoPrecoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoPrecoProduto");
            }
        }
        private int _tipoPrecoProduto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LancarDireto {
            get {
                return _LancarDireto;
            }
            set {
                this.ReportPropertyChanging("LancarDireto");
                this._LancarDireto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LancarDireto");
            }
        }
        private bool _LancarDireto;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathArquivosGerados {
            get {
                return _pathArquivosGerados;
            }
            set {
                this.ReportPropertyChanging("pathArquivosGerados");
                this._pathArquivosGerados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("pathArquivosGerados");
            }
        }
        private string _pathArquivosGerados;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idFormaPagamento {
            get {
                return _idFormaPagamento;
            }
            set {
                this.ReportPropertyChanging("idFormaPagamento");
                this._idFormaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idFormaPagamento");
            }
        }
        private Nullable<int> _idFormaPagamento;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idNaturezaOperacaoNFE {
            get {
                return _idNaturezaOperacaoNFE;
            }
            set {
                this.ReportPropertyChanging("idNaturezaOperacaoNFE");
                this._idNaturezaOperacaoNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNaturezaOperacaoNFE");
            }
        }
        private Nullable<int> _idNaturezaOperacaoNFE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usarECFDefault {
            get {
                return _usarECFDefault;
            }
            set {
                this.ReportPropertyChanging("usarECFDefault");
                this._usarECFDefault = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("usarECFDefault");
            }
        }
        private bool _usarECFDefault;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idImpNaoFiscaisPadrao {
            get {
                return _idImpNaoFiscaisPadrao;
            }
            set {
                this.ReportPropertyChanging("idImpNaoFiscaisPadrao");
                this._idImpNaoFiscaisPadrao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idImpNaoFiscaisPadrao");
            }
        }
        private Nullable<int> _idImpNaoFiscaisPadrao;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuarioOperador {
            get {
                return _usuarioOperador;
            }
            set {
                this.ReportPropertyChanging("usuarioOperador");
                this._usuarioOperador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usuarioOperador");
            }
        }
        private string _usuarioOperador;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> serieNFE {
            get {
                return _serieNFE;
            }
            set {
                this.ReportPropertyChanging("serieNFE");
                this._serieNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("serieNFE");
            }
        }
        private Nullable<int> _serieNFE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> serieNFCe {
            get {
                return _serieNFCe;
            }
            set {
                this.ReportPropertyChanging("serieNFCe");
                this._serieNFCe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("serieNFCe");
            }
        }
        private Nullable<int> _serieNFCe;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usarSQLite {
            get {
                return _usarSQLite;
            }
            set {
                this.ReportPropertyChanging("usarSQLite");
                this._usarSQLite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("usarSQLite");
            }
        }
        private bool _usarSQLite;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ultimaSenha {
            get {
                return _ultimaSenha;
            }
            set {
                this.ReportPropertyChanging("ultimaSenha");
                this._ultimaSenha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ultimaSenha");
            }
        }
        private Nullable<int> _ultimaSenha;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltSenha {
            get {
                return _dataUltSenha;
            }
            set {
                this.ReportPropertyChanging("dataUltSenha");
                this._dataUltSenha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataUltSenha");
            }
        }
        private Nullable<global::System.DateTime> _dataUltSenha;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprimirCozinha {
            get {
                return _naoImprimirCozinha;
            }
            set {
                this.ReportPropertyChanging("naoImprimirCozinha");
                this._naoImprimirCozinha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("naoImprimirCozinha");
            }
        }
        private bool _naoImprimirCozinha;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idAcessoCuponsAju {
            get {
                return _idAcessoCuponsAju;
            }
            set {
                this.ReportPropertyChanging("idAcessoCuponsAju");
                this._idAcessoCuponsAju = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idAcessoCuponsAju");
            }
        }
        private Nullable<int> _idAcessoCuponsAju;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool pedirMotivoCancelamento {
            get {
                return _pedirMotivoCancelamento;
            }
            set {
                this.ReportPropertyChanging("pedirMotivoCancelamento");
                this._pedirMotivoCancelamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pedirMotivoCancelamento");
            }
        }
        private bool _pedirMotivoCancelamento;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosPontoVenda_PontoVenda", "ArquivosPontoVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ArquivosPontoVenda> ArquivosPontoVenda {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ArquivosPontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "ArquivosPontoVenda");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ArquivosPontoVenda>("DadosModel.FK_ArquivosPontoVenda_PontoVenda", "ArquivosPontoVenda", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_ECF", "ECF")]
        public ECF ECF {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PontoVenda_ECF", "ECF").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PontoVenda_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ECF> ECFReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_PontoVenda_ECF", "ECF");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_PontoVenda_ECF", "ECF", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PontoVenda_FormaPagamento", "FormaPagamento").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PontoVenda_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormaPagamento> FormaPagamentoReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_PontoVenda_FormaPagamento", "FormaPagamento");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_PontoVenda_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE")]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NaturezaOperacaoNFE> NaturezaOperacaoNFEReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<NaturezaOperacaoNFE>("DadosModel.FK_PontoVenda_NaturezaOperacaoNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_PontoVenda", "ProdutosBase")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosBase> ProdutosBase {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_PontoVenda", "ProdutosBase");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_PontoVenda", "ProdutosBase", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_AcessoCuponsAju", "AcessoCuponsAju")]
        public AcessoCuponsAju AcessoCuponsAju {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AcessoCuponsAju>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "AcessoCuponsAju").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AcessoCuponsAju>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "AcessoCuponsAju").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<AcessoCuponsAju> AcessoCuponsAjuReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AcessoCuponsAju>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "AcessoCuponsAju");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<AcessoCuponsAju>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "AcessoCuponsAju", value);
                }
            }
        }

        #endregion

        #region Nested Classes

        internal sealed class PontoVendaMetadata {

            private PontoVendaMetadata() {
            }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ECF ECF { get; set; }

            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }

            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Informe o Diretório da Aplicação")]
            public string pathApp { get; set; }

            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Informe o Diretório dos Arquivos Gerados")]
            public string pathArquivosGerados { get; set; }

            public int idECF { get; set; }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ArquivosPontoVenda ArquivosPontoVenda { get; set; }
        }

        #endregion

    }

    #endregion
}
