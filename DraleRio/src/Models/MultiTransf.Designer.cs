using System;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MultiTransf")]
    [MetadataTypeAttribute(typeof(MultiTransf.MultiTransfMetadata))]
    [DataContractAttribute(IsReference=true)]
    public partial class MultiTransf : EntityObject
    {
        internal sealed class MultiTransfMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private MultiTransfMetadata()
            {
            }

            public System.Nullable<global::System.DateTime> dataGeracao
            {
                get;
                set;
            }

            public System.Nullable<global::System.DateTime> dataImpresso
            {
                get;
                set;
            }

            public int idMultiTransf
            {
                get;
                set;
            }

            [IncludeAttribute()]
            public EntityCollection<ItensMultiTransf> ItensMultiTransf
            {
                get;
                set;
            }

            [IncludeAttribute()]
            public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
            {
                get;
                set;
            }

            public string usuarioImprimiu
            {
                get;
                set;
            }
        }
        #region Factory Method
    
        /// <summary>
        /// Create a new MultiTransf object.
        /// </summary>
        /// <param name="idMultiTransf">Initial value of the idMultiTransf property.</param>
        /// <param name="naoAlterarPrecoDestino">Initial value of the naoAlterarPrecoDestino property.</param>
        public static MultiTransf CreateMultiTransf(global::System.Int32 idMultiTransf, global::System.Boolean naoAlterarPrecoDestino)
        {
            MultiTransf multiTransf = new MultiTransf();
            multiTransf.idMultiTransf = idMultiTransf;
            multiTransf.naoAlterarPrecoDestino = naoAlterarPrecoDestino;
            return multiTransf;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMultiTransf
        {
            get
            {
                return _idMultiTransf;
            }
            set
            {
                if (_idMultiTransf != value)
                {
                    OnidMultiTransfChanging(value);
                    ReportPropertyChanging("idMultiTransf");
                    _idMultiTransf = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMultiTransf");
                    OnidMultiTransfChanged();
                }
            }
        }
        private global::System.Int32 _idMultiTransf;
        partial void OnidMultiTransfChanging(global::System.Int32 value);
        partial void OnidMultiTransfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataGeracao
        {
            get
            {
                return _dataGeracao;
            }
            set
            {
                OndataGeracaoChanging(value);
                ReportPropertyChanging("dataGeracao");
                _dataGeracao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataGeracao");
                OndataGeracaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataGeracao;
        partial void OndataGeracaoChanging(Nullable<global::System.DateTime> value);
        partial void OndataGeracaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataImpresso
        {
            get
            {
                return _dataImpresso;
            }
            set
            {
                OndataImpressoChanging(value);
                ReportPropertyChanging("dataImpresso");
                _dataImpresso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataImpresso");
                OndataImpressoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataImpresso;
        partial void OndataImpressoChanging(Nullable<global::System.DateTime> value);
        partial void OndataImpressoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuarioImprimiu
        {
            get
            {
                return _usuarioImprimiu;
            }
            set
            {
                OnusuarioImprimiuChanging(value);
                ReportPropertyChanging("usuarioImprimiu");
                _usuarioImprimiu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioImprimiu");
                OnusuarioImprimiuChanged();
            }
        }
        private global::System.String _usuarioImprimiu;
        partial void OnusuarioImprimiuChanging(global::System.String value);
        partial void OnusuarioImprimiuChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean naoAlterarPrecoDestino
        {
            get
            {
                return _naoAlterarPrecoDestino;
            }
            set
            {
                OnnaoAlterarPrecoDestinoChanging(value);
                ReportPropertyChanging("naoAlterarPrecoDestino");
                _naoAlterarPrecoDestino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAlterarPrecoDestino");
                OnnaoAlterarPrecoDestinoChanged();
            }
        }
        private global::System.Boolean _naoAlterarPrecoDestino;
        partial void OnnaoAlterarPrecoDestinoChanging(global::System.Boolean value);
        partial void OnnaoAlterarPrecoDestinoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensMultiTransf_MultiTransf", "ItensMultiTransf")]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "ItensMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_MultiTransf", "ItensMultiTransf", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNotaMultiTransf_MultiTransf", "ItensNotaMultiTransf")]
        public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "ItensNotaMultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "ItensNotaMultiTransf", value);
                }
            }
        }

        #endregion

    }
}
