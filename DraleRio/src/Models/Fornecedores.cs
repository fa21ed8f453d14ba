/*
 * Represents a supplier record as a tracked Entity Framework object: an integer key, a nullable
 * last-update timestamp, four non-nullable flags and a nullable text field. Each scalar setter
 * runs its Changing hook, reports to the context, writes through StructuralObject.SetValidValue
 * and reports again before its Changed hook, so the tracker can compare old and new values when
 * saving. The supplier's person data is reached through the Pessoa reference. ProdutosBase and
 * ProdutosFornecedores are collection ends of two further relationships, all resolved by name
 * through the RelationshipManager. The nested metadata class marks Pessoa for inclusion when RIA
 * Services sends a supplier.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="DadosModel", Name="Fornecedores")]
    [DataContract(IsReference=true)]
    [Serializable()]
    [MetadataType(typeof(Fornecedores.FornecedoresMetadata))]
    public partial class Fornecedores : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Fornecedores object.
        /// </summary>
        /// <param name="idFornecedores">Initial value of the idFornecedores property.</param>
        /// <param name="validarDescricao">Initial value of the validarDescricao property.</param>
        /// <param name="meiaNota">Initial value of the meiaNota property.</param>
        /// <param name="naoAtualizarCustoAoImportar">Initial value of the naoAtualizarCustoAoImportar property.</param>
        /// <param name="padrao">Initial value of the padrao property.</param>
        public static Fornecedores CreateFornecedores(global::System.Int32 idFornecedores, global::System.Boolean validarDescricao, global::System.Boolean meiaNota, global::System.Boolean naoAtualizarCustoAoImportar, global::System.Boolean padrao)
        {
            // Creates a detached supplier with the key and the four non-nullable booleans set.
            // dataUltUpdate and ultimoCodigoUsado stay null, and the Pessoa link stays empty until
            // it is assigned.
            Fornecedores fornecedores = new Fornecedores();
            fornecedores.idFornecedores = idFornecedores;
            fornecedores.validarDescricao = validarDescricao;
            fornecedores.meiaNota = meiaNota;
            fornecedores.naoAtualizarCustoAoImportar = naoAtualizarCustoAoImportar;
            fornecedores.padrao = padrao;
            return fornecedores;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idFornecedores
        {
            get
            {
                return _idFornecedores;
            }
            set
            {
                // A new instance holds 0, so CreateFornecedores(0, ...) skips this block, while
                // CreateFornecedores(9, ...) runs it. For an entity read from the store, a real
                // key change is refused by the context at ReportPropertyChanging.
                if (_idFornecedores != value)
                {
                    OnidFornecedoresChanging(value);
                    ReportPropertyChanging("idFornecedores");
                    _idFornecedores = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFornecedores");
                    OnidFornecedoresChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; the getter returns it directly.
        /// </summary>
        private global::System.Int32 _idFornecedores;
        /// <summary>
        /// Partial hooks around a key change; they do nothing unless another part of the partial
        /// class implements them.
        /// </summary>
        partial void OnidFornecedoresChanging(global::System.Int32 value);
        partial void OnidFornecedoresChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                // Null passes SetValidValue because the type is Nullable<DateTime>. No timestamp
                // is filled in automatically by this setter, so any value comes from the caller.
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean validarDescricao
        {
            get
            {
                return _validarDescricao;
            }
            set
            {
                // Non-key setters such as this one have no equality check. Writing the current
                // value again still reports a change to the tracker and raises both events.
                OnvalidarDescricaoChanging(value);
                ReportPropertyChanging("validarDescricao");
                _validarDescricao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validarDescricao");
                OnvalidarDescricaoChanged();
            }
        }
        private global::System.Boolean _validarDescricao;
        partial void OnvalidarDescricaoChanging(global::System.Boolean value);
        partial void OnvalidarDescricaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean meiaNota
        {
            get
            {
                return _meiaNota;
            }
            set
            {
                OnmeiaNotaChanging(value);
                ReportPropertyChanging("meiaNota");
                _meiaNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("meiaNota");
                OnmeiaNotaChanged();
            }
        }
        private global::System.Boolean _meiaNota;
        partial void OnmeiaNotaChanging(global::System.Boolean value);
        partial void OnmeiaNotaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean naoAtualizarCustoAoImportar
        {
            get
            {
                return _naoAtualizarCustoAoImportar;
            }
            set
            {
                OnnaoAtualizarCustoAoImportarChanging(value);
                ReportPropertyChanging("naoAtualizarCustoAoImportar");
                _naoAtualizarCustoAoImportar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoAtualizarCustoAoImportar");
                OnnaoAtualizarCustoAoImportarChanged();
            }
        }
        private global::System.Boolean _naoAtualizarCustoAoImportar;
        partial void OnnaoAtualizarCustoAoImportarChanging(global::System.Boolean value);
        partial void OnnaoAtualizarCustoAoImportarChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ultimoCodigoUsado
        {
            get
            {
                return _ultimoCodigoUsado;
            }
            set
            {
                // Nullable text. SetValidValue with true accepts null, and this setter enforces no
                // format, length or ordering on the value.
                OnultimoCodigoUsadoChanging(value);
                ReportPropertyChanging("ultimoCodigoUsado");
                _ultimoCodigoUsado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ultimoCodigoUsado");
                OnultimoCodigoUsadoChanged();
            }
        }
        private global::System.String _ultimoCodigoUsado;
        partial void OnultimoCodigoUsadoChanging(global::System.String value);
        partial void OnultimoCodigoUsadoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                // padrao is a plain flag on each row. Nothing in this class stops several
                // suppliers from having it set at the same time.
                OnpadraoChanging(value);
                ReportPropertyChanging("padrao");
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
                OnpadraoChanged();
            }
        }
        private global::System.Boolean _padrao;
        partial void OnpadraoChanging(global::System.Boolean value);
        partial void OnpadraoChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosBase_Fornecedores", "ProdutosBase")]
        public EntityCollection<ProdutosBase> ProdutosBase
        {
            get
            {
                // Collection end of FK_ProdutosBase_Fornecedores. It holds only the products
                // loaded or added in the current context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_Fornecedores", "ProdutosBase");
            }
            set
            {
                // Null is ignored, so the existing collection stays in place; a non-null one is
                // registered for this relationship end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_Fornecedores", "ProdutosBase", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosFornecedores_Fornecedores", "ProdutosFornecedores")]
        public EntityCollection<ProdutosFornecedores> ProdutosFornecedores
        {
            get
            {
                // Collection end of FK_ProdutosFornecedores_Fornecedores, separate from
                // ProdutosBase because it belongs to another relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosFornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "ProdutosFornecedores");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosFornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "ProdutosFornecedores", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Fornecedores_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // Returns the related Pessoa through the reference's Value. It is null until that
                // person is attached or loaded, for example by Include in a query or by
                // PessoaReference.Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Fornecedores_Pessoa", "Pessoa").Value;
            }
            // Assigning relinks FK_Fornecedores_Pessoa in the RelationshipManager, and assigning
            // null removes the link; there is no guard here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Fornecedores_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                // Exposes the EntityReference so callers can Load it, test IsLoaded or read its
                // EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Fornecedores_Pessoa", "Pessoa");
            }
            set
            {
                // A null assignment is skipped. A non-null reference, such as one produced by the
                // data contract serializer, is registered through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Fornecedores_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class named by MetadataType; RIA Services reads attributes from its members as if
        /// they stood on the matching entity properties.
        /// </summary>
        internal sealed class FornecedoresMetadata
        {
            private FornecedoresMetadata()
            {
            }
            /// <summary>
            /// Listed without attributes, so it adds no annotation; in this class only Pessoa
            /// carries one.
            /// </summary>
            public int idFornecedores { get; set; }
            /// <summary>
            /// Include makes RIA Services serialize the supplier's Pessoa together with it whenever
            /// the server has loaded that reference.
            /// </summary>
            [Include()]
            public Pessoa Pessoa { get; set; }
            /// <summary>
            /// Listed without Include, so this class does not mark products to be sent with a
            /// supplier. ProdutosFornecedores is not listed at all.
            /// </summary>
            public EntityCollection<ProdutosBase> ProdutosBase { get; set; }
        }
    }
}
