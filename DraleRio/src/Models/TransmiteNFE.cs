/*
 * Defines an Entity Framework entity for the TransmiteNFE type of the DadosModel conceptual model.
 * It has a required integer key, a required idNFE, and a long list of nullable scalar columns.
 * Every scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging to
 * the change tracker, SetValidValue to store the value, ReportPropertyChanged, then the partial
 * Changed hook. Navigation properties keep no fields of their own; they go through the
 * RelationshipManager by relationship name, tying each instance to one NFE and to collections of
 * ArquivosXML and DFe. A nested metadata class marks only ArquivosXML for inclusion when a domain
 * service returns this entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TransmiteNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TransmiteNFE.TransmiteNFEMetadata))]
    public partial class TransmiteNFE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TransmiteNFE object.
        /// </summary>
        /// <param name="idTransmiteNFE">Initial value of idTransmiteNFE.</param>
        /// <param name="idNFE">Initial value of idNFE.</param>
        public static TransmiteNFE CreateTransmiteNFE(global::System.Int32 idTransmiteNFE, global::System.Int32 idNFE)
        {
            // Only the two non-nullable properties are assigned, so every other scalar starts as
            // null and every navigation property starts empty. Going through the property setters
            // rather than the fields still runs the hooks, although a freshly created detached
            // instance has no context recording the change.
            TransmiteNFE transmiteNFE = new TransmiteNFE();
            transmiteNFE.idTransmiteNFE = idTransmiteNFE;
            transmiteNFE.idNFE = idNFE;
            return transmiteNFE;
        }

        #endregion

        #region Primitive Properties
            
        /// <summary>
        /// EntityKeyProperty=false with IsNullable=true marks this as an ordinary optional column.
        /// DataMember, together with DataContract(IsReference=true) on the class, includes it in
        /// data-contract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String versaoAppServidor
        {
            get
            {
                return _versaoAppServidor;
            }
            set
            {
                // The Changing hook runs before the tracker hears of the change and before the
                // field is written. An implementation in another part of this partial class can
                // inspect the incoming value or throw to reject it, which leaves the old value in
                // place. If nothing implements the hook, the compiler removes the call.
                OnversaoAppServidorChanging(value);
                // ReportPropertyChanging and ReportPropertyChanged bracket the field write with
                // the same property name. The state manager captures the original value on the
                // first call and marks the property modified on the second. Writing the field
                // without these calls would leave the edit out of what SaveChanges sends.
                ReportPropertyChanging("versaoAppServidor");
                // The true argument declares the string nullable, so assigning null stores null.
                // The constraint error that SetValidValue raises for a null non-nullable string
                // cannot occur here.
                _versaoAppServidor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoAppServidor");
                OnversaoAppServidorChanged();
            }
        }
        /// <summary>
        /// Backing field for versaoAppServidor; within this class it is written only by the setter
        /// above, so each change passes through the tracker calls.
        /// </summary>
        private global::System.String _versaoAppServidor;
        /// <summary>
        /// Declaration-only partial methods that another part of the class may implement to react
        /// to versaoAppServidor changes. Unimplemented ones are compiled away along with their
        /// calls.
        /// </summary>
        partial void OnversaoAppServidorChanging(global::System.String value);
        partial void OnversaoAppServidorChanged();
            
        /// <summary>
        /// dataRecebimento is a nullable DateTime, so readers must handle null (HasValue false) for
        /// rows where no value was ever assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRecebimento
        {
            get
            {
                return _dataRecebimento;
            }
            set
            {
                OndataRecebimentoChanging(value);
                ReportPropertyChanging("dataRecebimento");
                // The value-type overload of SetValidValue takes no nullability flag; for this
                // nullable DateTime, null is an accepted value like any date.
                _dataRecebimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRecebimento");
                OndataRecebimentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataRecebimento;
        partial void OndataRecebimentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataRecebimentoChanged();
            
        /// <summary>
        /// statusRecebimento and descricaoStatusRecebimento are separate setters with separate
        /// notifications. Nothing in this class keeps the number and its text in step, so code that
        /// changes one must set the other itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> statusRecebimento
        {
            get
            {
                return _statusRecebimento;
            }
            set
            {
                OnstatusRecebimentoChanging(value);
                ReportPropertyChanging("statusRecebimento");
                _statusRecebimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("statusRecebimento");
                OnstatusRecebimentoChanged();
            }
        }
        private Nullable<global::System.Int32> _statusRecebimento;
        partial void OnstatusRecebimentoChanging(Nullable<global::System.Int32> value);
        partial void OnstatusRecebimentoChanged();
            
        /// <summary>
        /// Same string pattern as versaoAppServidor; null, empty and any length pass through
        /// SetValidValue, whose only check is for null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoStatusRecebimento
        {
            get
            {
                return _descricaoStatusRecebimento;
            }
            set
            {
                OndescricaoStatusRecebimentoChanging(value);
                ReportPropertyChanging("descricaoStatusRecebimento");
                _descricaoStatusRecebimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoStatusRecebimento");
                OndescricaoStatusRecebimentoChanged();
            }
        }
        private global::System.String _descricaoStatusRecebimento;
        partial void OndescricaoStatusRecebimentoChanging(global::System.String value);
        partial void OndescricaoStatusRecebimentoChanged();
            
        /// <summary>
        /// ufAtendeu is a plain nullable string; no format or length rule is applied on assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ufAtendeu
        {
            get
            {
                return _ufAtendeu;
            }
            set
            {
                OnufAtendeuChanging(value);
                ReportPropertyChanging("ufAtendeu");
                _ufAtendeu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ufAtendeu");
                OnufAtendeuChanged();
            }
        }
        private global::System.String _ufAtendeu;
        partial void OnufAtendeuChanging(global::System.String value);
        partial void OnufAtendeuChanged();
            
        /// <summary>
        /// recibo is stored as given. Assigning the same text again still raises the hooks and
        /// marks the property modified, because only the key setter compares old and new values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String recibo
        {
            get
            {
                return _recibo;
            }
            set
            {
                OnreciboChanging(value);
                ReportPropertyChanging("recibo");
                _recibo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("recibo");
                OnreciboChanged();
            }
        }
        private global::System.String _recibo;
        partial void OnreciboChanging(global::System.String value);
        partial void OnreciboChanged();
            
        /// <summary>
        /// tempoMedio is a nullable integer. Null and 0 are distinct states, so callers should not
        /// treat a missing value as zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> tempoMedio
        {
            get
            {
                return _tempoMedio;
            }
            set
            {
                OntempoMedioChanging(value);
                ReportPropertyChanging("tempoMedio");
                _tempoMedio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoMedio");
                OntempoMedioChanged();
            }
        }
        private Nullable<global::System.Int32> _tempoMedio;
        partial void OntempoMedioChanging(Nullable<global::System.Int32> value);
        partial void OntempoMedioChanged();
            
        /// <summary>
        /// dataProcessamento and statusProcessamento, with its description, form a second set of
        /// independent columns with the same rules as the dataRecebimento set above. Updating one
        /// set never touches the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataProcessamento
        {
            get
            {
                return _dataProcessamento;
            }
            set
            {
                OndataProcessamentoChanging(value);
                ReportPropertyChanging("dataProcessamento");
                _dataProcessamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataProcessamento");
                OndataProcessamentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataProcessamento;
        partial void OndataProcessamentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataProcessamentoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> statusProcessamento
        {
            get
            {
                return _statusProcessamento;
            }
            set
            {
                OnstatusProcessamentoChanging(value);
                ReportPropertyChanging("statusProcessamento");
                _statusProcessamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("statusProcessamento");
                OnstatusProcessamentoChanged();
            }
        }
        private Nullable<global::System.Int32> _statusProcessamento;
        partial void OnstatusProcessamentoChanging(Nullable<global::System.Int32> value);
        partial void OnstatusProcessamentoChanged();
            
        /// <summary>
        /// Nullable text paired by name with statusProcessamento; as with the other pair, each
        /// setter notifies only its own property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoStatusProcessamento
        {
            get
            {
                return _descricaoStatusProcessamento;
            }
            set
            {
                OndescricaoStatusProcessamentoChanging(value);
                ReportPropertyChanging("descricaoStatusProcessamento");
                _descricaoStatusProcessamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoStatusProcessamento");
                OndescricaoStatusProcessamentoChanged();
            }
        }
        private global::System.String _descricaoStatusProcessamento;
        partial void OndescricaoStatusProcessamentoChanging(global::System.String value);
        partial void OndescricaoStatusProcessamentoChanged();
            
        /// <summary>
        /// protocolo is nullable text with no uniqueness or format rule enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String protocolo
        {
            get
            {
                return _protocolo;
            }
            set
            {
                OnprotocoloChanging(value);
                ReportPropertyChanging("protocolo");
                _protocolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocolo");
                OnprotocoloChanged();
            }
        }
        private global::System.String _protocolo;
        partial void OnprotocoloChanging(global::System.String value);
        partial void OnprotocoloChanged();
            
        /// <summary>
        /// codigoSEFAZ and mensagemSEFAZ are separate nullable columns; setting one leaves the
        /// other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> codigoSEFAZ
        {
            get
            {
                return _codigoSEFAZ;
            }
            set
            {
                OncodigoSEFAZChanging(value);
                ReportPropertyChanging("codigoSEFAZ");
                _codigoSEFAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoSEFAZ");
                OncodigoSEFAZChanged();
            }
        }
        private Nullable<global::System.Int32> _codigoSEFAZ;
        partial void OncodigoSEFAZChanging(Nullable<global::System.Int32> value);
        partial void OncodigoSEFAZChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemSEFAZ
        {
            get
            {
                return _mensagemSEFAZ;
            }
            set
            {
                OnmensagemSEFAZChanging(value);
                ReportPropertyChanging("mensagemSEFAZ");
                _mensagemSEFAZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mensagemSEFAZ");
                OnmensagemSEFAZChanged();
            }
        }
        private global::System.String _mensagemSEFAZ;
        partial void OnmensagemSEFAZChanging(global::System.String value);
        partial void OnmensagemSEFAZChanged();
            
        /// <summary>
        /// idTransmiteNFE is the only property with EntityKeyProperty=true and is non-nullable, so
        /// a new instance holds 0 until the factory or a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTransmiteNFE
        {
            get
            {
                return _idTransmiteNFE;
            }
            set
            {
                // Only the key setter has this guard, so assigning the current value skips the
                // hooks and notifications entirely. This matters because the state manager refuses
                // a reported change to a key member of a tracked, unchanged entity. For example,
                // assigning 5 to an attached entity whose key is already 5 does nothing, while
                // assigning 6 reaches ReportPropertyChanging and fails there.
                if (_idTransmiteNFE != value)
                {
                    OnidTransmiteNFEChanging(value);
                    ReportPropertyChanging("idTransmiteNFE");
                    _idTransmiteNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransmiteNFE");
                    OnidTransmiteNFEChanged();
                }
            }
        }
        private global::System.Int32 _idTransmiteNFE;
        partial void OnidTransmiteNFEChanging(global::System.Int32 value);
        partial void OnidTransmiteNFEChanged();
            
        /// <summary>
        /// idNFE is required but is not part of the key and has no equality guard. Every
        /// assignment, even of the same number, runs the hooks and marks the property modified on a
        /// tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                OnidNFEChanging(value);
                ReportPropertyChanging("idNFE");
                _idNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
                OnidNFEChanged();
            }
        }
        private global::System.Int32 _idNFE;
        partial void OnidNFEChanging(global::System.Int32 value);
        partial void OnidNFEChanged();
            
        /// <summary>
        /// From idEvento onward the properties use the same setter sequence, but their backing
        /// fields are declared together at the end of the class. A field's position inside the
        /// class does not change how the property behaves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idEvento
        {
            get
            {
                return _idEvento;
            }
            set
            {
                OnidEventoChanging(value);
                ReportPropertyChanging("idEvento");
                // The event text columns all pass true here, so each of them accepts null.
                _idEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idEvento");
                OnidEventoChanged();
            }
        }
        partial void OnidEventoChanging(global::System.String value);
        partial void OnidEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String orgaoEvento
        {
            get
            {
                return _orgaoEvento;
            }
            set
            {
                OnorgaoEventoChanging(value);
                ReportPropertyChanging("orgaoEvento");
                _orgaoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("orgaoEvento");
                OnorgaoEventoChanged();
            }
        }
        partial void OnorgaoEventoChanging(global::System.String value);
        partial void OnorgaoEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String docAutorEvento
        {
            get
            {
                return _docAutorEvento;
            }
            set
            {
                OndocAutorEventoChanging(value);
                ReportPropertyChanging("docAutorEvento");
                _docAutorEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("docAutorEvento");
                OndocAutorEventoChanged();
            }
        }
        partial void OndocAutorEventoChanging(global::System.String value);
        partial void OndocAutorEventoChanged();
            
        /// <summary>
        /// nSeqEvento is a nullable integer, so null and 0 remain distinguishable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> nSeqEvento
        {
            get
            {
                return _nSeqEvento;
            }
            set
            {
                OnnSeqEventoChanging(value);
                ReportPropertyChanging("nSeqEvento");
                _nSeqEvento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nSeqEvento");
                OnnSeqEventoChanged();
            }
        }
        partial void OnnSeqEventoChanging(Nullable<global::System.Int32> value);
        partial void OnnSeqEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String versaoEvento
        {
            get
            {
                return _versaoEvento;
            }
            set
            {
                OnversaoEventoChanging(value);
                ReportPropertyChanging("versaoEvento");
                _versaoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoEvento");
                OnversaoEventoChanged();
            }
        }
        partial void OnversaoEventoChanging(global::System.String value);
        partial void OnversaoEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoEvento
        {
            get
            {
                return _descricaoEvento;
            }
            set
            {
                OndescricaoEventoChanging(value);
                ReportPropertyChanging("descricaoEvento");
                _descricaoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoEvento");
                OndescricaoEventoChanged();
            }
        }
        partial void OndescricaoEventoChanging(global::System.String value);
        partial void OndescricaoEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoPedido
        {
            get
            {
                return _descricaoPedido;
            }
            set
            {
                OndescricaoPedidoChanging(value);
                ReportPropertyChanging("descricaoPedido");
                _descricaoPedido = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoPedido");
                OndescricaoPedidoChanged();
            }
        }
        partial void OndescricaoPedidoChanging(global::System.String value);
        partial void OndescricaoPedidoChanged();
            
        /// <summary>
        /// dhEvento follows the DateTime pattern of dataRecebimento and accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dhEvento
        {
            get
            {
                return _dhEvento;
            }
            set
            {
                OndhEventoChanging(value);
                ReportPropertyChanging("dhEvento");
                _dhEvento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dhEvento");
                OndhEventoChanged();
            }
        }
        partial void OndhEventoChanging(Nullable<global::System.DateTime> value);
        partial void OndhEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idLote
        {
            get
            {
                return _idLote;
            }
            set
            {
                OnidLoteChanging(value);
                ReportPropertyChanging("idLote");
                _idLote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idLote");
                OnidLoteChanged();
            }
        }
        partial void OnidLoteChanging(global::System.String value);
        partial void OnidLoteChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailDestinatarioEvento
        {
            get
            {
                return _emailDestinatarioEvento;
            }
            set
            {
                OnemailDestinatarioEventoChanging(value);
                ReportPropertyChanging("emailDestinatarioEvento");
                _emailDestinatarioEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("emailDestinatarioEvento");
                OnemailDestinatarioEventoChanged();
            }
        }
        partial void OnemailDestinatarioEventoChanging(global::System.String value);
        partial void OnemailDestinatarioEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoEvento
        {
            get
            {
                return _tipoEvento;
            }
            set
            {
                OntipoEventoChanging(value);
                ReportPropertyChanging("tipoEvento");
                _tipoEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoEvento");
                OntipoEventoChanged();
            }
        }
        partial void OntipoEventoChanging(global::System.String value);
        partial void OntipoEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();
            
        /// <summary>
        /// xmlEvento stores the whole text as given; SetValidValue does no parsing or length check,
        /// so any size limit comes from the database column at save time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String xmlEvento
        {
            get
            {
                return _xmlEvento;
            }
            set
            {
                OnxmlEventoChanging(value);
                ReportPropertyChanging("xmlEvento");
                _xmlEvento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlEvento");
                OnxmlEventoChanged();
            }
        }
        partial void OnxmlEventoChanging(global::System.String value);
        partial void OnxmlEventoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
            
        /// <summary>
        /// tempoTransmissao and tempoConsulta are independent nullable integers; neither is derived
        /// from the other or from tempoMedio in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> tempoTransmissao
        {
            get
            {
                return _tempoTransmissao;
            }
            set
            {
                OntempoTransmissaoChanging(value);
                ReportPropertyChanging("tempoTransmissao");
                _tempoTransmissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoTransmissao");
                OntempoTransmissaoChanged();
            }
        }
        partial void OntempoTransmissaoChanging(Nullable<global::System.Int32> value);
        partial void OntempoTransmissaoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> tempoConsulta
        {
            get
            {
                return _tempoConsulta;
            }
            set
            {
                OntempoConsultaChanging(value);
                ReportPropertyChanging("tempoConsulta");
                _tempoConsulta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tempoConsulta");
                OntempoConsultaChanged();
            }
        }
        partial void OntempoConsultaChanging(Nullable<global::System.Int32> value);
        partial void OntempoConsultaChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this
        /// relationship, so they write only scalar columns. DataMember still includes it in
        /// data-contract serialization, where IsReference=true on the class writes an object met
        /// twice as a reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteNFE_NFE", "NFE")]
        public NFE NFE
        {
            get
            {
                // GetRelatedReference returns the same EntityReference that NFEReference exposes,
                // so reading Value here and through NFEReference observes the same related NFE.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_TransmiteNFE_NFE", "NFE").Value;
            }
            // Assigning Value relates this entity to the given NFE, or clears the relationship
            // when null. On an attached entity, the relationship change is recorded by the state
            // manager.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_TransmiteNFE_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference object from designers and property grids. Callers
        /// use it to check IsLoaded, call Load or read EntityKey without touching Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NFE> NFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_TransmiteNFE_NFE", "NFE");
            }
            set
            {
                // A null assignment is ignored, so a deserializer that supplies no reference
                // leaves the existing one untouched. A non-null reference is adopted through
                // InitializeRelatedReference so a deserialized graph keeps its link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_TransmiteNFE_NFE", "NFE", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosXML_TransmiteNFE", "ArquivosXML")]
        public EntityCollection<ArquivosXML> ArquivosXML
        {
            get
            {
                // Returns the live collection from the relationship manager, not a copy. Adding or
                // removing items there adds or removes relationships directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ArquivosXML>("DadosModel.FK_ArquivosXML_TransmiteNFE", "ArquivosXML");
            }
            set
            {
                // As with NFEReference, null is ignored and a supplied collection is adopted
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ArquivosXML>("DadosModel.FK_ArquivosXML_TransmiteNFE", "ArquivosXML", value);
                }
            }
        }
    
        /// <summary>
        /// DFe uses the same collection pattern as ArquivosXML. It has no Include entry in the
        /// metadata class, so a domain service does not send DFe rows along with this entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DFe_TransmiteNFE", "DFe")]
        public EntityCollection<DFe> DFe
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DFe>("DadosModel.FK_DFe_TransmiteNFE", "DFe");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DFe>("DadosModel.FK_DFe_TransmiteNFE", "DFe", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class tied in by MetadataTypeAttribute on TransmiteNFE: attributes on a property
        /// whose name matches an entity property are applied to that entity property. The private
        /// constructor keeps it from being instantiated, since only its attributes are read.
        /// </summary>
        internal sealed class TransmiteNFEMetadata
        {
            private TransmiteNFEMetadata()
            {
            }

            #region Navigation Metadata
            /// <summary>
            /// Include tells the RIA Services domain service to serialize the associated
            /// ArquivosXML entities with each TransmiteNFE it returns. The query must still have
            /// loaded them for any to be sent.
            /// </summary>
            [Include]
            public EntityCollection<ArquivosXML> ArquivosXML { get; set; }
            #endregion
        }
    
        /// <summary>
        /// Backing fields for the properties declared from idEvento onward; each is read and
        /// written only by the property of matching name.
        /// </summary>
        private string _idEvento;
    
        private string _orgaoEvento;
    
        private string _docAutorEvento;
    
        private Nullable<int> _nSeqEvento;
    
        private string _versaoEvento;
    
        private string _descricaoEvento;
    
        private string _descricaoPedido;
    
        private Nullable<global::System.DateTime> _dhEvento;
    
        private string _idLote;
    
        private string _emailDestinatarioEvento;
    
        private string _tipoEvento;
    
        private string _corFonte;
    
        private string _corFundo;
    
        private string _xmlEvento;
    
        private string _descricao;
    
        private Nullable<int> _tempoTransmissao;
    
        /// <summary>
        /// Last of these fields; like the others it defaults to null until its property setter
        /// stores a value.
        /// </summary>
        private Nullable<int> _tempoConsulta;
    }
}
