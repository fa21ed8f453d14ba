/*
 * Maps the DadosModel entity StatusTransmiteRPS onto an Entity Framework EntityObject. The entity
 * has an integer key and three required text columns: descricao, corFonte and corFundo. The
 * factory fills all four. Each setter runs the same steps in order: its partial Changing hook, the
 * change tracker's changing notice, validation by StructuralObject.SetValidValue, the changed
 * notice, then its partial Changed hook. A nested metadata class is bound through
 * MetadataTypeAttribute, so DataAnnotations placed on its same-named properties apply to the
 * entity's properties.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusTransmiteRPS")]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusTransmiteRPS.StatusTransmiteRPSMetadata))]
    public partial class StatusTransmiteRPS : EntityObject
    {
        /// <summary>
        /// Entity properties are matched to these properties by name. An attribute placed on
        /// corFonte here is read as if it were on StatusTransmiteRPS.corFonte.
        /// </summary>
        internal sealed class StatusTransmiteRPSMetadata
        {
            /// <summary>
            /// Private because the class only serves attribute lookup, and nothing in it creates an
            /// instance.
            /// </summary>
            private StatusTransmiteRPSMetadata()
            {
            }
            
            public string corFonte { get; set; }
            public string corFundo { get; set; }
            public string descricao { get; set; }
        }
        #region Factory Method
        
        /// <summary>
        /// Create a new StatusTransmiteRPS object.
        /// </summary>
        /// <param name="idStatusTransmiteRPS">Initial value of the idStatusTransmiteRPS property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static StatusTransmiteRPS CreateStatusTransmiteRPS(global::System.Int32 idStatusTransmiteRPS, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            // All four columns are required, so each is a parameter. A null text argument makes
            // its setter throw before the object is returned: CreateStatusTransmiteRPS(1, null,
            // "a", "b") fails on descricao.
            StatusTransmiteRPS statustransmiterps = new StatusTransmiteRPS();
            statustransmiterps.idStatusTransmiteRPS = idStatusTransmiteRPS;
            statustransmiterps.descricao = descricao;
            statustransmiterps.corFonte = corFonte;
            statustransmiterps.corFundo = corFundo;
            return statustransmiterps;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idStatusTransmiteRPS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusTransmiteRPS
        {
            get
            {
                return _idStatusTransmiteRPS;
            }
            set
            {
                // Assigning the key its current value skips every notice. The change tracker
                // rejects key changes on an entity it tracks as already stored, so a real change
                // belongs before attaching or while the entity is Added.
                if (_idStatusTransmiteRPS != value)
                {
                    OnidStatusTransmiteRPSChanging(value);
                    ReportPropertyChanging("idStatusTransmiteRPS");
                    _idStatusTransmiteRPS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusTransmiteRPS");
                    OnidStatusTransmiteRPSChanged();
                }
            }
        }
        private global::System.Int32 _idStatusTransmiteRPS;
        partial void OnidStatusTransmiteRPSChanging(global::System.Int32 value);
        partial void OnidStatusTransmiteRPSChanged();
    
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // The hook sees the new value while the field still holds the old one.
                // ReportPropertyChanging must come before the assignment so the tracker can
                // capture the original value.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // false marks the column non-nullable, so null throws a ConstraintException here.
                // By then the changing notices have been sent, but the field keeps its old value.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// There are no comments for Property corFonte in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                // There is no equality guard, so assigning the same colour string still runs both
                // hooks and both notices.
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// There are no comments for Property corFundo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // The same non-null rule as descricao applies, so a null corFundo throws before
                // assignment.
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();

        #endregion

    }
}
