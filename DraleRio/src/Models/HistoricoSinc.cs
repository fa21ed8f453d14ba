/*
 * Defines the HistoricoSinc entity of the DadosModel model. Each record has an int key, a required
 * data timestamp and an optional dataFim. It also holds optional decimal counts for pessoas and
 * produtos on each side, required idEmpresaSincOrigem and idEmpresaSincDestino ids, a required ok
 * flag, an optional mensagem and two required int tipoSinc values. Every scalar is held in a
 * private field behind a setter that reports changes to the Entity Framework tracker. Two separate
 * associations link the record to EmpresaSinc, each exposed both as the entity and as its
 * EntityReference through the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="HistoricoSinc")]
    [DataContractAttribute(IsReference=true)]
    public partial class HistoricoSinc : EntityObject
    {
        /// <summary>
        /// Create a new HistoricoSinc object.
        /// </summary>
        /// <param name="idHistoricoSinc">Initial value of the idHistoricoSinc property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="idEmpresaSincOrigem">Initial value of the idEmpresaSincOrigem property.</param>
        /// <param name="idEmpresaSincDestino">Initial value of the idEmpresaSincDestino property.</param>
        /// <param name="ok">Initial value of the ok property.</param>
        /// <param name="tipoSincPessoa">Initial value of the tipoSincPessoa property.</param>
        /// <param name="tipoSincProduto">Initial value of the tipoSincProduto property.</param>
        public static HistoricoSinc CreateHistoricoSinc(global::System.Int32 idHistoricoSinc, global::System.DateTime data, global::System.Int32 idEmpresaSincOrigem, global::System.Int32 idEmpresaSincDestino, global::System.Boolean ok, global::System.Int32 tipoSincPessoa, global::System.Int32 tipoSincProduto)
        {
            // The factory sets the seven non-nullable columns in order. The decimal counts,
            // mensagem and dataFim stay null, and neither EmpresaSinc reference is assigned, so
            // only the two int ids are filled.
            HistoricoSinc historicoSinc = new HistoricoSinc();
            historicoSinc.idHistoricoSinc = idHistoricoSinc;
            historicoSinc.data = data;
            historicoSinc.idEmpresaSincOrigem = idEmpresaSincOrigem;
            historicoSinc.idEmpresaSincDestino = idEmpresaSincDestino;
            historicoSinc.ok = ok;
            // tipoSincPessoa and tipoSincProduto are plain ints with no range check here, so any
            // int value is stored as given.
            historicoSinc.tipoSincPessoa = tipoSincPessoa;
            historicoSinc.tipoSincProduto = tipoSincProduto;
            return historicoSinc;
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idHistoricoSinc
        {
            get
            {
                return this._idHistoricoSinc;
            }
            set
            {
                // Only a changed key goes through the notify-and-assign sequence, so writing the
                // same id is a no-op. Every other setter in this class reports unconditionally.
                if (this._idHistoricoSinc != value)
                {
                    this.ReportPropertyChanging("idHistoricoSinc");
                    this._idHistoricoSinc = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idHistoricoSinc");
                }
            }
        }
        private global::System.Int32 _idHistoricoSinc;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                this.ReportPropertyChanging("data");
                // data is a non-nullable DateTime. SetValidValue returns it as is, and the
                // notifications fire even if the same moment is written again.
                this._data = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> pessoasOrigem
        {
            get
            {
                return this._pessoasOrigem;
            }
            set
            {
                this.ReportPropertyChanging("pessoasOrigem");
                // null is stored as null and stays distinct from 0. Code that sums or compares
                // these counts must check HasValue first, and the three sibling counts below
                // behave the same way.
                this._pessoasOrigem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pessoasOrigem");
            }
        }
        private Nullable<global::System.Decimal> _pessoasOrigem;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> pessoasDestino
        {
            get
            {
                return this._pessoasDestino;
            }
            set
            {
                this.ReportPropertyChanging("pessoasDestino");
                // pessoasDestino mirrors pessoasOrigem: it is a nullable decimal written through
                // the same changing, assign and changed sequence.
                this._pessoasDestino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pessoasDestino");
            }
        }
        private Nullable<global::System.Decimal> _pessoasDestino;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> produtosOrigem
        {
            get
            {
                return this._produtosOrigem;
            }
            set
            {
                this.ReportPropertyChanging("produtosOrigem");
                // produtosOrigem and produtosDestino follow the same nullable pattern, so neither
                // is required by the factory.
                this._produtosOrigem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("produtosOrigem");
            }
        }
        private Nullable<global::System.Decimal> _produtosOrigem;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> produtosDestino
        {
            get
            {
                return this._produtosDestino;
            }
            set
            {
                this.ReportPropertyChanging("produtosDestino");
                this._produtosDestino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("produtosDestino");
            }
        }
        private Nullable<global::System.Decimal> _produtosDestino;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEmpresaSincOrigem
        {
            get
            {
                return this._idEmpresaSincOrigem;
            }
            set
            {
                this.ReportPropertyChanging("idEmpresaSincOrigem");
                // idEmpresaSincOrigem is a plain required int. Its setter does not check whether
                // an EmpresaSinc with that id exists.
                this._idEmpresaSincOrigem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresaSincOrigem");
            }
        }
        private global::System.Int32 _idEmpresaSincOrigem;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEmpresaSincDestino
        {
            get
            {
                return this._idEmpresaSincDestino;
            }
            set
            {
                this.ReportPropertyChanging("idEmpresaSincDestino");
                // Like the origin id, idEmpresaSincDestino is stored without any lookup. Nothing
                // in this class ties it to the EmpresaSinc or EmpresaSinc1 references.
                this._idEmpresaSincDestino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresaSincDestino");
            }
        }
        private global::System.Int32 _idEmpresaSincDestino;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                this.ReportPropertyChanging("mensagem");
                // mensagem is optional, so passing true lets null through instead of throwing a
                // ConstraintException.
                this._mensagem = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("mensagem");
            }
        }
        private global::System.String _mensagem;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ok
        {
            get
            {
                return this._ok;
            }
            set
            {
                this.ReportPropertyChanging("ok");
                // ok is a required bool, so false is a real stored value rather than an absence of
                // one.
                this._ok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ok");
            }
        }
        private global::System.Boolean _ok;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFim
        {
            get
            {
                return this._dataFim;
            }
            set
            {
                this.ReportPropertyChanging("dataFim");
                // dataFim accepts null and is never compared with data, so an end earlier than the
                // start is not rejected here.
                this._dataFim = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataFim");
            }
        }
        private Nullable<global::System.DateTime> _dataFim;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tipoSincPessoa
        {
            get
            {
                return this._tipoSincPessoa;
            }
            set
            {
                this.ReportPropertyChanging("tipoSincPessoa");
                // tipoSincPessoa is required by the factory but has no entry in the metadata
                // class, so it receives no extra attributes from there.
                this._tipoSincPessoa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoSincPessoa");
            }
        }
        private global::System.Int32 _tipoSincPessoa;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tipoSincProduto
        {
            get
            {
                return this._tipoSincProduto;
            }
            set
            {
                this.ReportPropertyChanging("tipoSincProduto");
                // Same rule as tipoSincPessoa: any int is accepted, and the change is reported
                // even when the value is unchanged.
                this._tipoSincProduto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tipoSincProduto");
            }
        }
        private global::System.Int32 _tipoSincProduto;

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_HistoricoSinc_EmpresaSinc", "EmpresaSinc")]
        public EmpresaSinc EmpresaSinc
        {
            get
            {
                // Returns the Value of the EntityReference for FK_HistoricoSinc_EmpresaSinc. The
                // result is null when no related EmpresaSinc is present in that reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "EmpresaSinc").Value;
            }
            // Assigning sets the reference's Value, which changes the relationship in the tracker.
            // Assigning null removes the link instead of being ignored, unlike the
            // EmpresaSincReference setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "EmpresaSinc").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<EmpresaSinc> EmpresaSincReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can use its Load method or check
                // IsLoaded for this association. Browsable(false) hides it from designer property
                // lists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "EmpresaSinc");
            }
            set
            {
                // A null EntityReference is ignored. A non-null one initializes this end of
                // FK_HistoricoSinc_EmpresaSinc, for example after data contract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc", "EmpresaSinc", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_HistoricoSinc_EmpresaSinc1", "EmpresaSinc")]
        public EmpresaSinc EmpresaSinc1
        {
            get
            {
                // Uses the same pattern as EmpresaSinc but through the separate
                // FK_HistoricoSinc_EmpresaSinc1 association. The role name is EmpresaSinc in both,
                // so only the association name tells the two links apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "EmpresaSinc").Value;
            }
            // Setting Value to null clears this link only; the FK_HistoricoSinc_EmpresaSinc
            // reference is not touched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "EmpresaSinc").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<EmpresaSinc> EmpresaSinc1Reference
        {
            get
            {
                // Returns the EntityReference for the FK_HistoricoSinc_EmpresaSinc1 association,
                // which is the handle needed to load or inspect this second link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "EmpresaSinc");
            }
            set
            {
                // Null is ignored here, as in EmpresaSincReference. A non-null reference
                // initializes the EmpresaSinc1 end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmpresaSinc>("DadosModel.FK_HistoricoSinc_EmpresaSinc1", "EmpresaSinc", value);
                }
            }
        }
    }
}
