/*
 * Defines two Entity Framework entity classes that map to the AcadDadosModel conceptual model:
 * TB_NOTA, keyed by CAMPO_CHAVE and MATRICULA, and TB_PARAMETRO, keyed by DATA_ATUALIZACAO_PAR,
 * EMPRESA and CNPJ. Each class has a static factory that assigns only its non-nullable properties
 * and leaves the nullable ones null. Every property setter runs the same three steps:
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged. An
 * ObjectContext that tracks the object therefore sees the original value before each assignment
 * and the new value after it. Nothing here computes one property from another; each property only
 * stores what it is given.
 */
namespace SiAcadDal.AcadModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// The EdmEntityType namespace and name must match the entity type in the model metadata, or
    /// the context cannot materialize or track this class. Serializable and
    /// DataContract(IsReference=true) let the object pass through binary and data-contract
    /// serialization. IsReference keeps an instance that is reached twice as one object rather than
    /// two copies. MetadataTypeAttribute tells data-annotation consumers to read extra attributes
    /// from the nested TB_NOTAMetadata class.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_NOTA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TB_NOTA.TB_NOTAMetadata))]
    public class TB_NOTA : EntityObject
    {
        /// <summary>
        /// Has no members, so it adds no validation or display attributes to TB_NOTA. A property
        /// declared here with the same name as a TB_NOTA property would have its annotations
        /// applied to that property through the MetadataTypeAttribute on the outer class.
        /// </summary>
        internal sealed class TB_NOTAMetadata
        {
            /// <summary>
            /// The private constructor stops the class from being instantiated. It is only ever
            /// reached as a type argument to MetadataTypeAttribute.
            /// </summary>
            private TB_NOTAMetadata()
            {
            }
        
        }

        #region Factory Method
    
        /// <summary>
        /// Create a new TB_NOTA object.
        /// </summary>
        /// <param name="cAMPO_CHAVE">Initial value of the CAMPO_CHAVE property.</param>
        /// <param name="mATRICULA">Initial value of the MATRICULA property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="sERIE">Initial value of the SERIE property.</param>
        /// <param name="tURMA">Initial value of the TURMA property.</param>
        /// <param name="tURNO">Initial value of the TURNO property.</param>
        /// <param name="dISCIPLINA">Initial value of the DISCIPLINA property.</param>
        /// <param name="pERIODO">Initial value of the PERIODO property.</param>
        public static TB_NOTA CreateTB_NOTA(global::System.String cAMPO_CHAVE, global::System.Int32 mATRICULA, global::System.String nOME, global::System.Int16 sERIE, global::System.String tURMA, global::System.String tURNO, global::System.Int16 dISCIPLINA, global::System.Int16 pERIODO)
        {
            // The new object is detached, so the key properties can still be assigned. Assigning a
            // key on an object the context already tracks would be rejected.
            TB_NOTA tB_NOTA = new TB_NOTA();
            // Key setters compare before storing, and the fields start as null. A null cAMPO_CHAVE
            // therefore fails the inequality check and stays null without an exception. A null
            // nOME, tURMA or tURNO goes through the unguarded non-key setters, where
            // SetValidValue(value, false) throws a ConstraintException.
            tB_NOTA.CAMPO_CHAVE = cAMPO_CHAVE;
            // Example: mATRICULA = 0 equals the field's default of 0, so the guarded setter skips
            // and reports nothing, and the field keeps 0. Any other value is reported and stored.
            tB_NOTA.MATRICULA = mATRICULA;
            tB_NOTA.NOME = nOME;
            tB_NOTA.SERIE = sERIE;
            tB_NOTA.TURMA = tURMA;
            tB_NOTA.TURNO = tURNO;
            tB_NOTA.DISCIPLINA = dISCIPLINA;
            tB_NOTA.PERIODO = pERIODO;
            // The NOTA, FALTAS, MEDIA, CONCEITO and other nullable properties are still null here.
            // Nothing in this method attaches the object to a context, so it is not saved until a
            // caller adds it to one.
            return tB_NOTA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CAMPO_CHAVE and MATRICULA together form the entity key. Two TB_NOTA objects with the
        /// same pair cannot both be tracked by one context. IsNullable=false makes the model reject
        /// null for this column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CAMPO_CHAVE
        {
            get
            {
                return _CAMPO_CHAVE;
            }
            set
            {
                // Only the key setters compare first. When a tracked entity is assigned its
                // existing key value, this guard skips the change report. Without it, Entity
                // Framework would refuse the change because key properties of a tracked object
                // cannot be modified.
                if (_CAMPO_CHAVE != value)
                {
                    // The name string must match the property name exactly. If the property is
                    // renamed, every literal in these three calls must be renamed with it, or the
                    // change tracker will not find the member.
                    ReportPropertyChanging("CAMPO_CHAVE");
                    // The false argument marks the value as non-nullable, so a non-null value that
                    // differs from the field is stored and a null is rejected with a
                    // ConstraintException.
                    _CAMPO_CHAVE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CAMPO_CHAVE");
                }
            }
        }
        private global::System.String _CAMPO_CHAVE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MATRICULA
        {
            get
            {
                return _MATRICULA;
            }
            set
            {
                if (_MATRICULA != value)
                {
                    ReportPropertyChanging("MATRICULA");
                    // The Int32 overload of SetValidValue returns its argument unchanged, because
                    // a non-nullable value type cannot hold null.
                    _MATRICULA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MATRICULA");
                }
            }
        }
        private global::System.Int32 _MATRICULA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            // Unlike the key setters, this setter reports a change on every assignment, even when
            // NOME already holds the same string. The tracker can therefore mark the property
            // modified without any actual difference.
            set
            {
                // The Changing report must come before the field is written so the tracker can
                // record the original value. The Changed report comes after so it reads the new
                // value.
                ReportPropertyChanging("NOME");
                _NOME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME");
            }
        }
        private global::System.String _NOME;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                ReportPropertyChanging("SERIE");
                _SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIE");
            }
        }
        private global::System.Int16 _SERIE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TURMA
        {
            get
            {
                return _TURMA;
            }
            set
            {
                // The false argument means a null TURMA throws a ConstraintException instead of
                // being stored. An empty string is not null and is stored as given.
                ReportPropertyChanging("TURMA");
                _TURMA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TURMA");
            }
        }
        private global::System.String _TURMA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TURNO
        {
            get
            {
                return _TURNO;
            }
            set
            {
                ReportPropertyChanging("TURNO");
                // Same non-null rule as TURMA: a null TURNO throws a ConstraintException, so the
                // field keeps its previous value.
                _TURNO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TURNO");
            }
        }
        private global::System.String _TURNO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 DISCIPLINA
        {
            get
            {
                return _DISCIPLINA;
            }
            set
            {
                ReportPropertyChanging("DISCIPLINA");
                // DISCIPLINA is a non-key Int16, so changing it on a tracked entity is allowed.
                // The identity of the row still comes only from CAMPO_CHAVE and MATRICULA.
                _DISCIPLINA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DISCIPLINA");
            }
        }
        private global::System.Int16 _DISCIPLINA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 PERIODO
        {
            get
            {
                return _PERIODO;
            }
            set
            {
                ReportPropertyChanging("PERIODO");
                // PERIODO is not part of the key. Two objects that differ only in PERIODO but
                // share CAMPO_CHAVE and MATRICULA still count as the same entity.
                _PERIODO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO");
            }
        }
        private global::System.Int16 _PERIODO;
    
        /// <summary>
        /// NOTA1 through NOTA8 are nullable decimals. Null means the column has no value, and the
        /// factory leaves all eight null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA1
        {
            get
            {
                return _NOTA1;
            }
            set
            {
                ReportPropertyChanging("NOTA1");
                // The Nullable<Decimal> overload passes null through, so clearing a NOTA value is
                // an ordinary assignment of null.
                _NOTA1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA1");
            }
        }
        private Nullable<global::System.Decimal> _NOTA1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA2
        {
            get
            {
                return _NOTA2;
            }
            set
            {
                ReportPropertyChanging("NOTA2");
                _NOTA2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA2");
            }
        }
        private Nullable<global::System.Decimal> _NOTA2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA3
        {
            get
            {
                return _NOTA3;
            }
            set
            {
                ReportPropertyChanging("NOTA3");
                _NOTA3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA3");
            }
        }
        private Nullable<global::System.Decimal> _NOTA3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA4
        {
            get
            {
                return _NOTA4;
            }
            set
            {
                ReportPropertyChanging("NOTA4");
                _NOTA4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA4");
            }
        }
        private Nullable<global::System.Decimal> _NOTA4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA5
        {
            get
            {
                return _NOTA5;
            }
            set
            {
                ReportPropertyChanging("NOTA5");
                _NOTA5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA5");
            }
        }
        private Nullable<global::System.Decimal> _NOTA5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA6
        {
            get
            {
                return _NOTA6;
            }
            set
            {
                ReportPropertyChanging("NOTA6");
                _NOTA6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA6");
            }
        }
        private Nullable<global::System.Decimal> _NOTA6;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA7
        {
            get
            {
                return _NOTA7;
            }
            set
            {
                ReportPropertyChanging("NOTA7");
                _NOTA7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA7");
            }
        }
        private Nullable<global::System.Decimal> _NOTA7;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA8
        {
            get
            {
                return _NOTA8;
            }
            set
            {
                ReportPropertyChanging("NOTA8");
                _NOTA8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA8");
            }
        }
        private Nullable<global::System.Decimal> _NOTA8;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MEDIA
        {
            get
            {
                return _MEDIA;
            }
            set
            {
                ReportPropertyChanging("MEDIA");
                _MEDIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA");
            }
        }
        private Nullable<global::System.Decimal> _MEDIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS
        {
            get
            {
                return _FALTAS;
            }
            set
            {
                ReportPropertyChanging("FALTAS");
                _FALTAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS");
            }
        }
        private Nullable<global::System.Int16> _FALTAS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NOTA_REC
        {
            get
            {
                return _NOTA_REC;
            }
            set
            {
                ReportPropertyChanging("NOTA_REC");
                _NOTA_REC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_REC");
            }
        }
        private Nullable<global::System.Decimal> _NOTA_REC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FREQUENCIA
        {
            get
            {
                return _FREQUENCIA;
            }
            set
            {
                ReportPropertyChanging("FREQUENCIA");
                _FREQUENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FREQUENCIA");
            }
        }
        private Nullable<global::System.Decimal> _FREQUENCIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FREQUENCIA_REC
        {
            get
            {
                return _FREQUENCIA_REC;
            }
            set
            {
                ReportPropertyChanging("FREQUENCIA_REC");
                _FREQUENCIA_REC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FREQUENCIA_REC");
            }
        }
        private Nullable<global::System.Decimal> _FREQUENCIA_REC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MEDIA_ANUAL
        {
            get
            {
                return _MEDIA_ANUAL;
            }
            set
            {
                ReportPropertyChanging("MEDIA_ANUAL");
                _MEDIA_ANUAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA_ANUAL");
            }
        }
        private Nullable<global::System.Decimal> _MEDIA_ANUAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MEDIA_FINAL
        {
            get
            {
                return _MEDIA_FINAL;
            }
            set
            {
                ReportPropertyChanging("MEDIA_FINAL");
                _MEDIA_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA_FINAL");
            }
        }
        private Nullable<global::System.Decimal> _MEDIA_FINAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESULTADO
        {
            get
            {
                return _RESULTADO;
            }
            set
            {
                ReportPropertyChanging("RESULTADO");
                // The true argument allows null, so assigning null to RESULTADO stores null and
                // does not throw.
                _RESULTADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESULTADO");
            }
        }
        private global::System.String _RESULTADO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INICIALIZADO
        {
            get
            {
                return _INICIALIZADO;
            }
            set
            {
                ReportPropertyChanging("INICIALIZADO");
                // INICIALIZADO is a nullable string. A null assignment is stored and reported like
                // any other value.
                _INICIALIZADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INICIALIZADO");
            }
        }
        private global::System.String _INICIALIZADO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS1
        {
            get
            {
                return _FALTAS1;
            }
            set
            {
                ReportPropertyChanging("FALTAS1");
                _FALTAS1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS1");
            }
        }
        private Nullable<global::System.Int16> _FALTAS1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS2
        {
            get
            {
                return _FALTAS2;
            }
            set
            {
                ReportPropertyChanging("FALTAS2");
                _FALTAS2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS2");
            }
        }
        private Nullable<global::System.Int16> _FALTAS2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS3
        {
            get
            {
                return _FALTAS3;
            }
            set
            {
                ReportPropertyChanging("FALTAS3");
                _FALTAS3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS3");
            }
        }
        private Nullable<global::System.Int16> _FALTAS3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS4
        {
            get
            {
                return _FALTAS4;
            }
            set
            {
                ReportPropertyChanging("FALTAS4");
                _FALTAS4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS4");
            }
        }
        private Nullable<global::System.Int16> _FALTAS4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS5
        {
            get
            {
                return _FALTAS5;
            }
            set
            {
                ReportPropertyChanging("FALTAS5");
                _FALTAS5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS5");
            }
        }
        private Nullable<global::System.Int16> _FALTAS5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS6
        {
            get
            {
                return _FALTAS6;
            }
            set
            {
                ReportPropertyChanging("FALTAS6");
                _FALTAS6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS6");
            }
        }
        private Nullable<global::System.Int16> _FALTAS6;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS7
        {
            get
            {
                return _FALTAS7;
            }
            set
            {
                // Each FALTAS setter reports under its own name. A copy-pasted setter that reused
                // another property's literal would tell the tracker that the wrong member changed.
                ReportPropertyChanging("FALTAS7");
                _FALTAS7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS7");
            }
        }
        private Nullable<global::System.Int16> _FALTAS7;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS8
        {
            get
            {
                return _FALTAS8;
            }
            set
            {
                ReportPropertyChanging("FALTAS8");
                _FALTAS8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS8");
            }
        }
        private Nullable<global::System.Int16> _FALTAS8;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TOT_FALTAS
        {
            get
            {
                return _TOT_FALTAS;
            }
            set
            {
                ReportPropertyChanging("TOT_FALTAS");
                _TOT_FALTAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOT_FALTAS");
            }
        }
        private Nullable<global::System.Int16> _TOT_FALTAS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                ReportPropertyChanging("SITUACAO");
                // SITUACAO accepts null because its SetValidValue call passes true.
                _SITUACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SITUACAO");
            }
        }
        private global::System.String _SITUACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> FALTAS_DISC
        {
            get
            {
                return _FALTAS_DISC;
            }
            set
            {
                ReportPropertyChanging("FALTAS_DISC");
                _FALTAS_DISC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FALTAS_DISC");
            }
        }
        private Nullable<global::System.Int16> _FALTAS_DISC;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO1
        {
            get
            {
                return _CONCEITO1;
            }
            set
            {
                ReportPropertyChanging("CONCEITO1");
                // A null CONCEITO value is allowed here and is stored as null.
                _CONCEITO1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO1");
            }
        }
        private global::System.String _CONCEITO1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO2
        {
            get
            {
                return _CONCEITO2;
            }
            set
            {
                ReportPropertyChanging("CONCEITO2");
                _CONCEITO2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO2");
            }
        }
        private global::System.String _CONCEITO2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO3
        {
            get
            {
                return _CONCEITO3;
            }
            set
            {
                ReportPropertyChanging("CONCEITO3");
                _CONCEITO3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO3");
            }
        }
        private global::System.String _CONCEITO3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO4
        {
            get
            {
                return _CONCEITO4;
            }
            set
            {
                ReportPropertyChanging("CONCEITO4");
                _CONCEITO4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO4");
            }
        }
        private global::System.String _CONCEITO4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO5
        {
            get
            {
                return _CONCEITO5;
            }
            set
            {
                ReportPropertyChanging("CONCEITO5");
                _CONCEITO5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO5");
            }
        }
        private global::System.String _CONCEITO5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO6
        {
            get
            {
                return _CONCEITO6;
            }
            set
            {
                ReportPropertyChanging("CONCEITO6");
                _CONCEITO6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO6");
            }
        }
        private global::System.String _CONCEITO6;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MEDIA_GLOBAL
        {
            get
            {
                return _MEDIA_GLOBAL;
            }
            set
            {
                ReportPropertyChanging("MEDIA_GLOBAL");
                _MEDIA_GLOBAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA_GLOBAL");
            }
        }
        private Nullable<global::System.Decimal> _MEDIA_GLOBAL;

        #endregion
    }

    /// <summary>
    /// TB_PARAMETRO has no MetadataTypeAttribute, so no companion class supplies data annotations
    /// for it. Its key spans three properties: DATA_ATUALIZACAO_PAR, EMPRESA and CNPJ.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="AcadDadosModel", Name="TB_PARAMETRO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TB_PARAMETRO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TB_PARAMETRO object.
        /// </summary>
        /// <param name="dATA_ATUALIZACAO_PAR">Initial value of the DATA_ATUALIZACAO_PAR property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="cNPJ">Initial value of the CNPJ property.</param>
        public static TB_PARAMETRO CreateTB_PARAMETRO(global::System.DateTime dATA_ATUALIZACAO_PAR, global::System.String eMPRESA, global::System.String cNPJ)
        {
            // All three factory arguments are key properties, so each goes through a guarded
            // setter. Because the string fields start null, a null eMPRESA or cNPJ is skipped
            // silently rather than rejected. A default DateTime likewise leaves
            // DATA_ATUALIZACAO_PAR at its default.
            TB_PARAMETRO tB_PARAMETRO = new TB_PARAMETRO();
            tB_PARAMETRO.DATA_ATUALIZACAO_PAR = dATA_ATUALIZACAO_PAR;
            tB_PARAMETRO.EMPRESA = eMPRESA;
            tB_PARAMETRO.CNPJ = cNPJ;
            return tB_PARAMETRO;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ANO_MATRICULA
        {
            get
            {
                return _ANO_MATRICULA;
            }
            set
            {
                ReportPropertyChanging("ANO_MATRICULA");
                _ANO_MATRICULA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANO_MATRICULA");
            }
        }
        private Nullable<global::System.Int16> _ANO_MATRICULA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ATUALIZACAO_PAR
        {
            get
            {
                return _DATA_ATUALIZACAO_PAR;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Example: a Utc value
                // and a Local value with the same ticks count as equal, so the setter skips and
                // the stored Kind does not change.
                if (_DATA_ATUALIZACAO_PAR != value)
                {
                    ReportPropertyChanging("DATA_ATUALIZACAO_PAR");
                    // The DateTime overload of SetValidValue returns the value as given, so no
                    // range or Kind conversion happens here.
                    _DATA_ATUALIZACAO_PAR = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ATUALIZACAO_PAR");
                }
            }
        }
        private global::System.DateTime _DATA_ATUALIZACAO_PAR;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // String inequality is an ordinal comparison of contents. Changing only letter
                // case, such as from "abc" to "ABC", counts as a key change and is reported.
                if (_EMPRESA != value)
                {
                    ReportPropertyChanging("EMPRESA");
                    // Null is rejected here only when the field already holds a non-null value. On
                    // a fresh object, the guard above stops a null assignment before this line
                    // runs.
                    _EMPRESA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private global::System.String _EMPRESA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                // The guard uses the same ordinal string comparison as EMPRESA. Assigning CNPJ its
                // current value on a tracked entity reports nothing and avoids the
                // key-modification refusal.
                if (_CNPJ != value)
                {
                    ReportPropertyChanging("CNPJ");
                    // The false argument makes a null CNPJ throw a ConstraintException once the
                    // field holds a value. The check runs after ReportPropertyChanging has already
                    // been called.
                    _CNPJ = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CNPJ");
                }
            }
        }
        private global::System.String _CNPJ;
    
        #endregion

    }

    #endregion
}
