/*
 * Maps one row of the DadosModel DFe entity set onto an Entity Framework EntityObject. Each column
 * is a property whose setter wraps the write in ReportPropertyChanging and ReportPropertyChanged,
 * which lets the object context track the edit. Every column except the key idDFe is nullable, so
 * CreateDFe needs only the key and leaves all other values null. Three navigation properties reach
 * the related Empresas, NFE and TransmiteNFE entities through the RelationshipManager. Each is
 * paired with a reference property that exposes the underlying EntityReference.
 */
using System;

using System.ComponentModel;

using System.ComponentModel.DataAnnotations;

using System.Data.EntityClient;

using System.Data.Objects.DataClasses;


using System.Runtime.Serialization;

using System.ServiceModel.DomainServices.Server;

using System.Xml.Serialization;

namespace DraleRio.Models {
    /// <summary>
    /// EdmEntityTypeAttribute binds this CLR type to the conceptual type DFe in namespace
    /// DadosModel. IsReference=true makes the data contract serializer write each instance once and
    /// refer back to it afterwards, so cycles through the navigation properties do not recurse.
    /// MetadataTypeAttribute points data annotation lookups at the nested DFeMetadata class.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DFe")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DFe.DFeMetadata))]
    public class DFe : EntityObject {
        /// <summary>
        /// Entity key, declared non-nullable. The setter does nothing when the same value is
        /// assigned again, so rewriting an unchanged key raises no change notifications. A
        /// different value is reported to the change tracker like any other column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDFe {
            get {
                return this._idDFe;
            }
            set {
                if ((this._idDFe != value)) {
                    this.ReportPropertyChanging("idDFe");
                    this._idDFe = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idDFe");
                }
            }
        }
        private int _idDFe;

        /// <summary>
        /// Nullable string column: SetValidValue with true lets null through, so clearing the value
        /// is allowed. Unlike the key, this setter reports a change on every assignment, even when
        /// the new value equals the old one. All the other non-key setters in this class follow the
        /// same pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string versao {
            get {
                return this._versao;
            }
            set {
                this.ReportPropertyChanging("versao");
                this._versao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("versao");
            }
        }
        private string _versao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string chaveAcesso {
            get {
                return this._chaveAcesso;
            }
            set {
                this.ReportPropertyChanging("chaveAcesso");
                this._chaveAcesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chaveAcesso");
            }
        }
        private string _chaveAcesso;

        /// <summary>
        /// Held as a nullable 64-bit number rather than text. Leading zeros in an input value are
        /// therefore not kept: 012 is stored as 12, and any fixed-width display must pad it again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> cnpj {
            get {
                return this._cnpj;
            }
            set {
                this.ReportPropertyChanging("cnpj");
                this._cnpj = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cnpj");
            }
        }
        private Nullable<long> _cnpj;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> cpf {
            get {
                return this._cpf;
            }
            set {
                this.ReportPropertyChanging("cpf");
                this._cpf = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cpf");
            }
        }
        private Nullable<long> _cpf;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return this._nome;
            }
            set {
                this.ReportPropertyChanging("nome");
                this._nome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
            }
        }
        private string _nome;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ie {
            get {
                return this._ie;
            }
            set {
                this.ReportPropertyChanging("ie");
                this._ie = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ie");
            }
        }
        private string _ie;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEmissao {
            get {
                return this._dataEmissao;
            }
            set {
                this.ReportPropertyChanging("dataEmissao");
                this._dataEmissao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataEmissao");
            }
        }
        private Nullable<global::System.DateTime> _dataEmissao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tipoNFe {
            get {
                return this._tipoNFe;
            }
            set {
                this.ReportPropertyChanging("tipoNFe");
                this._tipoNFe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoNFe");
            }
        }
        private string _tipoNFe;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> valor {
            get {
                return this._valor;
            }
            set {
                this.ReportPropertyChanging("valor");
                this._valor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valor");
            }
        }
        private Nullable<decimal> _valor;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string digVal {
            get {
                return this._digVal;
            }
            set {
                this.ReportPropertyChanging("digVal");
                this._digVal = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("digVal");
            }
        }
        private string _digVal;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAutorizacao {
            get {
                return this._dataAutorizacao;
            }
            set {
                this.ReportPropertyChanging("dataAutorizacao");
                this._dataAutorizacao = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAutorizacao");
            }
        }
        private Nullable<global::System.DateTime> _dataAutorizacao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string protocolo {
            get {
                return this._protocolo;
            }
            set {
                this.ReportPropertyChanging("protocolo");
                this._protocolo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("protocolo");
            }
        }
        private string _protocolo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string situacao {
            get {
                return this._situacao;
            }
            set {
                this.ReportPropertyChanging("situacao");
                this._situacao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("situacao");
            }
        }
        private string _situacao;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string orgaoEvento {
            get {
                return this._orgaoEvento;
            }
            set {
                this.ReportPropertyChanging("orgaoEvento");
                this._orgaoEvento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("orgaoEvento");
            }
        }
        private string _orgaoEvento;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tipoEvento {
            get {
                return this._tipoEvento;
            }
            set {
                this.ReportPropertyChanging("tipoEvento");
                this._tipoEvento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipoEvento");
            }
        }
        private string _tipoEvento;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> sequencialEvento {
            get {
                return this._sequencialEvento;
            }
            set {
                this.ReportPropertyChanging("sequencialEvento");
                this._sequencialEvento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sequencialEvento");
            }
        }
        private Nullable<int> _sequencialEvento;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoEvento {
            get {
                return this._descricaoEvento;
            }
            set {
                this.ReportPropertyChanging("descricaoEvento");
                this._descricaoEvento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoEvento");
            }
        }
        private string _descricaoEvento;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string origem {
            get {
                return this._origem;
            }
            set {
                this.ReportPropertyChanging("origem");
                this._origem = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("origem");
            }
        }
        private string _origem;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ultNSU {
            get {
                return this._ultNSU;
            }
            set {
                this.ReportPropertyChanging("ultNSU");
                this._ultNSU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ultNSU");
            }
        }
        private Nullable<long> _ultNSU;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> maxNSU {
            get {
                return this._maxNSU;
            }
            set {
                this.ReportPropertyChanging("maxNSU");
                this._maxNSU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("maxNSU");
            }
        }
        private Nullable<long> _maxNSU;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> nsu {
            get {
                return this._nsu;
            }
            set {
                this.ReportPropertyChanging("nsu");
                this._nsu = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nsu");
            }
        }
        private Nullable<long> _nsu;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idNFE {
            get {
                return this._idNFE;
            }
            set {
                this.ReportPropertyChanging("idNFE");
                this._idNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNFE");
            }
        }
        private Nullable<int> _idNFE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTransmiteNFE {
            get {
                return this._idTransmiteNFE;
            }
            set {
                this.ReportPropertyChanging("idTransmiteNFE");
                this._idTransmiteNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTransmiteNFE");
            }
        }
        private Nullable<int> _idTransmiteNFE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idEmpresa {
            get {
                return this._idEmpresa;
            }
            set {
                this.ReportPropertyChanging("idEmpresa");
                this._idEmpresa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresa");
            }
        }
        private Nullable<int> _idEmpresa;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string email {
            get {
                return this._email;
            }
            set {
                this.ReportPropertyChanging("email");
                this._email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }
        private string _email;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> origemInt {
            get {
                return this._origemInt;
            }
            set {
                this.ReportPropertyChanging("origemInt");
                this._origemInt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("origemInt");
            }
        }
        private Nullable<int> _origemInt;

        /// <summary>
        /// Reads and writes the Empresas end of FK_DFe_Empresas through the RelationshipManager.
        /// The getter returns the reference's Value, which may be null when nothing is attached or
        /// loaded, and assigning null clears the link. XmlIgnore and SoapIgnore keep the property
        /// out of XML and SOAP serialization, while DataMember keeps it in data contract
        /// serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_Empresas", "Empresas")]
        public Empresas Empresas {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_DFe_Empresas", "Empresas").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_DFe_Empresas", "Empresas").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, giving access to members such as Load and EntityKey.
        /// The setter initializes the relationship only when given a non-null reference, so
        /// assigning null leaves the current one in place. BrowsableAttribute(false) hides the
        /// property from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empresas> EmpresasReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_DFe_Empresas", "Empresas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Empresas>("DadosModel.FK_DFe_Empresas", "Empresas", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Empresas, but over FK_DFe_NFE with the NFE role name. The relationship
        /// name and role strings must match the model exactly, or the RelationshipManager lookup
        /// fails.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_NFE", "NFE")]
        public NFE NFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DFe_NFE", "NFE").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DFe_NFE", "NFE").Value = value;
            }
        }
        
        /// <summary>
        /// Same pattern as EmpresasReference: a null assignment is ignored, not treated as a
        /// request to clear the link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NFE> NFEReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_DFe_NFE", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_DFe_NFE", "NFE", value);
                }
            }
        }

        /// <summary>
        /// Navigation over FK_DFe_TransmiteNFE, following the same getter and setter pattern and
        /// the same serialization attributes as Empresas and NFE.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_TransmiteNFE", "TransmiteNFE")]
        public TransmiteNFE TransmiteNFE {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_DFe_TransmiteNFE", "TransmiteNFE").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_DFe_TransmiteNFE", "TransmiteNFE").Value = value;
            }
        }
        
        /// <summary>
        /// Reference accessor for TransmiteNFE; as with the other two reference properties, its
        /// setter skips null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransmiteNFE> TransmiteNFEReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_DFe_TransmiteNFE", "TransmiteNFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TransmiteNFE>("DadosModel.FK_DFe_TransmiteNFE", "TransmiteNFE", value);
                }
            }
        }
        
        /// <summary>
        /// Builds a detached instance with only the key set, leaving every other property null.
        /// Because the key setter compares values and _idDFe starts at 0, calling CreateDFe(0)
        /// raises no change notification.
        /// </summary>
        public static DFe CreateDFe(int idDFe) {
            DFe dFe = new DFe();
            dFe.idDFe = idDFe;
            return dFe;
        }
        /// <summary>
        /// Target of MetadataTypeAttribute. It declares no members, so it adds no data annotations
        /// to DFe, and its private constructor prevents instances from being created.
        /// </summary>
        internal sealed class DFeMetadata {
            private DFeMetadata() {
            }
        }
    }
}
