/*
 * Maps one row of the ItensNFE entity set in the DadosModel conceptual model to an Entity
 * Framework EntityObject. Scalar properties sit on private fields, and navigation properties go
 * through the RelationshipManager. Every scalar setter wraps its assignment in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker and bound
 * views learn of edits; only the key setter skips both calls when the value is unchanged.
 * CreateItensNFE fills each non-nullable scalar through those same setters, so their null checks
 * apply during creation too. Navigation properties find their relationship by model relationship
 * and role strings, which must match the model exactly. The nested ItensNFEMetadata class adds WCF
 * RIA Services Include rules that decide which related rows travel to the client with an item.
 */
using System;
namespace DraleRio.Models{
  /// <summary>
  /// No Metadata documentation available.
  /// </summary>
  [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
  [global::System.Serializable()]
  [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensNFE")]
  [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensNFE.ItensNFEMetadata))]
  public partial class ItensNFE : global::System.Data.Objects.DataClasses.EntityObject {
    /// <summary>
    /// Buddy class that WCF RIA Services reads through the MetadataTypeAttribute on ItensNFE. Its
    /// members are matched to the entity's by name and are never read or written at run time. If a
    /// member here has no property of the same name on ItensNFE, the DataAnnotations type
    /// descriptor throws when the entity's metadata is first requested, so renaming an entity
    /// property means renaming it here too. ItensNFE itself is serialized with DataContract
    /// IsReference=true. Each object is written once and referred to afterwards, so graphs where
    /// the same item is reached twice serialize without recursing, for example two items pointing
    /// at each other through ItensNFE1 and ItensNFE2.
    /// </summary>
    internal sealed class ItensNFEMetadata {
      /// <summary>
      /// The private constructor keeps this class from being instantiated; it is only inspected by
      /// reflection for the attributes on its members.
      /// </summary>
      private ItensNFEMetadata() {
      }
      /// <summary>
      /// Include makes the domain service send the serial-number collection along with the item. It
      /// sends only the entries the server query actually loaded, for example through Include on
      /// the ObjectQuery. Without the attribute they never reach the client, even when loaded on
      /// the server.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::System.Data.Objects.DataClasses.EntityCollection<DraleRio.Models.ItensNFESeriais> ItensNFESeriais { get; set; }
      /// <summary>
      /// Scalar members listed here carry no attributes and add no validation or serialization
      /// rule. Each one still needs a property of the same name on ItensNFE.
      /// </summary>
      public Nullable<bool> abateEstoque { get; set; }
      /// <summary>
      /// The scalar list runs in alphabetical order, not in the entity's declaration order. The
      /// match to ItensNFE is by name only, so a member's position here has no effect. A scalar
      /// listed without any attribute is treated the same as if it were not listed. Listing it adds
      /// no validation, no serialization rule and no change to what the client receives. It only
      /// widens the set of names that must keep existing on ItensNFE.
      /// </summary>
      public Nullable<decimal> aliquotaAplicadaCalculoCreditoICMS { get; set; }
      public Nullable<decimal> aliquotaCOFINS { get; set; }
      public Nullable<decimal> aliquotaCOFINSST { get; set; }
      public Nullable<decimal> aliquotaICMS { get; set; }
      public Nullable<decimal> aliquotaICMSST { get; set; }
      public Nullable<decimal> aliquotaIPI { get; set; }
      public Nullable<decimal> aliquotaISSQN { get; set; }
      public Nullable<decimal> aliquotaPIS { get; set; }
      public Nullable<decimal> aliquotaPISST { get; set; }
      public Nullable<decimal> aliquotaReaisIPI { get; set; }
      /// <summary>
      /// aliquotaReiasCOFINS, aliquotaReiasCOFINSST, aliquotaReiasPIS and aliquotaReiasPISST are
      /// spelled exactly as the entity spells them, while aliquotaReaisIPI above is spelled as its
      /// own entity property is. Changing the spelling on one side only breaks the name match and
      /// makes the metadata lookup throw. Any rename has to be made on both the entity property and
      /// the member here.
      /// </summary>
      public Nullable<decimal> aliquotaReiasCOFINS { get; set; }
      public Nullable<decimal> aliquotaReiasCOFINSST { get; set; }
      public Nullable<decimal> aliquotaReiasPIS { get; set; }
      public Nullable<decimal> aliquotaReiasPISST { get; set; }
      public Nullable<decimal> baseCalculoCOFINS { get; set; }
      public Nullable<decimal> baseCalculoCOFINSST { get; set; }
      public Nullable<decimal> baseCalculoICMS { get; set; }
      public Nullable<decimal> baseCalculoICMSRetidoAnteriormente { get; set; }
      public Nullable<decimal> baseCalculoICMSST { get; set; }
      public Nullable<decimal> baseCalculoICMSSTRetidoUFDestino { get; set; }
      public Nullable<decimal> baseCalculoICMSSTRetidoUFRemetente { get; set; }
      public Nullable<decimal> baseCalculoImportacao { get; set; }
      public Nullable<decimal> baseCalculoIPI { get; set; }
      public Nullable<decimal> baseCalculoISSQN { get; set; }
      public Nullable<decimal> baseCalculoOperacaoPropriaICMS { get; set; }
      public Nullable<decimal> baseCalculoPIS { get; set; }
      public Nullable<decimal> baseCalculoPISST { get; set; }
      public Nullable<decimal> calculoCreditoICMS { get; set; }
      /// <summary>
      /// Same rule as for ItensNFESeriais: the related CFOP row reaches the client only when the
      /// server query loaded it.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.CFOP CFOP { get; set; }
      public string classeEnquadramentoIPI { get; set; }
      public string cnpjProdutorIPI { get; set; }
      public string codigoCFOP { get; set; }
      public string codigoEANComercial { get; set; }
      public string codigoEANTributada { get; set; }
      public string codigoEnquadramentoLegalIPI { get; set; }
      public Nullable<int> codigoModalidadeBaseCalculoICMS { get; set; }
      public Nullable<int> codigoModalidadeBaseCalculoICMSST { get; set; }
      public Nullable<int> codigoMotivoDesoneracaoICMS { get; set; }
      public string codigoMunicipio { get; set; }
      public string codigoNCM { get; set; }
      public string codigoProduto { get; set; }
      public Nullable<int> codigoRegimeTributarioProd { get; set; }
      public string codigoSeloControle { get; set; }
      public Nullable<int> codigoServicosISSQN { get; set; }
      /// <summary>
      /// codigoSituacaoTributariaCOFINS and codigoSituacaoTributariaPIS are plain int here,
      /// matching their required entity properties. codigoSituacaoTributariaICMS, listed between
      /// them, is a string. The three share a naming pattern but not a type, so code handling them
      /// together needs a conversion for the ICMS one and must allow null there.
      /// </summary>
      public int codigoSituacaoTributariaCOFINS { get; set; }
      public string codigoSituacaoTributariaICMS { get; set; }
      public int codigoSituacaoTributariaPIS { get; set; }
      public string codigoTributacaoISSQN { get; set; }
      public string codigoUFICMS { get; set; }
      public bool comercialIgualTributado { get; set; }
      public decimal comissao { get; set; }
      public bool contabilizarTotal { get; set; }
      public Nullable<decimal> creditoPodeAproveitadoICMS { get; set; }
      public string descricaoProduto { get; set; }
      public Nullable<decimal> despesasAduaneirasImportacao { get; set; }
      public string EXTIPI { get; set; }
      public bool finalizado { get; set; }
      public Nullable<decimal> ICMSRetidoAnteriormente { get; set; }
      public Nullable<decimal> ICMSSTRetidoUFDestino { get; set; }
      public Nullable<decimal> ICMSSTRetidoUFRemetente { get; set; }
      /// <summary>
      /// idItensNFE and idNFE are the only id members here typed as plain int. Every other id
      /// listed, such as idOrigemICMS, idSituacoesItens or idTipoProduto, is Nullable&lt;int&gt;,
      /// mirroring the entity. The entity has further nullable ids, such as idProdutos,
      /// idFornecedorProd and idDevices, that are not listed in this class. That is allowed,
      /// because only a name present here and absent there causes an error.
      /// </summary>
      public int idItensNFE { get; set; }
      public int idNFE { get; set; }
      public Nullable<int> idOrigemICMS { get; set; }
      public Nullable<int> idSituacaoTributariaIPI { get; set; }
      public Nullable<int> idSituacoesItens { get; set; }
      public Nullable<int> idTipoProduto { get; set; }
      public string informacoesAdicionais { get; set; }
      public Nullable<decimal> iofImportacao { get; set; }
      public int item { get; set; }
      public Nullable<decimal> margemValorAdicionadoICMSST { get; set; }
      /// <summary>
      /// ModalidadeBaseCalculoICMS, ModalidadeBaseCalculoICMS1, MotivoDesoneracaoICMS and
      /// Municipios carry no Include, so the client never receives these related rows through this
      /// entity, even when the server loaded them. The same holds for every navigation property of
      /// ItensNFE that is not listed here with Include. That covers ExigibilidadeISSQN, ItensNFE1,
      /// ItensNFE2, Municipios1, TransporteInternacional, TipoImportacao, UF1, UF2 and Devices.
      /// </summary>
      public global::DraleRio.Models.ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS { get; set; }
      /// <summary>
      /// ModalidadeBaseCalculoICMS1 has the same type as ModalidadeBaseCalculoICMS but belongs to a
      /// separate association, and neither carries Include. Adding Include to one of them would
      /// send only that association's row. The client would still see the other association as
      /// empty even when both were loaded on the server.
      /// </summary>
      public global::DraleRio.Models.ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1 { get; set; }
      public global::DraleRio.Models.MotivoDesoneracaoICMS MotivoDesoneracaoICMS { get; set; }
      public global::DraleRio.Models.Municipios Municipios { get; set; }
      /// <summary>
      /// NCM carries Include, while codigoNCM is a separate string scalar on the entity. The client
      /// always receives codigoNCM as an ordinary value. It receives the NCM row only when the
      /// server query loaded it, so an item can arrive with codigoNCM filled and NCM null.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.NCM NCM { get; set; }
      /// <summary>
      /// Include on NFE sends the parent invoice with the item, but only when the server query
      /// loaded it; otherwise the client sees the item without its invoice.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.NFE NFE { get; set; }
      public Nullable<int> numeroItemPedCompra { get; set; }
      public int origemCadastro { get; set; }
      /// <summary>
      /// OrigemICMS carries Include, so a row loaded on the server travels with the item.
      /// idOrigemICMS reaches the client as an ordinary scalar either way, whether or not the
      /// related row was loaded.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.OrigemICMS OrigemICMS { get; set; }
      public string pedCompra { get; set; }
      public decimal quantidadeComercial { get; set; }
      public Nullable<int> quantidadeSeloControle { get; set; }
      public decimal quantidadeTributada { get; set; }
      public Nullable<decimal> quantidadeVendidaCOFINS { get; set; }
      public Nullable<decimal> quantidadeVendidaCOFINSST { get; set; }
      public Nullable<decimal> quantidadeVendidaIPI { get; set; }
      public Nullable<decimal> quantidadeVendidaPIS { get; set; }
      public Nullable<decimal> quantidadeVendidaPISST { get; set; }
      public Nullable<decimal> reducaoBaseCalcICMS { get; set; }
      public Nullable<decimal> reducaoBaseCalcICMSST { get; set; }
      /// <summary>
      /// The Include attributes from here through UF cover RegimeTributarioProd, ServicosISSQN, the
      /// four SituacaoTributaria members, SituacoesItens, TipoProduto, TributacaoISSQN and UF. Each
      /// follows the same loaded-only rule as ItensNFESeriais: a row not loaded by the server query
      /// does not reach the client, and the matching scalar code or id still does.
      /// </summary>
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.RegimeTributarioProd RegimeTributarioProd { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.ServicosISSQN ServicosISSQN { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.SituacaoTributariaICMS SituacaoTributariaICMS { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.SituacaoTributariaIPI SituacaoTributariaIPI { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.SituacaoTributariaPIS SituacaoTributariaPIS { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.SituacoesItens SituacoesItens { get; set; }
      /// <summary>
      /// tipoCalculoCOFINS and tipoCalculoPIS are listed as plain int, while tipoCalculoCOFINSST,
      /// tipoCalculoIPI and tipoCalculoPISST are Nullable&lt;int&gt;. This matches the entity: the
      /// factory requires the first two and leaves the other three null.
      /// </summary>
      public int tipoCalculoCOFINS { get; set; }
      public Nullable<int> tipoCalculoCOFINSST { get; set; }
      public Nullable<int> tipoCalculoIPI { get; set; }
      public int tipoCalculoPIS { get; set; }
      public Nullable<int> tipoCalculoPISST { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.TipoProduto TipoProduto { get; set; }
      /// <summary>
      /// The six total members, totalComercial, totalDesconto, totalFrete, totalOutrasDespesas,
      /// totalSeguro and totalTributado, are plain decimal here as on the entity. totalNotaInteira,
      /// a nullable decimal on the entity, is not listed in this class at all.
      /// </summary>
      public decimal totalComercial { get; set; }
      public decimal totalDesconto { get; set; }
      public decimal totalFrete { get; set; }
      public decimal totalOutrasDespesas { get; set; }
      public decimal totalSeguro { get; set; }
      public decimal totalTributado { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.TributacaoISSQN TributacaoISSQN { get; set; }
      [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
      public global::DraleRio.Models.UF UF { get; set; }
      public string unidadeComercial { get; set; }
      public string unidadeTributada { get; set; }
      public bool usaICMS { get; set; }
      public bool usaII { get; set; }
      public bool usaIPI { get; set; }
      /// <summary>
      /// The valor members below carry no attributes. valorOperacaoICMS, valorDeferidoICMS,
      /// valorDevidoICMS and valorIPIDevolvido exist on the entity but are not listed here. That is
      /// allowed, since only extra names in the buddy class cause the lookup error, not names it
      /// leaves out.
      /// </summary>
      public Nullable<decimal> valorCOFINS { get; set; }
      public Nullable<decimal> valorCOFINSST { get; set; }
      public Nullable<decimal> valorCusto { get; set; }
      public Nullable<decimal> valorDesoneracaoICMS { get; set; }
      public Nullable<decimal> valorICMS { get; set; }
      public Nullable<decimal> valorICMSST { get; set; }
      public Nullable<decimal> valorImportacao { get; set; }
      public Nullable<decimal> valorIPI { get; set; }
      public Nullable<decimal> valorISSQN { get; set; }
      public Nullable<decimal> valorPIS { get; set; }
      public Nullable<decimal> valorPISST { get; set; }
      public decimal valorUnitarioComercial { get; set; }
      public decimal valorUnitarioTributado { get; set; }
    }
    #region Factory Method
    
    /// <summary>
    /// Create a new ItensNFE object.
    /// </summary>
    /// <param name="idItensNFE">Initial value of the idItensNFE property.</param>
    /// <param name="codigoProduto">Initial value of the codigoProduto property.</param>
    /// <param name="descricaoProduto">Initial value of the descricaoProduto property.</param>
    /// <param name="unidadeComercial">Initial value of the unidadeComercial property.</param>
    /// <param name="unidadeTributada">Initial value of the unidadeTributada property.</param>
    /// <param name="quantidadeComercial">Initial value of the quantidadeComercial property.</param>
    /// <param name="quantidadeTributada">Initial value of the quantidadeTributada property.</param>
    /// <param name="valorUnitarioComercial">Initial value of the valorUnitarioComercial property.</param>
    /// <param name="valorUnitarioTributado">Initial value of the valorUnitarioTributado property.</param>
    /// <param name="totalComercial">Initial value of the totalComercial property.</param>
    /// <param name="totalTributado">Initial value of the totalTributado property.</param>
    /// <param name="item">Initial value of the item property.</param>
    /// <param name="totalFrete">Initial value of the totalFrete property.</param>
    /// <param name="totalDesconto">Initial value of the totalDesconto property.</param>
    /// <param name="totalOutrasDespesas">Initial value of the totalOutrasDespesas property.</param>
    /// <param name="contabilizarTotal">Initial value of the contabilizarTotal property.</param>
    /// <param name="totalSeguro">Initial value of the totalSeguro property.</param>
    /// <param name="idNFE">Initial value of the idNFE property.</param>
    /// <param name="codigoCFOP">Initial value of the codigoCFOP property.</param>
    /// <param name="codigoSituacaoTributariaCOFINS">Initial value of the codigoSituacaoTributariaCOFINS property.</param>
    /// <param name="codigoSituacaoTributariaPIS">Initial value of the codigoSituacaoTributariaPIS property.</param>
    /// <param name="usaICMS">Initial value of the usaICMS property.</param>
    /// <param name="usaIPI">Initial value of the usaIPI property.</param>
    /// <param name="usaII">Initial value of the usaII property.</param>
    /// <param name="tipoCalculoPIS">Initial value of the tipoCalculoPIS property.</param>
    /// <param name="tipoCalculoCOFINS">Initial value of the tipoCalculoCOFINS property.</param>
    /// <param name="comercialIgualTributado">Initial value of the comercialIgualTributado property.</param>
    /// <param name="finalizado">Initial value of the finalizado property.</param>
    /// <param name="origemCadastro">Initial value of the origemCadastro property.</param>
    /// <param name="comissao">Initial value of the comissao property.</param>
    /// <param name="acaoBalanco">Initial value of the acaoBalanco property.</param>
    /// <param name="naoAtualizarBC">Initial value of the naoAtualizarBC property.</param>
    public static ItensNFE CreateItensNFE(int idItensNFE, string codigoProduto, string descricaoProduto, string unidadeComercial, string unidadeTributada, decimal quantidadeComercial, decimal quantidadeTributada, decimal valorUnitarioComercial, decimal valorUnitarioTributado, decimal totalComercial, decimal totalTributado, int item, decimal totalFrete, decimal totalDesconto, decimal totalOutrasDespesas, bool contabilizarTotal, decimal totalSeguro, int idNFE, string codigoCFOP, int codigoSituacaoTributariaCOFINS, int codigoSituacaoTributariaPIS, bool usaICMS, bool usaIPI, bool usaII, int tipoCalculoPIS, int tipoCalculoCOFINS, bool comercialIgualTributado, bool finalizado, int origemCadastro, decimal comissao, int acaoBalanco, bool naoAtualizarBC) {
        // Builds a new, detached item with every member the model declares not nullable. All
        // nullable members stay null, including idTipoProduto, idProdutos and idFornecedorProd,
        // and so does every navigation reference. Passing null for codigoProduto,
        // descricaoProduto, unidadeComercial, unidadeTributada or codigoCFOP throws
        // ConstraintException from the string setters. Totals are stored exactly as passed;
        // nothing here computes totalComercial or totalTributado from quantity and unit price. The
        // object belongs to no context and is saved only after the caller adds it to one.
        ItensNFE itensNFE = new ItensNFE();
        // The key goes through the key setter's equality check. The new object's field starts at
        // 0, so passing idItensNFE 0 raises no notification at all, while passing 15 raises
        // PropertyChanging and PropertyChanged. Nothing here compares the value with keys of saved
        // rows, so a key already in use is accepted at this point.
        itensNFE.idItensNFE = idItensNFE;
        // This is the first of the five string assignments that can throw. They run in order, so a
        // null codigoProduto throws before descricaoProduto is looked at. The partly filled local
        // object then becomes unreachable, and the caller gets the exception and no item.
        itensNFE.codigoProduto = codigoProduto;
        itensNFE.descricaoProduto = descricaoProduto;
        itensNFE.unidadeComercial = unidadeComercial;
        itensNFE.unidadeTributada = unidadeTributada;
        // Quantities and unit prices are copied without checking them against the totals passed a
        // few lines below. For example, quantidadeComercial 2m, valorUnitarioComercial 3m and
        // totalComercial 10m are all stored as given, although 2m times 3m is 6m.
        itensNFE.quantidadeComercial = quantidadeComercial;
        itensNFE.quantidadeTributada = quantidadeTributada;
        itensNFE.valorUnitarioComercial = valorUnitarioComercial;
        itensNFE.valorUnitarioTributado = valorUnitarioTributado;
        itensNFE.totalComercial = totalComercial;
        itensNFE.totalTributado = totalTributado;
        // item is copied as passed. The factory does not look at other items of the same invoice,
        // so a sequence such as 1, 2, 3 has to come from the caller, and two items built with item
        // 1 both keep 1.
        itensNFE.item = item;
        itensNFE.totalFrete = totalFrete;
        itensNFE.totalDesconto = totalDesconto;
        itensNFE.totalOutrasDespesas = totalOutrasDespesas;
        // contabilizarTotal is assigned between the totals because it follows the parameter order.
        // The order of these assignments has no effect on the result, since each setter touches
        // only its own field and raises its own notifications.
        itensNFE.contabilizarTotal = contabilizarTotal;
        itensNFE.totalSeguro = totalSeguro;
        // Only the number is set here. The NFE reference is not assigned, so NFE reads null on the
        // new object.
        itensNFE.idNFE = idNFE;
        // codigoCFOP is the last of the required strings. A null here throws after every earlier
        // member has already been set on an object that is then dropped, so nothing from the
        // failed call reaches the caller.
        itensNFE.codigoCFOP = codigoCFOP;
        // The two situation codes are ints, so any value, including 0 or a negative number, is
        // stored. codigoSituacaoTributariaICMS, a nullable string, is not a factory parameter and
        // stays null.
        itensNFE.codigoSituacaoTributariaCOFINS = codigoSituacaoTributariaCOFINS;
        itensNFE.codigoSituacaoTributariaPIS = codigoSituacaoTributariaPIS;
        // The three usa flags and the two tipoCalculo ints are assigned as given. None of them
        // causes any tax rate or amount to be filled, so every such nullable member still reads
        // null after the factory returns, whatever the flags say.
        itensNFE.usaICMS = usaICMS;
        itensNFE.usaIPI = usaIPI;
        itensNFE.usaII = usaII;
        itensNFE.tipoCalculoPIS = tipoCalculoPIS;
        itensNFE.tipoCalculoCOFINS = tipoCalculoCOFINS;
        itensNFE.comercialIgualTributado = comercialIgualTributado;
        itensNFE.finalizado = finalizado;
        itensNFE.origemCadastro = origemCadastro;
        itensNFE.comissao = comissao;
        // acaoBalanco and naoAtualizarBC are required entity members that ItensNFEMetadata does
        // not list. The factory takes them like every other non-nullable member. A bare new
        // ItensNFE would instead hold 0 and false for them.
        itensNFE.acaoBalanco = acaoBalanco;
        itensNFE.naoAtualizarBC = naoAtualizarBC;
        // The returned item is detached and has no EntityKey yet. Every single-row navigation
        // property reads null, and ItensNFESeriais reads as an empty collection until the item is
        // attached and its relationships are set or loaded.
        return itensNFE;
    }
    #endregion
    #region Primitive Properties
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int idItensNFE {
        get {
            return _idItensNFE;
        }
        set {
            // Unlike the other setters, this one reports a change only when the value actually
            // differs. On an entity tracked by a context and not in the Added state, EF rejects
            // any reported change to a key member. With this check, assigning the same key back,
            // as a copy or deserialization step may do, stays harmless. Assigning a different key
            // to such an entity still throws InvalidOperationException.
            if (_idItensNFE != value) {
                // Example: with _idItensNFE at 7, assigning 7 skips this block entirely and raises
                // neither PropertyChanging nor PropertyChanged, while assigning 8 runs all three
                // lines. PropertyChanged handlers therefore never see this property fire for a
                // repeated value, unlike every other scalar property in this class.
                ReportPropertyChanging("idItensNFE");
                // For an int, SetValidValue performs no check and returns the value as given. In
                // this class only the string overloads, called with false, can reject a value.
                _idItensNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This runs only after the field already holds the new key, so a PropertyChanged
                // handler that reads idItensNFE sees the new value, not the old one.
                ReportPropertyChanged("idItensNFE");
            }
        }
    }
    /// <summary>
    /// Zero until assigned; an item created with new instead of the factory keeps key 0 until the
    /// caller sets it.
    /// </summary>
    private int _idItensNFE;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idTipoProduto {
        // Nullable int; null means nothing is stored, and the factory leaves it that way. A test
        // such as idTipoProduto == 3 is false for null without throwing, while reading
        // idTipoProduto.Value throws InvalidOperationException when it is null. Use HasValue or
        // GetValueOrDefault where null is possible.
        get {
            return _idTipoProduto;
        }
        set {
            // This setter, like every non-key scalar setter below, reports a change even when the
            // new value equals the old one. On a tracked entity that marks the property modified
            // and moves the entity to Modified, so the column is written on the next SaveChanges.
            // Compare before assigning if an unchanged value should not cause an update. The same
            // notifications also raise PropertyChanged for bound views.
            ReportPropertyChanging("idTipoProduto");
            _idTipoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            // Raised even when the assignment did not change the value. A handler counting changes
            // therefore sees one event per assignment: setting 4 twice in a row raises two
            // PropertyChanged events for idTipoProduto.
            ReportPropertyChanged("idTipoProduto");
        }
    }
    private Nullable<int> _idTipoProduto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoProduto {
        // Returns null only on an object created with new whose codigoProduto was never assigned.
        // The setter refuses null, so once any value has been stored this getter never returns
        // null again for the life of the object.
        get {
            return _codigoProduto;
        }
        set {
            ReportPropertyChanging("codigoProduto");
            // SetValidValue with false throws ConstraintException on null. PropertyChanging has
            // already been raised at that point, but the field keeps its old value and
            // PropertyChanged is not raised. No length limit is applied here; a string longer than
            // its column fails only when the store rejects it on save. This applies to every
            // string declared IsNullable=false.
            _codigoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("codigoProduto");
        }
    }
    /// <summary>
    /// Starts as null and stays null until a non-null string is assigned. Any non-null string
    /// passes the setter, however short, and is written to the store as given. No trimming or case
    /// change happens in this class.
    /// </summary>
    private string _codigoProduto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string descricaoProduto {
        // Like codigoProduto, this returns null only before the first assignment on an object
        // built with new. The factory always assigns it, so an item returned by CreateItensNFE
        // never reads null here.
        get {
            return _descricaoProduto;
        }
        set {
            ReportPropertyChanging("descricaoProduto");
            // Null throws ConstraintException here, as for codigoProduto.
            _descricaoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("descricaoProduto");
        }
    }
    private string _descricaoProduto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string unidadeComercial {
        get {
            return _unidadeComercial;
        }
        set {
            ReportPropertyChanging("unidadeComercial");
            // Null throws ConstraintException here; the commercial unit is required even when it
            // matches the taxable unit.
            _unidadeComercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("unidadeComercial");
        }
    }
    private string _unidadeComercial;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string unidadeTributada {
        // Read separately from unidadeComercial. When comercialIgualTributado is true, code that
        // expects the two units to match must compare them itself, since this getter returns only
        // what was last stored in unidadeTributada.
        get {
            return _unidadeTributada;
        }
        set {
            ReportPropertyChanging("unidadeTributada");
            // Null throws ConstraintException here; this unit is stored separately from
            // unidadeComercial and is never copied from it by this class.
            _unidadeTributada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("unidadeTributada");
        }
    }
    private string _unidadeTributada;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal quantidadeComercial {
        // Returns the decimal exactly as stored, including its scale: 2m and 2.000m compare equal
        // but print as 2 and 2.000. Formatting code that shows quantities may see different digit
        // counts for the same amount.
        get {
            return _quantidadeComercial;
        }
        set {
            ReportPropertyChanging("quantidadeComercial");
            // SetValidValue does not check range or scale for decimals. Zero, negative or
            // over-precise quantities are accepted here and are limited only by what the store
            // accepts on save.
            _quantidadeComercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeComercial");
        }
    }
    /// <summary>
    /// Defaults to 0m on an object created with new. An item built that way and saved without an
    /// assignment carries a zero quantity, since nothing in this class rejects it.
    /// </summary>
    private decimal _quantidadeComercial;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal quantidadeTributada {
        // Example: an item with quantidadeComercial 10m and quantidadeTributada 1m keeps both
        // values exactly as given. Nothing here converts one into the other by any factor, so a
        // mismatch between them is stored as it is.
        get {
            return _quantidadeTributada;
        }
        set {
            ReportPropertyChanging("quantidadeTributada");
            // Held independently of quantidadeComercial; changing one never changes the other,
            // whatever comercialIgualTributado says.
            _quantidadeTributada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeTributada");
        }
    }
    private decimal _quantidadeTributada;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoEANComercial {
        // Returns null when no code was stored. The factory never sets this member, so a new item
        // from CreateItensNFE reads null here until a caller assigns it.
        get {
            return _codigoEANComercial;
        }
        set {
            ReportPropertyChanging("codigoEANComercial");
            // SetValidValue with true accepts null, so this and every string declared
            // IsNullable=true can be cleared by assigning null.
            _codigoEANComercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoEANComercial");
        }
    }
    private string _codigoEANComercial;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoEANTributada {
        // Independent of codigoEANComercial. Assigning one leaves the other as it was, and either
        // may be null while the other holds a value.
        get {
            return _codigoEANTributada;
        }
        set {
            ReportPropertyChanging("codigoEANTributada");
            // The true argument marks the member nullable, so null passes straight through and
            // clears any earlier value. A tracked entity then writes null to the store on the next
            // SaveChanges.
            _codigoEANTributada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoEANTributada");
        }
    }
    private string _codigoEANTributada;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal valorUnitarioComercial {
        // Example: quantidadeComercial 3m times valorUnitarioComercial 2.50m gives 7.50m. This
        // getter still returns only 2.50m, and totalComercial keeps whatever was stored, even 0m,
        // until someone assigns the product.
        get {
            return _valorUnitarioComercial;
        }
        set {
            ReportPropertyChanging("valorUnitarioComercial");
            // Changing a unit price does not update totalComercial; whoever changes it must also
            // set the total.
            _valorUnitarioComercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorUnitarioComercial");
        }
    }
    private decimal _valorUnitarioComercial;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal valorUnitarioTributado {
        // Stored independently of valorUnitarioComercial. A decimal holds up to 28 or 29
        // significant digits, so a unit price such as 0.3333333333m is kept as typed. This setter
        // applies no rounding.
        get {
            return _valorUnitarioTributado;
        }
        set {
            ReportPropertyChanging("valorUnitarioTributado");
            _valorUnitarioTributado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorUnitarioTributado");
        }
    }
    private decimal _valorUnitarioTributado;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalComercial {
        get {
            return _totalComercial;
        }
        set {
            ReportPropertyChanging("totalComercial");
            // Stored as given. No setter recomputes totalComercial from quantidadeComercial and
            // valorUnitarioComercial, so changing either leaves the stored total as it was.
            _totalComercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalComercial");
        }
    }
    /// <summary>
    /// Defaults to 0m. Because no member recomputes it, code that sums item totals has to read this
    /// stored value. Multiplying quantity by unit price instead can give a different figure from
    /// the one that was saved.
    /// </summary>
    private decimal _totalComercial;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalTributado {
        // Example: quantidadeTributada 4m times valorUnitarioTributado 1.25m is 5m. After only the
        // quantity is changed to 6m, this getter still returns the earlier stored total until
        // totalTributado is assigned again.
        get {
            return _totalTributado;
        }
        set {
            ReportPropertyChanging("totalTributado");
            // Stored as given and independent of totalComercial; the two are not kept equal here
            // even when comercialIgualTributado is true.
            _totalTributado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalTributado");
        }
    }
    private decimal _totalTributado;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int item {
        get {
            return _item;
        }
        set {
            ReportPropertyChanging("item");
            // Nothing here keeps item numbers unique or consecutive within an invoice; any int is
            // accepted.
            _item = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("item");
        }
    }
    /// <summary>
    /// Defaults to 0 on an object made with new. The factory always assigns the value passed in,
    /// including 0 or a negative number, since the int setter checks nothing.
    /// </summary>
    private int _item;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string informacoesAdicionais {
        // Optional free text. Null and a stored string are the only two states this class
        // distinguishes, and the setter places no limit on length, so an oversized value fails
        // only if the store rejects it.
        get {
            return _informacoesAdicionais;
        }
        set {
            ReportPropertyChanging("informacoesAdicionais");
            _informacoesAdicionais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("informacoesAdicionais");
        }
    }
    private string _informacoesAdicionais;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalFrete {
        // Required decimal that defaults to 0m. Nothing here adds it to totalComercial or
        // totalTributado, so any combined figure that includes freight has to be computed by the
        // caller from the stored members.
        get {
            return _totalFrete;
        }
        set {
            ReportPropertyChanging("totalFrete");
            _totalFrete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalFrete");
        }
    }
    private decimal _totalFrete;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalDesconto {
        // Example: totalComercial 100m with totalDesconto 120m is accepted as stored. Any net
        // value computed from them, here -20m, is left to the caller to check, because neither
        // setter looks at the other.
        get {
            return _totalDesconto;
        }
        set {
            ReportPropertyChanging("totalDesconto");
            // Stored as a plain amount; nothing here checks its sign or compares it with
            // totalComercial.
            _totalDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalDesconto");
        }
    }
    private decimal _totalDesconto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalOutrasDespesas {
        // Kept apart from totalFrete and totalSeguro. Each is a separate required member, and the
        // factory takes a value for each of the three, so none can be left out of a factory call.
        get {
            return _totalOutrasDespesas;
        }
        set {
            ReportPropertyChanging("totalOutrasDespesas");
            _totalOutrasDespesas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalOutrasDespesas");
        }
    }
    private decimal _totalOutrasDespesas;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool contabilizarTotal {
        // Nothing in this class reads the flag; it is stored and returned as given. Changing it
        // does not alter any total or amount held by the item.
        get {
            return _contabilizarTotal;
        }
        set {
            ReportPropertyChanging("contabilizarTotal");
            // Non-nullable value members such as this one default to false or 0 on an object
            // created with new. That default is saved as is unless the caller assigns a value; the
            // factory always assigns one.
            _contabilizarTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("contabilizarTotal");
        }
    }
    private bool _contabilizarTotal;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal totalSeguro {
        // Like totalFrete, held as a plain decimal with no sign check. A negative value such as
        // -5m is stored unchanged, and 0m is the default on an object created with new.
        get {
            return _totalSeguro;
        }
        set {
            ReportPropertyChanging("totalSeguro");
            _totalSeguro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalSeguro");
        }
    }
    private decimal _totalSeguro;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int idNFE {
        // Returns the stored number whether or not the NFE reference is loaded. An item read from
        // the store can show idNFE 12 while NFE is still null, because reading this getter loads
        // nothing.
        get {
            return _idNFE;
        }
        set {
            ReportPropertyChanging("idNFE");
            // Not nullable, so an item cannot be stored with this column empty. A bare new
            // ItensNFE holds 0 here until assigned.
            _idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idNFE");
        }
    }
    private int _idNFE;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoCFOP {
        // Required text code held apart from the CFOP navigation property. This getter reads only
        // the string and never loads or consults the related CFOP row.
        get {
            return _codigoCFOP;
        }
        set {
            ReportPropertyChanging("codigoCFOP");
            // Null throws ConstraintException here; the factory requires this code for every item.
            _codigoCFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("codigoCFOP");
        }
    }
    private string _codigoCFOP;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoNCM {
        // Optional string, separate from the NCM navigation property. Reading it never loads the
        // NCM row, and this setter does not itself change NCMReference.
        get {
            return _codigoNCM;
        }
        set {
            ReportPropertyChanging("codigoNCM");
            _codigoNCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoNCM");
        }
    }
    private string _codigoNCM;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoICMS {
        get {
            return _baseCalculoICMS;
        }
        set {
            ReportPropertyChanging("baseCalculoICMS");
            // Null and zero stay distinct in all Nullable<decimal> members. C# lifted arithmetic
            // propagates null: baseCalculoICMS * aliquotaICMS is null whenever either is null, and
            // null + 10m is null, not 10m. Use GetValueOrDefault() where an absent value should
            // count as zero.
            _baseCalculoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoICMS");
        }
    }
    /// <summary>
    /// Starts as null, and the factory never sets it. baseCalculoICMS therefore stays null on a new
    /// item until a caller assigns it, and arithmetic that uses it yields null until then.
    /// </summary>
    private Nullable<decimal> _baseCalculoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoICMSST {
        // Separate from baseCalculoICMS. Both may hold values, or either may be null while the
        // other is set, and no member keeps them in any ratio or order.
        get {
            return _baseCalculoICMSST;
        }
        set {
            ReportPropertyChanging("baseCalculoICMSST");
            _baseCalculoICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoICMSST");
        }
    }
    private Nullable<decimal> _baseCalculoICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorICMS {
        // Comparisons with a null value yield false in both directions. With valorICMS null, both
        // valorICMS > 0m and valorICMS <= 0m are false, so a filter for positive amounts and a
        // filter for non-positive ones both skip the item.
        get {
            return _valorICMS;
        }
        set {
            ReportPropertyChanging("valorICMS");
            // Stored as given; nothing in this class derives it from baseCalculoICMS and
            // aliquotaICMS.
            _valorICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorICMS");
        }
    }
    private Nullable<decimal> _valorICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorICMSST {
        // Stored and returned as given, with no link inside this class to baseCalculoICMSST or
        // aliquotaICMSST. Changing either of those leaves this amount unchanged.
        get {
            return _valorICMSST;
        }
        set {
            ReportPropertyChanging("valorICMSST");
            _valorICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorICMSST");
        }
    }
    private Nullable<decimal> _valorICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> codigoMotivoDesoneracaoICMS {
        // Nullable int code held apart from the MotivoDesoneracaoICMS navigation property. This
        // getter returns only the number and never loads the related row.
        get {
            return _codigoMotivoDesoneracaoICMS;
        }
        set {
            ReportPropertyChanging("codigoMotivoDesoneracaoICMS");
            _codigoMotivoDesoneracaoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoMotivoDesoneracaoICMS");
        }
    }
    private Nullable<int> _codigoMotivoDesoneracaoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> creditoPodeAproveitadoICMS {
        // Nullable decimal with no derivation here. Reading it returns exactly what was last
        // assigned or loaded, and the factory leaves it null.
        get {
            return _creditoPodeAproveitadoICMS;
        }
        set {
            ReportPropertyChanging("creditoPodeAproveitadoICMS");
            _creditoPodeAproveitadoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("creditoPodeAproveitadoICMS");
        }
    }
    private Nullable<decimal> _creditoPodeAproveitadoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoUFICMS {
        // Optional string. This setter does not compare it with the UF, UF1 or UF2 navigation
        // properties, so the code stored here and the rows those references hold can disagree.
        get {
            return _codigoUFICMS;
        }
        set {
            ReportPropertyChanging("codigoUFICMS");
            _codigoUFICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoUFICMS");
        }
    }
    private string _codigoUFICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaICMS {
        // Accepted without any range check. A value such as 150m or -1m is stored unchanged by
        // this setter, and nothing here tells whether rates are meant as fractions or whole
        // numbers.
        get {
            return _aliquotaICMS;
        }
        set {
            ReportPropertyChanging("aliquotaICMS");
            _aliquotaICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaICMS");
        }
    }
    private Nullable<decimal> _aliquotaICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaICMSST {
        get {
            return _aliquotaICMSST;
        }
        set {
            ReportPropertyChanging("aliquotaICMSST");
            _aliquotaICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaICMSST");
        }
    }
    private Nullable<decimal> _aliquotaICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoSituacaoTributariaICMS {
        // Optional string here, while codigoSituacaoTributariaPIS and
        // codigoSituacaoTributariaCOFINS are required ints. Code that treats the three alike must
        // handle null only for this one, and must parse it if a number is needed.
        get {
            return _codigoSituacaoTributariaICMS;
        }
        set {
            ReportPropertyChanging("codigoSituacaoTributariaICMS");
            _codigoSituacaoTributariaICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoSituacaoTributariaICMS");
        }
    }
    private string _codigoSituacaoTributariaICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idOrigemICMS {
        // Nullable id stored apart from the OrigemICMS navigation property. This setter writes
        // only the number and does not itself touch OrigemICMSReference.
        get {
            return _idOrigemICMS;
        }
        set {
            ReportPropertyChanging("idOrigemICMS");
            _idOrigemICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idOrigemICMS");
        }
    }
    private Nullable<int> _idOrigemICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> calculoCreditoICMS {
        get {
            return _calculoCreditoICMS;
        }
        set {
            ReportPropertyChanging("calculoCreditoICMS");
            _calculoCreditoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("calculoCreditoICMS");
        }
    }
    private Nullable<decimal> _calculoCreditoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> reducaoBaseCalcICMS {
        // No range or derivation. A value stored here does not by itself reduce baseCalculoICMS;
        // applying it is left to whoever computes the base and assigns the result.
        get {
            return _reducaoBaseCalcICMS;
        }
        set {
            ReportPropertyChanging("reducaoBaseCalcICMS");
            _reducaoBaseCalcICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("reducaoBaseCalcICMS");
        }
    }
    private Nullable<decimal> _reducaoBaseCalcICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> codigoModalidadeBaseCalculoICMS {
        // Number held apart from both ModalidadeBaseCalculoICMS navigation properties. This setter
        // changes neither of them, and they in turn do not write this member through any code
        // shown here.
        get {
            return _codigoModalidadeBaseCalculoICMS;
        }
        set {
            ReportPropertyChanging("codigoModalidadeBaseCalculoICMS");
            _codigoModalidadeBaseCalculoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoModalidadeBaseCalculoICMS");
        }
    }
    private Nullable<int> _codigoModalidadeBaseCalculoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> codigoModalidadeBaseCalculoICMSST {
        // A second nullable code, separate from codigoModalidadeBaseCalculoICMS. The two can hold
        // the same value or different values, and this class does not state which navigation
        // property, if any, each one pairs with.
        get {
            return _codigoModalidadeBaseCalculoICMSST;
        }
        set {
            ReportPropertyChanging("codigoModalidadeBaseCalculoICMSST");
            _codigoModalidadeBaseCalculoICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoModalidadeBaseCalculoICMSST");
        }
    }
    private Nullable<int> _codigoModalidadeBaseCalculoICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> reducaoBaseCalcICMSST {
        get {
            return _reducaoBaseCalcICMSST;
        }
        set {
            ReportPropertyChanging("reducaoBaseCalcICMSST");
            _reducaoBaseCalcICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("reducaoBaseCalcICMSST");
        }
    }
    private Nullable<decimal> _reducaoBaseCalcICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> margemValorAdicionadoICMSST {
        // Stored as given. Whether a value such as 40m or 0.4m is the expected form is not fixed
        // by this class, which applies no scale or range to it.
        get {
            return _margemValorAdicionadoICMSST;
        }
        set {
            ReportPropertyChanging("margemValorAdicionadoICMSST");
            _margemValorAdicionadoICMSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("margemValorAdicionadoICMSST");
        }
    }
    private Nullable<decimal> _margemValorAdicionadoICMSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaAplicadaCalculoCreditoICMS {
        get {
            return _aliquotaAplicadaCalculoCreditoICMS;
        }
        set {
            ReportPropertyChanging("aliquotaAplicadaCalculoCreditoICMS");
            _aliquotaAplicadaCalculoCreditoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaAplicadaCalculoCreditoICMS");
        }
    }
    private Nullable<decimal> _aliquotaAplicadaCalculoCreditoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoOperacaoPropriaICMS {
        get {
            return _baseCalculoOperacaoPropriaICMS;
        }
        set {
            ReportPropertyChanging("baseCalculoOperacaoPropriaICMS");
            _baseCalculoOperacaoPropriaICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoOperacaoPropriaICMS");
        }
    }
    private Nullable<decimal> _baseCalculoOperacaoPropriaICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoICMSSTRetidoUFRemetente {
        // One of a pair with baseCalculoICMSSTRetidoUFDestino. Each nullable value is stored on
        // its own, so one can be set while the other stays null, and neither setter reads the
        // other.
        get {
            return _baseCalculoICMSSTRetidoUFRemetente;
        }
        set {
            ReportPropertyChanging("baseCalculoICMSSTRetidoUFRemetente");
            _baseCalculoICMSSTRetidoUFRemetente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoICMSSTRetidoUFRemetente");
        }
    }
    private Nullable<decimal> _baseCalculoICMSSTRetidoUFRemetente;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> ICMSSTRetidoUFRemetente {
        get {
            return _ICMSSTRetidoUFRemetente;
        }
        set {
            ReportPropertyChanging("ICMSSTRetidoUFRemetente");
            _ICMSSTRetidoUFRemetente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("ICMSSTRetidoUFRemetente");
        }
    }
    private Nullable<decimal> _ICMSSTRetidoUFRemetente;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoICMSSTRetidoUFDestino {
        get {
            return _baseCalculoICMSSTRetidoUFDestino;
        }
        set {
            ReportPropertyChanging("baseCalculoICMSSTRetidoUFDestino");
            _baseCalculoICMSSTRetidoUFDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoICMSSTRetidoUFDestino");
        }
    }
    private Nullable<decimal> _baseCalculoICMSSTRetidoUFDestino;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> ICMSSTRetidoUFDestino {
        get {
            return _ICMSSTRetidoUFDestino;
        }
        set {
            ReportPropertyChanging("ICMSSTRetidoUFDestino");
            _ICMSSTRetidoUFDestino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("ICMSSTRetidoUFDestino");
        }
    }
    private Nullable<decimal> _ICMSSTRetidoUFDestino;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoICMSRetidoAnteriormente {
        // Paired by name with ICMSRetidoAnteriormente below, but the two setters are independent
        // and neither fills the other. A base with no amount, or the reverse, is stored as given.
        get {
            return _baseCalculoICMSRetidoAnteriormente;
        }
        set {
            ReportPropertyChanging("baseCalculoICMSRetidoAnteriormente");
            _baseCalculoICMSRetidoAnteriormente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoICMSRetidoAnteriormente");
        }
    }
    private Nullable<decimal> _baseCalculoICMSRetidoAnteriormente;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> ICMSRetidoAnteriormente {
        get {
            return _ICMSRetidoAnteriormente;
        }
        set {
            ReportPropertyChanging("ICMSRetidoAnteriormente");
            _ICMSRetidoAnteriormente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("ICMSRetidoAnteriormente");
        }
    }
    private Nullable<decimal> _ICMSRetidoAnteriormente;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorDesoneracaoICMS {
        // Not tied to codigoMotivoDesoneracaoICMS in this class. An amount may be stored with no
        // code, or a code with no amount, and both combinations are accepted.
        get {
            return _valorDesoneracaoICMS;
        }
        set {
            ReportPropertyChanging("valorDesoneracaoICMS");
            _valorDesoneracaoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorDesoneracaoICMS");
        }
    }
    private Nullable<decimal> _valorDesoneracaoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> codigoRegimeTributarioProd {
        // Number held apart from the RegimeTributarioProd navigation property. Assigning it here
        // does not itself load or replace that reference.
        get {
            return _codigoRegimeTributarioProd;
        }
        set {
            ReportPropertyChanging("codigoRegimeTributarioProd");
            _codigoRegimeTributarioProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoRegimeTributarioProd");
        }
    }
    private Nullable<int> _codigoRegimeTributarioProd;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoISSQN {
        // Every member with ISSQN in its name is nullable, and the factory sets none of them. An
        // item created through CreateItensNFE therefore reads null for each until a caller assigns
        // it.
        get {
            return _baseCalculoISSQN;
        }
        set {
            ReportPropertyChanging("baseCalculoISSQN");
            _baseCalculoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoISSQN");
        }
    }
    private Nullable<decimal> _baseCalculoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaISSQN {
        get {
            return _aliquotaISSQN;
        }
        set {
            ReportPropertyChanging("aliquotaISSQN");
            _aliquotaISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaISSQN");
        }
    }
    private Nullable<decimal> _aliquotaISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorISSQN {
        // Example: baseCalculoISSQN 1000m times aliquotaISSQN 0.05m is 50m. The stored valorISSQN
        // is only what was assigned, and it can differ from that product, because no setter
        // recomputes it.
        get {
            return _valorISSQN;
        }
        set {
            ReportPropertyChanging("valorISSQN");
            _valorISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorISSQN");
        }
    }
    private Nullable<decimal> _valorISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoMunicipio {
        // Optional string separate from codigoMunicipioISSQN and from the Municipios and
        // Municipios1 navigation properties. None of these is kept in step with the others here.
        get {
            return _codigoMunicipio;
        }
        set {
            ReportPropertyChanging("codigoMunicipio");
            _codigoMunicipio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoMunicipio");
        }
    }
    private string _codigoMunicipio;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoTributacaoISSQN {
        // String code kept apart from the TributacaoISSQN navigation property. Assigning one never
        // assigns the other in this class, so the code and the loaded row can point at different
        // values.
        get {
            return _codigoTributacaoISSQN;
        }
        set {
            ReportPropertyChanging("codigoTributacaoISSQN");
            _codigoTributacaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoTributacaoISSQN");
        }
    }
    private string _codigoTributacaoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> codigoServicosISSQN {
        // Nullable int, while codigoTributacaoISSQN is a string. Compare each with values of its
        // own type, since a numeric code here and a textual code there are not interchangeable.
        get {
            return _codigoServicosISSQN;
        }
        set {
            ReportPropertyChanging("codigoServicosISSQN");
            _codigoServicosISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoServicosISSQN");
        }
    }
    private Nullable<int> _codigoServicosISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoIPI {
        // Nothing in this class consults usaIPI when this value is set. The flag can be false
        // while IPI amounts are stored, or true while they stay null, and both states are saved as
        // they are.
        get {
            return _baseCalculoIPI;
        }
        set {
            ReportPropertyChanging("baseCalculoIPI");
            _baseCalculoIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoIPI");
        }
    }
    private Nullable<decimal> _baseCalculoIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaIPI {
        get {
            return _aliquotaIPI;
        }
        set {
            ReportPropertyChanging("aliquotaIPI");
            _aliquotaIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaIPI");
        }
    }
    private Nullable<decimal> _aliquotaIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaReaisIPI {
        // Held next to aliquotaIPI as a second nullable rate. Both may be set at once, and this
        // class does not choose between them based on tipoCalculoIPI or anything else.
        get {
            return _aliquotaReaisIPI;
        }
        set {
            ReportPropertyChanging("aliquotaReaisIPI");
            _aliquotaReaisIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaReaisIPI");
        }
    }
    private Nullable<decimal> _aliquotaReaisIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> quantidadeVendidaIPI {
        // Independent of quantidadeTributada and quantidadeComercial. A value here is not copied
        // from either, and it stays null after the factory even though both of those are required.
        get {
            return _quantidadeVendidaIPI;
        }
        set {
            ReportPropertyChanging("quantidadeVendidaIPI");
            _quantidadeVendidaIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeVendidaIPI");
        }
    }
    private Nullable<decimal> _quantidadeVendidaIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idSituacaoTributariaIPI {
        // Nullable id stored apart from the SituacaoTributariaIPI navigation property. This setter
        // does not itself touch SituacaoTributariaIPIReference.
        get {
            return _idSituacaoTributariaIPI;
        }
        set {
            ReportPropertyChanging("idSituacaoTributariaIPI");
            _idSituacaoTributariaIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idSituacaoTributariaIPI");
        }
    }
    private Nullable<int> _idSituacaoTributariaIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoEnquadramentoLegalIPI {
        get {
            return _codigoEnquadramentoLegalIPI;
        }
        set {
            ReportPropertyChanging("codigoEnquadramentoLegalIPI");
            _codigoEnquadramentoLegalIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoEnquadramentoLegalIPI");
        }
    }
    private string _codigoEnquadramentoLegalIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string classeEnquadramentoIPI {
        get {
            return _classeEnquadramentoIPI;
        }
        set {
            ReportPropertyChanging("classeEnquadramentoIPI");
            _classeEnquadramentoIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("classeEnquadramentoIPI");
        }
    }
    private string _classeEnquadramentoIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoSeloControle {
        // Paired by name with quantidadeSeloControle, but each is set on its own. A code with a
        // null quantity, or a quantity with a null code, is accepted by these setters.
        get {
            return _codigoSeloControle;
        }
        set {
            ReportPropertyChanging("codigoSeloControle");
            _codigoSeloControle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoSeloControle");
        }
    }
    private string _codigoSeloControle;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> quantidadeSeloControle {
        get {
            return _quantidadeSeloControle;
        }
        set {
            ReportPropertyChanging("quantidadeSeloControle");
            _quantidadeSeloControle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeSeloControle");
        }
    }
    private Nullable<int> _quantidadeSeloControle;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string cnpjProdutorIPI {
        // Held as text, so leading zeros and any punctuation are kept exactly as assigned. Nothing
        // here strips, pads or validates the value.
        get {
            return _cnpjProdutorIPI;
        }
        set {
            ReportPropertyChanging("cnpjProdutorIPI");
            _cnpjProdutorIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("cnpjProdutorIPI");
        }
    }
    private string _cnpjProdutorIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorIPI {
        // Example: with usaIPI false and valorIPI 12m, both are stored as given, since neither
        // setter looks at the other. A consumer that trusts the flag alone may skip a stored
        // amount.
        get {
            return _valorIPI;
        }
        set {
            ReportPropertyChanging("valorIPI");
            _valorIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorIPI");
        }
    }
    private Nullable<decimal> _valorIPI;

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoImportacao {
        // Nullable, like despesasAduaneirasImportacao, iofImportacao and valorImportacao that
        // follow. None of them is computed from another here, and the factory leaves all four
        // null.
        get {
            return _baseCalculoImportacao;
        }
        set {
            ReportPropertyChanging("baseCalculoImportacao");
            _baseCalculoImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoImportacao");
        }
    }
    private Nullable<decimal> _baseCalculoImportacao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> despesasAduaneirasImportacao {
        get {
            return _despesasAduaneirasImportacao;
        }
        set {
            ReportPropertyChanging("despesasAduaneirasImportacao");
            _despesasAduaneirasImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("despesasAduaneirasImportacao");
        }
    }
    private Nullable<decimal> _despesasAduaneirasImportacao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> iofImportacao {
        get {
            return _iofImportacao;
        }
        set {
            ReportPropertyChanging("iofImportacao");
            _iofImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("iofImportacao");
        }
    }
    private Nullable<decimal> _iofImportacao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorImportacao {
        // Kept apart from usaII. Setting an amount here does not turn the flag on, and clearing
        // the flag does not null this amount.
        get {
            return _valorImportacao;
        }
        set {
            ReportPropertyChanging("valorImportacao");
            _valorImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorImportacao");
        }
    }
    private Nullable<decimal> _valorImportacao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoPIS {
        // The PIS amounts and rates from here on are all nullable and start null.
        // codigoSituacaoTributariaPIS and tipoCalculoPIS, by contrast, are required ints that the
        // factory sets.
        get {
            return _baseCalculoPIS;
        }
        set {
            ReportPropertyChanging("baseCalculoPIS");
            _baseCalculoPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoPIS");
        }
    }
    private Nullable<decimal> _baseCalculoPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaReiasPIS {
        // Stored beside aliquotaPIS as a separate nullable rate. This class does not pick one of
        // them based on tipoCalculoPIS, so both can be filled at once.
        get {
            return _aliquotaReiasPIS;
        }
        set {
            ReportPropertyChanging("aliquotaReiasPIS");
            _aliquotaReiasPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaReiasPIS");
        }
    }
    private Nullable<decimal> _aliquotaReiasPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaPIS {
        get {
            return _aliquotaPIS;
        }
        set {
            ReportPropertyChanging("aliquotaPIS");
            _aliquotaPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaPIS");
        }
    }
    private Nullable<decimal> _aliquotaPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> quantidadeVendidaPIS {
        get {
            return _quantidadeVendidaPIS;
        }
        set {
            ReportPropertyChanging("quantidadeVendidaPIS");
            _quantidadeVendidaPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeVendidaPIS");
        }
    }
    private Nullable<decimal> _quantidadeVendidaPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorPIS {
        // Example: baseCalculoPIS 500m times aliquotaPIS 0.02m is 10m, while quantidadeVendidaPIS
        // 3m times aliquotaReiasPIS 1.5m is 4.5m. valorPIS holds neither unless a caller assigns
        // it.
        get {
            return _valorPIS;
        }
        set {
            ReportPropertyChanging("valorPIS");
            _valorPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorPIS");
        }
    }
    private Nullable<decimal> _valorPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoPISST {
        // The PIS ST members mirror the PIS ones but are wholly separate members. tipoCalculoPISST
        // is nullable while tipoCalculoPIS is not, so code branching on the ST calculation type
        // must handle null.
        get {
            return _baseCalculoPISST;
        }
        set {
            ReportPropertyChanging("baseCalculoPISST");
            _baseCalculoPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoPISST");
        }
    }
    private Nullable<decimal> _baseCalculoPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaReiasPISST {
        get {
            return _aliquotaReiasPISST;
        }
        set {
            ReportPropertyChanging("aliquotaReiasPISST");
            _aliquotaReiasPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaReiasPISST");
        }
    }
    private Nullable<decimal> _aliquotaReiasPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaPISST {
        get {
            return _aliquotaPISST;
        }
        set {
            ReportPropertyChanging("aliquotaPISST");
            _aliquotaPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaPISST");
        }
    }
    private Nullable<decimal> _aliquotaPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> quantidadeVendidaPISST {
        get {
            return _quantidadeVendidaPISST;
        }
        set {
            ReportPropertyChanging("quantidadeVendidaPISST");
            _quantidadeVendidaPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeVendidaPISST");
        }
    }
    private Nullable<decimal> _quantidadeVendidaPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorPISST {
        get {
            return _valorPISST;
        }
        set {
            ReportPropertyChanging("valorPISST");
            _valorPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorPISST");
        }
    }
    private Nullable<decimal> _valorPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoCOFINS {
        // The COFINS members follow the same layout as PIS: required int code and calculation type
        // set by the factory, and nullable bases, rates, quantities and amounts that start null.
        get {
            return _baseCalculoCOFINS;
        }
        set {
            ReportPropertyChanging("baseCalculoCOFINS");
            _baseCalculoCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoCOFINS");
        }
    }
    private Nullable<decimal> _baseCalculoCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaReiasCOFINS {
        get {
            return _aliquotaReiasCOFINS;
        }
        set {
            ReportPropertyChanging("aliquotaReiasCOFINS");
            _aliquotaReiasCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaReiasCOFINS");
        }
    }
    private Nullable<decimal> _aliquotaReiasCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaCOFINS {
        get {
            return _aliquotaCOFINS;
        }
        set {
            ReportPropertyChanging("aliquotaCOFINS");
            _aliquotaCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaCOFINS");
        }
    }
    private Nullable<decimal> _aliquotaCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> quantidadeVendidaCOFINS {
        get {
            return _quantidadeVendidaCOFINS;
        }
        set {
            ReportPropertyChanging("quantidadeVendidaCOFINS");
            _quantidadeVendidaCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeVendidaCOFINS");
        }
    }
    private Nullable<decimal> _quantidadeVendidaCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorCOFINS {
        get {
            return _valorCOFINS;
        }
        set {
            ReportPropertyChanging("valorCOFINS");
            _valorCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorCOFINS");
        }
    }
    private Nullable<decimal> _valorCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> baseCalculoCOFINSST {
        // The COFINS ST members are separate from the COFINS ones. tipoCalculoCOFINSST is nullable
        // while tipoCalculoCOFINS is required, so a new item reads 0 or the factory value for one
        // and null for the other.
        get {
            return _baseCalculoCOFINSST;
        }
        set {
            ReportPropertyChanging("baseCalculoCOFINSST");
            _baseCalculoCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("baseCalculoCOFINSST");
        }
    }
    private Nullable<decimal> _baseCalculoCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaReiasCOFINSST {
        get {
            return _aliquotaReiasCOFINSST;
        }
        set {
            ReportPropertyChanging("aliquotaReiasCOFINSST");
            _aliquotaReiasCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaReiasCOFINSST");
        }
    }
    private Nullable<decimal> _aliquotaReiasCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> aliquotaCOFINSST {
        get {
            return _aliquotaCOFINSST;
        }
        set {
            ReportPropertyChanging("aliquotaCOFINSST");
            _aliquotaCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("aliquotaCOFINSST");
        }
    }
    private Nullable<decimal> _aliquotaCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> quantidadeVendidaCOFINSST {
        get {
            return _quantidadeVendidaCOFINSST;
        }
        set {
            ReportPropertyChanging("quantidadeVendidaCOFINSST");
            _quantidadeVendidaCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("quantidadeVendidaCOFINSST");
        }
    }
    private Nullable<decimal> _quantidadeVendidaCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorCOFINSST {
        get {
            return _valorCOFINSST;
        }
        set {
            ReportPropertyChanging("valorCOFINSST");
            _valorCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorCOFINSST");
        }
    }
    private Nullable<decimal> _valorCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int codigoSituacaoTributariaCOFINS {
        // Required int with no nullable form. A bare new ItensNFE reads 0 here, which the setter
        // accepts like any other int, so an unassigned code cannot be told apart from an assigned
        // 0.
        get {
            return _codigoSituacaoTributariaCOFINS;
        }
        set {
            ReportPropertyChanging("codigoSituacaoTributariaCOFINS");
            _codigoSituacaoTributariaCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoSituacaoTributariaCOFINS");
        }
    }
    private int _codigoSituacaoTributariaCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int codigoSituacaoTributariaPIS {
        // Unlike codigoSituacaoTributariaICMS, which is a nullable string, this code is a required
        // int. The two cannot be compared directly without a conversion.
        get {
            return _codigoSituacaoTributariaPIS;
        }
        set {
            ReportPropertyChanging("codigoSituacaoTributariaPIS");
            _codigoSituacaoTributariaPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("codigoSituacaoTributariaPIS");
        }
    }
    private int _codigoSituacaoTributariaPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool usaICMS {
        // A flag read by nothing else in this class. The ICMS amounts stay as stored whether it is
        // true or false, and setting it does not clear them.
        get {
            return _usaICMS;
        }
        set {
            ReportPropertyChanging("usaICMS");
            _usaICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("usaICMS");
        }
    }
    private bool _usaICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool usaIPI {
        get {
            return _usaIPI;
        }
        set {
            ReportPropertyChanging("usaIPI");
            _usaIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("usaIPI");
        }
    }
    private bool _usaIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool usaII {
        // Required and set by the factory; it defaults to false on an object created with new. The
        // import amounts are not affected when it changes.
        get {
            return _usaII;
        }
        set {
            ReportPropertyChanging("usaII");
            _usaII = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("usaII");
        }
    }
    private bool _usaII;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int tipoCalculoPIS {
        // Required int, while tipoCalculoPISST is nullable. A bare new item reads 0 here and null
        // for the ST counterpart.
        get {
            return _tipoCalculoPIS;
        }
        set {
            ReportPropertyChanging("tipoCalculoPIS");
            _tipoCalculoPIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("tipoCalculoPIS");
        }
    }
    private int _tipoCalculoPIS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> tipoCalculoPISST {
        get {
            return _tipoCalculoPISST;
        }
        set {
            ReportPropertyChanging("tipoCalculoPISST");
            _tipoCalculoPISST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("tipoCalculoPISST");
        }
    }
    private Nullable<int> _tipoCalculoPISST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int tipoCalculoCOFINS {
        get {
            return _tipoCalculoCOFINS;
        }
        set {
            ReportPropertyChanging("tipoCalculoCOFINS");
            _tipoCalculoCOFINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("tipoCalculoCOFINS");
        }
    }
    private int _tipoCalculoCOFINS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> tipoCalculoCOFINSST {
        get {
            return _tipoCalculoCOFINSST;
        }
        set {
            ReportPropertyChanging("tipoCalculoCOFINSST");
            _tipoCalculoCOFINSST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("tipoCalculoCOFINSST");
        }
    }
    private Nullable<int> _tipoCalculoCOFINSST;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> tipoCalculoIPI {
        // Nullable, unlike tipoCalculoPIS and tipoCalculoCOFINS, and left null by the factory.
        // Code reading it must handle null before branching on its value.
        get {
            return _tipoCalculoIPI;
        }
        set {
            ReportPropertyChanging("tipoCalculoIPI");
            _tipoCalculoIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("tipoCalculoIPI");
        }
    }
    private Nullable<int> _tipoCalculoIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool comercialIgualTributado {
        // Example: with this flag true, quantidadeComercial 5m and quantidadeTributada 2m are
        // still both returned as stored. Code relying on the flag must compare the paired members
        // itself.
        get {
            return _comercialIgualTributado;
        }
        set {
            // Setting this flag does not copy unit, quantity, unit price or total from the
            // commercial members to the taxable ones. Both sets are stored independently.
            ReportPropertyChanging("comercialIgualTributado");
            _comercialIgualTributado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("comercialIgualTributado");
        }
    }
    private bool _comercialIgualTributado;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idSituacoesItens {
        // Nullable id kept apart from the SituacoesItens navigation property, which carries
        // Include in the metadata class. This setter does not itself change that reference.
        get {
            return _idSituacoesItens;
        }
        set {
            ReportPropertyChanging("idSituacoesItens");
            _idSituacoesItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idSituacoesItens");
        }
    }
    private Nullable<int> _idSituacoesItens;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string EXTIPI {
        // Optional string. Nothing here ties it to codigoNCM or to the NCM navigation property, so
        // each is stored as given.
        get {
            return _EXTIPI;
        }
        set {
            ReportPropertyChanging("EXTIPI");
            _EXTIPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("EXTIPI");
        }
    }
    private string _EXTIPI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> numeroItemPedCompra {
        // Paired by name with pedCompra, but a number may be stored without a pedCompra, and the
        // reverse. Neither setter checks the other.
        get {
            return _numeroItemPedCompra;
        }
        set {
            ReportPropertyChanging("numeroItemPedCompra");
            _numeroItemPedCompra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("numeroItemPedCompra");
        }
    }
    private Nullable<int> _numeroItemPedCompra;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string pedCompra {
        get {
            return _pedCompra;
        }
        set {
            ReportPropertyChanging("pedCompra");
            _pedCompra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("pedCompra");
        }
    }
    private string _pedCompra;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorCusto {
        // Nullable and not used in any total within this class. Null here is distinct from a zero
        // cost, so sums over items should decide how to count null.
        get {
            return _valorCusto;
        }
        set {
            ReportPropertyChanging("valorCusto");
            _valorCusto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorCusto");
        }
    }
    private Nullable<decimal> _valorCusto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<bool> abateEstoque {
        get {
            return _abateEstoque;
        }
        set {
            ReportPropertyChanging("abateEstoque");
            // Three states: true, false and null. A test of abateEstoque == true treats null as
            // false, while abateEstoque != false treats null as true, so pick the comparison that
            // gives the intended meaning to null.
            _abateEstoque = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("abateEstoque");
        }
    }
    /// <summary>
    /// Starts null on an object created with new, and the factory leaves it null. A check of
    /// abateEstoque == true therefore reads false for such an item until a value is assigned.
    /// </summary>
    private Nullable<bool> _abateEstoque;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool finalizado {
        // Required flag set by the factory. Reading true does not make any member read-only; every
        // setter still accepts new values.
        get {
            return _finalizado;
        }
        set {
            ReportPropertyChanging("finalizado");
            // Nothing in this class consults this flag. Setters accept changes to a finalized item
            // just as to any other.
            _finalizado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("finalizado");
        }
    }
    private bool _finalizado;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int origemCadastro {
        // Required int given by the factory. No range of valid values is enforced here, so any
        // int, including a negative one, is stored.
        get {
            return _origemCadastro;
        }
        set {
            ReportPropertyChanging("origemCadastro");
            _origemCadastro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("origemCadastro");
        }
    }
    private int _origemCadastro;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public decimal comissao {
        // Required decimal that defaults to 0m when the object is made with new. The factory
        // stores whatever was passed, such as 2.5m, without scaling or rounding.
        get {
            return _comissao;
        }
        set {
            ReportPropertyChanging("comissao");
            _comissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("comissao");
        }
    }
    private decimal _comissao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idFornecedorProd {
        // Nullable and absent from both the factory and the metadata class. An item created
        // through CreateItensNFE reads null here until it is set.
        get {
            return _idFornecedorProd;
        }
        set {
            ReportPropertyChanging("idFornecedorProd");
            _idFornecedorProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idFornecedorProd");
        }
    }
    private Nullable<int> _idFornecedorProd;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int acaoBalanco {
        // Required int passed to the factory but not listed in ItensNFEMetadata. That is allowed,
        // since the buddy class need not cover every entity member.
        get {
            return _acaoBalanco;
        }
        set {
            ReportPropertyChanging("acaoBalanco");
            _acaoBalanco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("acaoBalanco");
        }
    }
    private int _acaoBalanco;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string nve {
        // Optional string, not listed in the metadata class and not set by the factory. It reads
        // null until assigned.
        get {
            return _nve;
        }
        set {
            ReportPropertyChanging("nve");
            _nve = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("nve");
        }
    }
    private string _nve;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorOperacaoICMS {
        // valorOperacaoICMS, valorDeferidoICMS and valorDevidoICMS are three nullable amounts
        // stored independently. None is computed from the others here, and none is set by the
        // factory.
        get {
            return _valorOperacaoICMS;
        }
        set {
            ReportPropertyChanging("valorOperacaoICMS");
            _valorOperacaoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorOperacaoICMS");
        }
    }
    private Nullable<decimal> _valorOperacaoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorDeferidoICMS {
        get {
            return _valorDeferidoICMS;
        }
        set {
            ReportPropertyChanging("valorDeferidoICMS");
            _valorDeferidoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorDeferidoICMS");
        }
    }
    private Nullable<decimal> _valorDeferidoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorDevidoICMS {
        // Stored separately from valorICMS. The two can hold different amounts for the same item,
        // and neither setter reads the other.
        get {
            return _valorDevidoICMS;
        }
        set {
            ReportPropertyChanging("valorDevidoICMS");
            _valorDevidoICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorDevidoICMS");
        }
    }
    private Nullable<decimal> _valorDevidoICMS;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> porcentoDevolvido {
        // Accepted without any range. 150m or -10m is stored as given, and whether values run from
        // 0 to 1 or from 0 to 100 is not fixed by this class.
        get {
            return _porcentoDevolvido;
        }
        set {
            ReportPropertyChanging("porcentoDevolvido");
            _porcentoDevolvido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("porcentoDevolvido");
        }
    }
    private Nullable<decimal> _porcentoDevolvido;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> valorIPIDevolvido {
        // Not derived from porcentoDevolvido or valorIPI. Whatever those two hold,
        // valorIPIDevolvido returns only what was last assigned to it.
        get {
            return _valorIPIDevolvido;
        }
        set {
            ReportPropertyChanging("valorIPIDevolvido");
            _valorIPIDevolvido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("valorIPIDevolvido");
        }
    }
    private Nullable<decimal> _valorIPIDevolvido;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> deducaoISSQN {
        // deducaoISSQN, outroISSQN, descIncondISSQN, descCondISSQN and retencaoISSQN are five
        // separate nullable amounts. None of them is subtracted from baseCalculoISSQN or
        // valorISSQN here.
        get {
            return _deducaoISSQN;
        }
        set {
            ReportPropertyChanging("deducaoISSQN");
            _deducaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("deducaoISSQN");
        }
    }
    private Nullable<decimal> _deducaoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> outroISSQN {
        get {
            return _outroISSQN;
        }
        set {
            ReportPropertyChanging("outroISSQN");
            _outroISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("outroISSQN");
        }
    }
    private Nullable<decimal> _outroISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> descIncondISSQN {
        get {
            return _descIncondISSQN;
        }
        set {
            ReportPropertyChanging("descIncondISSQN");
            _descIncondISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("descIncondISSQN");
        }
    }
    private Nullable<decimal> _descIncondISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> descCondISSQN {
        get {
            return _descCondISSQN;
        }
        set {
            ReportPropertyChanging("descCondISSQN");
            _descCondISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("descCondISSQN");
        }
    }
    private Nullable<decimal> _descCondISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> retencaoISSQN {
        get {
            return _retencaoISSQN;
        }
        set {
            ReportPropertyChanging("retencaoISSQN");
            _retencaoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("retencaoISSQN");
        }
    }
    private Nullable<decimal> _retencaoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idExigibilidadeISSQN {
        // Nullable id kept apart from the ExigibilidadeISSQN navigation property, which has no
        // Include in the metadata class. The client therefore sees this number but not the related
        // row.
        get {
            return _idExigibilidadeISSQN;
        }
        set {
            ReportPropertyChanging("idExigibilidadeISSQN");
            _idExigibilidadeISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idExigibilidadeISSQN");
        }
    }
    private Nullable<int> _idExigibilidadeISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoISSQN {
        // Separate from codigoTributacaoISSQN and codigoServicosISSQN. The three codes are stored
        // independently and may disagree.
        get {
            return _codigoISSQN;
        }
        set {
            ReportPropertyChanging("codigoISSQN");
            _codigoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoISSQN");
        }
    }
    private string _codigoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string numProcISSQN {
        get {
            return _numProcISSQN;
        }
        set {
            ReportPropertyChanging("numProcISSQN");
            _numProcISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("numProcISSQN");
        }
    }
    private string _numProcISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string codigoMunicipioISSQN {
        // A distinct member from codigoMunicipio. An item may carry two different values, one in
        // each, since no setter copies one into the other.
        get {
            return _codigoMunicipioISSQN;
        }
        set {
            ReportPropertyChanging("codigoMunicipioISSQN");
            _codigoMunicipioISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("codigoMunicipioISSQN");
        }
    }
    private string _codigoMunicipioISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<bool> indIncentivoISSQN {
        // Three-state flag left null by the factory. To treat null as false, read
        // indIncentivoISSQN.GetValueOrDefault(), which returns false for null.
        get {
            return _indIncentivoISSQN;
        }
        set {
            ReportPropertyChanging("indIncentivoISSQN");
            _indIncentivoISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            // Three states like abateEstoque: a check of == true treats null as false.
            ReportPropertyChanged("indIncentivoISSQN");
        }
    }
    private Nullable<bool> _indIncentivoISSQN;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public bool naoAtualizarBC {
        // Required flag passed to the factory; it defaults to false on an object created with new.
        // Nothing in this class reads it back.
        get {
            return _naoAtualizarBC;
        }
        set {
            ReportPropertyChanging("naoAtualizarBC");
            // Nothing in this class reads this flag; it only stores it.
            _naoAtualizarBC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("naoAtualizarBC");
        }
    }
    private bool _naoAtualizarBC;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idProdutos {
        // Nullable, not in the factory or the metadata class, and not tied to codigoProduto. An
        // item can carry a codigoProduto with idProdutos null.
        get {
            return _idProdutos;
        }
        set {
            ReportPropertyChanging("idProdutos");
            _idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idProdutos");
        }
    }
    private Nullable<int> _idProdutos;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string nFCI {
        get {
            return _nFCI;
        }
        set {
            ReportPropertyChanging("nFCI");
            _nFCI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("nFCI");
        }
    }
    private string _nFCI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> impostoIBPT {
        // impostoIBPT and vTotTrib are separate nullable amounts. Neither is summed from the tax
        // values above by this class.
        get {
            return _impostoIBPT;
        }
        set {
            ReportPropertyChanging("impostoIBPT");
            _impostoIBPT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("impostoIBPT");
        }
    }
    private Nullable<decimal> _impostoIBPT;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> vTotTrib {
        get {
            return _vTotTrib;
        }
        set {
            ReportPropertyChanging("vTotTrib");
            _vTotTrib = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vTotTrib");
        }
    }
    private Nullable<decimal> _vTotTrib;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> totalNotaInteira {
        // Nullable, unlike totalComercial and totalTributado. It is not summed from this item's
        // totals or from other items of the same invoice here.
        get {
            return _totalNotaInteira;
        }
        set {
            ReportPropertyChanging("totalNotaInteira");
            _totalNotaInteira = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("totalNotaInteira");
        }
    }
    private Nullable<decimal> _totalNotaInteira;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string cest {
        // Optional string, stored as given with no format or length check.
        get {
            return _cest;
        }
        set {
            ReportPropertyChanging("cest");
            _cest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("cest");
        }
    }
    private string _cest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> pICMSUFDest {
        // pICMSUFDest, pICMSInter, pICMSInterPart and pFCPUFDest are nullable rates, and
        // vBCUFDest, vFCPUFDest, vICMSUFDest and vICMSUFRemet are nullable amounts. None of them
        // is derived from the others in this class.
        get {
            return _pICMSUFDest;
        }
        set {
            ReportPropertyChanging("pICMSUFDest");
            _pICMSUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("pICMSUFDest");
        }
    }
    private Nullable<decimal> _pICMSUFDest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> pICMSInter {
        get {
            return _pICMSInter;
        }
        set {
            ReportPropertyChanging("pICMSInter");
            _pICMSInter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("pICMSInter");
        }
    }
    private Nullable<decimal> _pICMSInter;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> pICMSInterPart {
        get {
            return _pICMSInterPart;
        }
        set {
            ReportPropertyChanging("pICMSInterPart");
            _pICMSInterPart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("pICMSInterPart");
        }
    }
    private Nullable<decimal> _pICMSInterPart;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> vFCPUFDest {
        get {
            return _vFCPUFDest;
        }
        set {
            ReportPropertyChanging("vFCPUFDest");
            _vFCPUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vFCPUFDest");
        }
    }
    private Nullable<decimal> _vFCPUFDest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> vICMSUFDest {
        // Example: vBCUFDest 1000m times pICMSUFDest 0.1m is 100m, but vICMSUFDest holds only what
        // was assigned and may differ from that product.
        get {
            return _vICMSUFDest;
        }
        set {
            ReportPropertyChanging("vICMSUFDest");
            _vICMSUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vICMSUFDest");
        }
    }
    private Nullable<decimal> _vICMSUFDest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> vICMSUFRemet {
        get {
            return _vICMSUFRemet;
        }
        set {
            ReportPropertyChanging("vICMSUFRemet");
            _vICMSUFRemet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vICMSUFRemet");
        }
    }
    private Nullable<decimal> _vICMSUFRemet;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> pFCPUFDest {
        get {
            return _pFCPUFDest;
        }
        set {
            ReportPropertyChanging("pFCPUFDest");
            _pFCPUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("pFCPUFDest");
        }
    }
    private Nullable<decimal> _pFCPUFDest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> vBCUFDest {
        get {
            return _vBCUFDest;
        }
        set {
            ReportPropertyChanging("vBCUFDest");
            _vBCUFDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("vBCUFDest");
        }
    }
    private Nullable<decimal> _vBCUFDest;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoNumeroDI_DSI_DA_DRI {
        // The strings passed to ReportPropertyChanging and ReportPropertyChanged name this
        // property to the change tracker, so they must keep this exact spelling, underscores
        // included, whenever the property is renamed.
        get {
            return _importacaoNumeroDI_DSI_DA_DRI;
        }
        set {
            ReportPropertyChanging("importacaoNumeroDI_DSI_DA_DRI");
            _importacaoNumeroDI_DSI_DA_DRI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoNumeroDI_DSI_DA_DRI");
        }
    }
    private string _importacaoNumeroDI_DSI_DA_DRI;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<global::System.DateTime> importacaoDataRegistro {
        // Nullable DateTime; null means no date is stored. This class stores and returns it as
        // given, without converting time zones or dropping the time part.
        get {
            return _importacaoDataRegistro;
        }
        set {
            ReportPropertyChanging("importacaoDataRegistro");
            _importacaoDataRegistro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoDataRegistro");
        }
    }
    private Nullable<global::System.DateTime> _importacaoDataRegistro;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoCodigoExportador {
        get {
            return _importacaoCodigoExportador;
        }
        set {
            ReportPropertyChanging("importacaoCodigoExportador");
            _importacaoCodigoExportador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoCodigoExportador");
        }
    }
    private string _importacaoCodigoExportador;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idTransporteInternacional {
        // Nullable id stored apart from the TransporteInternacional navigation property. This
        // setter does not itself touch TransporteInternacionalReference.
        get {
            return _idTransporteInternacional;
        }
        set {
            ReportPropertyChanging("idTransporteInternacional");
            _idTransporteInternacional = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idTransporteInternacional");
        }
    }
    private Nullable<int> _idTransporteInternacional;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idTipoImportacao {
        // Nullable id stored apart from the TipoImportacao navigation property. Assigning it does
        // not load or replace that reference.
        get {
            return _idTipoImportacao;
        }
        set {
            ReportPropertyChanging("idTipoImportacao");
            _idTipoImportacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idTipoImportacao");
        }
    }
    private Nullable<int> _idTipoImportacao;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> importacaoValorAFRMM {
        get {
            return _importacaoValorAFRMM;
        }
        set {
            ReportPropertyChanging("importacaoValorAFRMM");
            _importacaoValorAFRMM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoValorAFRMM");
        }
    }
    private Nullable<decimal> _importacaoValorAFRMM;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoDesemUF {
        // importacaoDesemUF and importacaoEncomUF are free strings, not references. They are not
        // checked against UF, UF1 or UF2 here.
        get {
            return _importacaoDesemUF;
        }
        set {
            ReportPropertyChanging("importacaoDesemUF");
            _importacaoDesemUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoDesemUF");
        }
    }
    private string _importacaoDesemUF;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoEncomUF {
        get {
            return _importacaoEncomUF;
        }
        set {
            ReportPropertyChanging("importacaoEncomUF");
            _importacaoEncomUF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoEncomUF");
        }
    }
    private string _importacaoEncomUF;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoDesemLocal {
        get {
            return _importacaoDesemLocal;
        }
        set {
            ReportPropertyChanging("importacaoDesemLocal");
            _importacaoDesemLocal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoDesemLocal");
        }
    }
    private string _importacaoDesemLocal;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoEncomenCNPJ {
        // Stored as text like cnpjProdutorIPI, keeping any leading zeros exactly as given.
        get {
            return _importacaoEncomenCNPJ;
        }
        set {
            ReportPropertyChanging("importacaoEncomenCNPJ");
            _importacaoEncomenCNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoEncomenCNPJ");
        }
    }
    private string _importacaoEncomenCNPJ;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> importacaoAdicaoItem {
        // Nullable int unrelated to item in this class. The two members can hold different
        // numbers.
        get {
            return _importacaoAdicaoItem;
        }
        set {
            ReportPropertyChanging("importacaoAdicaoItem");
            _importacaoAdicaoItem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoAdicaoItem");
        }
    }
    private Nullable<int> _importacaoAdicaoItem;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string importacaoCodFab {
        get {
            return _importacaoCodFab;
        }
        set {
            ReportPropertyChanging("importacaoCodFab");
            _importacaoCodFab = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("importacaoCodFab");
        }
    }
    private string _importacaoCodFab;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<decimal> importacaoDesconto {
        // Separate from totalDesconto. Assigning one leaves the other unchanged.
        get {
            return _importacaoDesconto;
        }
        set {
            ReportPropertyChanging("importacaoDesconto");
            _importacaoDesconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoDesconto");
        }
    }
    private Nullable<decimal> _importacaoDesconto;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> importacaoDrawback {
        // Nullable int stored as given. No set of allowed values is checked here.
        get {
            return _importacaoDrawback;
        }
        set {
            ReportPropertyChanging("importacaoDrawback");
            _importacaoDrawback = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoDrawback");
        }
    }
    private Nullable<int> _importacaoDrawback;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<global::System.DateTime> importacaoDataEncom {
        // Independent of importacaoDataRegistro. No order between the two dates is enforced, so an
        // earlier or later value is stored alike.
        get {
            return _importacaoDataEncom;
        }
        set {
            ReportPropertyChanging("importacaoDataEncom");
            _importacaoDataEncom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("importacaoDataEncom");
        }
    }
    private Nullable<global::System.DateTime> _importacaoDataEncom;
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> idDevices {
        // Nullable id stored apart from the Devices navigation property, which lacks Include in
        // the metadata class. The client therefore receives this number but not the Devices row.
        get {
            return _idDevices;
        }
        set {
            ReportPropertyChanging("idDevices");
            _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idDevices");
        }
    }
    private Nullable<int> _idDevices;
    #endregion
    #region Navigation Properties
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_CFOP", "CFOP")]
    public global::DraleRio.Models.CFOP CFOP {
        // Value is null until the related row is loaded, either through Include in the query,
        // CFOPReference.Load() or lazy loading when the context enables it. It is also null on a
        // detached object that was never given one. XmlIgnore and SoapIgnore make the XML and SOAP
        // serializers skip this property, while DataMember keeps it for DataContract
        // serialization.
        get {
            // This getter and CFOPReference both go through GetRelatedReference with the same
            // relationship and role names, so they read and write one shared relationship state. A
            // value set through one is seen through the other.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.CFOP>("DadosModel.FK_ItensNFE_CFOP", "CFOP").Value;
        }
        // Assigning records a relationship in the RelationshipManager, and assigning null removes
        // it. On a tracked entity the change is written on the next SaveChanges.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.CFOP>("DadosModel.FK_ItensNFE_CFOP", "CFOP").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.CFOP> CFOPReference {
        // Returns the EntityReference object itself, never null, so callers can test IsLoaded or
        // call Load() without touching Value. The relationship and role strings must match the
        // conceptual model exactly; a mismatch is not caught by the compiler and fails only when
        // this member runs.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.CFOP>("DadosModel.FK_ItensNFE_CFOP", "CFOP");
        }
        set {
            // A null value is ignored rather than clearing the relationship.
            // InitializeRelatedReference hands an existing EntityReference to this entity, as
            // during deserialization. It throws when the reference is already initialized or when
            // this entity is attached to a context.
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.CFOP>("DadosModel.FK_ItensNFE_CFOP", "CFOP", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS")]
    public global::DraleRio.Models.ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS {
        // First of two separate associations to ModalidadeBaseCalculoICMS. It is kept apart from
        // ModalidadeBaseCalculoICMS1 only by its relationship name, so setting one never changes
        // the other.
        get {
            // Value returns whatever the reference currently holds. On a detached item built by
            // CreateItensNFE this is null.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMSReference {
        get {
            // Returns the reference object for the first association.
            // ModalidadeBaseCalculoICMS1Reference returns a different reference object, so
            // IsLoaded on one says nothing about the other.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS", "ModalidadeBaseCalculoICMS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS")]
    public global::DraleRio.Models.ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1 {
        // Second association to ModalidadeBaseCalculoICMS, named
        // FK_ItensNFE_ModalidadeBaseCalculoICMS1. It loads, saves and serializes independently of
        // ModalidadeBaseCalculoICMS.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMS1Reference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ModalidadeBaseCalculoICMS>("DadosModel.FK_ItensNFE_ModalidadeBaseCalculoICMS1", "ModalidadeBaseCalculoICMS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS")]
    public global::DraleRio.Models.MotivoDesoneracaoICMS MotivoDesoneracaoICMS {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.MotivoDesoneracaoICMS>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS").Value;
        }
        // Assigning a row that is tracked by a different ObjectContext than this item makes the
        // relationship change throw InvalidOperationException, as with any navigation setter in
        // this class.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.MotivoDesoneracaoICMS>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.MotivoDesoneracaoICMS> MotivoDesoneracaoICMSReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.MotivoDesoneracaoICMS>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.MotivoDesoneracaoICMS>("DadosModel.FK_ItensNFE_MotivoDesoneracaoICMS", "MotivoDesoneracaoICMS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_Municipios", "Municipios")]
    public global::DraleRio.Models.Municipios Municipios {
        // First of two associations to Municipios. Municipios1 uses FK_ItensNFE_Municipios1, so
        // the two can point at different rows.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios", "Municipios").Value;
        }
        // Setting this association leaves Municipios1 untouched, and the reverse holds too.
        // Example: assigning row A here and row B to Municipios1 keeps A and B apart on save.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios", "Municipios").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Municipios> MunicipiosReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios", "Municipios");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios", "Municipios", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_NCM", "NCM")]
    public global::DraleRio.Models.NCM NCM {
        get {
            // NCM carries Include in the metadata class. When a server query loads it, this value
            // travels with the item to the client; otherwise the client reads null here.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NCM>("DadosModel.FK_ItensNFE_NCM", "NCM").Value;
        }
        // Assigning null removes the link to NCM but does not clear codigoNCM, since the string
        // and the reference are held separately.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NCM>("DadosModel.FK_ItensNFE_NCM", "NCM").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.NCM> NCMReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NCM>("DadosModel.FK_ItensNFE_NCM", "NCM");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.NCM>("DadosModel.FK_ItensNFE_NCM", "NCM", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_NFE", "NFE")]
    public global::DraleRio.Models.NFE NFE {
        // Reads null unless the invoice was loaded or assigned, so idNFE can hold a value while
        // NFE is null. Check NFEReference.IsLoaded before relying on it.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ItensNFE_NFE", "NFE").Value;
        }
        // This setter writes only the relationship. It does not call the idNFE setter itself.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ItensNFE_NFE", "NFE").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.NFE> NFEReference {
        get {
            // IsLoaded on this reference tells whether NFE has been loaded, which lets a caller
            // tell an unloaded invoice apart from one that is really absent.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ItensNFE_NFE", "NFE");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.NFE>("DadosModel.FK_ItensNFE_NFE", "NFE", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_OrigemICMS", "OrigemICMS")]
    public global::DraleRio.Models.OrigemICMS OrigemICMS {
        get {
            // OrigemICMS has Include in the metadata class, so a row loaded by a server query
            // travels with the item to the client.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrigemICMS>("DadosModel.FK_ItensNFE_OrigemICMS", "OrigemICMS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrigemICMS>("DadosModel.FK_ItensNFE_OrigemICMS", "OrigemICMS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.OrigemICMS> OrigemICMSReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrigemICMS>("DadosModel.FK_ItensNFE_OrigemICMS", "OrigemICMS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.OrigemICMS>("DadosModel.FK_ItensNFE_OrigemICMS", "OrigemICMS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_RegimeTributarioProd", "RegimeTributarioProd")]
    public global::DraleRio.Models.RegimeTributarioProd RegimeTributarioProd {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.RegimeTributarioProd>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "RegimeTributarioProd").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.RegimeTributarioProd>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "RegimeTributarioProd").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.RegimeTributarioProd> RegimeTributarioProdReference {
        // Browsable(false) hides this reference object from property grids and designers, while
        // the RegimeTributarioProd property itself stays visible to them.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.RegimeTributarioProd>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "RegimeTributarioProd");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.RegimeTributarioProd>("DadosModel.FK_ItensNFE_RegimeTributarioProd", "RegimeTributarioProd", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ServicosISSQN", "ServicosISSQN")]
    public global::DraleRio.Models.ServicosISSQN ServicosISSQN {
        get {
            // Holds the related ServicosISSQN row. codigoServicosISSQN is a separate scalar and is
            // not updated by this setter.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosISSQN>("DadosModel.FK_ItensNFE_ServicosISSQN", "ServicosISSQN").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosISSQN>("DadosModel.FK_ItensNFE_ServicosISSQN", "ServicosISSQN").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ServicosISSQN> ServicosISSQNReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosISSQN>("DadosModel.FK_ItensNFE_ServicosISSQN", "ServicosISSQN");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ServicosISSQN>("DadosModel.FK_ItensNFE_ServicosISSQN", "ServicosISSQN", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS")]
    public global::DraleRio.Models.SituacaoTributariaCOFINS SituacaoTributariaCOFINS {
        get {
            // Assigning null here removes the relationship but leaves
            // codigoSituacaoTributariaCOFINS at its stored int value.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaCOFINS>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaCOFINS>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.SituacaoTributariaCOFINS> SituacaoTributariaCOFINSReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaCOFINS>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.SituacaoTributariaCOFINS>("DadosModel.FK_ItensNFE_SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaICMS", "SituacaoTributariaICMS")]
    public global::DraleRio.Models.SituacaoTributariaICMS SituacaoTributariaICMS {
        get {
            // Value is the related row. codigoSituacaoTributariaICMS is a string held separately
            // and is neither read nor set here.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaICMS>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "SituacaoTributariaICMS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaICMS>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "SituacaoTributariaICMS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.SituacaoTributariaICMS> SituacaoTributariaICMSReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaICMS>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "SituacaoTributariaICMS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.SituacaoTributariaICMS>("DadosModel.FK_ItensNFE_SituacaoTributariaICMS", "SituacaoTributariaICMS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaIPI", "SituacaoTributariaIPI")]
    public global::DraleRio.Models.SituacaoTributariaIPI SituacaoTributariaIPI {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaIPI>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaIPI>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "SituacaoTributariaIPI").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.SituacaoTributariaIPI> SituacaoTributariaIPIReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaIPI>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "SituacaoTributariaIPI");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.SituacaoTributariaIPI>("DadosModel.FK_ItensNFE_SituacaoTributariaIPI", "SituacaoTributariaIPI", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS")]
    public global::DraleRio.Models.SituacaoTributariaPIS SituacaoTributariaPIS {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaPIS>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaPIS>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.SituacaoTributariaPIS> SituacaoTributariaPISReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacaoTributariaPIS>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.SituacaoTributariaPIS>("DadosModel.FK_ItensNFE_SituacaoTributariaPIS", "SituacaoTributariaPIS", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_SituacoesItens", "SituacoesItens")]
    public global::DraleRio.Models.SituacoesItens SituacoesItens {
        get {
            // Include sends this row with the item only when it was loaded. idSituacoesItens stays
            // as stored whatever this reference holds.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacoesItens>("DadosModel.FK_ItensNFE_SituacoesItens", "SituacoesItens").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacoesItens>("DadosModel.FK_ItensNFE_SituacoesItens", "SituacoesItens").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.SituacoesItens> SituacoesItensReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.SituacoesItens>("DadosModel.FK_ItensNFE_SituacoesItens", "SituacoesItens");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.SituacoesItens>("DadosModel.FK_ItensNFE_SituacoesItens", "SituacoesItens", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_TipoProduto", "TipoProduto")]
    public global::DraleRio.Models.TipoProduto TipoProduto {
        get {
            // Null until loaded or assigned, even when idTipoProduto holds a value. The factory
            // sets neither of the two.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoProduto>("DadosModel.FK_ItensNFE_TipoProduto", "TipoProduto").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoProduto>("DadosModel.FK_ItensNFE_TipoProduto", "TipoProduto").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.TipoProduto> TipoProdutoReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoProduto>("DadosModel.FK_ItensNFE_TipoProduto", "TipoProduto");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.TipoProduto>("DadosModel.FK_ItensNFE_TipoProduto", "TipoProduto", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_TributacaoISSQN", "TributacaoISSQN")]
    public global::DraleRio.Models.TributacaoISSQN TributacaoISSQN {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TributacaoISSQN>("DadosModel.FK_ItensNFE_TributacaoISSQN", "TributacaoISSQN").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TributacaoISSQN>("DadosModel.FK_ItensNFE_TributacaoISSQN", "TributacaoISSQN").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.TributacaoISSQN> TributacaoISSQNReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TributacaoISSQN>("DadosModel.FK_ItensNFE_TributacaoISSQN", "TributacaoISSQN");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.TributacaoISSQN>("DadosModel.FK_ItensNFE_TributacaoISSQN", "TributacaoISSQN", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF", "UF")]
    public global::DraleRio.Models.UF UF {
        // First of three separate associations to UF. UF1 and UF2 use FK_ItensNFE_UF1 and
        // FK_ItensNFE_UF2, and each can point at a different row.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF", "UF").Value;
        }
        // Among the three UF associations, only UF carries Include in the metadata class. Rows set
        // on UF1 or UF2 do not reach the client through this entity.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF", "UF").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.UF> UFReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF", "UF");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF", "UF", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ExigibilidadeISSQN", "ExigibilidadeISSQN")]
    public global::DraleRio.Models.ExigibilidadeISSQN ExigibilidadeISSQN {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExigibilidadeISSQN>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ExigibilidadeISSQN").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExigibilidadeISSQN>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ExigibilidadeISSQN").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ExigibilidadeISSQN> ExigibilidadeISSQNReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ExigibilidadeISSQN>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ExigibilidadeISSQN");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ExigibilidadeISSQN>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ExigibilidadeISSQN", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ItensNFE", "ItensNFE1")]
    public global::DraleRio.Models.ItensNFE ItensNFE1 {
        // One end of the self-association FK_ItensNFE_ItensNFE. Both ends are single references,
        // so an item relates to at most one other item through each role. Assigning B to
        // A.ItensNFE1 also sets B.ItensNFE2 to A, since the two properties are the two ends of the
        // same relationship.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE1").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE1").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ItensNFE> ItensNFE1Reference {
        get {
            // Returns the reference for role ItensNFE1. ItensNFE2Reference returns the reference
            // for the opposite role of the same association.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE1");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE1", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ItensNFE", "ItensNFE")]
    public global::DraleRio.Models.ItensNFE ItensNFE2 {
        // The role string here is "ItensNFE", not the property name ItensNFE2; it must stay as the
        // model declares it or the lookup fails at run time.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ItensNFE> ItensNFE2Reference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ItensNFE", "ItensNFE", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_Municipios1", "Municipios")]
    public global::DraleRio.Models.Municipios Municipios1 {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios1", "Municipios").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios1", "Municipios").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Municipios> Municipios1Reference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios1", "Municipios");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Municipios>("DadosModel.FK_ItensNFE_Municipios1", "Municipios", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFESeriais_ItensNFE", "ItensNFESeriais")]
    public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ItensNFESeriais> ItensNFESeriais {
        // Never null. The collection is empty both when the item has no serial numbers and when
        // they were not loaded, so test IsLoaded or call Load() before treating Count 0 as none.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFESeriais");
        }
        // InitializeRelatedCollection hands an existing EntityCollection to this item, as during
        // deserialization. It throws if the collection is already initialized or the item is
        // attached.
        set {
            // A null value is ignored; the existing collection is kept.
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFESeriais", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_CFOP1", "TransporteInternacional")]
    public global::DraleRio.Models.TransporteInternacional TransporteInternacional {
        // The relationship string FK_ItensNFE_CFOP1 is what binds this property to the model. It
        // is a separate association from the CFOP property's FK_ItensNFE_CFOP and must be kept
        // exactly as written when either property is renamed.
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TransporteInternacional>("DadosModel.FK_ItensNFE_CFOP1", "TransporteInternacional").Value;
        }
        // Setting this reference changes only the FK_ItensNFE_CFOP1 association. CFOP and
        // idTransporteInternacional keep their values.
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TransporteInternacional>("DadosModel.FK_ItensNFE_CFOP1", "TransporteInternacional").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.TransporteInternacional> TransporteInternacionalReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TransporteInternacional>("DadosModel.FK_ItensNFE_CFOP1", "TransporteInternacional");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.TransporteInternacional>("DadosModel.FK_ItensNFE_CFOP1", "TransporteInternacional", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_TipoImportacao", "TipoImportacao")]
    public global::DraleRio.Models.TipoImportacao TipoImportacao {
        get {
            // Null until loaded or assigned. TipoImportacao has no Include, so the client never
            // sees this row through this entity, only idTipoImportacao.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoImportacao>("DadosModel.FK_ItensNFE_TipoImportacao", "TipoImportacao").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoImportacao>("DadosModel.FK_ItensNFE_TipoImportacao", "TipoImportacao").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.TipoImportacao> TipoImportacaoReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.TipoImportacao>("DadosModel.FK_ItensNFE_TipoImportacao", "TipoImportacao");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.TipoImportacao>("DadosModel.FK_ItensNFE_TipoImportacao", "TipoImportacao", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF1", "UF")]
    public global::DraleRio.Models.UF UF1 {
        get {
            // The second UF association, FK_ItensNFE_UF1. Its value is independent of UF and UF2,
            // and it carries no Include.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF1", "UF").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF1", "UF").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.UF> UF1Reference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF1", "UF");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF1", "UF", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_UF2", "UF")]
    public global::DraleRio.Models.UF UF2 {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF2", "UF").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF2", "UF").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.UF> UF2Reference {
        get {
            // Returns the reference for FK_ItensNFE_UF2. IsLoaded here is tracked separately from
            // UFReference and UF1Reference.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF2", "UF");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.UF>("DadosModel.FK_ItensNFE_UF2", "UF", value);
            }
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_Devices", "Devices")]
    public global::DraleRio.Models.Devices Devices {
        get {
            // Null until loaded or assigned, even when idDevices holds a number, since the two are
            // stored separately.
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ItensNFE_Devices", "Devices").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ItensNFE_Devices", "Devices").Value = value;
        }
    }
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Devices> DevicesReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ItensNFE_Devices", "Devices");
        }
        set {
            // A null argument is ignored, so this setter cannot clear DevicesReference. Assign
            // null to Devices instead to remove the link.
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ItensNFE_Devices", "Devices", value);
            }
        }
    }
    #endregion
}
}
