/*
 * Holds one ProdutosImagens row of the DadosModel model as an Entity Framework EntityObject: a
 * required image byte array, an optional small image, a description, a padrao flag, pathFisico,
 * idu, and the owning idProdutosBase. Each setter runs a partial Changing hook,
 * ReportPropertyChanging, the store through StructuralObject.SetValidValue, ReportPropertyChanged
 * and a Changed hook, so change tracking sees every write. The single ProdutosBase link is reached
 * through the RelationshipManager. The nested metadata class only redeclares some of the entity's
 * property names and adds no attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosImagens")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ProdutosImagens.ProdutosImagensMetadata))]
    public partial class ProdutosImagens : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosImagens object.
        /// </summary>
        /// <param name="idProdutosImagens">Initial value of the idProdutosImagens property.</param>
        /// <param name="imagem">Initial value of the imagem property.</param>
        /// <param name="idProdutosBase">Initial value of the idProdutosBase property.</param>
        public static ProdutosImagens CreateProdutosImagens(Int32 idProdutosImagens, global::System.Byte[] imagem, Int32 idProdutosBase)
        {
            // The factory sets the three non-nullable columns through their setters. imagem is
            // written with nulls disallowed, so a null array here makes creation fail instead of
            // returning an entity.
            ProdutosImagens produtosImagens = new ProdutosImagens();
            produtosImagens.idProdutosImagens = idProdutosImagens;
            produtosImagens.imagem = imagem;
            produtosImagens.idProdutosBase = idProdutosBase;
            return produtosImagens;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idProdutosImagens
        {
            get
            {
                return _idProdutosImagens;
            }
            set
            {
                // This key setter is the only one that compares first. Writing the value it
                // already holds, for example 0 on a new object, fires no hooks or reports.
                if (_idProdutosImagens != value)
                {
                    OnidProdutosImagensChanging(value);
                    ReportPropertyChanging("idProdutosImagens");
                    _idProdutosImagens = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosImagens");
                    OnidProdutosImagensChanged();
                }
            }
        }
        private Int32 _idProdutosImagens;
        partial void OnidProdutosImagensChanging(Int32 value);
        partial void OnidProdutosImagensChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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
                // The hook names for descricao carry a _Text suffix. Any implementing partial
                // method must use these exact names, or it will not be called.
                Ondescricao_TextChanging(value);
                ReportPropertyChanging("descricao");
                // The true argument allows null, matching IsNullable=true on the attribute.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                Ondescricao_TextChanged();
            }
        }
        private global::System.String _descricao;
        partial void Ondescricao_TextChanging(global::System.String value);
        partial void Ondescricao_TextChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] imagem
        {
            get
            {
                // Both byte-array getters read through StructuralObject.GetValidValue instead of
                // returning the field directly.
                return StructuralObject.GetValidValue(_imagem);
            }
            set
            {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                // The false argument makes null an error, matching IsNullable=false on the
                // attribute. An empty array is not null, so it is accepted.
                _imagem = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        private global::System.Byte[] _imagem;
        partial void OnimagemChanging(global::System.Byte[] value);
        partial void OnimagemChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idProdutosBase
        {
            get
            {
                return _idProdutosBase;
            }
            set
            {
                OnidProdutosBaseChanging(value);
                ReportPropertyChanging("idProdutosBase");
                // This id is written on its own. Nothing in this class updates it from the
                // ProdutosBase navigation property, or the other way round.
                _idProdutosBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosBase");
                OnidProdutosBaseChanged();
            }
        }
        private Int32 _idProdutosBase;
        partial void OnidProdutosBaseChanging(Int32 value);
        partial void OnidProdutosBaseChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] imagemPeq
        {
            get
            {
                return StructuralObject.GetValidValue(_imagemPeq);
            }
            set
            {
                OnimagemPeqChanging(value);
                ReportPropertyChanging("imagemPeq");
                // Unlike imagem, this small image may be null, since the true argument and
                // IsNullable=true both allow it.
                _imagemPeq = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagemPeq");
                OnimagemPeqChanged();
            }
        }
        private global::System.Byte[] _imagemPeq;
        partial void OnimagemPeqChanging(global::System.Byte[] value);
        partial void OnimagemPeqChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                // padrao is a nullable bool, so it has three states: true, false and null. Null is
                // the default until it is set.
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        private Nullable<global::System.Boolean> _padrao;
        partial void OnpadraoChanging(Nullable<global::System.Boolean> value);
        partial void OnpadraoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pathFisico
        {
            get
            {
                return _pathFisico;
            }
            set
            {
                OnpathFisicoChanging(value);
                ReportPropertyChanging("pathFisico");
                // Stored as given, with null allowed. Nothing here checks the text against the
                // file system.
                _pathFisico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFisico");
                OnpathFisicoChanged();
            }
        }
        private global::System.String _pathFisico;
        partial void OnpathFisicoChanging(global::System.String value);
        partial void OnpathFisicoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                // A nullable string with no rules in this class. It is stored as given.
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosImagens_ProdutosBase", "ProdutosBase")]
        public ProdutosBase ProdutosBase
        {
            get
            {
                // Returns the Value of the FK_ProdutosImagens_ProdutosBase reference, which is
                // null when no owner is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosBase").Value;
            }
            // Assigning through Value records the new owner in the RelationshipManager. A null
            // value removes the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosBase").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosBase> ProdutosBaseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosBase");
            }
            set
            {
                // A null value is ignored, so the existing reference stays. A non-null value
                // initializes the relationship from it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosBase", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// MetadataTypeAttribute on the entity points here. The private constructor keeps the class
        /// from being created. None of these members carry attributes, so they add no validation.
        /// </summary>
        internal sealed class ProdutosImagensMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ProdutosImagensMetadata()
            {
            }
    
            public string descricao { get; set; }
    
            public int idProdutosBase { get; set; }
    
            public Nullable<int> idProdutosImagens { get; set; }
    
            public byte[] imagem { get; set; }

            /// <summary>
            /// ProdutosBase has no [Include] here, so WCF RIA Services does not send the owning
            /// entity along with an image. imagemPeq, padrao, pathFisico and idu are not listed at
            /// all.
            /// </summary>
            public ProdutosBase ProdutosBase { get; set; }

        }
    }
}
