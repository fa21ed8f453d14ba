/*
 * Maps the SituacaoTributariaECF entity of DadosModel, keyed by a string code, with an optional
 * descricao and the Produtos and ParametrosGerais rows linked to it. Setters notify the change
 * tracker before and after each write. Navigation members go through the RelationshipManager
 * instead of fields, and their setters ignore null. There is no buddy class, so no DataAnnotations
 * rules apply.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacaoTributariaECF")]
    public class SituacaoTributariaECF : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new SituacaoTributariaECF object.
        /// </summary>
        /// <param name="codigoSituacaoTributariaECF">Initial value of the codigoSituacaoTributariaECF property.</param>
        public static SituacaoTributariaECF CreateSituacaoTributariaECF(string codigoSituacaoTributariaECF) {
            // A null code is not rejected here. The new object's key field is already null, so the
            // setter's guard skips the write, SetValidValue never sees the value, and the object
            // comes back with a null key.
            SituacaoTributariaECF situacaoTributariaECF = new SituacaoTributariaECF();
            situacaoTributariaECF.codigoSituacaoTributariaECF = codigoSituacaoTributariaECF;
            return situacaoTributariaECF;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string codigoSituacaoTributariaECF {
            get {
                return _codigoSituacaoTributariaECF;
            }
            set {
                // string != compares contents, so an equal string built separately still counts as
                // no change. A different non-null value reaches SetValidValue with false, while
                // null written over an existing code throws a ConstraintException.
                if (_codigoSituacaoTributariaECF != value) {
                    ReportPropertyChanging("codigoSituacaoTributariaECF");
                    _codigoSituacaoTributariaECF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoSituacaoTributariaECF");
                }
            }
        }
        private string _codigoSituacaoTributariaECF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // Nullable description; null is stored as given.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Live collection of Produtos linked through FK_Produtos_SituacaoTributariaECF. Changes to
        /// it update the relationship rather than a field of this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_SituacaoTributariaECF", "Produtos")]
        public EntityCollection<Produtos> Produtos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_SituacaoTributariaECF", "Produtos");
            }
            set {
        
                if ((value != null)) {
            		((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_SituacaoTributariaECF", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// Live collection of ParametrosGerais through FK_ParametrosGerais_SituacaoTributariaECF.
        /// Null assignments are ignored, and a non-null one is installed with
        /// InitializeRelatedCollection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_SituacaoTributariaECF", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "ParametrosGerais");
            }
            set {
        
                if ((value != null)) {
            		((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_SituacaoTributariaECF", "ParametrosGerais", value);
                }
            }
        }

        #endregion
    }
    
}
