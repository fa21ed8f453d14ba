/*
 * Maps one product line of a generic service order as an Entity Framework entity: scalar columns
 * sit in private fields and are exposed through change-reporting properties. Each setter wraps its
 * assignment in ReportPropertyChanging and ReportPropertyChanged, so the object context can record
 * original values and raise change notifications. Links to the order, the product, its serial
 * numbers and a device go through the entity's relationship manager, keyed by the association
 * names kept as constants. The factory method fills the non-nullable columns, and optional ones
 * stay at their defaults until set.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "ProdutosOrdemServicoGenerica")]
    [DataContract(IsReference = true)]
    public partial class ProdutosOrdemServicoGenerica : EntityObject {
        /// <summary>
        /// Full association names, prefixed with the model namespace as the relationship manager
        /// expects. Each must match the relationship named in the matching
        /// EdmRelationshipNavigationProperty attribute below, or lookups for that link fail.
        /// </summary>
        private const string RelacaoOrdemServicoGenerica = "DadosModel.FK_ProdutosOrdemServicoGenerica_OrdemServicoGenerica";
        private const string RelacaoProdutos = "DadosModel.FK_ProdutosOrdemServicoGenerica_Produtos";
        private const string RelacaoSeriais = "DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica";
        private const string RelacaoDevices = "DadosModel.FK_ProdutosOrdemServicoGenerica_Devices";

        /// <summary>
        /// Backing fields. The nullable types line up with columns marked IsNullable = true, so
        /// null means no value is stored.
        /// </summary>
        private int _idProdutosOrdemServicoGenerica;
        private int _idOrdemServicoGenerica;
        private int _idProdutos;
        private decimal _quantidade;
        private string _codigoProduto;
        private string _descricaoProduto;
        private string _unidade;
        private string _codigoEAN;
        private decimal _valorUnitario;
        private string _descricaoOcorrencia;
        private decimal _valorTotal;
        private bool _geradoEstoqueReservado;
        private bool _entrada;
        private string _marca;
        private string _modelo;
        private string _numeroSerie;
        private bool _abaterEstoque;
        private string _usuario;
        private bool _garantia;
        private int? _idFornecedores;
        private decimal? _valorUnitario2;
        private decimal? _valorTotal2;
        private DateTime? _dataInclusao;
        private bool? _prodComNota;
        private int? _idDevices;

        /// <summary>
        /// Parameterless constructor used when Entity Framework materializes rows or a serializer
        /// rebuilds the object.
        /// </summary>
        public ProdutosOrdemServicoGenerica() {
        }

        /// <summary>
        /// Builds a new entity with every non-nullable column supplied. Values are copied as given:
        /// valorTotal is not derived from quantidade and valorUnitario, so a call with quantidade 2
        /// and valorUnitario 5.50 keeps whatever total is passed, such as 11.00. Strings and
        /// nullable columns such as idFornecedores, idDevices or dataInclusao are left null.
        /// </summary>
        public static ProdutosOrdemServicoGenerica CreateProdutosOrdemServicoGenerica(int idProdutosOrdemServicoGenerica, int idOrdemServicoGenerica, int idProdutos, decimal quantidade, decimal valorUnitario, decimal valorTotal, bool geradoEstoqueReservado, bool entrada, bool abaterEstoque, bool garantia) {
            ProdutosOrdemServicoGenerica produto = new ProdutosOrdemServicoGenerica();
            // Each assignment goes through the public setter, so it raises the same change reports
            // that later edits do.
            produto.idProdutosOrdemServicoGenerica = idProdutosOrdemServicoGenerica;
            produto.idOrdemServicoGenerica = idOrdemServicoGenerica;
            produto.idProdutos = idProdutos;
            produto.quantidade = quantidade;
            produto.valorUnitario = valorUnitario;
            produto.valorTotal = valorTotal;
            produto.geradoEstoqueReservado = geradoEstoqueReservado;
            produto.entrada = entrada;
            produto.abaterEstoque = abaterEstoque;
            produto.garantia = garantia;
            return produto;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idProdutosOrdemServicoGenerica {
            get { return _idProdutosOrdemServicoGenerica; }
            set {
                // Only the key property skips equal values. Entity Framework rejects a change
                // report on the key of a tracked entity, so assigning the same key again must
                // never reach ReportPropertyChanging.
                if (_idProdutosOrdemServicoGenerica != value) {
                    // The change is reported before the field is written, so the tracker can
                    // capture the original value first.
                    ReportPropertyChanging("idProdutosOrdemServicoGenerica");
                    _idProdutosOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosOrdemServicoGenerica");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idOrdemServicoGenerica {
            get { return _idOrdemServicoGenerica; }
            set {
                // Unlike the key, this setter and all later ones report a change even when the new
                // value equals the old one.
                ReportPropertyChanging("idOrdemServicoGenerica");
                // Scalar id of the parent order, stored next to the OrdemServicoGenerica
                // navigation property below.
                _idOrdemServicoGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServicoGenerica");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idProdutos {
            get { return _idProdutos; }
            set {
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal quantidade {
            get { return _quantidade; }
            set {
                ReportPropertyChanging("quantidade");
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoProduto {
            get { return _codigoProduto; }
            set {
                ReportPropertyChanging("codigoProduto");
                // The true argument declares the column nullable, so null is accepted. With false,
                // SetValidValue would throw on null.
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string descricaoProduto {
            get { return _descricaoProduto; }
            set {
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string unidade {
            get { return _unidade; }
            set {
                ReportPropertyChanging("unidade");
                _unidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoEAN {
            get { return _codigoEAN; }
            set {
                ReportPropertyChanging("codigoEAN");
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
            }
        }

        /// <summary>
        /// Unit price. Changing it does not touch valorTotal, which is stored separately.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorUnitario {
            get { return _valorUnitario; }
            set {
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string descricaoOcorrencia {
            get { return _descricaoOcorrencia; }
            set {
                ReportPropertyChanging("descricaoOcorrencia");
                _descricaoOcorrencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrencia");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorTotal {
            get { return _valorTotal; }
            set {
                ReportPropertyChanging("valorTotal");
                _valorTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool geradoEstoqueReservado {
            get { return _geradoEstoqueReservado; }
            set {
                ReportPropertyChanging("geradoEstoqueReservado");
                _geradoEstoqueReservado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geradoEstoqueReservado");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool entrada {
            get { return _entrada; }
            set {
                ReportPropertyChanging("entrada");
                _entrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entrada");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string marca {
            get { return _marca; }
            set {
                ReportPropertyChanging("marca");
                _marca = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("marca");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string modelo {
            get { return _modelo; }
            set {
                ReportPropertyChanging("modelo");
                _modelo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modelo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string numeroSerie {
            get { return _numeroSerie; }
            set {
                ReportPropertyChanging("numeroSerie");
                _numeroSerie = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroSerie");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool abaterEstoque {
            get { return _abaterEstoque; }
            set {
                ReportPropertyChanging("abaterEstoque");
                _abaterEstoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("abaterEstoque");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string usuario {
            get { return _usuario; }
            set {
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool garantia {
            get { return _garantia; }
            set {
                ReportPropertyChanging("garantia");
                _garantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("garantia");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idFornecedores {
            get { return _idFornecedores; }
            set {
                ReportPropertyChanging("idFornecedores");
                _idFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFornecedores");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? valorUnitario2 {
            get { return _valorUnitario2; }
            set {
                ReportPropertyChanging("valorUnitario2");
                _valorUnitario2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario2");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? valorTotal2 {
            get { return _valorTotal2; }
            set {
                ReportPropertyChanging("valorTotal2");
                _valorTotal2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal2");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataInclusao {
            get { return _dataInclusao; }
            set {
                ReportPropertyChanging("dataInclusao");
                _dataInclusao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInclusao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public bool? prodComNota {
            get { return _prodComNota; }
            set {
                ReportPropertyChanging("prodComNota");
                _prodComNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prodComNota");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idDevices {
            get { return _idDevices; }
            set {
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }

        /// <summary>
        /// Shortcut to the relationship manager that EntityObject exposes through
        /// IEntityWithRelationships. Every navigation property below goes through it.
        /// </summary>
        private RelationshipManager Relacoes {
            get { return ((IEntityWithRelationships)this).RelationshipManager; }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep this link out of XML and SOAP output, while DataMember
        /// keeps it in data-contract serialization. IsReference on the class lets that serializer
        /// handle the cycle between a line and its order.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenerica_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica {
            // Returns the related end's Value, which can be null when no order is linked or it has
            // not been loaded.
            get { return Relacoes.GetRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica").Value; }
            // Assigning through Value changes the link in the relationship manager, and assigning
            // null removes the related order.
            set { Relacoes.GetRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica").Value = value; }
        }

        /// <summary>
        /// Exposes the EntityReference itself, for loading or inspecting the link. Browsable(false)
        /// hides it from designers.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference {
            get { return Relacoes.GetRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica"); }
            set {
                // A null assignment is ignored, so this setter never clears the link; only
                // assigning null through OrdemServicoGenerica does that.
                if (value != null) {
                    // Installs the given reference object as this entity's end of the link, as
                    // happens when a serializer sets this DataMember.
                    Relacoes.InitializeRelatedReference<OrdemServicoGenerica>(RelacaoOrdemServicoGenerica, "OrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as the order link, for the product this line refers to; the scalar
        /// idProdutos sits alongside it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenerica_Produtos", "Produtos")]
        public Produtos Produtos {
            get { return Relacoes.GetRelatedReference<Produtos>(RelacaoProdutos, "Produtos").Value; }
            // Setting null here detaches the product, while idProdutos remains a non-nullable int.
            set { Relacoes.GetRelatedReference<Produtos>(RelacaoProdutos, "Produtos").Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> ProdutosReference {
            get { return Relacoes.GetRelatedReference<Produtos>(RelacaoProdutos, "Produtos"); }
            set {
                // Null is ignored here as well, so the product link cannot be cleared through the
                // reference property.
                if (value != null) {
                    Relacoes.InitializeRelatedReference<Produtos>(RelacaoProdutos, "Produtos", value);
                }
            }
        }

        /// <summary>
        /// The many side of an association: serial-number rows that belong to this product line.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenericaSeriais")]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais {
            // GetRelatedCollection returns the existing collection or creates an empty one, so
            // callers can add to it directly.
            get { return Relacoes.GetRelatedCollection<ProdutosOrdemServicoGenericaSeriais>(RelacaoSeriais, "ProdutosOrdemServicoGenericaSeriais"); }
            set {
                // As with the references, a null value is ignored rather than clearing the
                // collection.
                if (value != null) {
                    // Installs the whole given collection as this entity's end of the association,
                    // as a deserializer does.
                    Relacoes.InitializeRelatedCollection<ProdutosOrdemServicoGenericaSeriais>(RelacaoSeriais, "ProdutosOrdemServicoGenericaSeriais", value);
                }
            }
        }

        /// <summary>
        /// Link to a device record, with the same get and set behaviour as the order and product
        /// links.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenerica_Devices", "Devices")]
        public Devices Devices {
            get { return Relacoes.GetRelatedReference<Devices>(RelacaoDevices, "Devices").Value; }
            // Null removes the device link, while idDevices is a separate nullable scalar.
            set { Relacoes.GetRelatedReference<Devices>(RelacaoDevices, "Devices").Value = value; }
        }

        /// <summary>
        /// Reference object for the device link, hidden from designers like the others.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<Devices> DevicesReference {
            get { return Relacoes.GetRelatedReference<Devices>(RelacaoDevices, "Devices"); }
            set {
                // Ignoring null keeps the existing device reference in place.
                if (value != null) {
                    Relacoes.InitializeRelatedReference<Devices>(RelacaoDevices, "Devices", value);
                }
            }
        }
    }
}
