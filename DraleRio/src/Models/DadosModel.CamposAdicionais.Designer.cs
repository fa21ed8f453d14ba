using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities

    public partial class Categorias {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> exibirSite {
            get {
                return _exibirSite;
            }
            set {
                ReportPropertyChanging("exibirSite");
                _exibirSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirSite");
            }
        }
        private Nullable<bool> _exibirSite;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private string _pathS3;

        #endregion
    }

    public partial class CupomFiscalVenda {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool app {
            get {
                return _app;
            }
            set {
                ReportPropertyChanging("app");
                _app = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("app");
            }
        }
        private bool _app;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string comentarioSMS {
            get {
                return _comentarioSMS;
            }
            set {
                ReportPropertyChanging("comentarioSMS");
                _comentarioSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("comentarioSMS");
            }
        }
        private string _comentarioSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string dddTel {
            get {
                return _dddTel;
            }
            set {
                ReportPropertyChanging("dddTel");
                _dddTel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dddTel");
            }
        }
        private string _dddTel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduVendaModificada {
            get {
                return _iduVendaModificada;
            }
            set {
                ReportPropertyChanging("iduVendaModificada");
                _iduVendaModificada = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduVendaModificada");
            }
        }
        private string _iduVendaModificada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> notaSMS {
            get {
                return _notaSMS;
            }
            set {
                ReportPropertyChanging("notaSMS");
                _notaSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("notaSMS");
            }
        }
        private Nullable<int> _notaSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numContaCliente {
            get {
                return _numContaCliente;
            }
            set {
                ReportPropertyChanging("numContaCliente");
                _numContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numContaCliente");
            }
        }
        private Nullable<int> _numContaCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tel {
            get {
                return _tel;
            }
            set {
                ReportPropertyChanging("tel");
                _tel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tel");
            }
        }
        private string _tel;

        #endregion
    }

    public partial class DAV {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool bloqueado {
            get {
                return _bloqueado;
            }
            set {
                ReportPropertyChanging("bloqueado");
                _bloqueado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloqueado");
            }
        }
        private bool _bloqueado;

        #endregion
    }

    public partial class Departamentos {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> exibirSite {
            get {
                return _exibirSite;
            }
            set {
                ReportPropertyChanging("exibirSite");
                _exibirSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirSite");
            }
        }
        private Nullable<bool> _exibirSite;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private string _pathS3;

        #endregion
    }

    public partial class Devices {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numeroContaCliente {
            get {
                return _numeroContaCliente;
            }
            set {
                ReportPropertyChanging("numeroContaCliente");
                _numeroContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroContaCliente");
            }
        }
        private Nullable<int> _numeroContaCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string versaoTesteDll {
            get {
                return _versaoTesteDll;
            }
            set {
                ReportPropertyChanging("versaoTesteDll");
                _versaoTesteDll = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoTesteDll");
            }
        }
        private string _versaoTesteDll;

        #endregion
    }

    public partial class DuplicatasNFE {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> particular {
            get {
                return _particular;
            }
            set {
                ReportPropertyChanging("particular");
                _particular = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("particular");
            }
        }
        private Nullable<bool> _particular;

        #endregion
    }

    public partial class EmpresaSinc {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool copiarNotaDestino {
            get {
                return _copiarNotaDestino;
            }
            set {
                ReportPropertyChanging("copiarNotaDestino");
                _copiarNotaDestino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("copiarNotaDestino");
            }
        }
        private bool _copiarNotaDestino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string docEmpresa {
            get {
                return _docEmpresa;
            }
            set {
                ReportPropertyChanging("docEmpresa");
                _docEmpresa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("docEmpresa");
            }
        }
        private string _docEmpresa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool importarNotaDestino {
            get {
                return _importarNotaDestino;
            }
            set {
                ReportPropertyChanging("importarNotaDestino");
                _importarNotaDestino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importarNotaDestino");
            }
        }
        private bool _importarNotaDestino;

        #endregion
    }

    public partial class Fabricantes {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> exibirSite {
            get {
                return _exibirSite;
            }
            set {
                ReportPropertyChanging("exibirSite");
                _exibirSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirSite");
            }
        }
        private Nullable<bool> _exibirSite;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private string _pathS3;

        #endregion
    }

    public partial class ItensNFE {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CNPJFab {
            get {
                return _CNPJFab;
            }
            set {
                ReportPropertyChanging("CNPJFab");
                _CNPJFab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJFab");
            }
        }
        private string _CNPJFab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cBenef {
            get {
                return _cBenef;
            }
            set {
                ReportPropertyChanging("cBenef");
                _cBenef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cBenef");
            }
        }
        private string _cBenef;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codProdAnp {
            get {
                return _codProdAnp;
            }
            set {
                ReportPropertyChanging("codProdAnp");
                _codProdAnp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProdAnp");
            }
        }
        private string _codProdAnp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool combustivel {
            get {
                return _combustivel;
            }
            set {
                ReportPropertyChanging("combustivel");
                _combustivel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("combustivel");
            }
        }
        private bool _combustivel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descProdAnp {
            get {
                return _descProdAnp;
            }
            set {
                ReportPropertyChanging("descProdAnp");
                _descProdAnp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descProdAnp");
            }
        }
        private string _descProdAnp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string indEscala {
            get {
                return _indEscala;
            }
            set {
                ReportPropertyChanging("indEscala");
                _indEscala = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("indEscala");
            }
        }
        private string _indEscala;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pFCP {
            get {
                return _pFCP;
            }
            set {
                ReportPropertyChanging("pFCP");
                _pFCP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pFCP");
            }
        }
        private Nullable<decimal> _pFCP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pFCPST {
            get {
                return _pFCPST;
            }
            set {
                ReportPropertyChanging("pFCPST");
                _pFCPST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pFCPST");
            }
        }
        private Nullable<decimal> _pFCPST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pFCPSTRet {
            get {
                return _pFCPSTRet;
            }
            set {
                ReportPropertyChanging("pFCPSTRet");
                _pFCPSTRet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pFCPSTRet");
            }
        }
        private Nullable<decimal> _pFCPSTRet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pICMSEfet {
            get {
                return _pICMSEfet;
            }
            set {
                ReportPropertyChanging("pICMSEfet");
                _pICMSEfet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pICMSEfet");
            }
        }
        private Nullable<decimal> _pICMSEfet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pRedBCEfet {
            get {
                return _pRedBCEfet;
            }
            set {
                ReportPropertyChanging("pRedBCEfet");
                _pRedBCEfet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pRedBCEfet");
            }
        }
        private Nullable<decimal> _pRedBCEfet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pST {
            get {
                return _pST;
            }
            set {
                ReportPropertyChanging("pST");
                _pST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pST");
            }
        }
        private Nullable<decimal> _pST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string rastroCAgreg {
            get {
                return _rastroCAgreg;
            }
            set {
                ReportPropertyChanging("rastroCAgreg");
                _rastroCAgreg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rastroCAgreg");
            }
        }
        private string _rastroCAgreg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string rastroDFab {
            get {
                return _rastroDFab;
            }
            set {
                ReportPropertyChanging("rastroDFab");
                _rastroDFab = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rastroDFab");
            }
        }
        private string _rastroDFab;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string rastroDVal {
            get {
                return _rastroDVal;
            }
            set {
                ReportPropertyChanging("rastroDVal");
                _rastroDVal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rastroDVal");
            }
        }
        private string _rastroDVal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string rastroNLote {
            get {
                return _rastroNLote;
            }
            set {
                ReportPropertyChanging("rastroNLote");
                _rastroNLote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rastroNLote");
            }
        }
        private string _rastroNLote;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string rastroQLote {
            get {
                return _rastroQLote;
            }
            set {
                ReportPropertyChanging("rastroQLote");
                _rastroQLote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rastroQLote");
            }
        }
        private string _rastroQLote;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ufProdAnp {
            get {
                return _ufProdAnp;
            }
            set {
                ReportPropertyChanging("ufProdAnp");
                _ufProdAnp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufProdAnp");
            }
        }
        private string _ufProdAnp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vBCEfet {
            get {
                return _vBCEfet;
            }
            set {
                ReportPropertyChanging("vBCEfet");
                _vBCEfet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vBCEfet");
            }
        }
        private Nullable<decimal> _vBCEfet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vBCFCP {
            get {
                return _vBCFCP;
            }
            set {
                ReportPropertyChanging("vBCFCP");
                _vBCFCP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vBCFCP");
            }
        }
        private Nullable<decimal> _vBCFCP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vBCFCPST {
            get {
                return _vBCFCPST;
            }
            set {
                ReportPropertyChanging("vBCFCPST");
                _vBCFCPST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vBCFCPST");
            }
        }
        private Nullable<decimal> _vBCFCPST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vBCFCPSTRet {
            get {
                return _vBCFCPSTRet;
            }
            set {
                ReportPropertyChanging("vBCFCPSTRet");
                _vBCFCPSTRet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vBCFCPSTRet");
            }
        }
        private Nullable<decimal> _vBCFCPSTRet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCP {
            get {
                return _vFCP;
            }
            set {
                ReportPropertyChanging("vFCP");
                _vFCP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCP");
            }
        }
        private Nullable<decimal> _vFCP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCPST {
            get {
                return _vFCPST;
            }
            set {
                ReportPropertyChanging("vFCPST");
                _vFCPST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCPST");
            }
        }
        private Nullable<decimal> _vFCPST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCPSTRet {
            get {
                return _vFCPSTRet;
            }
            set {
                ReportPropertyChanging("vFCPSTRet");
                _vFCPSTRet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCPSTRet");
            }
        }
        private Nullable<decimal> _vFCPSTRet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vICMSEfet {
            get {
                return _vICMSEfet;
            }
            set {
                ReportPropertyChanging("vICMSEfet");
                _vICMSEfet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vICMSEfet");
            }
        }
        private Nullable<decimal> _vICMSEfet;

        #endregion
    }

    public partial class LogAtividades {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id1 {
            get {
                return _id1;
            }
            set {
                ReportPropertyChanging("id1");
                _id1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id1");
            }
        }
        private Nullable<int> _id1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id2 {
            get {
                return _id2;
            }
            set {
                ReportPropertyChanging("id2");
                _id2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id2");
            }
        }
        private Nullable<int> _id2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduPreVenda {
            get {
                return _iduPreVenda;
            }
            set {
                ReportPropertyChanging("iduPreVenda");
                _iduPreVenda = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduPreVenda");
            }
        }
        private string _iduPreVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduVenda {
            get {
                return _iduVenda;
            }
            set {
                ReportPropertyChanging("iduVenda");
                _iduVenda = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduVenda");
            }
        }
        private string _iduVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return _nome;
            }
            set {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private string _nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuario {
            get {
                return _usuario;
            }
            set {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        private string _usuario;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa1", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa1", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa1", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa2", "Pessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa2", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_LogAtividades_Pessoa2", "Pessoa", value);
                }
            }
        }

        #endregion
    }

    public partial class Marcas {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> exibirSite {
            get {
                return _exibirSite;
            }
            set {
                ReportPropertyChanging("exibirSite");
                _exibirSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exibirSite");
            }
        }
        private Nullable<bool> _exibirSite;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private string _pathS3;

        #endregion
    }

    public partial class NFE {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tipo {
            get {
                return _tipo;
            }
            set {
                ReportPropertyChanging("tipo");
                _tipo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipo");
            }
        }
        private Nullable<int> _tipo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool usoConsumo {
            get {
                return _usoConsumo;
            }
            set {
                ReportPropertyChanging("usoConsumo");
                _usoConsumo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usoConsumo");
            }
        }
        private bool _usoConsumo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCP {
            get {
                return _vFCP;
            }
            set {
                ReportPropertyChanging("vFCP");
                _vFCP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCP");
            }
        }
        private Nullable<decimal> _vFCP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCPST {
            get {
                return _vFCPST;
            }
            set {
                ReportPropertyChanging("vFCPST");
                _vFCPST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCPST");
            }
        }
        private Nullable<decimal> _vFCPST;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vFCPSTRet {
            get {
                return _vFCPSTRet;
            }
            set {
                ReportPropertyChanging("vFCPSTRet");
                _vFCPSTRet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vFCPSTRet");
            }
        }
        private Nullable<decimal> _vFCPSTRet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vIPIDevol {
            get {
                return _vIPIDevol;
            }
            set {
                ReportPropertyChanging("vIPIDevol");
                _vIPIDevol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vIPIDevol");
            }
        }
        private Nullable<decimal> _vIPIDevol;

        #endregion
    }

    public partial class NaturezaOperacaoNFE {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoCFOPNaoContribuinte {
            get {
                return _codigoCFOPNaoContribuinte;
            }
            set {
                ReportPropertyChanging("codigoCFOPNaoContribuinte");
                _codigoCFOPNaoContribuinte = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoCFOPNaoContribuinte");
            }
        }
        private string _codigoCFOPNaoContribuinte;

        #endregion
    }

    public partial class OrdemServico {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> quantEntrada {
            get {
                return _quantEntrada;
            }
            set {
                ReportPropertyChanging("quantEntrada");
                _quantEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantEntrada");
            }
        }
        private Nullable<int> _quantEntrada;

        #endregion
    }

    public partial class PagamentosNFCe {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aPrazo {
            get {
                return _aPrazo;
            }
            set {
                ReportPropertyChanging("aPrazo");
                _aPrazo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aPrazo");
            }
        }
        private bool _aPrazo;

        #endregion
    }

    public partial class Pessoa {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool exFunc {
            get {
                return _exFunc;
            }
            set {
                ReportPropertyChanging("exFunc");
                _exFunc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("exFunc");
            }
        }
        private bool _exFunc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool pessoaRMA {
            get {
                return _pessoaRMA;
            }
            set {
                ReportPropertyChanging("pessoaRMA");
                _pessoaRMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pessoaRMA");
            }
        }
        private bool _pessoaRMA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sinaliza {
            get {
                return _sinaliza;
            }
            set {
                ReportPropertyChanging("sinaliza");
                _sinaliza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sinaliza");
            }
        }
        private bool _sinaliza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorUltSinaliza {
            get {
                return _valorUltSinaliza;
            }
            set {
                ReportPropertyChanging("valorUltSinaliza");
                _valorUltSinaliza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUltSinaliza");
            }
        }
        private decimal _valorUltSinaliza;

        #endregion
    }

    public partial class PreVendas {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool app {
            get {
                return _app;
            }
            set {
                ReportPropertyChanging("app");
                _app = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("app");
            }
        }
        private bool _app;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool finalizarDireto {
            get {
                return _finalizarDireto;
            }
            set {
                ReportPropertyChanging("finalizarDireto");
                _finalizarDireto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("finalizarDireto");
            }
        }
        private bool _finalizarDireto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFormaPagamento2 {
            get {
                return _idFormaPagamento2;
            }
            set {
                ReportPropertyChanging("idFormaPagamento2");
                _idFormaPagamento2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento2");
            }
        }
        private Nullable<int> _idFormaPagamento2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduVendaModificada {
            get {
                return _iduVendaModificada;
            }
            set {
                ReportPropertyChanging("iduVendaModificada");
                _iduVendaModificada = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduVendaModificada");
            }
        }
        private string _iduVendaModificada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> numContaCliente {
            get {
                return _numContaCliente;
            }
            set {
                ReportPropertyChanging("numContaCliente");
                _numContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numContaCliente");
            }
        }
        private Nullable<int> _numContaCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorFormaPag1 {
            get {
                return _valorFormaPag1;
            }
            set {
                ReportPropertyChanging("valorFormaPag1");
                _valorFormaPag1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorFormaPag1");
            }
        }
        private Nullable<decimal> _valorFormaPag1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valorFormaPag2 {
            get {
                return _valorFormaPag2;
            }
            set {
                ReportPropertyChanging("valorFormaPag2");
                _valorFormaPag2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorFormaPag2");
            }
        }
        private Nullable<decimal> _valorFormaPag2;

        #endregion
    }

    public partial class Produtos {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> classificacao {
            get {
                return _classificacao;
            }
            set {
                ReportPropertyChanging("classificacao");
                _classificacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("classificacao");
            }
        }
        private Nullable<decimal> _classificacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> codigoBDE {
            get {
                return _codigoBDE;
            }
            set {
                ReportPropertyChanging("codigoBDE");
                _codigoBDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoBDE");
            }
        }
        private Nullable<int> _codigoBDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoProdutoEstoque {
            get {
                return _codigoProdutoEstoque;
            }
            set {
                ReportPropertyChanging("codigoProdutoEstoque");
                _codigoProdutoEstoque = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProdutoEstoque");
            }
        }
        private string _codigoProdutoEstoque;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idMenu {
            get {
                return _idMenu;
            }
            set {
                ReportPropertyChanging("idMenu");
                _idMenu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMenu");
            }
        }
        private Nullable<int> _idMenu;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> itemDesconto {
            get {
                return _itemDesconto;
            }
            set {
                ReportPropertyChanging("itemDesconto");
                _itemDesconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("itemDesconto");
            }
        }
        private Nullable<bool> _itemDesconto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> itemFlash {
            get {
                return _itemFlash;
            }
            set {
                ReportPropertyChanging("itemFlash");
                _itemFlash = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("itemFlash");
            }
        }
        private Nullable<bool> _itemFlash;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> itemNovo {
            get {
                return _itemNovo;
            }
            set {
                ReportPropertyChanging("itemNovo");
                _itemNovo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("itemNovo");
            }
        }
        private Nullable<bool> _itemNovo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> itemPopular {
            get {
                return _itemPopular;
            }
            set {
                ReportPropertyChanging("itemPopular");
                _itemPopular = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("itemPopular");
            }
        }
        private Nullable<bool> _itemPopular;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> itemSemana {
            get {
                return _itemSemana;
            }
            set {
                ReportPropertyChanging("itemSemana");
                _itemSemana = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("itemSemana");
            }
        }
        private Nullable<bool> _itemSemana;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> precoAntesAtacado {
            get {
                return _precoAntesAtacado;
            }
            set {
                ReportPropertyChanging("precoAntesAtacado");
                _precoAntesAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoAntesAtacado");
            }
        }
        private Nullable<decimal> _precoAntesAtacado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> precoAntesVenda {
            get {
                return _precoAntesVenda;
            }
            set {
                ReportPropertyChanging("precoAntesVenda");
                _precoAntesVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoAntesVenda");
            }
        }
        private Nullable<decimal> _precoAntesVenda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> vendidos {
            get {
                return _vendidos;
            }
            set {
                ReportPropertyChanging("vendidos");
                _vendidos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vendidos");
            }
        }
        private Nullable<decimal> _vendidos;

        #endregion
    }

    public partial class ProdutosBase {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigosBarras {
            get {
                return _codigosBarras;
            }
            set {
                ReportPropertyChanging("codigosBarras");
                _codigosBarras = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigosBarras");
            }
        }
        private string _codigosBarras;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string listaCodigoEAN {
            get {
                return _listaCodigoEAN;
            }
            set {
                ReportPropertyChanging("listaCodigoEAN");
                _listaCodigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("listaCodigoEAN");
            }
        }
        private string _listaCodigoEAN;

        #endregion
    }

    public partial class ProdutosImagens {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathMinS3 {
            get {
                return _pathMinS3;
            }
            set {
                ReportPropertyChanging("pathMinS3");
                _pathMinS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathMinS3");
            }
        }
        private string _pathMinS3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathS3 {
            get {
                return _pathS3;
            }
            set {
                ReportPropertyChanging("pathS3");
                _pathS3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathS3");
            }
        }
        private string _pathS3;

        #endregion
    }

    public partial class WhatsAppUser {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool enviarSMS {
            get {
                return _enviarSMS;
            }
            set {
                ReportPropertyChanging("enviarSMS");
                _enviarSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("enviarSMS");
            }
        }
        private bool _enviarSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string msgSMS {
            get {
                return _msgSMS;
            }
            set {
                ReportPropertyChanging("msgSMS");
                _msgSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msgSMS");
            }
        }
        private string _msgSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string refEmpSMS {
            get {
                return _refEmpSMS;
            }
            set {
                ReportPropertyChanging("refEmpSMS");
                _refEmpSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("refEmpSMS");
            }
        }
        private string _refEmpSMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tokenSMS {
            get {
                return _tokenSMS;
            }
            set {
                ReportPropertyChanging("tokenSMS");
                _tokenSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tokenSMS");
            }
        }
        private string _tokenSMS;

        #endregion
    }

    #endregion
}
