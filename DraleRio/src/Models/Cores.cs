/*
 * Maps the DadosModel entity type Cores onto an EntityObject with an Int32 key and three required
 * strings. The string setters pass isNullable false to SetValidValue, so a null for descricao,
 * corFonte or corFundo throws instead of being stored. Four collection navigations reach Produtos,
 * ItensCupomFiscal, ItensPreVenda and ItensDAV through the RelationshipManager rather than through
 * stored fields. The metadata buddy class named in the attribute is empty and adds no attributes.
 */
namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Cores.CoresMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Cores")]
    public class Cores : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Cores object.
        /// </summary>
        /// <param name="idCores">Initial value of the idCores property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Cores CreateCores(global::System.Int32 idCores, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            // All three strings are required, so passing null for any of them makes the matching
            // setter throw a ConstraintException before an object is returned. An empty string is
            // accepted.
            Cores cores = new Cores();
            cores.idCores = idCores;
            cores.descricao = descricao;
            cores.corFonte = corFonte;
            cores.corFundo = corFundo;
            return cores;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idCores
        {
            get
            {
                return _idCores;
            }
            set
            {
                // Only the key setter skips notification when the value is unchanged; the string
                // setters below notify on every write.
                if (_idCores != value)
                {
                    ReportPropertyChanging("idCores");
                    _idCores = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCores");
                }
            }
        }
        private global::System.Int32 _idCores;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                // false marks the string as non-nullable: null throws a ConstraintException, while
                // any non-null text, including an empty string, is stored unchanged.
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                ReportPropertyChanging("corFonte");
                // No format or length check is made on corFonte; the text is kept exactly as
                // passed.
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                ReportPropertyChanging("corFundo");
                // Same required-string rule as descricao and corFonte: null throws and empty is
                // accepted.
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Cores", "Produtos")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Produtos> Produtos
        {
            get
            {
                // Resolved on each access from the RelationshipManager by relationship
                // FK_Produtos_Cores and role Produtos, so it holds only the related Produtos that
                // are attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Cores", "Produtos");
            }
            set
            {
                // Null is ignored, so an existing collection cannot be cleared by assignment.
                // Non-null collections go to InitializeRelatedCollection, which is how a
                // DataMember-marked collection is restored on deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Cores", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_Cores", "ItensCupomFiscal")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // Same pattern on FK_ItensCupomFiscal_Cores. XmlIgnore and SoapIgnore keep the
                // collection out of XML and SOAP serialization, while DataMember keeps it in
                // data-contract serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Cores", "ItensCupomFiscal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Cores", "ItensCupomFiscal", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Cores", "ItensPreVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                // Same lookup on FK_ItensPreVenda_Cores at role ItensPreVenda; the relationship
                // and role strings must match the model names.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Cores", "ItensPreVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Cores", "ItensPreVenda", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDAV_Cores", "ItensDAV")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                // Same lookup on FK_ItensDAV_Cores at role ItensDAV, with the same null-ignoring
                // setter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Cores", "ItensDAV");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Cores", "ItensDAV", value);
                }
            }
        }

        #endregion
    
        #region Nested type: CoresMetadata
        /// <summary>
        /// Empty buddy class named by MetadataTypeAttribute. Having no members, it attaches no
        /// attributes, so none of the four collections is marked with IncludeAttribute the way the
        /// references in ContasPagar are.
        /// </summary>
        internal sealed class CoresMetadata
        {
            /// <summary>
            /// The private constructor prevents instances; the class only exists to be referenced
            /// by the attribute.
            /// </summary>
            private CoresMetadata()
            {
            }
        }
        #endregion
    }
}
