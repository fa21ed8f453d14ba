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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="RelatResumo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RelatResumo : EntityObject {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idRelatResumo {
            get {
                return _idRelatResumo;
            }
            set {
                // The key is reported as changing only when the value actually differs. Entity
                // Framework rejects a reported change to the key of a tracked entity, so assigning
                // the same id again has to stay a no-op.
                if (_idRelatResumo != value) {
                    // Changing must be reported before the field is written and Changed after it,
                    // so the state manager can capture the original value in between.
                    ReportPropertyChanging("idRelatResumo");
                    _idRelatResumo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idRelatResumo");
                }
            }
        }
        private int _idRelatResumo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ano {
            get {
                return _ano;
            }
            set {
                // Unlike the key, this setter reports a change even for an equal value, so
                // reassigning the same year still marks the property modified on a tracked entity.
                ReportPropertyChanging("ano");
                // Any int is accepted here; nothing limits ano or mes to a calendar range.
                _ano = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ano");
            }
        }
        private int _ano;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime dadaUltAtu {
            get {
                return _dadaUltAtu;
            }
            set {
                // DateTime is a value type, so an unassigned date holds DateTime.MinValue rather
                // than null, and that value is stored as is.
                ReportPropertyChanging("dadaUltAtu");
                _dadaUltAtu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dadaUltAtu");
            }
        }
        private DateTime _dadaUltAtu;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime dataFim {
            get {
                return _dataFim;
            }
            set {
                ReportPropertyChanging("dataFim");
                _dataFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFim");
            }
        }
        private DateTime _dataFim;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime dataIni {
            get {
                return _dataIni;
            }
            set {
                ReportPropertyChanging("dataIni");
                // No ordering between dataIni and dataFim is enforced; an end date before the
                // start date is accepted.
                _dataIni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataIni");
            }
        }
        private DateTime _dataIni;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutos {
            get {
                return _idProdutos;
            }
            set {
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private int _idProdutos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int mes {
            get {
                return _mes;
            }
            set {
                ReportPropertyChanging("mes");
                _mes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mes");
            }
        }
        private int _mes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal quantVendas {
            get {
                return _quantVendas;
            }
            set {
                ReportPropertyChanging("quantVendas");
                // quantVendas and totVendas are set independently, and nothing here keeps one
                // consistent with the other.
                _quantVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantVendas");
            }
        }
        private decimal _quantVendas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal totVendas {
            get {
                return _totVendas;
            }
            set {
                ReportPropertyChanging("totVendas");
                _totVendas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totVendas");
            }
        }
        private decimal _totVendas;

        #endregion
    }

    #endregion
}
