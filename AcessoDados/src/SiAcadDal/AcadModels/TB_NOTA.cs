/*
 * Client-side WCF RIA Services entity that holds one record of a table keyed by two columns. It
 * stores nullable decimal and short numeric slots and length-limited text columns. Each non-key
 * setter runs the same steps: it compares with the stored value, calls the optional Changing hook
 * and signals the base Entity that a data member is about to change. It then validates the value
 * against the property's attributes, stores it, signals the change and calls the Changed hook. The
 * two key setters raise only a property-change notification, and their fields feed GetIdentity,
 * which builds the composite key.
 */
#pragma warning disable 1591

namespace SiAcadDal.AcadModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TB_NOTA' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SiAcadDal.AcadModels")]
    public sealed partial class TB_NOTA : Entity
    {

        #region Extensibility Method Declarations

        /// <summary>
        /// Each column gets a Changing hook, which receives the incoming value before tracking,
        /// validation or assignment, and a Changed hook, which runs after the field holds the new
        /// value. CAMPO_CHAVE is the one column without hooks. Because these are partial methods, a
        /// declaration with no implementing body in another part of this partial class is removed
        /// by the compiler, along with every call to it, so unused hooks cost nothing at run time.
        /// </summary>
        partial void OnCONCEITO1Changing(string value);
        partial void OnCONCEITO1Changed();
        partial void OnCONCEITO2Changing(string value);
        partial void OnCONCEITO2Changed();
        partial void OnCONCEITO3Changing(string value);
        partial void OnCONCEITO3Changed();
        partial void OnCONCEITO4Changing(string value);
        partial void OnCONCEITO4Changed();
        partial void OnCONCEITO5Changing(string value);
        partial void OnCONCEITO5Changed();
        partial void OnCONCEITO6Changing(string value);
        partial void OnCONCEITO6Changed();
        /// <summary>
        /// DISCIPLINA, PERIODO and SERIE pass a plain short, so their Changing hooks can never see
        /// null. A new instance starts at 0 for these columns.
        /// </summary>
        partial void OnDISCIPLINAChanging(short value);
        partial void OnDISCIPLINAChanged();
        /// <summary>
        /// The FALTAS family passes Nullable&lt;short&gt;, so a hook must be ready to receive null
        /// as a real incoming value, distinct from 0.
        /// </summary>
        partial void OnFALTASChanging(Nullable<short> value);
        partial void OnFALTASChanged();
        partial void OnFALTAS_DISCChanging(Nullable<short> value);
        partial void OnFALTAS_DISCChanged();
        partial void OnFALTAS1Changing(Nullable<short> value);
        partial void OnFALTAS1Changed();
        partial void OnFALTAS2Changing(Nullable<short> value);
        partial void OnFALTAS2Changed();
        partial void OnFALTAS3Changing(Nullable<short> value);
        partial void OnFALTAS3Changed();
        partial void OnFALTAS4Changing(Nullable<short> value);
        partial void OnFALTAS4Changed();
        partial void OnFALTAS5Changing(Nullable<short> value);
        partial void OnFALTAS5Changed();
        partial void OnFALTAS6Changing(Nullable<short> value);
        partial void OnFALTAS6Changed();
        partial void OnFALTAS7Changing(Nullable<short> value);
        partial void OnFALTAS7Changed();
        partial void OnFALTAS8Changing(Nullable<short> value);
        partial void OnFALTAS8Changed();
        partial void OnFREQUENCIAChanging(Nullable<decimal> value);
        partial void OnFREQUENCIAChanged();
        partial void OnFREQUENCIA_RECChanging(Nullable<decimal> value);
        partial void OnFREQUENCIA_RECChanged();
        /// <summary>
        /// INICIALIZADO is a string column, so its Changing hook can receive null as the new value.
        /// </summary>
        partial void OnINICIALIZADOChanging(string value);
        partial void OnINICIALIZADOChanged();
        /// <summary>
        /// MATRICULA is the only key column with hooks; its setter still calls them around
        /// validation and storage, although it raises only a plain property-change notification.
        /// </summary>
        partial void OnMATRICULAChanging(int value);
        partial void OnMATRICULAChanged();
        partial void OnMEDIAChanging(Nullable<decimal> value);
        partial void OnMEDIAChanged();
        partial void OnMEDIA_ANUALChanging(Nullable<decimal> value);
        partial void OnMEDIA_ANUALChanged();
        partial void OnMEDIA_FINALChanging(Nullable<decimal> value);
        partial void OnMEDIA_FINALChanged();
        partial void OnMEDIA_GLOBALChanging(Nullable<decimal> value);
        partial void OnMEDIA_GLOBALChanged();
        partial void OnNOMEChanging(string value);
        partial void OnNOMEChanged();
        partial void OnNOTA_RECChanging(Nullable<decimal> value);
        partial void OnNOTA_RECChanged();
        partial void OnNOTA1Changing(Nullable<decimal> value);
        partial void OnNOTA1Changed();
        partial void OnNOTA2Changing(Nullable<decimal> value);
        partial void OnNOTA2Changed();
        partial void OnNOTA3Changing(Nullable<decimal> value);
        partial void OnNOTA3Changed();
        partial void OnNOTA4Changing(Nullable<decimal> value);
        partial void OnNOTA4Changed();
        partial void OnNOTA5Changing(Nullable<decimal> value);
        partial void OnNOTA5Changed();
        partial void OnNOTA6Changing(Nullable<decimal> value);
        partial void OnNOTA6Changed();
        partial void OnNOTA7Changing(Nullable<decimal> value);
        partial void OnNOTA7Changed();
        partial void OnNOTA8Changing(Nullable<decimal> value);
        partial void OnNOTA8Changed();
        partial void OnPERIODOChanging(short value);
        partial void OnPERIODOChanged();
        partial void OnRESULTADOChanging(string value);
        partial void OnRESULTADOChanged();
        partial void OnSERIEChanging(short value);
        partial void OnSERIEChanged();
        partial void OnSITUACAOChanging(string value);
        partial void OnSITUACAOChanged();
        partial void OnTOT_FALTASChanging(Nullable<short> value);
        partial void OnTOT_FALTASChanged();
        partial void OnTURMAChanging(string value);
        partial void OnTURMAChanged();
        partial void OnTURNOChanging(string value);
        partial void OnTURNOChanged();

        #endregion


        #region CAMPO_CHAVE

        /// <summary>
        /// First part of the composite key. It stays null until assigned, and while it is null
        /// GetIdentity reports no identity at all.
        /// </summary>
        private string _campo_chave;

        /// <summary>
        /// Gets or sets the 'CAMPO_CHAVE' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string CAMPO_CHAVE
        {
            get
            {
                return this._campo_chave;
            }
            set
            {
                // String != compares by ordinal value, not by reference. Assigning an equal string
                // is a complete no-op with no validation and no notification, while "ab" replacing
                // "AB" counts as a change and runs every step.
                if ((this._campo_chave != value))
                {
                    // Validation runs before the field is written, so the stored key is untouched
                    // if the value is rejected. It checks the new value against Required and
                    // StringLength(5): null fails Required, and a six-character value exceeds the
                    // limit.
                    this.ValidateProperty("CAMPO_CHAVE", value);
                    this._campo_chave = value;
                    // Only a plain property-change notification is raised here. Unlike the non-key
                    // setters, there is no RaiseDataMemberChanging/RaiseDataMemberChanged pair,
                    // through which the base Entity does its change tracking, and no partial hooks
                    // are called.
                    this.RaisePropertyChanged("CAMPO_CHAVE");
                }
            }
        }

        #endregion
        #region CONCEITO1

        /// <summary>
        /// Backing field for a two-character text column. It is not marked Required, so null is an
        /// accepted value and is the starting state.
        /// </summary>
        private string _conceito1;

        /// <summary>
        /// Gets or sets the 'CONCEITO1' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO1
        {
            get
            {
                return this._conceito1;
            }
            set
            {
                // Guard that keeps repeated assignments of the same value from running the
                // tracking and notification steps below. A null-to-null assignment is also
                // skipped.
                if ((this._conceito1 != value))
                {
                    // The hook runs first, while the field still holds the old value, so an
                    // implementation can compare old and new before anything else reacts.
                    this.OnCONCEITO1Changing(value);
                    // The base Entity is told before validation and assignment, so its change
                    // tracking happens while the field still holds the previous value.
                    this.RaiseDataMemberChanging("CONCEITO1");
                    // StringLength(2) is checked here: "AB" passes, while "ABC", at three
                    // characters, exceeds the limit. Null passes because no Required attribute is
                    // present.
                    this.ValidateProperty("CONCEITO1", value);
                    // The field is written only after validation has run on the incoming value.
                    this._conceito1 = value;
                    // The change signal follows the assignment, so anything reacting to it reads
                    // the new value through the getter.
                    this.RaiseDataMemberChanged("CONCEITO1");
                    // The Changed hook runs last, after the base Entity has been notified, so it
                    // sees the same settled state as other listeners.
                    this.OnCONCEITO1Changed();
                }
            }
        }

        #endregion
        #region CONCEITO2

        /// <summary>
        /// Same two-character, optional shape as CONCEITO1. Nothing here links the six CONCEITO
        /// columns, so each is set and validated independently.
        /// </summary>
        private string _conceito2;

        /// <summary>
        /// Gets or sets the 'CONCEITO2' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO2
        {
            get
            {
                return this._conceito2;
            }
            set
            {
                if ((this._conceito2 != value))
                {
                    this.OnCONCEITO2Changing(value);
                    this.RaiseDataMemberChanging("CONCEITO2");
                    this.ValidateProperty("CONCEITO2", value);
                    this._conceito2 = value;
                    this.RaiseDataMemberChanged("CONCEITO2");
                    this.OnCONCEITO2Changed();
                }
            }
        }

        #endregion
        #region CONCEITO3

        private string _conceito3;

        /// <summary>
        /// Gets or sets the 'CONCEITO3' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO3
        {
            get
            {
                return this._conceito3;
            }
            set
            {
                if ((this._conceito3 != value))
                {
                    this.OnCONCEITO3Changing(value);
                    this.RaiseDataMemberChanging("CONCEITO3");
                    this.ValidateProperty("CONCEITO3", value);
                    this._conceito3 = value;
                    this.RaiseDataMemberChanged("CONCEITO3");
                    this.OnCONCEITO3Changed();
                }
            }
        }

        #endregion
        #region CONCEITO4

        private string _conceito4;

        /// <summary>
        /// Gets or sets the 'CONCEITO4' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO4
        {
            get
            {
                return this._conceito4;
            }
            set
            {
                if ((this._conceito4 != value))
                {
                    this.OnCONCEITO4Changing(value);
                    this.RaiseDataMemberChanging("CONCEITO4");
                    this.ValidateProperty("CONCEITO4", value);
                    this._conceito4 = value;
                    this.RaiseDataMemberChanged("CONCEITO4");
                    this.OnCONCEITO4Changed();
                }
            }
        }

        #endregion
        #region CONCEITO5

        private string _conceito5;

        /// <summary>
        /// Gets or sets the 'CONCEITO5' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO5
        {
            get
            {
                return this._conceito5;
            }
            set
            {
                if ((this._conceito5 != value))
                {
                    this.OnCONCEITO5Changing(value);
                    this.RaiseDataMemberChanging("CONCEITO5");
                    this.ValidateProperty("CONCEITO5", value);
                    this._conceito5 = value;
                    this.RaiseDataMemberChanged("CONCEITO5");
                    this.OnCONCEITO5Changed();
                }
            }
        }

        #endregion
        #region CONCEITO6

        private string _conceito6;

        /// <summary>
        /// Gets or sets the 'CONCEITO6' value.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string CONCEITO6
        {
            get
            {
                return this._conceito6;
            }
            set
            {
                if ((this._conceito6 != value))
                {
                    this.OnCONCEITO6Changing(value);
                    this.RaiseDataMemberChanging("CONCEITO6");
                    this.ValidateProperty("CONCEITO6", value);
                    this._conceito6 = value;
                    this.RaiseDataMemberChanged("CONCEITO6");
                    this.OnCONCEITO6Changed();
                }
            }
        }

        #endregion
        #region DISCIPLINA

        /// <summary>
        /// Non-nullable short column. A new instance holds 0, and no validation attribute limits
        /// its range, so any short value is accepted.
        /// </summary>
        private short _disciplina;

        /// <summary>
        /// Gets or sets the 'DISCIPLINA' value.
        /// </summary>
        [DataMember()]
        public short DISCIPLINA
        {
            get
            {
                return this._disciplina;
            }
            set
            {
                // A fresh instance already holds 0, so assigning 0 to it is a no-op: no hooks run
                // and no change is tracked.
                if ((this._disciplina != value))
                {
                    this.OnDISCIPLINAChanging(value);
                    this.RaiseDataMemberChanging("DISCIPLINA");
                    this.ValidateProperty("DISCIPLINA", value);
                    this._disciplina = value;
                    this.RaiseDataMemberChanged("DISCIPLINA");
                    this.OnDISCIPLINAChanged();
                }
            }
        }

        #endregion
        #region FALTAS

        /// <summary>
        /// Nullable short column that starts as null. No Range attribute is present, so negative
        /// counts pass validation as well.
        /// </summary>
        private Nullable<short> _faltas;

        /// <summary>
        /// Gets or sets the 'FALTAS' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS
        {
            get
            {
                return this._faltas;
            }
            set
            {
                // The lifted != treats null and 0 as different. Setting 0 on a fresh instance runs
                // the full sequence, while setting null again does nothing.
                if ((this._faltas != value))
                {
                    this.OnFALTASChanging(value);
                    this.RaiseDataMemberChanging("FALTAS");
                    this.ValidateProperty("FALTAS", value);
                    this._faltas = value;
                    this.RaiseDataMemberChanged("FALTAS");
                    this.OnFALTASChanged();
                }
            }
        }

        #endregion
        #region FALTAS_DISC

        /// <summary>
        /// Separate nullable column. No code here derives it from FALTAS or from the numbered
        /// FALTAS columns, so callers keep them consistent themselves.
        /// </summary>
        private Nullable<short> _faltas_disc;

        /// <summary>
        /// Gets or sets the 'FALTAS_DISC' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS_DISC
        {
            get
            {
                return this._faltas_disc;
            }
            set
            {
                if ((this._faltas_disc != value))
                {
                    this.OnFALTAS_DISCChanging(value);
                    this.RaiseDataMemberChanging("FALTAS_DISC");
                    this.ValidateProperty("FALTAS_DISC", value);
                    this._faltas_disc = value;
                    this.RaiseDataMemberChanged("FALTAS_DISC");
                    this.OnFALTAS_DISCChanged();
                }
            }
        }

        #endregion
        #region FALTAS1

        /// <summary>
        /// The first of eight numbered nullable slots. The setters never read each other, so
        /// changing one slot never updates another or any total.
        /// </summary>
        private Nullable<short> _faltas1;

        /// <summary>
        /// Gets or sets the 'FALTAS1' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS1
        {
            get
            {
                return this._faltas1;
            }
            set
            {
                if ((this._faltas1 != value))
                {
                    this.OnFALTAS1Changing(value);
                    this.RaiseDataMemberChanging("FALTAS1");
                    this.ValidateProperty("FALTAS1", value);
                    this._faltas1 = value;
                    this.RaiseDataMemberChanged("FALTAS1");
                    this.OnFALTAS1Changed();
                }
            }
        }

        #endregion
        #region FALTAS2

        private Nullable<short> _faltas2;

        /// <summary>
        /// Gets or sets the 'FALTAS2' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS2
        {
            get
            {
                return this._faltas2;
            }
            set
            {
                if ((this._faltas2 != value))
                {
                    this.OnFALTAS2Changing(value);
                    this.RaiseDataMemberChanging("FALTAS2");
                    this.ValidateProperty("FALTAS2", value);
                    this._faltas2 = value;
                    this.RaiseDataMemberChanged("FALTAS2");
                    this.OnFALTAS2Changed();
                }
            }
        }

        #endregion
        #region FALTAS3

        private Nullable<short> _faltas3;

        /// <summary>
        /// Gets or sets the 'FALTAS3' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS3
        {
            get
            {
                return this._faltas3;
            }
            set
            {
                if ((this._faltas3 != value))
                {
                    this.OnFALTAS3Changing(value);
                    this.RaiseDataMemberChanging("FALTAS3");
                    this.ValidateProperty("FALTAS3", value);
                    this._faltas3 = value;
                    this.RaiseDataMemberChanged("FALTAS3");
                    this.OnFALTAS3Changed();
                }
            }
        }

        #endregion
        #region FALTAS4

        private Nullable<short> _faltas4;

        /// <summary>
        /// Gets or sets the 'FALTAS4' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS4
        {
            get
            {
                return this._faltas4;
            }
            set
            {
                if ((this._faltas4 != value))
                {
                    this.OnFALTAS4Changing(value);
                    this.RaiseDataMemberChanging("FALTAS4");
                    this.ValidateProperty("FALTAS4", value);
                    this._faltas4 = value;
                    this.RaiseDataMemberChanged("FALTAS4");
                    this.OnFALTAS4Changed();
                }
            }
        }

        #endregion
        #region FALTAS5

        private Nullable<short> _faltas5;

        /// <summary>
        /// Gets or sets the 'FALTAS5' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS5
        {
            get
            {
                return this._faltas5;
            }
            set
            {
                if ((this._faltas5 != value))
                {
                    this.OnFALTAS5Changing(value);
                    this.RaiseDataMemberChanging("FALTAS5");
                    this.ValidateProperty("FALTAS5", value);
                    this._faltas5 = value;
                    this.RaiseDataMemberChanged("FALTAS5");
                    this.OnFALTAS5Changed();
                }
            }
        }

        #endregion
        #region FALTAS6

        private Nullable<short> _faltas6;

        /// <summary>
        /// Gets or sets the 'FALTAS6' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS6
        {
            get
            {
                return this._faltas6;
            }
            set
            {
                if ((this._faltas6 != value))
                {
                    this.OnFALTAS6Changing(value);
                    this.RaiseDataMemberChanging("FALTAS6");
                    this.ValidateProperty("FALTAS6", value);
                    this._faltas6 = value;
                    this.RaiseDataMemberChanged("FALTAS6");
                    this.OnFALTAS6Changed();
                }
            }
        }

        #endregion
        #region FALTAS7

        private Nullable<short> _faltas7;

        /// <summary>
        /// Gets or sets the 'FALTAS7' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS7
        {
            get
            {
                return this._faltas7;
            }
            set
            {
                if ((this._faltas7 != value))
                {
                    this.OnFALTAS7Changing(value);
                    this.RaiseDataMemberChanging("FALTAS7");
                    this.ValidateProperty("FALTAS7", value);
                    this._faltas7 = value;
                    this.RaiseDataMemberChanged("FALTAS7");
                    this.OnFALTAS7Changed();
                }
            }
        }

        #endregion
        #region FALTAS8

        private Nullable<short> _faltas8;

        /// <summary>
        /// Gets or sets the 'FALTAS8' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> FALTAS8
        {
            get
            {
                return this._faltas8;
            }
            set
            {
                if ((this._faltas8 != value))
                {
                    this.OnFALTAS8Changing(value);
                    this.RaiseDataMemberChanging("FALTAS8");
                    this.ValidateProperty("FALTAS8", value);
                    this._faltas8 = value;
                    this.RaiseDataMemberChanged("FALTAS8");
                    this.OnFALTAS8Changed();
                }
            }
        }

        #endregion
        #region FREQUENCIA

        /// <summary>
        /// Nullable decimal column with no range attribute, so validation accepts any decimal,
        /// including negatives.
        /// </summary>
        private Nullable<decimal> _frequencia;

        /// <summary>
        /// Gets or sets the 'FREQUENCIA' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> FREQUENCIA
        {
            get
            {
                return this._frequencia;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale. With 7.5m stored,
                // assigning 7.50m is treated as no change, so the stored value keeps its original
                // scale and no notification fires.
                if ((this._frequencia != value))
                {
                    this.OnFREQUENCIAChanging(value);
                    this.RaiseDataMemberChanging("FREQUENCIA");
                    this.ValidateProperty("FREQUENCIA", value);
                    this._frequencia = value;
                    this.RaiseDataMemberChanged("FREQUENCIA");
                    this.OnFREQUENCIAChanged();
                }
            }
        }

        #endregion
        #region FREQUENCIA_REC

        private Nullable<decimal> _frequencia_rec;

        /// <summary>
        /// Gets or sets the 'FREQUENCIA_REC' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> FREQUENCIA_REC
        {
            get
            {
                return this._frequencia_rec;
            }
            set
            {
                if ((this._frequencia_rec != value))
                {
                    this.OnFREQUENCIA_RECChanging(value);
                    this.RaiseDataMemberChanging("FREQUENCIA_REC");
                    this.ValidateProperty("FREQUENCIA_REC", value);
                    this._frequencia_rec = value;
                    this.RaiseDataMemberChanged("FREQUENCIA_REC");
                    this.OnFREQUENCIA_RECChanged();
                }
            }
        }

        #endregion
        #region INICIALIZADO

        /// <summary>
        /// One-character optional text column. Null is allowed, and any value longer than one
        /// character fails StringLength(1).
        /// </summary>
        private string _inicializado;

        /// <summary>
        /// Gets or sets the 'INICIALIZADO' value.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string INICIALIZADO
        {
            get
            {
                return this._inicializado;
            }
            set
            {
                if ((this._inicializado != value))
                {
                    this.OnINICIALIZADOChanging(value);
                    this.RaiseDataMemberChanging("INICIALIZADO");
                    this.ValidateProperty("INICIALIZADO", value);
                    this._inicializado = value;
                    this.RaiseDataMemberChanged("INICIALIZADO");
                    this.OnINICIALIZADOChanged();
                }
            }
        }

        #endregion
        #region MATRICULA

        /// <summary>
        /// Second part of the composite key. As an int it can never be null and starts at 0, so
        /// GetIdentity does not test it.
        /// </summary>
        private int _matricula;

        /// <summary>
        /// Gets or sets the 'MATRICULA' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int MATRICULA
        {
            get
            {
                return this._matricula;
            }
            set
            {
                // Int comparison. On a new instance, assigning 0 changes nothing and skips the
                // hooks and the notification.
                if ((this._matricula != value))
                {
                    // This hook runs before validation, so it may see a value that validation then
                    // rejects.
                    this.OnMATRICULAChanging(value);
                    this.ValidateProperty("MATRICULA", value);
                    this._matricula = value;
                    // As with CAMPO_CHAVE, only a plain property-change notification is raised,
                    // not the data-member change pair the non-key columns use.
                    this.RaisePropertyChanged("MATRICULA");
                    this.OnMATRICULAChanged();
                }
            }
        }

        #endregion
        #region MEDIA

        /// <summary>
        /// Nullable decimal column. It is stored as given and never computed from the NOTA columns
        /// in this class.
        /// </summary>
        private Nullable<decimal> _media;

        /// <summary>
        /// Gets or sets the 'MEDIA' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> MEDIA
        {
            get
            {
                return this._media;
            }
            set
            {
                if ((this._media != value))
                {
                    this.OnMEDIAChanging(value);
                    this.RaiseDataMemberChanging("MEDIA");
                    this.ValidateProperty("MEDIA", value);
                    this._media = value;
                    this.RaiseDataMemberChanged("MEDIA");
                    this.OnMEDIAChanged();
                }
            }
        }

        #endregion
        #region MEDIA_ANUAL

        /// <summary>
        /// Nullable decimal column with the same setter steps. It has no computed link to MEDIA or
        /// MEDIA_FINAL.
        /// </summary>
        private Nullable<decimal> _media_anual;

        /// <summary>
        /// Gets or sets the 'MEDIA_ANUAL' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> MEDIA_ANUAL
        {
            get
            {
                return this._media_anual;
            }
            set
            {
                if ((this._media_anual != value))
                {
                    this.OnMEDIA_ANUALChanging(value);
                    this.RaiseDataMemberChanging("MEDIA_ANUAL");
                    this.ValidateProperty("MEDIA_ANUAL", value);
                    this._media_anual = value;
                    this.RaiseDataMemberChanged("MEDIA_ANUAL");
                    this.OnMEDIA_ANUALChanged();
                }
            }
        }

        #endregion
        #region MEDIA_FINAL

        /// <summary>
        /// Nullable decimal column that the setter stores as given. Whatever relates it to the
        /// other averages lives outside this class.
        /// </summary>
        private Nullable<decimal> _media_final;

        /// <summary>
        /// Gets or sets the 'MEDIA_FINAL' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> MEDIA_FINAL
        {
            get
            {
                return this._media_final;
            }
            set
            {
                if ((this._media_final != value))
                {
                    this.OnMEDIA_FINALChanging(value);
                    this.RaiseDataMemberChanging("MEDIA_FINAL");
                    this.ValidateProperty("MEDIA_FINAL", value);
                    this._media_final = value;
                    this.RaiseDataMemberChanged("MEDIA_FINAL");
                    this.OnMEDIA_FINALChanged();
                }
            }
        }

        #endregion
        #region MEDIA_GLOBAL

        /// <summary>
        /// Nullable decimal column with no validation attributes, so any decimal or null passes.
        /// </summary>
        private Nullable<decimal> _media_global;

        /// <summary>
        /// Gets or sets the 'MEDIA_GLOBAL' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> MEDIA_GLOBAL
        {
            get
            {
                return this._media_global;
            }
            set
            {
                if ((this._media_global != value))
                {
                    this.OnMEDIA_GLOBALChanging(value);
                    this.RaiseDataMemberChanging("MEDIA_GLOBAL");
                    this.ValidateProperty("MEDIA_GLOBAL", value);
                    this._media_global = value;
                    this.RaiseDataMemberChanged("MEDIA_GLOBAL");
                    this.OnMEDIA_GLOBALChanged();
                }
            }
        }

        #endregion
        #region NOME

        /// <summary>
        /// Required text column of at most 40 characters. A new instance holds null, which Required
        /// rejects once a value is assigned through the setter.
        /// </summary>
        private string _nome;

        /// <summary>
        /// Gets or sets the 'NOME' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(40)]
        public string NOME
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.OnNOMEChanging(value);
                    this.RaiseDataMemberChanging("NOME");
                    // Required rejects null and, by default, empty or whitespace-only strings.
                    // StringLength(40) rejects a 41-character value.
                    this.ValidateProperty("NOME", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("NOME");
                    this.OnNOMEChanged();
                }
            }
        }

        #endregion
        #region NOTA_REC

        /// <summary>
        /// Nullable decimal column set on its own. No code here combines it with the numbered NOTA
        /// columns.
        /// </summary>
        private Nullable<decimal> _nota_rec;

        /// <summary>
        /// Gets or sets the 'NOTA_REC' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA_REC
        {
            get
            {
                return this._nota_rec;
            }
            set
            {
                if ((this._nota_rec != value))
                {
                    this.OnNOTA_RECChanging(value);
                    this.RaiseDataMemberChanging("NOTA_REC");
                    this.ValidateProperty("NOTA_REC", value);
                    this._nota_rec = value;
                    this.RaiseDataMemberChanged("NOTA_REC");
                    this.OnNOTA_RECChanged();
                }
            }
        }

        #endregion
        #region NOTA1

        /// <summary>
        /// The first of eight numbered nullable decimal slots. No attributes constrain them, and no
        /// code in this class aggregates them into the average columns.
        /// </summary>
        private Nullable<decimal> _nota1;

        /// <summary>
        /// Gets or sets the 'NOTA1' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA1
        {
            get
            {
                return this._nota1;
            }
            set
            {
                if ((this._nota1 != value))
                {
                    this.OnNOTA1Changing(value);
                    this.RaiseDataMemberChanging("NOTA1");
                    this.ValidateProperty("NOTA1", value);
                    this._nota1 = value;
                    this.RaiseDataMemberChanged("NOTA1");
                    this.OnNOTA1Changed();
                }
            }
        }

        #endregion
        #region NOTA2

        private Nullable<decimal> _nota2;

        /// <summary>
        /// Gets or sets the 'NOTA2' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA2
        {
            get
            {
                return this._nota2;
            }
            set
            {
                if ((this._nota2 != value))
                {
                    this.OnNOTA2Changing(value);
                    this.RaiseDataMemberChanging("NOTA2");
                    this.ValidateProperty("NOTA2", value);
                    this._nota2 = value;
                    this.RaiseDataMemberChanged("NOTA2");
                    this.OnNOTA2Changed();
                }
            }
        }

        #endregion
        #region NOTA3

        private Nullable<decimal> _nota3;

        /// <summary>
        /// Gets or sets the 'NOTA3' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA3
        {
            get
            {
                return this._nota3;
            }
            set
            {
                if ((this._nota3 != value))
                {
                    this.OnNOTA3Changing(value);
                    this.RaiseDataMemberChanging("NOTA3");
                    this.ValidateProperty("NOTA3", value);
                    this._nota3 = value;
                    this.RaiseDataMemberChanged("NOTA3");
                    this.OnNOTA3Changed();
                }
            }
        }

        #endregion
        #region NOTA4

        private Nullable<decimal> _nota4;

        /// <summary>
        /// Gets or sets the 'NOTA4' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA4
        {
            get
            {
                return this._nota4;
            }
            set
            {
                if ((this._nota4 != value))
                {
                    this.OnNOTA4Changing(value);
                    this.RaiseDataMemberChanging("NOTA4");
                    this.ValidateProperty("NOTA4", value);
                    this._nota4 = value;
                    this.RaiseDataMemberChanged("NOTA4");
                    this.OnNOTA4Changed();
                }
            }
        }

        #endregion
        #region NOTA5

        private Nullable<decimal> _nota5;

        /// <summary>
        /// Gets or sets the 'NOTA5' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA5
        {
            get
            {
                return this._nota5;
            }
            set
            {
                if ((this._nota5 != value))
                {
                    this.OnNOTA5Changing(value);
                    this.RaiseDataMemberChanging("NOTA5");
                    this.ValidateProperty("NOTA5", value);
                    this._nota5 = value;
                    this.RaiseDataMemberChanged("NOTA5");
                    this.OnNOTA5Changed();
                }
            }
        }

        #endregion
        #region NOTA6

        private Nullable<decimal> _nota6;

        /// <summary>
        /// Gets or sets the 'NOTA6' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA6
        {
            get
            {
                return this._nota6;
            }
            set
            {
                if ((this._nota6 != value))
                {
                    this.OnNOTA6Changing(value);
                    this.RaiseDataMemberChanging("NOTA6");
                    this.ValidateProperty("NOTA6", value);
                    this._nota6 = value;
                    this.RaiseDataMemberChanged("NOTA6");
                    this.OnNOTA6Changed();
                }
            }
        }

        #endregion
        #region NOTA7

        private Nullable<decimal> _nota7;

        /// <summary>
        /// Gets or sets the 'NOTA7' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA7
        {
            get
            {
                return this._nota7;
            }
            set
            {
                if ((this._nota7 != value))
                {
                    this.OnNOTA7Changing(value);
                    this.RaiseDataMemberChanging("NOTA7");
                    this.ValidateProperty("NOTA7", value);
                    this._nota7 = value;
                    this.RaiseDataMemberChanged("NOTA7");
                    this.OnNOTA7Changed();
                }
            }
        }

        #endregion
        #region NOTA8

        private Nullable<decimal> _nota8;

        /// <summary>
        /// Gets or sets the 'NOTA8' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> NOTA8
        {
            get
            {
                return this._nota8;
            }
            set
            {
                if ((this._nota8 != value))
                {
                    this.OnNOTA8Changing(value);
                    this.RaiseDataMemberChanging("NOTA8");
                    this.ValidateProperty("NOTA8", value);
                    this._nota8 = value;
                    this.RaiseDataMemberChanged("NOTA8");
                    this.OnNOTA8Changed();
                }
            }
        }

        #endregion
        #region PERIODO

        /// <summary>
        /// Non-nullable short column that starts at 0. It has no range check, so any short value
        /// passes validation.
        /// </summary>
        private short _periodo;

        /// <summary>
        /// Gets or sets the 'PERIODO' value.
        /// </summary>
        [DataMember()]
        public short PERIODO
        {
            get
            {
                return this._periodo;
            }
            set
            {
                if ((this._periodo != value))
                {
                    this.OnPERIODOChanging(value);
                    this.RaiseDataMemberChanging("PERIODO");
                    this.ValidateProperty("PERIODO", value);
                    this._periodo = value;
                    this.RaiseDataMemberChanged("PERIODO");
                    this.OnPERIODOChanged();
                }
            }
        }

        #endregion
        #region RESULTADO

        /// <summary>
        /// Optional text column capped at three characters by StringLength(3). Null is accepted.
        /// </summary>
        private string _resultado;

        /// <summary>
        /// Gets or sets the 'RESULTADO' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string RESULTADO
        {
            get
            {
                return this._resultado;
            }
            set
            {
                if ((this._resultado != value))
                {
                    this.OnRESULTADOChanging(value);
                    this.RaiseDataMemberChanging("RESULTADO");
                    this.ValidateProperty("RESULTADO", value);
                    this._resultado = value;
                    this.RaiseDataMemberChanged("RESULTADO");
                    this.OnRESULTADOChanged();
                }
            }
        }

        #endregion
        #region SERIE

        /// <summary>
        /// Non-nullable short column, with the same 0-default no-op behaviour as DISCIPLINA.
        /// </summary>
        private short _serie;

        /// <summary>
        /// Gets or sets the 'SERIE' value.
        /// </summary>
        [DataMember()]
        public short SERIE
        {
            get
            {
                return this._serie;
            }
            set
            {
                if ((this._serie != value))
                {
                    this.OnSERIEChanging(value);
                    this.RaiseDataMemberChanging("SERIE");
                    this.ValidateProperty("SERIE", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("SERIE");
                    this.OnSERIEChanged();
                }
            }
        }

        #endregion
        #region SITUACAO

        /// <summary>
        /// Optional text column of up to 20 characters. A 21-character value fails validation
        /// before the field changes.
        /// </summary>
        private string _situacao;

        /// <summary>
        /// Gets or sets the 'SITUACAO' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string SITUACAO
        {
            get
            {
                return this._situacao;
            }
            set
            {
                if ((this._situacao != value))
                {
                    this.OnSITUACAOChanging(value);
                    this.RaiseDataMemberChanging("SITUACAO");
                    this.ValidateProperty("SITUACAO", value);
                    this._situacao = value;
                    this.RaiseDataMemberChanged("SITUACAO");
                    this.OnSITUACAOChanged();
                }
            }
        }

        #endregion
        #region TOT_FALTAS

        /// <summary>
        /// Nullable total column. It is not computed from FALTAS1 through FALTAS8 here, so it
        /// changes only when assigned directly.
        /// </summary>
        private Nullable<short> _tot_faltas;

        /// <summary>
        /// Gets or sets the 'TOT_FALTAS' value.
        /// </summary>
        [DataMember()]
        public Nullable<short> TOT_FALTAS
        {
            get
            {
                return this._tot_faltas;
            }
            set
            {
                if ((this._tot_faltas != value))
                {
                    this.OnTOT_FALTASChanging(value);
                    this.RaiseDataMemberChanging("TOT_FALTAS");
                    this.ValidateProperty("TOT_FALTAS", value);
                    this._tot_faltas = value;
                    this.RaiseDataMemberChanged("TOT_FALTAS");
                    this.OnTOT_FALTASChanged();
                }
            }
        }

        #endregion
        #region TURMA

        /// <summary>
        /// Required one-character column. Null or empty fails Required, more than one character
        /// fails StringLength(1), so exactly one character is valid.
        /// </summary>
        private string _turma;

        /// <summary>
        /// Gets or sets the 'TURMA' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(1)]
        public string TURMA
        {
            get
            {
                return this._turma;
            }
            set
            {
                if ((this._turma != value))
                {
                    this.OnTURMAChanging(value);
                    this.RaiseDataMemberChanging("TURMA");
                    this.ValidateProperty("TURMA", value);
                    this._turma = value;
                    this.RaiseDataMemberChanged("TURMA");
                    this.OnTURMAChanged();
                }
            }
        }

        #endregion
        #region TURNO

        /// <summary>
        /// Required text column of up to 50 characters, validated the same way as NOME but with the
        /// larger limit.
        /// </summary>
        private string _turno;

        /// <summary>
        /// Gets or sets the 'TURNO' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string TURNO
        {
            get
            {
                return this._turno;
            }
            set
            {
                if ((this._turno != value))
                {
                    this.OnTURNOChanging(value);
                    this.RaiseDataMemberChanging("TURNO");
                    this.ValidateProperty("TURNO", value);
                    this._turno = value;
                    this.RaiseDataMemberChanged("TURNO");
                    this.OnTURNOChanged();
                }
            }
        }

        #endregion


        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            // Only the string key part can be null. While it is null the entity reports no
            // identity, even if MATRICULA was already set, because the int key part always has a
            // value.
            if ((this._campo_chave == null))
            {
                return null;
            }
            // Combines both key parts in a fixed order, string part first, then int part. For
            // example, "A1" with 42 yields a key of ("A1", 42). Reordering these arguments would
            // produce a different key for the same record.
            return EntityKey.Create(this._campo_chave, this._matricula);
        }

    }
}
