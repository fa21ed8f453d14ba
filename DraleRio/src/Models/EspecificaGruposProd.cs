/*
 * Defines the Entity Framework entity EspecificaGruposProd: a keyed record with the three required
 * strings nome, corFonte and corFundo, and a collection of EspecificaProdutos through
 * FK_EspecificaProdutos_EspecificaGruposProd. Each scalar setter calls a partial Changing hook,
 * reports the change, stores the value through StructuralObject.SetValidValue, reports it again,
 * then calls a partial Changed hook. Because all three strings are declared non-nullable, a null
 * assignment to any of them fails inside SetValidValue.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EspecificaGruposProd")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EspecificaGruposProd.EspecificaGruposProdMetadata))]
    public partial class EspecificaGruposProd : EntityObject
    {
        /// <summary>
        /// Create a new EspecificaGruposProd object.
        /// </summary>
        /// <param name="idEspecificaGruposProd">Initial value of the idEspecificaGruposProd property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static EspecificaGruposProd CreateEspecificaGruposProd(global::System.Int32 idEspecificaGruposProd, global::System.String nome, global::System.String corFonte, global::System.String corFundo)
        {
            // All four parameters are needed. A null nome, corFonte or corFundo makes the matching
            // setter throw during construction, before the object is returned.
            EspecificaGruposProd especificaGruposProd = new EspecificaGruposProd();
            especificaGruposProd.idEspecificaGruposProd = idEspecificaGruposProd;
            especificaGruposProd.nome = nome;
            especificaGruposProd.corFonte = corFonte;
            especificaGruposProd.corFundo = corFundo;
            return especificaGruposProd;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEspecificaGruposProd
        {
            get
            {
                return _idEspecificaGruposProd;
            }
            set
            {
                // Assigning the current key does nothing. For example, a new object holds 0, so
                // CreateEspecificaGruposProd(0, ...) raises no key notifications at all.
                if (_idEspecificaGruposProd != value)
                {
                    // The Changing hook sees the new value while the field still holds the old
                    // one, before the change tracker is told.
                    OnidEspecificaGruposProdChanging(value);
                    ReportPropertyChanging("idEspecificaGruposProd");
                    _idEspecificaGruposProd = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEspecificaGruposProd");
                    OnidEspecificaGruposProdChanged();
                }
            }
        }
        private global::System.Int32 _idEspecificaGruposProd;
        partial void OnidEspecificaGruposProdChanging(global::System.Int32 value);
        partial void OnidEspecificaGruposProdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                // The false argument marks the column as non-nullable, so a null nome is rejected
                // with an exception. An empty string is not null and is accepted.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        /// <summary>
        /// Backing field for nome. It is only assigned through the setter above, which keeps null
        /// out of it after any assignment.
        /// </summary>
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                // Same non-null rule as nome. corFonte has no equality guard, so reassigning the
                // same text still raises both notifications.
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same non-null rule. The value is stored as given, and its format is not checked
                // here.
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaProdutos")]
        public EntityCollection<EspecificaProdutos> EspecificaProdutos
        {
            get
            {
                // Returns the related EspecificaProdutos as a collection owned by the
                // RelationshipManager. The same relationship name appears on
                // EspecificaProdutos.EspecificaGruposProd, so both ends describe one association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EspecificaProdutos>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaProdutos");
            }
            set
            {
                // A null assignment is ignored and the tracked collection stays. A non-null
                // collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EspecificaProdutos>("DadosModel.FK_EspecificaProdutos_EspecificaGruposProd", "EspecificaProdutos", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Empty buddy type for MetadataTypeAttribute. With no members, it puts no annotations on
        /// the entity, and its private constructor prevents instances.
        /// </summary>
        internal sealed class EspecificaGruposProdMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EspecificaGruposProdMetadata()
            {
            }
        }
    }
}
