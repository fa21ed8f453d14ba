/*
 * Entity Framework entity for an employee expense type with an integer key, a required
 * description, font and background colors and a decimal valor. It also holds the
 * ItensDespesasFuncionarios rows that reference it through
 * FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios. The factory fills every scalar through
 * the property setters, so creation gets the same validation and change notifications as later
 * edits. The item collection is not a field; it is obtained from and attached to the
 * RelationshipManager.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoDespesasFuncionarios")]
    [DataContract(IsReference=true)]
    public class TipoDespesasFuncionarios : EntityObject
    {
        private int _idTipoDespesasFuncionarios;
        private string _descricao;
        private string _corFonte;
        private string _corFundo;
        private decimal _valor;
        /// <summary>
        /// Assignments run in the listed order. For example, passing corFonte as null throws a
        /// ConstraintException after the key and descricao have been set, and no instance is
        /// returned.
        /// </summary>
        public static TipoDespesasFuncionarios CreateTipoDespesasFuncionarios(int idTipoDespesasFuncionarios, string descricao, string corFonte, string corFundo, decimal valor)
        {
            TipoDespesasFuncionarios tipoDespesasFuncionarios = new TipoDespesasFuncionarios();
            tipoDespesasFuncionarios.idTipoDespesasFuncionarios = idTipoDespesasFuncionarios;
            tipoDespesasFuncionarios.descricao = descricao;
            tipoDespesasFuncionarios.corFonte = corFonte;
            tipoDespesasFuncionarios.corFundo = corFundo;
            tipoDespesasFuncionarios.valor = valor;
            return tipoDespesasFuncionarios;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoDespesasFuncionarios
        {
            get
            {
                return this._idTipoDespesasFuncionarios;
            }
            set
            {
                // Setting the key to its current value reports nothing, so a no-op assignment does
                // not show up as a key change.
                if (this._idTipoDespesasFuncionarios != value)
                {
                    this.ReportPropertyChanging("idTipoDespesasFuncionarios");
                    this._idTipoDespesasFuncionarios = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idTipoDespesasFuncionarios");
                }
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                // The false flag rejects null with a ConstraintException, matching
                // IsNullable=false on the attribute.
                this._descricao = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFonte
        {
            get
            {
                return this._corFonte;
            }
            set
            {
                this.ReportPropertyChanging("corFonte");
                // Both color strings are required, and a null here or in corFundo throws a
                // ConstraintException.
                this._corFonte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFundo
        {
            get
            {
                return this._corFundo;
            }
            set
            {
                this.ReportPropertyChanging("corFundo");
                this._corFundo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFundo");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                this.ReportPropertyChanging("valor");
                // The decimal overload accepts any decimal, including zero and negative amounts;
                // no range is enforced here.
                this._valor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valor");
            }
        }
        /// <summary>
        /// Excluded from XML and SOAP serialization but included in DataContract serialization,
        /// where IsReference=true on the class lets a graph that revisits this entity be written as
        /// references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "ItensDespesasFuncionarios")]
        public EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                // The qualified relationship name must match the association in the DadosModel
                // model, and a mismatch surfaces only when the property is read.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "ItensDespesasFuncionarios");
            }
            set
            {
                // A null value is ignored. A non-null collection is attached to the
                // RelationshipManager under the same name the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_TipoDespesasFuncionarios", "ItensDespesasFuncionarios", value);
                }
            }
        }
    }
}
