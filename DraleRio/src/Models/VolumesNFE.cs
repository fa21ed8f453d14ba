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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="VolumesNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VolumesNFE : EntityObject {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idVolumesNFE {
            // idVolumesNFE is the entity key, and the same serialization and change-tracking rules
            // as Veiculos apply.
            get {
                return _idVolumesNFE;
            }
            set {
                // Equal values are skipped, so reassigning the key raises no notifications. The
                // context rejects a real key change on a tracked entity.
                if (_idVolumesNFE != value) {
                    // Changing must come before the write so the original value is captured.
                    ReportPropertyChanging("idVolumesNFE");
                    _idVolumesNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idVolumesNFE");
                }
            }
        }
        private int _idVolumesNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string especie {
            get {
                return _especie;
            }
            set {
                ReportPropertyChanging("especie");
                // The true argument accepts null, matching IsNullable=true. The same holds for
                // lacres, marca and numeracao.
                _especie = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("especie");
            }
        }
        private string _especie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string lacres {
            get {
                return _lacres;
            }
            set {
                ReportPropertyChanging("lacres");
                _lacres = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lacres");
            }
        }
        private string _lacres;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string marca {
            get {
                return _marca;
            }
            set {
                ReportPropertyChanging("marca");
                _marca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("marca");
            }
        }
        private string _marca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string numeracao {
            get {
                return _numeracao;
            }
            set {
                ReportPropertyChanging("numeracao");
                _numeracao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeracao");
            }
        }
        private string _numeracao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pesoBruto {
            get {
                return _pesoBruto;
            }
            set {
                ReportPropertyChanging("pesoBruto");
                // Nullable decimal, so a missing weight stays null instead of 0. The same holds
                // for pesoLiquido.
                _pesoBruto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pesoBruto");
            }
        }
        private Nullable<decimal> _pesoBruto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> pesoLiquido {
            get {
                return _pesoLiquido;
            }
            set {
                ReportPropertyChanging("pesoLiquido");
                _pesoLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pesoLiquido");
            }
        }
        private Nullable<decimal> _pesoLiquido;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> quantidade {
            get {
                return _quantidade;
            }
            set {
                ReportPropertyChanging("quantidade");
                // There is no equality check: every assignment raises both notifications.
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private Nullable<int> _quantidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idNFE {
            get {
                return _idNFE;
            }
            set {
                ReportPropertyChanging("idNFE");
                // idNFE is a non-nullable scalar, so a new instance holds 0 until assigned. It and
                // the NFE reference below have separate setters.
                _idNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
            }
        }
        private int _idNFE;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VolumesNFE_NFE", "NFE")]
        public NFE NFE {
            get {
                // Null when no NFE is related or when it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_VolumesNFE_NFE", "NFE").Value;
            }
            // Assigning null clears the relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_VolumesNFE_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NFE> NFEReference {
            get {
                // Returns the EntityReference for Load and IsLoaded. The association name must
                // match FK_VolumesNFE_NFE in the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_VolumesNFE_NFE", "NFE");
            }
            set {
                // Null is ignored and the existing reference stays.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_VolumesNFE_NFE", "NFE", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
