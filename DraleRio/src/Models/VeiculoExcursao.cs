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
                // Only a differing key value is reported. Entity Framework rejects a reported
                // change to the key of a tracked entity, so setting the same id again stays
                // harmless.
                if (_idVeiculoExcursao != value) {
                    ReportPropertyChanging("idVeiculoExcursao");
                    _idVeiculoExcursao = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idVeiculoExcursao");
                }
            }
        }
        private int _idVeiculoExcursao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                // Changing is reported before the write and Changed after it, so the change
                // tracker sees the old value before it is replaced.
                ReportPropertyChanging("descricao");
                // The false argument marks the column non-nullable, so assigning null throws here
                // at assignment, not later at save.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idExcursao {
            get {
                return _idExcursao;
            }
            set {
                ReportPropertyChanging("idExcursao");
                _idExcursao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idExcursao");
            }
        }
        private int _idExcursao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string idu {
            get {
                return _idu;
            }
            set {
                ReportPropertyChanging("idu");
                // Same non-null rule as descricao: a null idu throws at assignment.
                _idu = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("idu");
            }
        }
        private string _idu;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int lugares {
            get {
                return _lugares;
            }
            set {
                ReportPropertyChanging("lugares");
                // Any int is accepted, including zero or negative seat counts.
                _lugares = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lugares");
            }
        }
        private int _lugares;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VeiculoExcursao_Excursao", "Excursao")]
        public Excursao Excursao {
            // Only the data contract serializer carries this navigation; the XML and SOAP
            // serializers skip it because of the ignore attributes.
            get {
                // Value is null when no Excursao is attached through this association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Excursao", "Excursao").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Excursao", "Excursao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Excursao> ExcursaoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Excursao", "Excursao");
            }
            set {
                // A null reference object is ignored, so this setter can only initialize the
                // relationship, never clear it; clearing goes through setting Excursao to null.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Excursao", "Excursao", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VeiculoExcursao_Veiculos", "Excursao")]
        public Excursao Excursao1 {
            // This uses the FK_VeiculoExcursao_Veiculos association, not
            // FK_VeiculoExcursao_Excursao, although both roles are named Excursao. The two
            // properties can point to different rows, and changing one leaves the other untouched.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "Excursao").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "Excursao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Excursao> Excursao1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "Excursao");
            }
            set {
                // As with ExcursaoReference, a null value is skipped and the existing reference is
                // kept.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Excursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "Excursao", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
