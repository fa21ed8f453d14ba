/*
 * Maps the SituacaoTributariaCOFINS entity of DadosModel: an int code that is the entity key, two
 * optional strings, and the NaturezaOperacaoNFE and ItensNFE rows that refer to it. Unlike SITEF,
 * Sitef_Erro and Situacao, it has no MetadataTypeAttribute, so DataAnnotations validation finds no
 * extra rules. Because descricao and info are nullable, the factory sets only the key. Both
 * navigation collections are served by the RelationshipManager, and their setters install a
 * collection only when it is not null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacaoTributariaCOFINS")]
    public class SituacaoTributariaCOFINS : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new SituacaoTributariaCOFINS object.
        /// </summary>
        /// <param name="codigoSituacaoTributariaCOFINS">Initial value of the codigoSituacaoTributariaCOFINS property.</param>
        public static SituacaoTributariaCOFINS CreateSituacaoTributariaCOFINS(int codigoSituacaoTributariaCOFINS) {
            // Returns a detached object with just the key set. As the entity key, the code must be
            // unique among SituacaoTributariaCOFINS objects in a context once added.
            SituacaoTributariaCOFINS situacaoTributariaCOFINS = new SituacaoTributariaCOFINS();
            situacaoTributariaCOFINS.codigoSituacaoTributariaCOFINS = codigoSituacaoTributariaCOFINS;
            return situacaoTributariaCOFINS;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int codigoSituacaoTributariaCOFINS {
            get {
                return _codigoSituacaoTributariaCOFINS;
            }
            set {
                // Same key guard as the other entities: an equal value skips the notifications, so
                // a tracked entity never reports a key change for a no-op write.
                if (_codigoSituacaoTributariaCOFINS != value) {
                    ReportPropertyChanging("codigoSituacaoTributariaCOFINS");
                    _codigoSituacaoTributariaCOFINS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoSituacaoTributariaCOFINS");
                }
            }
        }
        private int _codigoSituacaoTributariaCOFINS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // true lets null through, so descricao can be cleared; the same holds for info.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string info {
            get {
                return _info;
            }
            set {
                ReportPropertyChanging("info");
                // Nullable string stored as given, with change notifications around the write.
                _info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info");
            }
        }
        private string _info;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Live collection of NaturezaOperacaoNFE rows linked through
        /// FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS. Adding to it sets the link, and
        /// assigning null to the property is ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "NaturezaOperacaoNFE");
            }
            set {
        
                if ((value != null)) {
            		((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_SituacaoTributariaCOFINS", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        /// <summary>
        /// Live collection of ItensNFE rows through FK_ItensNFE_SituacaoTributariaCOFINS. It is
        /// kept out of XML and SOAP output but included in data-contract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaCOFINS", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "ItensNFE");
            }
            set {
        
                if ((value != null)) {
            		((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "ItensNFE", value);
                }
            }
        }

        #endregion
    }
    
}
