/*
 * Maps one row of the DadosModel ImpNaoFiscais entity type onto an Entity Framework EntityObject,
 * holding required strings, Boolean options, Int32 counts and sizes, and nullable strings and
 * numbers. CreateImpNaoFiscais builds a detached instance by sending each required value through
 * its property setter. The nullable columns and the imprimirCBPreVenda and imprimirCBVenda flags
 * are left at their defaults. Every scalar property pairs a private backing field with partial
 * Changing and Changed hooks and with ReportPropertyChanging and ReportPropertyChanged, in a fixed
 * order that feeds the state manager and PropertyChanged. Only the key setter skips equal values,
 * and required strings reject null where nullable ones accept it. The nested metadata class is
 * linked to the entity through MetadataType.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "ImpNaoFiscais")]
    [MetadataType(typeof(ImpNaoFiscaisMetadata))]
    public partial class ImpNaoFiscais : EntityObject
    {
        /// <summary>
        /// Builds an entity with every non-nullable column filled. The nullable columns
        /// (enderecoRemoto, viasDevolucao, viasPreVenda, viasDAV, viasEntradaSaida,
        /// caminhoImpressora, caminhoRemoto) are left null and must be set afterwards if needed. If
        /// a non-nullable column is added to the model, it must also be added here, or new rows
        /// carry the CLR default for it.
        /// </summary>
        public static ImpNaoFiscais CreateImpNaoFiscais(global::System.Int32 idImpNaoFiscais, global::System.String descricao, global::System.Int32 idModelo, global::System.String portaCom, global::System.Boolean ativa, global::System.Boolean gaveta, global::System.Boolean autentica, global::System.Int32 viasPDV, global::System.Int32 milisegundosAguarda, global::System.Int32 totColunas, global::System.Int32 viasSangriaSuprimento, global::System.Int32 viasCozinha, global::System.Int32 viasContaCliente, global::System.Boolean impressaoRemota, global::System.Boolean imprimirNota55Remota, global::System.Boolean imprimirNota65Remota, global::System.Int32 viasOS, global::System.Int32 viasOSGenerica, global::System.Boolean imprimirFechamento, global::System.Boolean naoImprimirReciboCredDeb, global::System.Int32 tamFonte, global::System.Int32 tamFonteCozinha, global::System.Boolean imprimirContaClienteNota, global::System.Boolean imprimirReciboNota, global::System.Int32 viasViagem, global::System.Int32 viasDelivery, global::System.Boolean cozinhaCompozicaoLinha, global::System.Boolean agruparItensIguais, global::System.Boolean viasNota, global::System.Boolean imprimirCozinhaRemota, global::System.Boolean imprimirSegundaViaResumida, global::System.Boolean imprimirQRCodePreVenda, global::System.Boolean imprimirQRCodeVenda)
        {
            // The instance starts detached, so the change reports raised by the setters below
            // reach no state manager. The partial On...Changing/On...Changed hooks still run for
            // each assignment.
            ImpNaoFiscais impNaoFiscais = new ImpNaoFiscais();
            // Assigning through the properties rather than the fields keeps the factory subject to
            // the same validation as any other caller. Passing 0 here is a no-op: the key setter
            // skips equal values, and the field already defaults to 0, so no key hooks fire.
            impNaoFiscais.idImpNaoFiscais = idImpNaoFiscais;
            // descricao is declared non-nullable, so passing null throws a ConstraintException
            // from SetValidValue. The remaining assignments are then never reached.
            impNaoFiscais.descricao = descricao;
            // idModelo has no null rule and no range check, so any Int32, including 0 or a
            // negative number, is passed to OnidModeloChanging and then stored.
            impNaoFiscais.idModelo = idModelo;
            // portaCom follows the same rule as descricao, so null throws here.
            impNaoFiscais.portaCom = portaCom;
            // From here on, the Boolean and Int32 arguments cannot fail SetValidValue. Once
            // descricao and portaCom have passed, the remaining assignments complete unless an
            // implemented partial hook throws.
            impNaoFiscais.ativa = ativa;
            impNaoFiscais.gaveta = gaveta;
            impNaoFiscais.autentica = autentica;
            // The instance was created a few lines above, so no outside code has subscribed to
            // PropertyChanged yet. The change reports raised by these assignments go unheard
            // unless a partial hook subscribed first.
            impNaoFiscais.viasPDV = viasPDV;
            impNaoFiscais.milisegundosAguarda = milisegundosAguarda;
            impNaoFiscais.totColunas = totColunas;
            impNaoFiscais.viasSangriaSuprimento = viasSangriaSuprimento;
            impNaoFiscais.viasCozinha = viasCozinha;
            impNaoFiscais.viasContaCliente = viasContaCliente;
            // impressaoRemota is set here, but enderecoRemoto, caminhoImpressora and caminhoRemoto
            // are not parameters. An entity built with this flag true still holds null in those
            // strings until they are assigned separately.
            impNaoFiscais.impressaoRemota = impressaoRemota;
            impNaoFiscais.imprimirNota55Remota = imprimirNota55Remota;
            impNaoFiscais.imprimirNota65Remota = imprimirNota65Remota;
            impNaoFiscais.viasOS = viasOS;
            impNaoFiscais.viasOSGenerica = viasOSGenerica;
            impNaoFiscais.imprimirFechamento = imprimirFechamento;
            impNaoFiscais.naoImprimirReciboCredDeb = naoImprimirReciboCredDeb;
            // tamFonte and tamFonteCozinha are stored exactly as passed. The factory supplies no
            // default size, so a caller passing 0 gets 0.
            impNaoFiscais.tamFonte = tamFonte;
            impNaoFiscais.tamFonteCozinha = tamFonteCozinha;
            impNaoFiscais.imprimirContaClienteNota = imprimirContaClienteNota;
            impNaoFiscais.imprimirReciboNota = imprimirReciboNota;
            impNaoFiscais.viasViagem = viasViagem;
            impNaoFiscais.viasDelivery = viasDelivery;
            impNaoFiscais.cozinhaCompozicaoLinha = cozinhaCompozicaoLinha;
            impNaoFiscais.agruparItensIguais = agruparItensIguais;
            // viasNota takes a Boolean here, while the neighbouring vias arguments are Int32, so
            // passing a count in this position does not compile.
            impNaoFiscais.viasNota = viasNota;
            impNaoFiscais.imprimirCozinhaRemota = imprimirCozinhaRemota;
            impNaoFiscais.imprimirSegundaViaResumida = imprimirSegundaViaResumida;
            impNaoFiscais.imprimirQRCodePreVenda = imprimirQRCodePreVenda;
            // This is the last assignment. imprimirCBPreVenda and imprimirCBVenda are not
            // parameters, so an entity built here keeps false in both until their setters are
            // called.
            impNaoFiscais.imprimirQRCodeVenda = imprimirQRCodeVenda;
            // The returned entity is not attached to any context. The caller must add it to a
            // context or entity set before it is persisted.
            return impNaoFiscais;
        }

        /// <summary>
        /// Holds the DataAnnotations metadata named by MetadataType on the entity. These properties
        /// only carry attributes and are never read for values. Each name must match an entity
        /// property exactly, or the attributes attach to nothing.
        /// </summary>
        internal sealed class ImpNaoFiscaisMetadata
        {
            /// <summary>
            /// The private constructor keeps this type from being instantiated. It exists only to
            /// be reflected over.
            /// </summary>
            private ImpNaoFiscaisMetadata()
            {
            }

            /// <summary>
            /// The metadata properties are in alphabetical order. They mirror the first seven
            /// factory parameters, and each has the same name and CLR type as its entity property.
            /// </summary>
            public bool ativa { get; set; }

            public bool autentica { get; set; }

            /// <summary>
            /// The null rule for descricao is enforced by the entity setter through SetValidValue,
            /// not by anything declared on this metadata property.
            /// </summary>
            public string descricao { get; set; }

            public bool gaveta { get; set; }

            /// <summary>
            /// idImpNaoFiscais is the entity key. Through the MetadataType link, any attribute
            /// placed on this property applies to the key property of the entity.
            /// </summary>
            public int idImpNaoFiscais { get; set; }

            public int idModelo { get; set; }

            /// <summary>
            /// portaCom, like descricao, is a String here. The entity setter is where null is
            /// rejected.
            /// </summary>
            public string portaCom { get; set; }
        }

        #region Propriedades Primitivas

        /// <summary>
        /// This is the entity key. It is the only setter guarded by an equality check, and the
        /// other scalar setters report a change even when the value is unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 idImpNaoFiscais
        {
            // Returns the backing field directly. Reads never touch the change tracker or the
            // partial hooks.
            get { return _idImpNaoFiscais; }
            set
            {
                // Once the entity is tracked with an EntityKey, Entity Framework throws from
                // ReportPropertyChanging on a key property. Skipping equal values lets code write
                // back the same id (for example 7 over 7) without that exception. Any real change
                // to a tracked key still throws.
                if (_idImpNaoFiscais != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation that throws here vetoes the change and leaves both the field
                    // and the change tracker untouched.
                    OnidImpNaoFiscaisChanging(value);
                    // This must come before the field assignment, because the state manager
                    // records the original value at this point. Reversing the order would record
                    // the new value as the original.
                    ReportPropertyChanging("idImpNaoFiscais");
                    // For a plain Int32, SetValidValue returns the value unchanged, so the key can
                    // hold any Int32, including 0 and negative numbers.
                    _idImpNaoFiscais = StructuralObject.SetValidValue(value);
                    // This must come after the assignment. It marks the property modified and
                    // raises PropertyChanged, so listeners read the stored value.
                    ReportPropertyChanged("idImpNaoFiscais");
                    // The Changed hook runs last and sees the committed value and tracker state.
                    OnidImpNaoFiscaisChanged();
                }
            }
        }
        /// <summary>
        /// Writes through the setter are guarded. A direct write to this field from elsewhere in
        /// the partial class would bypass the hooks, the equality check and the change tracker.
        /// </summary>
        private global::System.Int32 _idImpNaoFiscais;
        /// <summary>
        /// Receives the proposed key while the field still holds the old one. An implementation can
        /// compare the two, for example 7 against 12, before anything is reported.
        /// </summary>
        partial void OnidImpNaoFiscaisChanging(global::System.Int32 value);
        /// <summary>
        /// Takes no argument and runs after ReportPropertyChanged. Implementations read the new key
        /// through the property.
        /// </summary>
        partial void OnidImpNaoFiscaisChanged();

        /// <summary>
        /// Required string column. The setter rejects null but accepts an empty string, so ""
        /// passes validation and is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String descricao
        {
            // On a new instance this returns null until descricao is assigned, even though the
            // column is non-nullable, because the backing field starts null.
            get { return _descricao; }
            set
            {
                // No equality check here. Assigning the current value again still marks descricao
                // as modified, and it is included in the next update.
                OndescricaoChanging(value);
                // This report is raised even when value is null. If SetValidValue then throws,
                // ReportPropertyChanged and OndescricaoChanged never run for that assignment.
                ReportPropertyChanging("descricao");
                // The false argument makes SetValidValue throw a ConstraintException on null.
                // Because ReportPropertyChanging has already run, the tracker may have seen a
                // change that is never completed.
                _descricao = StructuralObject.SetValidValue(value, false);
                // Reached only when SetValidValue accepted the value, so the PropertyChanged
                // raised here always follows a non-null descricao being stored.
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        /// <summary>
        /// Starts null. The factory and this setter are the paths in this class that fill it.
        /// </summary>
        private global::System.String _descricao;
        /// <summary>
        /// Receives the raw value before validation, so an implementation can see a null that the
        /// setter is about to reject.
        /// </summary>
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 idModelo
        {
            // idModelo is not part of the key. Unlike idImpNaoFiscais, it can be changed on a
            // tracked entity, and the change is recorded as a modification.
            get { return _idModelo; }
            set
            {
                // Unguarded: assigning 5 over 5 still runs both hooks and marks idModelo as
                // modified.
                OnidModeloChanging(value);
                ReportPropertyChanging("idModelo");
                _idModelo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModelo");
                OnidModeloChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or the setter writes it.
        /// </summary>
        private global::System.Int32 _idModelo;
        partial void OnidModeloChanging(global::System.Int32 value);
        partial void OnidModeloChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String portaCom
        {
            // Returns null on a fresh instance until portaCom is assigned, in the same way as
            // descricao.
            get { return _portaCom; }
            set
            {
                // The hook sees the input exactly as passed, including null or surrounding spaces,
                // before the non-null check below.
                OnportaComChanging(value);
                ReportPropertyChanging("portaCom");
                // Same non-null rule as descricao: null throws here. The string is stored as
                // given, without trimming or format checks.
                _portaCom = StructuralObject.SetValidValue(value, false);
                // Reached only when portaCom is non-null, so listeners of this change always see a
                // string.
                ReportPropertyChanged("portaCom");
                OnportaComChanged();
            }
        }
        private global::System.String _portaCom;
        partial void OnportaComChanging(global::System.String value);
        partial void OnportaComChanged();

        /// <summary>
        /// From here on, value-type setters always report a change. Setting ativa to its current
        /// value still counts as a modification for the next save.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean ativa
        {
            get { return _ativa; }
            set
            {
                // The Changing hook runs before the report. A hook that throws leaves ativa
                // unreported and unchanged.
                OnativaChanging(value);
                ReportPropertyChanging("ativa");
                // For non-nullable value types, SetValidValue returns the value unchanged. The
                // call keeps every setter in the same shape.
                _ativa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativa");
                OnativaChanged();
            }
        }
        /// <summary>
        /// Defaults to false, which is the same value the factory stores when ativa is passed as
        /// false.
        /// </summary>
        private global::System.Boolean _ativa;
        partial void OnativaChanging(global::System.Boolean value);
        partial void OnativaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean gaveta
        {
            get { return _gaveta; }
            set
            {
                // gaveta follows the unguarded pattern. Toggling it to true and back to false
                // before a save still leaves it reported as modified, and the value sent is false.
                OngavetaChanging(value);
                ReportPropertyChanging("gaveta");
                _gaveta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gaveta");
                OngavetaChanged();
            }
        }
        /// <summary>
        /// Defaults to false on an instance built without the factory.
        /// </summary>
        private global::System.Boolean _gaveta;
        partial void OngavetaChanging(global::System.Boolean value);
        partial void OngavetaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean autentica
        {
            get { return _autentica; }
            set
            {
                // No dependency on gaveta or ativa is enforced here. Each Boolean is set on its
                // own, and every combination is stored.
                OnautenticaChanging(value);
                ReportPropertyChanging("autentica");
                _autentica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("autentica");
                OnautenticaChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _autentica;
        partial void OnautenticaChanging(global::System.Boolean value);
        partial void OnautenticaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasPDV
        {
            get { return _viasPDV; }
            set
            {
                OnviasPDVChanging(value);
                ReportPropertyChanging("viasPDV");
                // The copy counts are plain Int32 values with no range check in this class. Zero
                // and negative numbers are stored as given, and any limit must be enforced by the
                // code that prints.
                _viasPDV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasPDV");
                OnviasPDVChanged();
            }
        }
        /// <summary>
        /// Defaults to 0, so an entity not built through the factory holds 0 here until assigned.
        /// </summary>
        private global::System.Int32 _viasPDV;
        partial void OnviasPDVChanging(global::System.Int32 value);
        partial void OnviasPDVChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 milisegundosAguarda
        {
            get { return _milisegundosAguarda; }
            set
            {
                OnmilisegundosAguardaChanging(value);
                ReportPropertyChanging("milisegundosAguarda");
                // Stored without a range check. Negative or very large waits are accepted here.
                _milisegundosAguarda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("milisegundosAguarda");
                OnmilisegundosAguardaChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on a new instance.
        /// </summary>
        private global::System.Int32 _milisegundosAguarda;
        partial void OnmilisegundosAguardaChanging(global::System.Int32 value);
        partial void OnmilisegundosAguardaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 totColunas
        {
            get { return _totColunas; }
            set
            {
                OntotColunasChanging(value);
                ReportPropertyChanging("totColunas");
                // Stored without a range check. A zero or negative column count passes through
                // unchanged.
                _totColunas = StructuralObject.SetValidValue(value);
                // PropertyChanged fires after the store, so a listener reading totColunas gets the
                // new count, for example 48 after assigning 48.
                ReportPropertyChanged("totColunas");
                OntotColunasChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance built without the factory.
        /// </summary>
        private global::System.Int32 _totColunas;
        partial void OntotColunasChanging(global::System.Int32 value);
        partial void OntotColunasChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasSangriaSuprimento
        {
            get { return _viasSangriaSuprimento; }
            set
            {
                OnviasSangriaSuprimentoChanging(value);
                ReportPropertyChanging("viasSangriaSuprimento");
                // Any Int32 is kept as given. For example, -1 is stored as -1 and reported as a
                // change.
                _viasSangriaSuprimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasSangriaSuprimento");
                OnviasSangriaSuprimentoChanged();
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _viasSangriaSuprimento;
        partial void OnviasSangriaSuprimentoChanging(global::System.Int32 value);
        partial void OnviasSangriaSuprimentoChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasCozinha
        {
            get { return _viasCozinha; }
            set
            {
                OnviasCozinhaChanging(value);
                ReportPropertyChanging("viasCozinha");
                // Independent of tamFonteCozinha: changing one column does not touch the other in
                // this class.
                _viasCozinha = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasCozinha");
                OnviasCozinhaChanged();
            }
        }
        private global::System.Int32 _viasCozinha;
        partial void OnviasCozinhaChanging(global::System.Int32 value);
        partial void OnviasCozinhaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasContaCliente
        {
            get { return _viasContaCliente; }
            set
            {
                OnviasContaClienteChanging(value);
                ReportPropertyChanging("viasContaCliente");
                // Stored like viasPDV, with no cross-check against imprimirContaClienteNota or any
                // other flag.
                _viasContaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasContaCliente");
                OnviasContaClienteChanged();
            }
        }
        private global::System.Int32 _viasContaCliente;
        partial void OnviasContaClienteChanging(global::System.Int32 value);
        partial void OnviasContaClienteChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean impressaoRemota
        {
            get { return _impressaoRemota; }
            set
            {
                OnimpressaoRemotaChanging(value);
                ReportPropertyChanging("impressaoRemota");
                // Turning this flag on does not require enderecoRemoto. The setter stores true
                // even when the address is still null.
                _impressaoRemota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impressaoRemota");
                OnimpressaoRemotaChanged();
            }
        }
        private global::System.Boolean _impressaoRemota;
        partial void OnimpressaoRemotaChanging(global::System.Boolean value);
        partial void OnimpressaoRemotaChanged();

        /// <summary>
        /// Nullable column, so the factory never sets it. It stays null until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String enderecoRemoto
        {
            get { return _enderecoRemoto; }
            set
            {
                // The hook can receive null here, which this setter treats as a valid value.
                OnenderecoRemotoChanging(value);
                ReportPropertyChanging("enderecoRemoto");
                // The true argument lets SetValidValue accept null, so clearing the address is
                // allowed. The required strings descricao and portaCom pass false instead.
                _enderecoRemoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoRemoto");
                OnenderecoRemotoChanged();
            }
        }
        /// <summary>
        /// Null by default. An empty string is also accepted and stays distinct from null.
        /// </summary>
        private global::System.String _enderecoRemoto;
        partial void OnenderecoRemotoChanging(global::System.String value);
        partial void OnenderecoRemotoChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirNota55Remota
        {
            get { return _imprimirNota55Remota; }
            set
            {
                OnimprimirNota55RemotaChanging(value);
                ReportPropertyChanging("imprimirNota55Remota");
                // Stored independently of impressaoRemota. True here with impressaoRemota false is
                // accepted without complaint.
                _imprimirNota55Remota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirNota55Remota");
                OnimprimirNota55RemotaChanged();
            }
        }
        private global::System.Boolean _imprimirNota55Remota;
        partial void OnimprimirNota55RemotaChanging(global::System.Boolean value);
        partial void OnimprimirNota55RemotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirNota65Remota
        {
            get { return _imprimirNota65Remota; }
            set
            {
                OnimprimirNota65RemotaChanging(value);
                ReportPropertyChanging("imprimirNota65Remota");
                // Same independence as imprimirNota55Remota, so the two flags can hold different
                // values.
                _imprimirNota65Remota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirNota65Remota");
                OnimprimirNota65RemotaChanged();
            }
        }
        private global::System.Boolean _imprimirNota65Remota;
        partial void OnimprimirNota65RemotaChanging(global::System.Boolean value);
        partial void OnimprimirNota65RemotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasOS
        {
            get { return _viasOS; }
            set
            {
                OnviasOSChanging(value);
                ReportPropertyChanging("viasOS");
                // viasOS and viasOSGenerica are separate columns. Setting one does not copy into
                // the other.
                _viasOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasOS");
                OnviasOSChanged();
            }
        }
        private global::System.Int32 _viasOS;
        partial void OnviasOSChanging(global::System.Int32 value);
        partial void OnviasOSChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasOSGenerica
        {
            get { return _viasOSGenerica; }
            set
            {
                OnviasOSGenericaChanging(value);
                ReportPropertyChanging("viasOSGenerica");
                // Stored as passed. The factory fills it from its own parameter, separate from
                // viasOS.
                _viasOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasOSGenerica");
                OnviasOSGenericaChanged();
            }
        }
        private global::System.Int32 _viasOSGenerica;
        partial void OnviasOSGenericaChanging(global::System.Int32 value);
        partial void OnviasOSGenericaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirFechamento
        {
            get { return _imprimirFechamento; }
            set
            {
                OnimprimirFechamentoChanging(value);
                ReportPropertyChanging("imprimirFechamento");
                // The setter only stores and reports the flag and does no further work.
                _imprimirFechamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirFechamento");
                OnimprimirFechamentoChanged();
            }
        }
        private global::System.Boolean _imprimirFechamento;
        partial void OnimprimirFechamentoChanging(global::System.Boolean value);
        partial void OnimprimirFechamentoChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean naoImprimirReciboCredDeb
        {
            get { return _naoImprimirReciboCredDeb; }
            set
            {
                OnnaoImprimirReciboCredDebChanging(value);
                ReportPropertyChanging("naoImprimirReciboCredDeb");
                // Stored as given, with no link to imprimirReciboNota. Both can be true at the
                // same time.
                _naoImprimirReciboCredDeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimirReciboCredDeb");
                OnnaoImprimirReciboCredDebChanged();
            }
        }
        private global::System.Boolean _naoImprimirReciboCredDeb;
        partial void OnnaoImprimirReciboCredDebChanging(global::System.Boolean value);
        partial void OnnaoImprimirReciboCredDebChanged();
        
        /// <summary>
        /// Typed as a nullable Boolean, so it holds three states. Null is distinct from false, and
        /// readers need to handle HasValue before using Value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> viasDevolucao
        {
            get { return _viasDevolucao; }
            set
            {
                OnviasDevolucaoChanging(value);
                ReportPropertyChanging("viasDevolucao");
                // SetValidValue on a Nullable<Boolean> passes null through unchanged, so assigning
                // null clears the value without error.
                _viasDevolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasDevolucao");
                OnviasDevolucaoChanged();
            }
        }
        /// <summary>
        /// Starts null, so a fresh entity reports HasValue as false for this property.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _viasDevolucao;
        partial void OnviasDevolucaoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnviasDevolucaoChanged();

        /// <summary>
        /// Nullable copy count. Null means no value was stored, which is different from 0, and the
        /// factory leaves it null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> viasPreVenda
        {
            get { return _viasPreVenda; }
            set
            {
                OnviasPreVendaChanging(value);
                ReportPropertyChanging("viasPreVenda");
                // Null and 0 are both accepted and stored as different states. A reader using
                // GetValueOrDefault treats both as 0.
                _viasPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasPreVenda");
                OnviasPreVendaChanged();
            }
        }
        /// <summary>
        /// Null until assigned, because the factory does not take this column.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _viasPreVenda;
        partial void OnviasPreVendaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnviasPreVendaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> viasDAV
        {
            get { return _viasDAV; }
            set
            {
                OnviasDAVChanging(value);
                ReportPropertyChanging("viasDAV");
                // Same nullable rule as viasPreVenda: null and 0 remain different stored states.
                _viasDAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasDAV");
                OnviasDAVChanged();
            }
        }
        /// <summary>
        /// Null on a fresh instance.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _viasDAV;
        partial void OnviasDAVChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnviasDAVChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> viasEntradaSaida
        {
            get { return _viasEntradaSaida; }
            set
            {
                OnviasEntradaSaidaChanging(value);
                ReportPropertyChanging("viasEntradaSaida");
                // Accepts null or any Int32, including negative numbers.
                _viasEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasEntradaSaida");
                OnviasEntradaSaidaChanged();
            }
        }
        /// <summary>
        /// Null until assigned, because the factory does not take it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _viasEntradaSaida;
        partial void OnviasEntradaSaidaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnviasEntradaSaidaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 tamFonte
        {
            get { return _tamFonte; }
            set
            {
                OntamFonteChanging(value);
                ReportPropertyChanging("tamFonte");
                // The font size is stored without validation. Any Int32, including 0, is accepted.
                _tamFonte = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamFonte");
                OntamFonteChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance built without the factory.
        /// </summary>
        private global::System.Int32 _tamFonte;
        partial void OntamFonteChanging(global::System.Int32 value);
        partial void OntamFonteChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 tamFonteCozinha
        {
            get { return _tamFonteCozinha; }
            set
            {
                OntamFonteCozinhaChanging(value);
                ReportPropertyChanging("tamFonteCozinha");
                // Separate from tamFonte. A value of 0 here does not fall back to tamFonte
                // anywhere in this class.
                _tamFonteCozinha = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamFonteCozinha");
                OntamFonteCozinhaChanged();
            }
        }
        private global::System.Int32 _tamFonteCozinha;
        partial void OntamFonteCozinhaChanging(global::System.Int32 value);
        partial void OntamFonteCozinhaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirContaClienteNota
        {
            get { return _imprimirContaClienteNota; }
            set
            {
                OnimprimirContaClienteNotaChanging(value);
                ReportPropertyChanging("imprimirContaClienteNota");
                // Plain flag, stored independently of viasContaCliente.
                _imprimirContaClienteNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirContaClienteNota");
                OnimprimirContaClienteNotaChanged();
            }
        }
        private global::System.Boolean _imprimirContaClienteNota;
        partial void OnimprimirContaClienteNotaChanging(global::System.Boolean value);
        partial void OnimprimirContaClienteNotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirReciboNota
        {
            get { return _imprimirReciboNota; }
            set
            {
                OnimprimirReciboNotaChanging(value);
                ReportPropertyChanging("imprimirReciboNota");
                // The setter only stores and reports the Boolean. It does not read
                // naoImprimirReciboCredDeb.
                _imprimirReciboNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirReciboNota");
                OnimprimirReciboNotaChanged();
            }
        }
        private global::System.Boolean _imprimirReciboNota;
        partial void OnimprimirReciboNotaChanging(global::System.Boolean value);
        partial void OnimprimirReciboNotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasViagem
        {
            get { return _viasViagem; }
            set
            {
                OnviasViagemChanging(value);
                ReportPropertyChanging("viasViagem");
                // Stored as passed. Each count is independent of viasPDV and the other vias
                // columns.
                _viasViagem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasViagem");
                OnviasViagemChanged();
            }
        }
        private global::System.Int32 _viasViagem;
        partial void OnviasViagemChanging(global::System.Int32 value);
        partial void OnviasViagemChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 viasDelivery
        {
            get { return _viasDelivery; }
            set
            {
                OnviasDeliveryChanging(value);
                ReportPropertyChanging("viasDelivery");
                // Same unvalidated Int32 storage as viasViagem.
                _viasDelivery = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasDelivery");
                OnviasDeliveryChanged();
            }
        }
        private global::System.Int32 _viasDelivery;
        partial void OnviasDeliveryChanging(global::System.Int32 value);
        partial void OnviasDeliveryChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean cozinhaCompozicaoLinha
        {
            get { return _cozinhaCompozicaoLinha; }
            set
            {
                OncozinhaCompozicaoLinhaChanging(value);
                ReportPropertyChanging("cozinhaCompozicaoLinha");
                // The setter only stores and reports the flag. Nothing else in this class reads
                // it.
                _cozinhaCompozicaoLinha = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cozinhaCompozicaoLinha");
                OncozinhaCompozicaoLinhaChanged();
            }
        }
        private global::System.Boolean _cozinhaCompozicaoLinha;
        partial void OncozinhaCompozicaoLinhaChanging(global::System.Boolean value);
        partial void OncozinhaCompozicaoLinhaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean agruparItensIguais
        {
            get { return _agruparItensIguais; }
            set
            {
                OnagruparItensIguaisChanging(value);
                ReportPropertyChanging("agruparItensIguais");
                // Plain flag with the unguarded pattern, so writing the current value still marks
                // it modified.
                _agruparItensIguais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("agruparItensIguais");
                OnagruparItensIguaisChanged();
            }
        }
        private global::System.Boolean _agruparItensIguais;
        partial void OnagruparItensIguaisChanging(global::System.Boolean value);
        partial void OnagruparItensIguaisChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean viasNota
        {
            get { return _viasNota; }
            set
            {
                OnviasNotaChanging(value);
                ReportPropertyChanging("viasNota");
                // Although named like a count, this column is a non-nullable Boolean. Only true or
                // false can be stored here.
                _viasNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("viasNota");
                OnviasNotaChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _viasNota;
        partial void OnviasNotaChanging(global::System.Boolean value);
        partial void OnviasNotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String caminhoImpressora
        {
            // Returns null until assigned, or an empty string if one was stored. The setter keeps
            // the two apart.
            get { return _caminhoImpressora; }
            set
            {
                OncaminhoImpressoraChanging(value);
                ReportPropertyChanging("caminhoImpressora");
                // Nullable path column, so null is accepted here. The factory never assigns it.
                _caminhoImpressora = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("caminhoImpressora");
                OncaminhoImpressoraChanged();
            }
        }
        /// <summary>
        /// Null on a fresh instance and after the factory.
        /// </summary>
        private global::System.String _caminhoImpressora;
        partial void OncaminhoImpressoraChanging(global::System.String value);
        partial void OncaminhoImpressoraChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String caminhoRemoto
        {
            // Independent of caminhoImpressora. Setting one path does not fill the other.
            get { return _caminhoRemoto; }
            set
            {
                OncaminhoRemotoChanging(value);
                ReportPropertyChanging("caminhoRemoto");
                // Nullable path column with the same null rule as caminhoImpressora.
                _caminhoRemoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("caminhoRemoto");
                OncaminhoRemotoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _caminhoRemoto;
        partial void OncaminhoRemotoChanging(global::System.String value);
        partial void OncaminhoRemotoChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirCozinhaRemota
        {
            get { return _imprimirCozinhaRemota; }
            set
            {
                OnimprimirCozinhaRemotaChanging(value);
                ReportPropertyChanging("imprimirCozinhaRemota");
                // Stored independently of impressaoRemota and caminhoRemoto. True is accepted even
                // when both are unset.
                _imprimirCozinhaRemota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirCozinhaRemota");
                OnimprimirCozinhaRemotaChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _imprimirCozinhaRemota;
        partial void OnimprimirCozinhaRemotaChanging(global::System.Boolean value);
        partial void OnimprimirCozinhaRemotaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirSegundaViaResumida
        {
            get { return _imprimirSegundaViaResumida; }
            set
            {
                OnimprimirSegundaViaResumidaChanging(value);
                ReportPropertyChanging("imprimirSegundaViaResumida");
                // Plain flag. The setter does no work beyond the standard hook and report
                // sequence.
                _imprimirSegundaViaResumida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirSegundaViaResumida");
                OnimprimirSegundaViaResumidaChanged();
            }
        }
        private global::System.Boolean _imprimirSegundaViaResumida;
        partial void OnimprimirSegundaViaResumidaChanging(global::System.Boolean value);
        partial void OnimprimirSegundaViaResumidaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirQRCodePreVenda
        {
            get { return _imprimirQRCodePreVenda; }
            set
            {
                OnimprimirQRCodePreVendaChanging(value);
                ReportPropertyChanging("imprimirQRCodePreVenda");
                // Stored independently of imprimirCBPreVenda. Both flags can be true at once.
                _imprimirQRCodePreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirQRCodePreVenda");
                OnimprimirQRCodePreVendaChanged();
            }
        }
        private global::System.Boolean _imprimirQRCodePreVenda;
        partial void OnimprimirQRCodePreVendaChanging(global::System.Boolean value);
        partial void OnimprimirQRCodePreVendaChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirQRCodeVenda
        {
            get { return _imprimirQRCodeVenda; }
            set
            {
                OnimprimirQRCodeVendaChanging(value);
                ReportPropertyChanging("imprimirQRCodeVenda");
                // Set by the factory from its last parameter. Otherwise it is the same as the
                // other flags.
                _imprimirQRCodeVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirQRCodeVenda");
                OnimprimirQRCodeVendaChanged();
            }
        }
        private global::System.Boolean _imprimirQRCodeVenda;
        partial void OnimprimirQRCodeVendaChanging(global::System.Boolean value);
        partial void OnimprimirQRCodeVendaChanged();

        /// <summary>
        /// Non-nullable like the flags above, but not a factory parameter. An entity built by
        /// CreateImpNaoFiscais keeps false here until this setter runs, and that false is what gets
        /// saved if nothing assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirCBPreVenda
        {
            get { return _imprimirCBPreVenda; }
            set
            {
                OnimprimirCBPreVendaChanging(value);
                ReportPropertyChanging("imprimirCBPreVenda");
                // Any Boolean is stored. As with the other non-key setters, writing the current
                // value still reports a modification.
                _imprimirCBPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirCBPreVenda");
                OnimprimirCBPreVendaChanged();
            }
        }
        /// <summary>
        /// Defaults to false, and no code shown here assigns it except the setter.
        /// </summary>
        private global::System.Boolean _imprimirCBPreVenda;
        partial void OnimprimirCBPreVendaChanging(global::System.Boolean value);
        partial void OnimprimirCBPreVendaChanged();

        /// <summary>
        /// Like imprimirCBPreVenda, this non-nullable flag is not a factory parameter, so it holds
        /// false on a factory-built entity until set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Boolean imprimirCBVenda
        {
            get { return _imprimirCBVenda; }
            set
            {
                OnimprimirCBVendaChanging(value);
                ReportPropertyChanging("imprimirCBVenda");
                // Stored and reported in the same order as every other non-key property, with no
                // check against imprimirCBPreVenda.
                _imprimirCBVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imprimirCBVenda");
                OnimprimirCBVendaChanged();
            }
        }
        /// <summary>
        /// Defaults to false until the setter writes it.
        /// </summary>
        private global::System.Boolean _imprimirCBVenda;
        partial void OnimprimirCBVendaChanging(global::System.Boolean value);
        partial void OnimprimirCBVendaChanged();

        #endregion
    
    }
}
