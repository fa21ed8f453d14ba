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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="VeiculoExcursao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VeiculoExcursao : EntityObject {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idVeiculoExcursao {
            get {
                return _idVeiculoExcursao;
            }
            set {
                if (_idVeiculoExcursao != value) {
                    ReportPropertyChanging("idVeiculoExcursao");
                    _idVeiculoExcursao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idVeiculoExcursao");
                }
            }
        }
        private int _idVeiculoExcursao;

        #endregion
    }

    #endregion
}
