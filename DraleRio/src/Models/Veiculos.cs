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
            // idVeiculos is the entity key (EntityKeyProperty=true). The class has DataContract
            // IsReference=true, so DataContractSerializer writes a shared instance once, and
            // cycles through the navigation collections do not recurse.
            get {
                return _idVeiculos;
            }
            set {
                // Only the key setter skips equal values. Reassigning the same id raises no
                // notifications, while the object context rejects a real change to the key of a
                // tracked entity.
                if (_idVeiculos != value) {
                    // Changing must run before the field write so the state manager can capture
                    // the original value. Changed then records the new one.
                    ReportPropertyChanging("idVeiculos");
                    _idVeiculos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idVeiculos");
                }
            }
        }
        /// <summary>
        /// Holds 0 on a new instance until a key is assigned.
        /// </summary>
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
                // There is no equality check here: every assignment raises both notifications,
                // even when it assigns the current value.
                ReportPropertyChanging("anoFabricacao");
                _anoFabricacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("anoFabricacao");
            }
        }
        /// <summary>
        /// Not nullable, so a new instance holds 0 until assigned.
        /// </summary>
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
        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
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
                // This column is nullable, so null is stored as is, unlike the non-nullable ints
                // above that default to 0.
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
                // The true argument is isNullable, matching IsNullable=true above. Passing false
                // would make SetValidValue throw on null.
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
                // Same nullable-string rule as codigoUF.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> dataAquisicao {
            get {
                return _dataAquisicao;
            }
            set {
                ReportPropertyChanging("dataAquisicao");
                // Null is kept, since there is no default date.
                _dataAquisicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAquisicao");
            }
        }
        private Nullable<DateTime> _dataAquisicao;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Veiculos", "Cte")]
        public EntityCollection<Cte> Cte {
            get {
                // The association name and role must match the model metadata and the attribute
                // above, and a mismatch is only detected at runtime. Each call asks the
                // relationship manager for the collection it holds for this role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Veiculos", "Cte");
            }
            set {
                // A null assignment is ignored and the current collection stays. Only non-null
                // values reach InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Veiculos", "Cte", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_Veiculos", "DespesasVeiculos")]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos {
            get {
                // Same pattern as Cte, keyed by FK_DespesasVeiculos_Veiculos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "DespesasVeiculos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_Veiculos", "DespesasVeiculos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_Veiculos", "DuplicatasNFE")]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE {
            get {
                // Same pattern as Cte, keyed by FK_DuplicatasNFE_Veiculos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_Veiculos", "DuplicatasNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_Veiculos", "DuplicatasNFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_Veiculos", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // Same pattern as Cte, keyed by FK_MaloteMovimentos_Veiculos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_Veiculos", "MaloteMovimentos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_Veiculos", "MaloteMovimentos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Veiculos", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                // Same pattern as Cte, keyed by FK_OrdemServico_Veiculos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Veiculos", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Veiculos", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Veiculos", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                // Same pattern as Cte, keyed by FK_OrdemServicoGenerica_Veiculos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Veiculos", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Veiculos_UF", "UF")]
        public UF UF {
            get {
                // Value is null when no UF is related or when the related UF has not been loaded
                // into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Veiculos_UF", "UF").Value;
            }
            // Assigning null removes the relationship. It is not ignored, unlike the collection
            // setters.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Veiculos_UF", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UFReference {
            get {
                // Exposes the EntityReference itself, for Load, IsLoaded and key access.
                // Browsable(false) keeps it out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Veiculos_UF", "UF");
            }
            set {
                // Null is ignored, as with the collection setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_Veiculos_UF", "UF", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
