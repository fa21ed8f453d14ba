/*
 * Represents one row of the PessoaCartaoTokens entity in the DadosModel Entity Framework model as
 * a change-tracked EntityObject. It holds descriptive card fields, stored as strings, plus two
 * flags and a person id. Every scalar setter raises ReportPropertyChanging and
 * ReportPropertyChanged around its assignment so the ObjectContext tracker sees edits.
 * CreatePessoaCartaoTokens fills only the non-nullable columns. The relationships are resolved
 * through the RelationshipManager: a collection of PagamentosCartaoToken rows on one side and a
 * single Pessoa on the other.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// The EdmEntityType name and namespace must match the conceptual model. IsReference=true lets
    /// the data contract serializer handle the back-references from related entities.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PessoaCartaoTokens")]
    [DataContractAttribute(IsReference=true)]
    public class PessoaCartaoTokens : EntityObject
    {
        /// <summary>
        /// Sets the key, ativo, idPessoa and sel, which are the four IsNullable=false properties.
        /// All eight string columns stay null and the PagamentosCartaoToken collection starts
        /// empty.
        /// </summary>
        public static PessoaCartaoTokens CreatePessoaCartaoTokens(int id, bool ativo, int idPessoa, bool sel)
        {
            PessoaCartaoTokens pessoaCartaoTokens = new PessoaCartaoTokens();
            pessoaCartaoTokens.id = id;
            pessoaCartaoTokens.ativo = ativo;
            pessoaCartaoTokens.idPessoa = idPessoa;
            pessoaCartaoTokens.sel = sel;
            return pessoaCartaoTokens;
        }
        /// <summary>
        /// Key setter with an equality guard: reassigning the same id raises no events. Entity
        /// Framework does not allow the key of a tracked entity to change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        /// <summary>
        /// All string columns here go through SetValidValue(value, true), so each accepts null. The
        /// setters check neither length nor format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bandeira
        {
            get
            {
                return _bandeira;
            }
            set
            {
                ReportPropertyChanging("bandeira");
                _bandeira = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bandeira");
            }
        }
        private global::System.String _bandeira;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoSeguranca
        {
            get
            {
                return _codigoSeguranca;
            }
            set
            {
                ReportPropertyChanging("codigoSeguranca");
                _codigoSeguranca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoSeguranca");
            }
        }
        private global::System.String _codigoSeguranca;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tokenCartao
        {
            get
            {
                return _tokenCartao;
            }
            set
            {
                ReportPropertyChanging("tokenCartao");
                _tokenCartao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tokenCartao");
            }
        }
        private global::System.String _tokenCartao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeComprador
        {
            get
            {
                return _nomeComprador;
            }
            set
            {
                ReportPropertyChanging("nomeComprador");
                _nomeComprador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeComprador");
            }
        }
        private global::System.String _nomeComprador;
    
        /// <summary>
        /// ativo and sel are independent flags. The class does nothing to coordinate sel across
        /// rows that share an idPessoa.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                ReportPropertyChanging("ativo");
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
            }
        }
        private bool _ativo;
    
        /// <summary>
        /// Non-nullable, so an instance built with new keeps 0 here until it is set. It is assigned
        /// separately from the Pessoa navigation property below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        private int _idPessoa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ultimosDigitos
        {
            get
            {
                return _ultimosDigitos;
            }
            set
            {
                ReportPropertyChanging("ultimosDigitos");
                _ultimosDigitos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ultimosDigitos");
            }
        }
        private global::System.String _ultimosDigitos;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dataValidade
        {
            get
            {
                return _dataValidade;
            }
            set
            {
                ReportPropertyChanging("dataValidade");
                _dataValidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dataValidade");
            }
        }
        private global::System.String _dataValidade;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool sel
        {
            get
            {
                return _sel;
            }
            set
            {
                ReportPropertyChanging("sel");
                _sel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sel");
            }
        }
        private bool _sel;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                _cpf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cpf");
            }
        }
        private global::System.String _cpf;

        /// <summary>
        /// The collection end of FK_PagamentosCartaoToken_PessoaCartaoTokens. The getter returns
        /// the EntityCollection, which stays empty until related rows are loaded or added. The
        /// setter hands only a non-null collection to InitializeRelatedCollection and ignores null.
        /// Because the collection is itself the relationship end, no separate Reference property
        /// exists for it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_PessoaCartaoTokens", "PagamentosCartaoToken")]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PagamentosCartaoToken");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_PessoaCartaoTokens", "PagamentosCartaoToken", value);
                }
            }
        }

        /// <summary>
        /// Single-valued end of FK_PessoaCartaoTokens_Pessoa. Value is null when the related person
        /// is not loaded. Assigning null removes the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaCartaoTokens_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "Pessoa").Value = value;
            }
        }

        /// <summary>
        /// Gives the EntityReference for Load and EntityKey access. A null assignment is skipped,
        /// so it cannot be used to clear the link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "Pessoa", value);
                }
            }
        }
    }
}
