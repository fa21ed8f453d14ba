/*
 * Maps the Modulo entity of DadosModel onto an Entity Framework EntityObject. It has a 16-bit key;
 * descricao; the bloqueado flag with its mensagemBloqueio and corMensagemBloqueio strings; the
 * integers diaVencimento, avisaVencimento and toleranciaVencimento; an optional atualizacaoCritica
 * date; and the Permissoes and MenuSistema collections that refer to it. Every scalar setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue and then calls
 * ReportPropertyChanged, which lets the object context track edits. The collections are read from
 * and attached to the RelationshipManager. No metadata class is attached, so the only validation
 * is the non-null check in the required string setters.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [DataContractAttribute(IsReference = true)]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Modulo")]
    public class Modulo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Modulo object.
        /// </summary>
        /// <param name="idModulo">Initial value of the idModulo property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="bloqueado">Initial value of the bloqueado property.</param>
        /// <param name="corMensagemBloqueio">Initial value of the corMensagemBloqueio property.</param>
        /// <param name="diaVencimento">Initial value of the diaVencimento property.</param>
        /// <param name="avisaVencimento">Initial value of the avisaVencimento property.</param>
        /// <param name="toleranciaVencimento">Initial value of the toleranciaVencimento property.</param>
        public static Modulo CreateModulo(global::System.Int16 idModulo, global::System.String descricao, global::System.Boolean bloqueado, global::System.String corMensagemBloqueio, global::System.Int32 diaVencimento, global::System.Int32 avisaVencimento, global::System.Int32 toleranciaVencimento)
        {
            // Requires all seven non-nullable columns; only atualizacaoCritica and
            // mensagemBloqueio are left null, and the two collections start empty. Assignment runs
            // in parameter order, so a null descricao throws before bloqueado and the later fields
            // are set, while a null corMensagemBloqueio throws after bloqueado is set.
            Modulo modulo = new Modulo();
            modulo.idModulo = idModulo;
            modulo.descricao = descricao;
            modulo.bloqueado = bloqueado;
            modulo.corMensagemBloqueio = corMensagemBloqueio;
            modulo.diaVencimento = diaVencimento;
            modulo.avisaVencimento = avisaVencimento;
            modulo.toleranciaVencimento = toleranciaVencimento;
            return modulo;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The key is an Int16, so it ranges from -32768 to 32767, and callers holding an int must
        /// cast it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idModulo
        {
            get
            {
                return this._idModulo;
            }
            set
            {
                // The equality check means that assigning the current key reports nothing to the
                // change tracker.
                if (this._idModulo != value)
                {
                    this.ReportPropertyChanging("idModulo");
                    this._idModulo = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idModulo");
                }
            }
        }
        private global::System.Int16 _idModulo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                // The false argument means a null descricao is rejected with an exception rather
                // than stored.
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// Nullable DateTime: null is a valid value, and the setter adds no check of its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> atualizacaoCritica
        {
            get
            {
                return this._atualizacaoCritica;
            }
            set
            {
                this.ReportPropertyChanging("atualizacaoCritica");
                this._atualizacaoCritica = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("atualizacaoCritica");
            }
        }
        private Nullable<global::System.DateTime> _atualizacaoCritica;
    
        /// <summary>
        /// A non-nullable Boolean, so it always holds true or false. A Modulo built with the
        /// constructor instead of CreateModulo starts as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bloqueado
        {
            get
            {
                return this._bloqueado;
            }
            set
            {
                this.ReportPropertyChanging("bloqueado");
                this._bloqueado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bloqueado");
            }
        }
        private global::System.Boolean _bloqueado;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemBloqueio
        {
            get
            {
                return this._mensagemBloqueio;
            }
            set
            {
                this.ReportPropertyChanging("mensagemBloqueio");
                // The true argument lets mensagemBloqueio be null, unlike corMensagemBloqueio
                // below, which rejects null.
                this._mensagemBloqueio = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("mensagemBloqueio");
            }
        }
        private global::System.String _mensagemBloqueio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corMensagemBloqueio
        {
            get
            {
                return this._corMensagemBloqueio;
            }
            set
            {
                this.ReportPropertyChanging("corMensagemBloqueio");
                this._corMensagemBloqueio = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corMensagemBloqueio");
            }
        }
        private global::System.String _corMensagemBloqueio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 diaVencimento
        {
            get
            {
                return this._diaVencimento;
            }
            set
            {
                // diaVencimento, avisaVencimento and toleranciaVencimento accept any Int32,
                // including zero and negatives, because SetValidValue passes integers through
                // unchanged.
                this.ReportPropertyChanging("diaVencimento");
                this._diaVencimento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("diaVencimento");
            }
        }
        private global::System.Int32 _diaVencimento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 avisaVencimento
        {
            get
            {
                return this._avisaVencimento;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same number still
                // raises both notifications.
                this.ReportPropertyChanging("avisaVencimento");
                this._avisaVencimento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("avisaVencimento");
            }
        }
        private global::System.Int32 _avisaVencimento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 toleranciaVencimento
        {
            get
            {
                return this._toleranciaVencimento;
            }
            set
            {
                this.ReportPropertyChanging("toleranciaVencimento");
                this._toleranciaVencimento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("toleranciaVencimento");
            }
        }
        private global::System.Int32 _toleranciaVencimento;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for Permissoes in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Permissoes_Modulo", "Permissoes")]
        public EntityCollection<Permissoes> Permissoes
        {
            get
            {
                // Permissoes rows are joined by FK_Permissoes_Modulo; the relationship and role
                // names must match the DadosModel declarations for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Permissoes>("DadosModel.FK_Permissoes_Modulo", "Permissoes");
            }
            set
            {
                // A null assignment is dropped; only a non-null collection is bound through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Permissoes>("DadosModel.FK_Permissoes_Modulo", "Permissoes", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for MenuSistema in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MenuSistema_Modulo", "MenuSistema")]
        public EntityCollection<MenuSistema> MenuSistema
        {
            get
            {
                // MenuSistema rows are joined by FK_MenuSistema_Modulo and looked up the same way
                // as Permissoes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MenuSistema>("DadosModel.FK_MenuSistema_Modulo", "MenuSistema");
            }
            set
            {
                // Follows the same null rule as the Permissoes setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MenuSistema>("DadosModel.FK_MenuSistema_Modulo", "MenuSistema", value);
                }
            }
        }

        #endregion

    }
}
