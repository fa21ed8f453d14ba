/*
 * Builds client-side query objects for a WCF RIA Services domain context. Each public method puts
 * its arguments into a dictionary keyed by parameter name, checks them with ValidateMethod and
 * returns an EntityQuery<T> from CreateQuery that names a server query operation. Nothing is sent
 * when the query is built: a query runs only when the caller passes it to the context's Load,
 * which attaches the returned entities to the context's entity set for that type. Validation runs
 * before the query exists, so a failing argument throws and no query is created. Methods without
 * parameters pass null to both calls, and the methods share no state beyond the inherited context.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using DraleRio.Models;
    
    
    /// <summary>
    /// The 'DadosContext' DomainContext.
    /// </summary>
    public sealed partial class DadosContext : DomainContext
    {
        
        /// <summary>
        /// Invokes the 'GerarNFEFromES' query.
        /// </summary>
        public EntityQuery<NFE> GerarNFEFromESQuery(int idEmpresa, int documento, int tipoDoc)
        {
            // A new dictionary is built on every call so one query's arguments never carry over to
            // another. Each key must spell the server operation's parameter name exactly, because
            // values are bound by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("documento", documento);
            parameters.Add("tipoDoc", tipoDoc);
            // ValidateMethod finds this string as a method on the context, so it must equal the
            // public method's own name, Query suffix included. A value that breaks a validation
            // rule declared on that method throws a ValidationException here, before CreateQuery
            // runs.
            this.ValidateMethod("GerarNFEFromESQuery", parameters);
            // The first argument is the operation name without the Query suffix. false marks the
            // operation as free of side effects, and true makes the query composable, so callers
            // can add Where, OrderBy, Skip or Take before loading. Example: GerarNFEFromESQuery(1,
            // 250, 3) yields a GerarNFEFromES query carrying idEmpresa=1, documento=250 and
            // tipoDoc=3.
            return base.CreateQuery<NFE>("GerarNFEFromES", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAbrirOS' query.
        /// </summary>
        public EntityQuery<OrdemServico> GetAbrirOSQuery(string idsPessoa, string identManual, int idOperador, int idECF)
        {
            // idsPessoa and identManual are stored exactly as passed, null included. This method
            // does not split, trim or parse idsPessoa, so its format is whatever the server
            // operation reads from it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idsPessoa", idsPessoa);
            parameters.Add("identManual", identManual);
            parameters.Add("idOperador", idOperador);
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetAbrirOSQuery", parameters);
            // Results are typed OrdemServico. The two methods that follow also return
            // OrdemServico, so entities from all three loads end up in the same entity set of the
            // context.
            return base.CreateQuery<OrdemServico>("GetAbrirOS", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAbrirOSUsuario' query.
        /// </summary>
        public EntityQuery<OrdemServico> GetAbrirOSUsuarioQuery(string idsPessoa, string identManual, int idOperador, int idECF, string usuario)
        {
            // Uses the same four keys as GetAbrirOSQuery plus usuario. On the server side the two
            // calls differ only by that extra entry and by the operation name given to
            // CreateQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idsPessoa", idsPessoa);
            parameters.Add("identManual", identManual);
            parameters.Add("idOperador", idOperador);
            parameters.Add("idECF", idECF);
            parameters.Add("usuario", usuario);
            this.ValidateMethod("GetAbrirOSUsuarioQuery", parameters);
            return base.CreateQuery<OrdemServico>("GetAbrirOSUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAbrirOSUsuarioNova' query.
        /// </summary>
        public EntityQuery<OrdemServico> GetAbrirOSUsuarioNovaQuery(string idsPessoa, string identManual, int idOperador, int idECF, string usuario, int quantidade)
        {
            // Extends the GetAbrirOSUsuarioQuery arguments with quantidade, for six entries in
            // all. Example: ("5", "A", 2, 1, "op1", 3) stores idsPessoa="5", identManual="A",
            // idOperador=2, idECF=1, usuario="op1" and quantidade=3.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idsPessoa", idsPessoa);
            parameters.Add("identManual", identManual);
            parameters.Add("idOperador", idOperador);
            parameters.Add("idECF", idECF);
            parameters.Add("usuario", usuario);
            parameters.Add("quantidade", quantidade);
            // The validation name and the operation name both carry the Nova suffix. Dropping it
            // from either one would point that call at the five-argument method or operation
            // above.
            this.ValidateMethod("GetAbrirOSUsuarioNovaQuery", parameters);
            return base.CreateQuery<OrdemServico>("GetAbrirOSUsuarioNova", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAcaoDado' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AcaoDado> GetAcaoDadoQuery()
        {
            // With no arguments the dictionary step is skipped, and null is passed to both
            // ValidateMethod and CreateQuery, meaning no parameters.
            this.ValidateMethod("GetAcaoDadoQuery", null);
            // The element type is written in full because the using directives import
            // DraleRio.Models but not DraleRio.MyModels. The qualified name is what ties this
            // query to that AcaoDado type.
            return base.CreateQuery<DraleRio.MyModels.AcaoDado>("GetAcaoDado", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAcessoCuponsAju' query.
        /// </summary>
        public EntityQuery<AcessoCuponsAju> GetAcessoCuponsAjuQuery()
        {
            // Even without parameters the query is composable. A Where clause the caller adds to
            // the returned query goes to the server with the request, so results are filtered
            // there and not after download.
            this.ValidateMethod("GetAcessoCuponsAjuQuery", null);
            return base.CreateQuery<AcessoCuponsAju>("GetAcessoCuponsAju", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAddDic' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetAddDicQuery(int tipo, string valor)
        {
            // Example: GetAddDicQuery(2, "abc") stores tipo=2 and valor="abc" and returns a
            // GetAddDic query whose rows are ListaDado from DraleRio.MyModels.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tipo", tipo);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetAddDicQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetAddDic", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAjustarProdutosFornIPI' query.
        /// </summary>
        public EntityQuery<Produtos> GetAjustarProdutosFornIPIQuery()
        {
            // Takes no input and returns Produtos entities. Any narrowing of the result has to
            // come from composing on the returned query.
            this.ValidateMethod("GetAjustarProdutosFornIPIQuery", null);
            return base.CreateQuery<Produtos>("GetAjustarProdutosFornIPI", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAlterarCreditoPessoa' query.
        /// </summary>
        public EntityQuery<CreditosPessoa> GetAlterarCreditoPessoaQuery(int idPessoa, decimal valor)
        {
            // valor is a decimal and is passed on unchanged, with no rounding or sign check here.
            // A negative amount reaches the server as given.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("valor", valor);
            this.ValidateMethod("GetAlterarCreditoPessoaQuery", parameters);
            return base.CreateQuery<CreditosPessoa>("GetAlterarCreditoPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAlterarCupomMaloteCuponsFiscais' query.
        /// </summary>
        public EntityQuery<MaloteCuponsFiscais> GetAlterarCupomMaloteCuponsFiscaisQuery(int idCupom, int idMalote)
        {
            // No validation attributes are declared on these two ints, so zero or negative ids are
            // not rejected on the client. Whether such ids match anything is left to the server
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idMalote", idMalote);
            this.ValidateMethod("GetAlterarCupomMaloteCuponsFiscaisQuery", parameters);
            return base.CreateQuery<MaloteCuponsFiscais>("GetAlterarCupomMaloteCuponsFiscais", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAlterarDataMalote' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AcaoDado> GetAlterarDataMaloteQuery(int idMalote, System.DateTime dataMovimento)
        {
            // dataMovimento is a full DateTime, so it always carries a time of day and a Kind. A
            // caller that wants only the date should pass a value whose time is midnight, such as
            // DateTime.Today.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idMalote", idMalote);
            parameters.Add("dataMovimento", dataMovimento);
            this.ValidateMethod("GetAlterarDataMaloteQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.AcaoDado>("GetAlterarDataMalote", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAlterarFormaPagVenda' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetAlterarFormaPagVendaQuery(int idCupom, string conteudo)
        {
            // conteudo is forwarded as one opaque string. Any structure inside it has to be agreed
            // between the caller and the server operation, because nothing here reads it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("conteudo", conteudo);
            this.ValidateMethod("GetAlterarFormaPagVendaQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetAlterarFormaPagVenda", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAlterarSenhaPessoa' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetAlterarSenhaPessoaQuery(int idPessoa, string email, string usuario, string senha)
        {
            // Keys are added in declaration order, but values are looked up by name, so reordering
            // these Add calls has no effect. Reusing a key would make Add throw an
            // ArgumentException.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("email", email);
            parameters.Add("usuario", usuario);
            parameters.Add("senha", senha);
            this.ValidateMethod("GetAlterarSenhaPessoaQuery", parameters);
            // This is the only query in this group created with the side-effects flag set to true,
            // which makes the RIA client send the request by POST instead of GET. Composability
            // stays true, as in every other method here.
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetAlterarSenhaPessoa", parameters, true, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnalise' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.TotNFeInfoDado> GetAnaliseQuery(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, decimal quantidade, decimal valorUnitario, decimal valorPautaProduto, string valores)
        {
            // Holds eight entries of mixed types: two DateTime, a string, an int, three decimals
            // and a string. Nothing here checks that dataInicioEmissao is not later than
            // dataFinalEmissao, so a reversed range is passed on unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            parameters.Add("codUF", codUF);
            parameters.Add("tipo", tipo);
            parameters.Add("quantidade", quantidade);
            parameters.Add("valorUnitario", valorUnitario);
            parameters.Add("valorPautaProduto", valorPautaProduto);
            parameters.Add("valores", valores);
            // Validation covers all eight values at once, and the first value that breaks a
            // declared rule stops the call before any query is built.
            this.ValidateMethod("GetAnaliseQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.TotNFeInfoDado>("GetAnalise", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnaliseDatas' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ValoresUnitarioClienteDado> GetAnaliseDatasQuery(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Takes the first four parameters of GetAnaliseQuery but returns
            // ValoresUnitarioClienteDado instead of TotNFeInfoDado.
            // GetAnaliseValoresUnitariosQuery further down takes exactly the same keys and returns
            // the same type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            parameters.Add("codUF", codUF);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetAnaliseDatasQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ValoresUnitarioClienteDado>("GetAnaliseDatas", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnaliseImportarXML' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetAnaliseImportarXMLQuery(long docForneecdor, string codigos)
        {
            // docForneecdor is a long, the only 64-bit parameter in this group. The key keeps that
            // exact spelling, which has to match the server operation's parameter name for the
            // value to bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("docForneecdor", docForneecdor);
            parameters.Add("codigos", codigos);
            this.ValidateMethod("GetAnaliseImportarXMLQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetAnaliseImportarXML", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnaliseNaturezas' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.TotNFeInfoDado> GetAnaliseNaturezasQuery(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo, string natureza)
        {
            // Adds natureza as a fifth key to the four date and region keys of the other Analise
            // queries, and returns TotNFeInfoDado like GetAnaliseQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            parameters.Add("codUF", codUF);
            parameters.Add("tipo", tipo);
            parameters.Add("natureza", natureza);
            this.ValidateMethod("GetAnaliseNaturezasQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.TotNFeInfoDado>("GetAnaliseNaturezas", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnaliseValoresUnitarios' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ValoresUnitarioClienteDado> GetAnaliseValoresUnitariosQuery(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Has the same parameter set and result type as GetAnaliseDatasQuery. Only the
            // validation name and the operation name tell the two apart, so each string must name
            // its own method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            parameters.Add("codUF", codUF);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetAnaliseValoresUnitariosQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ValoresUnitarioClienteDado>("GetAnaliseValoresUnitarios", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnaTransfDado' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ProdEstoqueDado> GetAnaTransfDadoQuery(string codigoProduto)
        {
            // Takes a single string key. A null codigoProduto is stored as a null value and not
            // left out, because Dictionary accepts null values for reference types.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("codigoProduto", codigoProduto);
            this.ValidateMethod("GetAnaTransfDadoQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ProdEstoqueDado>("GetAnaTransfDado", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnimais' query.
        /// </summary>
        public EntityQuery<Animais> GetAnimaisQuery()
        {
            // Returns the Animais rows the server operation yields, with no filter from the
            // client. GetAnimaisByValorQuery below is the parameterised query for the same entity
            // type.
            this.ValidateMethod("GetAnimaisQuery", null);
            return base.CreateQuery<Animais>("GetAnimais", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAnimaisByValor' query.
        /// </summary>
        public EntityQuery<Animais> GetAnimaisByValorQuery(string valor)
        {
            // Example: GetAnimaisByValorQuery("rex") stores one entry, valor="rex", and builds a
            // GetAnimaisByValor query typed Animais.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetAnimaisByValorQuery", parameters);
            return base.CreateQuery<Animais>("GetAnimaisByValor", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAniverssariosPessoa' query.
        /// </summary>
        public EntityQuery<Pessoa> GetAniverssariosPessoaQuery(System.DateTime dataI, System.DateTime dataF, int tipo)
        {
            // Two DateTime bounds and an int become three entries. Which of dataI and dataF comes
            // first, and how tipo is read, is decided by the server operation and not here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataI", dataI);
            parameters.Add("dataF", dataF);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetAniverssariosPessoaQuery", parameters);
            return base.CreateQuery<Pessoa>("GetAniverssariosPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetApagarGradeProdutos' query.
        /// </summary>
        public EntityQuery<GradeProdutos> GetApagarGradeProdutosQuery(int id)
        {
            // Only builds the query, so the context's GradeProdutos entities are not touched until
            // the query is loaded and the server's results are merged in.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetApagarGradeProdutosQuery", parameters);
            return base.CreateQuery<GradeProdutos>("GetApagarGradeProdutos", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAplicaPrecoVarejoNoAtacado' query.
        /// </summary>
        public EntityQuery<Produtos> GetAplicaPrecoVarejoNoAtacadoQuery()
        {
            // Takes no parameters and returns Produtos. The query does nothing until Load is
            // called with it.
            this.ValidateMethod("GetAplicaPrecoVarejoNoAtacadoQuery", null);
            return base.CreateQuery<Produtos>("GetAplicaPrecoVarejoNoAtacado", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAplicarAcaoPessoa' query.
        /// </summary>
        public EntityQuery<Pessoa> GetAplicarAcaoPessoaQuery(int idPessoa, int acao, string motivo)
        {
            // acao is passed as a plain int and motivo as free text. Any mapping of acao values is
            // defined outside this method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("acao", acao);
            parameters.Add("motivo", motivo);
            this.ValidateMethod("GetAplicarAcaoPessoaQuery", parameters);
            return base.CreateQuery<Pessoa>("GetAplicarAcaoPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAplicarGrupoPessoas' query.
        /// </summary>
        public EntityQuery<GruposPessoa> GetAplicarGrupoPessoasQuery(int idGrupo, string idsPessoa)
        {
            // idsPessoa is a single string here, as in the GetAbrirOS methods, so the key name and
            // type match across those operations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idGrupo", idGrupo);
            parameters.Add("idsPessoa", idsPessoa);
            this.ValidateMethod("GetAplicarGrupoPessoasQuery", parameters);
            return base.CreateQuery<GruposPessoa>("GetAplicarGrupoPessoas", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAplicarPrecoDataProd' query.
        /// </summary>
        public EntityQuery<Produtos> GetAplicarPrecoDataProdQuery(System.DateTime data, int campo)
        {
            // The DateTime and campo are the only inputs to GetAplicarPrecoDataProd. Neither is
            // checked on the client, because no validation attributes are declared on them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            parameters.Add("campo", campo);
            this.ValidateMethod("GetAplicarPrecoDataProdQuery", parameters);
            return base.CreateQuery<Produtos>("GetAplicarPrecoDataProd", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetArquivosNFE' query.
        /// </summary>
        public EntityQuery<ArquivosNFE> GetArquivosNFEQuery()
        {
            // Takes no input and yields ArquivosNFE entities. GetArquivosXMLQuery below follows
            // the same pattern for ArquivosXML.
            this.ValidateMethod("GetArquivosNFEQuery", null);
            return base.CreateQuery<ArquivosNFE>("GetArquivosNFE", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetArquivosXML' query.
        /// </summary>
        public EntityQuery<ArquivosXML> GetArquivosXMLQuery()
        {
            this.ValidateMethod("GetArquivosXMLQuery", null);
            return base.CreateQuery<ArquivosXML>("GetArquivosXML", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetArrumaCustoProdVendTranfDev' query.
        /// </summary>
        public EntityQuery<Produtos> GetArrumaCustoProdVendTranfDevQuery()
        {
            // This method and the next two take no parameters and return Produtos. They differ
            // only in the operation name, which must be spelled exactly as on the server.
            this.ValidateMethod("GetArrumaCustoProdVendTranfDevQuery", null);
            return base.CreateQuery<Produtos>("GetArrumaCustoProdVendTranfDev", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetArrumaCustosBalanco' query.
        /// </summary>
        public EntityQuery<Produtos> GetArrumaCustosBalancoQuery()
        {
            this.ValidateMethod("GetArrumaCustosBalancoQuery", null);
            return base.CreateQuery<Produtos>("GetArrumaCustosBalanco", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetArrumaCustoTransf' query.
        /// </summary>
        public EntityQuery<Produtos> GetArrumaCustoTransfQuery()
        {
            this.ValidateMethod("GetArrumaCustoTransfQuery", null);
            return base.CreateQuery<Produtos>("GetArrumaCustoTransf", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaAniverssarios' query.
        /// </summary>
        public EntityQuery<Pessoa> GetAtualizaAniverssariosQuery()
        {
            // Returns Pessoa entities, the same type as GetAniverssariosPessoaQuery, so both loads
            // feed the same entity set.
            this.ValidateMethod("GetAtualizaAniverssariosQuery", null);
            return base.CreateQuery<Pessoa>("GetAtualizaAniverssarios", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaContaPessoa' query.
        /// </summary>
        public EntityQuery<PessoaConta> GetAtualizaContaPessoaQuery(int idPessoa, decimal valor, string motivo, string operador, int operacao, bool fechar)
        {
            // Holds six entries, including the bool fechar. It is boxed and always sent, so false
            // reaches the server as an explicit value and the key is never left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("valor", valor);
            parameters.Add("motivo", motivo);
            parameters.Add("operador", operador);
            parameters.Add("operacao", operacao);
            parameters.Add("fechar", fechar);
            this.ValidateMethod("GetAtualizaContaPessoaQuery", parameters);
            return base.CreateQuery<PessoaConta>("GetAtualizaContaPessoa", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaDatasNotas' query.
        /// </summary>
        public EntityQuery<NFE> GetAtualizaDatasNotasQuery()
        {
            // Takes no parameters and is typed NFE. Like every query here it stays composable, so
            // callers can filter the returned notes before loading.
            this.ValidateMethod("GetAtualizaDatasNotasQuery", null);
            return base.CreateQuery<NFE>("GetAtualizaDatasNotas", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaDuplicatasPagas' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtualizaDuplicatasPagasQuery()
        {
            // The result type is Produtos even though the operation name differs from the product
            // operations around it. What the server returns is governed by that declared type.
            this.ValidateMethod("GetAtualizaDuplicatasPagasQuery", null);
            return base.CreateQuery<Produtos>("GetAtualizaDuplicatasPagas", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaEstoque' query.
        /// </summary>
        public EntityQuery<ProdutosEstoque> GetAtualizaEstoqueQuery(int idProduto, bool incrementa, decimal quantidade, string motivo)
        {
            // Example: GetAtualizaEstoqueQuery(10, true, 2.5m, "x") stores idProduto=10,
            // incrementa=true, quantidade=2.5 and motivo="x". quantidade is a decimal, so
            // fractional amounts pass through.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idProduto", idProduto);
            parameters.Add("incrementa", incrementa);
            parameters.Add("quantidade", quantidade);
            parameters.Add("motivo", motivo);
            this.ValidateMethod("GetAtualizaEstoqueQuery", parameters);
            return base.CreateQuery<ProdutosEstoque>("GetAtualizaEstoque", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaEstoqueFiscal' query.
        /// </summary>
        public EntityQuery<ProdutosEstoque> GetAtualizaEstoqueFiscalQuery(int idProduto, bool incrementa, decimal quantidade, string motivo)
        {
            // Takes the same four keys and result type as GetAtualizaEstoqueQuery. Only the
            // validation and operation names differ, so the Fiscal suffix has to appear in both
            // strings.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idProduto", idProduto);
            parameters.Add("incrementa", incrementa);
            parameters.Add("quantidade", quantidade);
            parameters.Add("motivo", motivo);
            this.ValidateMethod("GetAtualizaEstoqueFiscalQuery", parameters);
            return base.CreateQuery<ProdutosEstoque>("GetAtualizaEstoqueFiscal", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaIBPT' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtualizaIBPTQuery()
        {
            // This method and the next take no parameters and are typed Produtos. They build the
            // query only and send nothing.
            this.ValidateMethod("GetAtualizaIBPTQuery", null);
            return base.CreateQuery<Produtos>("GetAtualizaIBPT", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaICMSSTProdutos' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtualizaICMSSTProdutosQuery()
        {
            this.ValidateMethod("GetAtualizaICMSSTProdutosQuery", null);
            return base.CreateQuery<Produtos>("GetAtualizaICMSSTProdutos", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaLimiteTurnoDinheiroControle' query.
        /// </summary>
        public EntityQuery<DinheiroCupomControle> GetAtualizaLimiteTurnoDinheiroControleQuery(decimal limite, int turno1, int turno2)
        {
            // Holds three entries: the decimal limite and two separate ints, turno1 and turno2. No
            // relation between the two turn values is checked here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("limite", limite);
            parameters.Add("turno1", turno1);
            parameters.Add("turno2", turno2);
            this.ValidateMethod("GetAtualizaLimiteTurnoDinheiroControleQuery", parameters);
            return base.CreateQuery<DinheiroCupomControle>("GetAtualizaLimiteTurnoDinheiroControle", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaMeiaNota' query.
        /// </summary>
        public EntityQuery<NFE> GetAtualizaMeiaNotaQuery()
        {
            // This method and the one after it take no input and are typed NFE, so their results
            // merge into the same NFE entity set as GerarNFEFromESQuery.
            this.ValidateMethod("GetAtualizaMeiaNotaQuery", null);
            return base.CreateQuery<NFE>("GetAtualizaMeiaNota", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaNFENaoContablizar' query.
        /// </summary>
        public EntityQuery<NFE> GetAtualizaNFENaoContablizarQuery()
        {
            this.ValidateMethod("GetAtualizaNFENaoContablizarQuery", null);
            return base.CreateQuery<NFE>("GetAtualizaNFENaoContablizar", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizarEstoqueMinimo' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtualizarEstoqueMinimoQuery()
        {
            // Takes no parameters and returns Produtos entities for the context's Produtos set.
            this.ValidateMethod("GetAtualizarEstoqueMinimoQuery", null);
            return base.CreateQuery<Produtos>("GetAtualizarEstoqueMinimo", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizarLicencaLocal' query.
        /// </summary>
        public EntityQuery<ParametrosGerais> GetAtualizarLicencaLocalQuery()
        {
            // The only query in this group typed ParametrosGerais, so loading it fills that entity
            // set and no other.
            this.ValidateMethod("GetAtualizarLicencaLocalQuery", null);
            return base.CreateQuery<ParametrosGerais>("GetAtualizarLicencaLocal", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizarObsTransf' query.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetAtualizarObsTransfQuery(string obs, int id)
        {
            // obs comes before id in the signature, so positional callers must pass the text
            // first. Because values are looked up by key, the order of these Add calls does not
            // matter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("obs", obs);
            parameters.Add("id", id);
            this.ValidateMethod("GetAtualizarObsTransfQuery", parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetAtualizarObsTransf", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtualizaValoresDinheiroControle' query.
        /// </summary>
        public EntityQuery<DinheiroCupomControle> GetAtualizaValoresDinheiroControleQuery(decimal dinheiroCupom, decimal cartaoCupom, decimal semCupomDinheiro, decimal semCupomCartao)
        {
            // Four decimal amounts are each added under their own key. None are summed, rounded or
            // checked for sign before they are sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dinheiroCupom", dinheiroCupom);
            parameters.Add("cartaoCupom", cartaoCupom);
            parameters.Add("semCupomDinheiro", semCupomDinheiro);
            parameters.Add("semCupomCartao", semCupomCartao);
            this.ValidateMethod("GetAtualizaValoresDinheiroControleQuery", parameters);
            return base.CreateQuery<DinheiroCupomControle>("GetAtualizaValoresDinheiroControle", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtuCEST' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtuCESTQuery()
        {
            // This method and the next two take no parameters and return Produtos. They differ
            // only in the operation name passed to CreateQuery.
            this.ValidateMethod("GetAtuCESTQuery", null);
            return base.CreateQuery<Produtos>("GetAtuCEST", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtuCESTNFE' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtuCESTNFEQuery()
        {
            this.ValidateMethod("GetAtuCESTNFEQuery", null);
            return base.CreateQuery<Produtos>("GetAtuCESTNFE", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetAtuComSemNotaProdVenda' query.
        /// </summary>
        public EntityQuery<Produtos> GetAtuComSemNotaProdVendaQuery()
        {
            // Like the other parameterless methods, it passes null to both calls. It keeps
            // composability on and the side-effects flag off.
            this.ValidateMethod("GetAtuComSemNotaProdVendaQuery", null);
            return base.CreateQuery<Produtos>("GetAtuComSemNotaProdVenda", null, false, true);
        }
    }
}
