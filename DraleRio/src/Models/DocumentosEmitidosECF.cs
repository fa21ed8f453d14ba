/*
 * Defines an Entity Framework entity in the DadosModel conceptual model with an Int32 key, five
 * required Int32 columns, a required string and a required DateTime. It also has a nullable
 * string, a nullable Int32 and a many-to-one link to an ECF entity. The static factory builds a
 * detached instance from the eight non-nullable values and leaves the two nullable ones null. Each
 * scalar setter runs a partial Changing hook, reports around the write and runs a Changed hook,
 * and the string setters reject or accept null according to column nullability.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    
    #region Classes simples
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DocumentosEmitidosECF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(DocumentosEmitidosECFMetadata))]
    public partial class DocumentosEmitidosECF : EntityObject {
        /// <summary>
        /// Buddy class named by the MetadataType attribute; its properties mirror entity members by
        /// name but carry no attributes, so they add no validation rules, and because ECF has no
        /// Include the domain service sends this entity without its related ECF.
        /// </summary>
        internal sealed class DocumentosEmitidosECFMetadata {
            
            /// <summary>
            /// Private constructor: the class is not instantiated and is only read through
            /// reflection.
            /// </summary>
            private DocumentosEmitidosECFMetadata() {
            }
            
            public int CDC { get; set; }
            public int COO { get; set; }
            public global::System.DateTime dataFinalEmissao { get; set; }
            public string denominacao { get; set; }
            public ECF ECF { get; set; }
            public int GNF { get; set; }
            public int GRG { get; set; }
            public int idDocumentosEmitidosECF { get; set; }
            public int idECF { get; set; }
        }
        #region Método de Fábrica
        
        /// <summary>
        /// Criar um novo objeto DocumentosEmitidosECF.
        /// </summary>
        /// <param name="idDocumentosEmitidosECF">Valor inicial da propriedade idDocumentosEmitidosECF</param>
        /// <param name="idECF">Valor inicial da propriedade idECF</param>
        /// <param name="cOO">Valor inicial da propriedade COO</param>
        /// <param name="gNF">Valor inicial da propriedade GNF</param>
        /// <param name="gRG">Valor inicial da propriedade GRG</param>
        /// <param name="cDC">Valor inicial da propriedade CDC</param>
        /// <param name="denominacao">Valor inicial da propriedade denominacao</param>
        /// <param name="dataFinalEmissao">Valor inicial da propriedade dataFinalEmissao</param>
        public static DocumentosEmitidosECF CreateDocumentosEmitidosECF(global::System.Int32 idDocumentosEmitidosECF, global::System.Int32 idECF, global::System.Int32 cOO, global::System.Int32 gNF, global::System.Int32 gRG, global::System.Int32 cDC, global::System.String denominacao, global::System.DateTime dataFinalEmissao) {
            // Builds a detached entity and assigns the eight required values through the public
            // setters, so each hook and change report runs; idu and CCF are not parameters and
            // stay null.
            DocumentosEmitidosECF documentosEmitidosECF = new DocumentosEmitidosECF();
            // Because the key setter skips equal values and the new field starts at 0, an
            // idDocumentosEmitidosECF of 0 leaves the key hooks uncalled.
            documentosEmitidosECF.idDocumentosEmitidosECF = idDocumentosEmitidosECF;
            // This line stores only the number; the ECF navigation property is not set by the
            // factory.
            documentosEmitidosECF.idECF = idECF;
            documentosEmitidosECF.COO = cOO;
            documentosEmitidosECF.GNF = gNF;
            documentosEmitidosECF.GRG = gRG;
            documentosEmitidosECF.CDC = cDC;
            // A null denominacao makes the setter throw, because SetValidValue is called with
            // isNullable false, so the factory fails before returning.
            documentosEmitidosECF.denominacao = denominacao;
            // DateTime is a value type, so any value, including the DateTime.MinValue of
            // default(DateTime), passes the setter unchanged.
            documentosEmitidosECF.dataFinalEmissao = dataFinalEmissao;
            return documentosEmitidosECF;
        }
        #endregion
        #region Propriedades Simples
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDocumentosEmitidosECF {
            get {
                return _idDocumentosEmitidosECF;
            }
            set {
                // No hook or change report runs when the assigned id equals the stored one.
                if (_idDocumentosEmitidosECF != value) {
                    OnidDocumentosEmitidosECFChanging(value);
                    ReportPropertyChanging("idDocumentosEmitidosECF");
                    _idDocumentosEmitidosECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDocumentosEmitidosECF");
                    OnidDocumentosEmitidosECFChanged();
                }
            }
        }
        private global::System.Int32 _idDocumentosEmitidosECF;
        partial void OnidDocumentosEmitidosECFChanging(global::System.Int32 value);
        partial void OnidDocumentosEmitidosECFChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idECF {
            get {
                return _idECF;
            }
            set {
                // Non-key setters have no equality guard, so reassigning the same idECF still
                // raises both reports and both hooks.
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private global::System.Int32 _idECF;
        partial void OnidECFChanging(global::System.Int32 value);
        partial void OnidECFChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COO {
            get {
                return _COO;
            }
            set {
                // COO, GNF, GRG and CDC are stored as given; no setter checks order, sign or range
                // between them.
                OnCOOChanging(value);
                ReportPropertyChanging("COO");
                _COO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COO");
                OnCOOChanged();
            }
        }
        private global::System.Int32 _COO;
        partial void OnCOOChanging(global::System.Int32 value);
        partial void OnCOOChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GNF {
            get {
                return _GNF;
            }
            set {
                OnGNFChanging(value);
                ReportPropertyChanging("GNF");
                _GNF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GNF");
                OnGNFChanged();
            }
        }
        private global::System.Int32 _GNF;
        partial void OnGNFChanging(global::System.Int32 value);
        partial void OnGNFChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GRG {
            get {
                return _GRG;
            }
            set {
                OnGRGChanging(value);
                ReportPropertyChanging("GRG");
                _GRG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GRG");
                OnGRGChanged();
            }
        }
        private global::System.Int32 _GRG;
        partial void OnGRGChanging(global::System.Int32 value);
        partial void OnGRGChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CDC {
            get {
                return _CDC;
            }
            set {
                OnCDCChanging(value);
                ReportPropertyChanging("CDC");
                _CDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CDC");
                OnCDCChanged();
            }
        }
        private global::System.Int32 _CDC;
        partial void OnCDCChanging(global::System.Int32 value);
        partial void OnCDCChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String denominacao {
            get {
                return _denominacao;
            }
            set {
                OndenominacaoChanging(value);
                ReportPropertyChanging("denominacao");
                // isNullable false makes SetValidValue throw a ConstraintException on null, and it
                // runs after OndenominacaoChanging and ReportPropertyChanging, so listeners may
                // already have seen the change begin before the throw.
                _denominacao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("denominacao");
                OndenominacaoChanged();
            }
        }
        private global::System.String _denominacao;
        partial void OndenominacaoChanging(global::System.String value);
        partial void OndenominacaoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataFinalEmissao {
            get {
                return _dataFinalEmissao;
            }
            set {
                OndataFinalEmissaoChanging(value);
                ReportPropertyChanging("dataFinalEmissao");
                _dataFinalEmissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFinalEmissao");
                OndataFinalEmissaoChanged();
            }
        }
        private global::System.DateTime _dataFinalEmissao;
        partial void OndataFinalEmissaoChanging(global::System.DateTime value);
        partial void OndataFinalEmissaoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu {
            get {
                return _idu;
            }
            set {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                // isNullable true lets null through, so idu can be cleared, unlike denominacao.
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CCF {
            // CCF is a Nullable<Int32>; null means no value and is stored as given.
            get {
                return _CCF;
            }
            set {
                OnCCFChanging(value);
                ReportPropertyChanging("CCF");
                _CCF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CCF");
                OnCCFChanged();
            }
        }
        private Nullable<global::System.Int32> _CCF;
        partial void OnCCFChanging(Nullable<global::System.Int32> value);
        partial void OnCCFChanged();
        #endregion
    
        #region Propriedades de Navegação
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DocumentosEmitidosECF_ECF", "ECF")]
        public ECF ECF {
            get {
                // Returns the Value of the EntityReference for the ECF role, which is null when no
                // related ECF is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "ECF").Value;
            }
            // Assignment goes through the EntityReference, so the relationship manager records the
            // association change; assigning null removes it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference {
            // Exposes the EntityReference itself, for example to call Load or check IsLoaded;
            // Browsable(false) hides it from designers and property grids.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "ECF");
            }
            set {
                // A null reference is ignored; a non-null one is passed to
                // InitializeRelatedReference rather than stored, so the relationship manager keeps
                // owning the reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_DocumentosEmitidosECF_ECF", "ECF", value);
            }
        }
        }
        #endregion
    }
    #endregion
}
