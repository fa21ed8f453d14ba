using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Veiculos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Veiculos : EntityObject {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idVeiculos {
            get {
                return _idVeiculos;
            }
            set {
                if (_idVeiculos != value) {
                    ReportPropertyChanging("idVeiculos");
                    _idVeiculos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idVeiculos");
                }
            }
        }
        private int _idVeiculos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int anoFabricacao {
            get {
                return _anoFabricacao;
            }
            set {
                ReportPropertyChanging("anoFabricacao");
                _anoFabricacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("anoFabricacao");
            }
        }
        private int _anoFabricacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ativo {
            get {
                return _ativo;
            }
            set {
                ReportPropertyChanging("ativo");
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
            }
        }
        private bool _ativo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> capKg {
            get {
                return _capKg;
            }
            set {
                ReportPropertyChanging("capKg");
                _capKg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("capKg");
            }
        }
        private Nullable<int> _capKg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> capM3 {
            get {
                return _capM3;
            }
            set {
                ReportPropertyChanging("capM3");
                _capM3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("capM3");
            }
        }
        private Nullable<int> _capM3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoUF {
            get {
                return _codigoUF;
            }
            set {
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private string _codigoUF;
    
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
        public string placa {
            get {
                return _placa;
            }
            set {
                ReportPropertyChanging("placa");
                _placa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("placa");
            }
        }
        private string _placa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string renavan {
            get {
                return _renavan;
            }
            set {
                ReportPropertyChanging("renavan");
                _renavan = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("renavan");
            }
        }
        private string _renavan;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tara {
            get {
                return _tara;
            }
            set {
                ReportPropertyChanging("tara");
                _tara = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tara");
            }
        }
        private Nullable<int> _tara;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tpCar {
            get {
                return _tpCar;
            }
            set {
                ReportPropertyChanging("tpCar");
                _tpCar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tpCar");
            }
        }
        private Nullable<int> _tpCar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> tpRod {
            get {
                return _tpRod;
            }
            set {
                ReportPropertyChanging("tpRod");
                _tpRod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tpRod");
            }
        }
        private Nullable<int> _tpRod;

        #endregion
    }

    #endregion
}
