/*
 * Builds client-side query objects for a WCF RIA Services DomainContext, with one method per
 * server query operation. Each method packs its arguments into a name-to-value dictionary. It
 * passes that dictionary to ValidateMethod under the method's own name, so any declared validation
 * rules run on the client first. It then asks CreateQuery for an EntityQuery keyed by the server
 * operation name, which is the method name without its trailing Query. Nothing is sent to the
 * server here: the caller must pass the returned query to Load to run it, and may first compose
 * LINQ operators onto it, because every query is created composable and without side effects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    // Implementation of the DadosContext DomainContext
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Gets a query for <see cref="MultiTransf"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.MultiTransf> GetMultiTransfByBuscaQuery(System.DateTime DataI, System.DateTime DataF, string valor)
        {
            // The dictionary keys are the parameter names of the server operation and must match
            // them exactly, case included. This is why the keys read DataI and DataF here, but
            // valor in lower case. Dictionary.Add throws ArgumentException on a repeated key, so
            // each name can be added only once per call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("valor", valor);
            // ValidateMethod takes the name of this client method, ending in Query, not the server
            // operation name. It checks the supplied values against any validation attributes
            // declared for that method and throws ValidationException if they fail. In that case
            // no query object is created and nothing goes to the server.
            this.ValidateMethod("GetMultiTransfByBuscaQuery", parameters);
            // In CreateQuery, false means the operation has no side effects and true means the
            // query is composable. A composable query lets the caller append Where, OrderBy, Skip
            // or Take before Load. Those operators are serialized with the request and applied to
            // whatever the server operation returns.
            return ((EntityQuery<DraleRio.Models.MultiTransf>)(this.CreateQuery<DraleRio.Models.MultiTransf>("GetMultiTransfByBusca", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="MultiTransfDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.MultiTransfDado> GetMultiTransfDadoQuery()
        {
            // Parameterless operations pass null instead of an empty dictionary, both to
            // ValidateMethod and to CreateQuery. With no values, there is nothing for validation
            // to check.
            this.ValidateMethod("GetMultiTransfDadoQuery", null);
            // The caller can narrow or page this full list on the client side before loading. For
            // example, GetMultiTransfDadoQuery().Take(50) asks the server to return at most 50
            // items from the operation's result.
            return ((EntityQuery<DraleRio.MyModels.MultiTransfDado>)(this.CreateQuery<DraleRio.MyModels.MultiTransfDado>("GetMultiTransfDado", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="Municipios"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.Municipios> GetMunicipiosQuery()
        {
            this.ValidateMethod("GetMunicipiosQuery", null);
            return ((EntityQuery<DraleRio.Models.Municipios>)(this.CreateQuery<DraleRio.Models.Municipios>("GetMunicipios", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="Municipios"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.Municipios> GetMunicipiosByCodigoMunicipioQuery(string codigoMunicipio)
        {
            // The string is forwarded as given. A null codigoMunicipio is still added under its
            // key, with a null value, so the server operation always receives the parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("codigoMunicipio", codigoMunicipio);
            this.ValidateMethod("GetMunicipiosByCodigoMunicipioQuery", parameters);
            return ((EntityQuery<DraleRio.Models.Municipios>)(this.CreateQuery<DraleRio.Models.Municipios>("GetMunicipiosByCodigoMunicipio", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="Municipios"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.Municipios> GetMunicipiosByUFQuery(string codigoUF)
        {
            // Same shape as the lookup by codigoMunicipio. Only the key name and the server
            // operation differ, and both must stay in step with the server signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("codigoUF", codigoUF);
            this.ValidateMethod("GetMunicipiosByUFQuery", parameters);
            return ((EntityQuery<DraleRio.Models.Municipios>)(this.CreateQuery<DraleRio.Models.Municipios>("GetMunicipiosByUF", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="Municipios"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.Municipios> GetMunicipiosByVariasUFQuery(string variasUFs)
        {
            // variasUFs travels as one opaque string value. The client does no splitting or
            // checking of its contents, so how it is read is left entirely to the server
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("variasUFs", variasUFs);
            this.ValidateMethod("GetMunicipiosByVariasUFQuery", parameters);
            return ((EntityQuery<DraleRio.Models.Municipios>)(this.CreateQuery<DraleRio.Models.Municipios>("GetMunicipiosByVariasUF", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NaturezaOperacaoNFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NaturezaOperacaoNFE> GetNaturezaOperacaoNFEQuery()
        {
            // GetNaturezaOperacaoNFE and GetNaturezaOperacaoNFEByValor return the same entity
            // type. The operation name alone decides which server method runs.
            this.ValidateMethod("GetNaturezaOperacaoNFEQuery", null);
            return ((EntityQuery<DraleRio.Models.NaturezaOperacaoNFE>)(this.CreateQuery<DraleRio.Models.NaturezaOperacaoNFE>("GetNaturezaOperacaoNFE", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NaturezaOperacaoNFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NaturezaOperacaoNFE> GetNaturezaOperacaoNFEByValorQuery(string busca)
        {
            // busca is the only filter value. Any filtering beyond it has to be composed onto the
            // returned query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("busca", busca);
            this.ValidateMethod("GetNaturezaOperacaoNFEByValorQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NaturezaOperacaoNFE>)(this.CreateQuery<DraleRio.Models.NaturezaOperacaoNFE>("GetNaturezaOperacaoNFEByValor", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NaturezaOperacaoRPS"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NaturezaOperacaoRPS> GetNaturezaOperacaoRPSQuery()
        {
            this.ValidateMethod("GetNaturezaOperacaoRPSQuery", null);
            return ((EntityQuery<DraleRio.Models.NaturezaOperacaoRPS>)(this.CreateQuery<DraleRio.Models.NaturezaOperacaoRPS>("GetNaturezaOperacaoRPS", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NCM"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NCM> GetNCMQuery()
        {
            // Unfiltered NCM list. Callers wanting a subset can use GetNCMByValorQuery or compose
            // a Where clause before Load.
            this.ValidateMethod("GetNCMQuery", null);
            return ((EntityQuery<DraleRio.Models.NCM>)(this.CreateQuery<DraleRio.Models.NCM>("GetNCM", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NCM"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NCM> GetNCMByValorQuery(string valor)
        {
            // The key valor is also used by GetMultiTransfByBuscaQuery and
            // GetObjetosProdByValorQuery. Key names only have to be unique within one call,
            // because every method builds its own dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetNCMByValorQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NCM>)(this.CreateQuery<DraleRio.Models.NCM>("GetNCMByValor", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEQuery()
        {
            this.ValidateMethod("GetNFEQuery", null);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFE", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEArrumaNaturezaQuery()
        {
            // Like GetNFEQuery, this has no parameters and yields NFE entities. It is a separate
            // server operation, so the two can return different sets of rows.
            this.ValidateMethod("GetNFEArrumaNaturezaQuery", null);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEArrumaNatureza", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByBuscaQuery(System.DateTime dataInicioEmissao, System.DateTime dataFinalEmissao, System.Nullable<System.DateTime> dataHora, System.Nullable<int> idFormaEmissao, System.Nullable<int> idStatusNFe, System.Nullable<int> idTipoDocumento, string codUF, string serie, string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao)
        {
            // This call adds eighteen entries. The four nullable arguments, dataHora,
            // idFormaEmissao, idStatusNFe and idTipoDocumento, are added even when they are null,
            // so the key set is the same on every call. Adding a parameter here means adding it to
            // the method signature, to this dictionary and to the server operation together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dataInicioEmissao", dataInicioEmissao);
            parameters.Add("dataFinalEmissao", dataFinalEmissao);
            // A null DateTime? is stored as a boxed null, not as DateTime.MinValue. The server
            // therefore sees no value, not a date far in the past.
            parameters.Add("dataHora", dataHora);
            parameters.Add("idFormaEmissao", idFormaEmissao);
            parameters.Add("idStatusNFe", idStatusNFe);
            parameters.Add("idTipoDocumento", idTipoDocumento);
            parameters.Add("codUF", codUF);
            parameters.Add("serie", serie);
            parameters.Add("numeroInicio", numeroInicio);
            parameters.Add("numeroFim", numeroFim);
            parameters.Add("paramPesquisa", paramPesquisa);
            parameters.Add("valorPesquisa", valorPesquisa);
            parameters.Add("modeloPesq", modeloPesq);
            parameters.Add("finalizada", finalizada);
            parameters.Add("tipoPessoa", tipoPessoa);
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("semXML", semXML);
            parameters.Add("porFinalizacao", porFinalizacao);
            // Validation runs only after all eighteen values are in the dictionary. A rule on any
            // one of them can reject the whole query before CreateQuery is reached.
            this.ValidateMethod("GetNFEByBuscaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByBusca", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByChaveQuery(string idu)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // idu is passed through unchanged as a string. No length or format check is made on
            // the client beyond any declared validation.
            parameters.Add("idu", idu);
            this.ValidateMethod("GetNFEByChaveQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByChave", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByContingenciaQuery()
        {
            this.ValidateMethod("GetNFEByContingenciaQuery", null);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByContingencia", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByCupomQuery(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario)
        {
            // The four int identifiers are boxed into the dictionary. A zero is sent as a real
            // value of 0; nothing here treats 0 as absent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            this.ValidateMethod("GetNFEByCupomQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByCupom", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByCupomNewQuery(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, long docConsumidor)
        {
            // This variant matches GetNFEByCupomQuery plus docConsumidor. docConsumidor is a long
            // and is stored boxed as a long, so the matching server parameter receives a 64-bit
            // value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("docConsumidor", docConsumidor);
            this.ValidateMethod("GetNFEByCupomNewQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByCupomNew", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByDevolucaoQuery(int idDevolucao, int idNaturezaOperacao, int idEmpresa, int idDestinatario)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idDevolucao", idDevolucao);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            this.ValidateMethod("GetNFEByDevolucaoQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByDevolucao", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByEntradaSaidaQuery(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, int tipo, long docConsumidor)
        {
            // margem is decimal and tipo is int, and both are forwarded as given. For example,
            // margem 12.5m and tipo 1 reach the server as exactly 12.5 and 1, with no rounding or
            // range check here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("margem", margem);
            parameters.Add("tipo", tipo);
            parameters.Add("docConsumidor", docConsumidor);
            this.ValidateMethod("GetNFEByEntradaSaidaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByEntradaSaida", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByEntradaSaidaComPagQuery(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, int tipo, long docConsumidor, int idFormaPag)
        {
            // This variant differs from GetNFEByEntradaSaidaQuery only by the extra idFormaPag
            // entry. Each name points to its own server operation, so the two cannot be merged by
            // simply making idFormaPag optional on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("margem", margem);
            parameters.Add("tipo", tipo);
            parameters.Add("docConsumidor", docConsumidor);
            parameters.Add("idFormaPag", idFormaPag);
            this.ValidateMethod("GetNFEByEntradaSaidaComPagQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByEntradaSaidaComPag", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByIdQuery(int id)
        {
            // A single int key, id. The result is still a query for a collection, so the caller
            // reads the loaded entities even when at most one is expected.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetNFEByIdQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEById", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByListaTransfQuery(string idsTransf, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem)
        {
            // idsTransf is one string value. Whatever list it carries is not parsed on the client,
            // so the server operation determines the format it expects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idsTransf", idsTransf);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("margem", margem);
            this.ValidateMethod("GetNFEByListaTransfQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByListaTransf", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByPreVendaQuery(int idPreVenda, int idNaturezaOperacao, int idEmpresa, int idDestinatario, string modelo, int idFormaPag, long docConsumidor)
        {
            // Here modelo is a string, while idFormaPag and docConsumidor are int and long. These
            // types must match the server operation's parameter types for the call to bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idPreVenda", idPreVenda);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("modelo", modelo);
            parameters.Add("idFormaPag", idFormaPag);
            parameters.Add("docConsumidor", docConsumidor);
            this.ValidateMethod("GetNFEByPreVendaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByPreVenda", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByQuantAguaQuery(int quantAgua, int idProd, decimal valorUnitProd, int idNaturezaOperacao, int idEmpresa, int idDestinatario, string modelo, int idFormaPag, bool consumidorFinal)
        {
            // This call carries nine values, mixing int, decimal, string and bool. consumidorFinal
            // is a plain bool, so false is always sent explicitly and is never left unset.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("quantAgua", quantAgua);
            parameters.Add("idProd", idProd);
            parameters.Add("valorUnitProd", valorUnitProd);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("modelo", modelo);
            parameters.Add("idFormaPag", idFormaPag);
            parameters.Add("consumidorFinal", consumidorFinal);
            this.ValidateMethod("GetNFEByQuantAguaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByQuantAgua", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEByTransferenciasQuery(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem)
        {
            // The key set matches GetNFEByListaTransfQuery except for its first entry. Here it is
            // an int idCupom; there it is a string idsTransf.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idCupom", idCupom);
            parameters.Add("idNaturezaOperacao", idNaturezaOperacao);
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("idDestinatario", idDestinatario);
            parameters.Add("margem", margem);
            this.ValidateMethod("GetNFEByTransferenciasQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEByTransferencias", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFECompletaGerencialQuery(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo)
        {
            // idEmpresas is a single int despite the plural name, so one value goes to the server
            // per call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("idEmpresas", idEmpresas);
            parameters.Add("tipo", tipo);
            this.ValidateMethod("GetNFECompletaGerencialQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFECompletaGerencial", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFECompletaGerencialTakeQuery(System.DateTime DataI, System.DateTime DataF, int idEmpresas, int tipo, int skip, int take)
        {
            // skip and take are ordinary operation parameters, separate from LINQ Skip and Take
            // composed on the query. For example, skip 40 and take 20 reach the server as two
            // values. If the caller also composes Take(5), that operator is applied to whatever
            // this operation returns.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DataI", DataI);
            parameters.Add("DataF", DataF);
            parameters.Add("idEmpresas", idEmpresas);
            parameters.Add("tipo", tipo);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetNFECompletaGerencialTakeQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFECompletaGerencialTake", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="ListaDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetNFEFornByNumeroQuery(string numero)
        {
            // The generic argument is ListaDado, not NFE. The entity type given to CreateQuery
            // must match the type the server operation returns.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("numero", numero);
            this.ValidateMethod("GetNFEFornByNumeroQuery", parameters);
            return ((EntityQuery<DraleRio.MyModels.ListaDado>)(this.CreateQuery<DraleRio.MyModels.ListaDado>("GetNFEFornByNumero", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="ListaDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetNFeHojeQuery()
        {
            // The operation name is spelled GetNFeHoje, with a lower-case e, unlike the other NFE
            // operations. The string must match the server operation's casing.
            this.ValidateMethod("GetNFeHojeQuery", null);
            return ((EntityQuery<DraleRio.MyModels.ListaDado>)(this.CreateQuery<DraleRio.MyModels.ListaDado>("GetNFeHoje", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFEImportadas"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFEImportadas> GetNFEImportadasQuery()
        {
            this.ValidateMethod("GetNFEImportadasQuery", null);
            return ((EntityQuery<DraleRio.Models.NFEImportadas>)(this.CreateQuery<DraleRio.Models.NFEImportadas>("GetNFEImportadas", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFEImportadas"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFEImportadas> GetNFEImportadasByOpcaoQuery(int opcao)
        {
            // opcao is forwarded as an int. Any meaning given to particular values is decided by
            // the server operation, not here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("opcao", opcao);
            this.ValidateMethod("GetNFEImportadasByOpcaoQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFEImportadas>)(this.CreateQuery<DraleRio.Models.NFEImportadas>("GetNFEImportadasByOpcao", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFEInutilizadas"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFEInutilizadas> GetNFEInutilizadasQuery()
        {
            this.ValidateMethod("GetNFEInutilizadasQuery", null);
            return ((EntityQuery<DraleRio.Models.NFEInutilizadas>)(this.CreateQuery<DraleRio.Models.NFEInutilizadas>("GetNFEInutilizadas", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFENaoFinalizadaQuery()
        {
            this.ValidateMethod("GetNFENaoFinalizadaQuery", null);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFENaoFinalizada", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NFE"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.NFE> GetNFEUnicaQuery(string modelo, int serie, int numero, int idEmitente, int idNota)
        {
            // serie and numero are int here, while GetNFEByBuscaQuery sends serie and the number
            // range as strings. Each dictionary must use the types its own server operation
            // declares.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("modelo", modelo);
            parameters.Add("serie", serie);
            parameters.Add("numero", numero);
            parameters.Add("idEmitente", idEmitente);
            parameters.Add("idNota", idNota);
            this.ValidateMethod("GetNFEUnicaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.NFE>)(this.CreateQuery<DraleRio.Models.NFE>("GetNFEUnica", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NumeroPrevendaDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.NumeroPrevendaDado> GetNumeroPrevendaDadoQuery()
        {
            // Both prevenda methods return NumeroPrevendaDado. Only the ECF variant carries an
            // idECF value.
            this.ValidateMethod("GetNumeroPrevendaDadoQuery", null);
            return ((EntityQuery<DraleRio.MyModels.NumeroPrevendaDado>)(this.CreateQuery<DraleRio.MyModels.NumeroPrevendaDado>("GetNumeroPrevendaDado", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="NumeroPrevendaDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.NumeroPrevendaDado> GetNumeroPrevendaDadoECFQuery(int idECF)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idECF", idECF);
            this.ValidateMethod("GetNumeroPrevendaDadoECFQuery", parameters);
            return ((EntityQuery<DraleRio.MyModels.NumeroPrevendaDado>)(this.CreateQuery<DraleRio.MyModels.NumeroPrevendaDado>("GetNumeroPrevendaDadoECF", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="ObjetosProd"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.ObjetosProd> GetObjetosProdQuery()
        {
            this.ValidateMethod("GetObjetosProdQuery", null);
            return ((EntityQuery<DraleRio.Models.ObjetosProd>)(this.CreateQuery<DraleRio.Models.ObjetosProd>("GetObjetosProd", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="ObjetosProd"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.ObjetosProd> GetObjetosProdByValorQuery(string valor)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("valor", valor);
            this.ValidateMethod("GetObjetosProdByValorQuery", parameters);
            return ((EntityQuery<DraleRio.Models.ObjetosProd>)(this.CreateQuery<DraleRio.Models.ObjetosProd>("GetObjetosProdByValor", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="ObjetosRemovidos"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.ObjetosRemovidos> GetObjetosRemovidosQuery()
        {
            this.ValidateMethod("GetObjetosRemovidosQuery", null);
            return ((EntityQuery<DraleRio.Models.ObjetosRemovidos>)(this.CreateQuery<DraleRio.Models.ObjetosRemovidos>("GetObjetosRemovidos", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="AtuPessoaDado"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.MyModels.AtuPessoaDado> GetObterChaveNotaQuery(int idEmpresa, string modelo, int serie, int numero)
        {
            // This query returns AtuPessoaDado entities even though its operation name starts
            // GetObterChaveNota. The generic argument is what determines the element type of the
            // loaded results.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("idEmpresa", idEmpresa);
            parameters.Add("modelo", modelo);
            parameters.Add("serie", serie);
            parameters.Add("numero", numero);
            this.ValidateMethod("GetObterChaveNotaQuery", parameters);
            return ((EntityQuery<DraleRio.MyModels.AtuPessoaDado>)(this.CreateQuery<DraleRio.MyModels.AtuPessoaDado>("GetObterChaveNota", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="Produtos"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.Produtos> GetObterEANNCMWelreRenQuery()
        {
            // A parameterless operation whose results are Produtos entities, so it returns data
            // from outside the NFE family.
            this.ValidateMethod("GetObterEANNCMWelreRenQuery", null);
            return ((EntityQuery<DraleRio.Models.Produtos>)(this.CreateQuery<DraleRio.Models.Produtos>("GetObterEANNCMWelreRen", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="OrdemServico"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.OrdemServico> GetOrdemServicoQuery()
        {
            this.ValidateMethod("GetOrdemServicoQuery", null);
            return ((EntityQuery<DraleRio.Models.OrdemServico>)(this.CreateQuery<DraleRio.Models.OrdemServico>("GetOrdemServico", null, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="OrdemServico"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.OrdemServico> GetOrdemServicoByBuscaQuery(int tipoBuscaData, System.Nullable<System.DateTime> dataInicioAbertura, System.Nullable<System.DateTime> dataFimAbertura, int idStatusOrdem, int idFormaPagamento, int tipoPessoa, int idPessoa, int tipo, int tipoBusca, string busca, bool manutencao)
        {
            // Eleven values are added. The two nullable dates are always present as keys, with a
            // null value when no date is supplied, so the server can tell an unset date from a
            // given one.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tipoBuscaData", tipoBuscaData);
            parameters.Add("dataInicioAbertura", dataInicioAbertura);
            parameters.Add("dataFimAbertura", dataFimAbertura);
            parameters.Add("idStatusOrdem", idStatusOrdem);
            parameters.Add("idFormaPagamento", idFormaPagamento);
            parameters.Add("tipoPessoa", tipoPessoa);
            parameters.Add("idPessoa", idPessoa);
            parameters.Add("tipo", tipo);
            parameters.Add("tipoBusca", tipoBusca);
            parameters.Add("busca", busca);
            parameters.Add("manutencao", manutencao);
            this.ValidateMethod("GetOrdemServicoByBuscaQuery", parameters);
            return ((EntityQuery<DraleRio.Models.OrdemServico>)(this.CreateQuery<DraleRio.Models.OrdemServico>("GetOrdemServicoByBusca", parameters, false, true)));
        }
        
        /// <summary>
        /// Gets a query for <see cref="OrdemServico"/> entities.
        /// </summary>
        public EntityQuery<DraleRio.Models.OrdemServico> GetOrdemServicoByBuscaAddOSQuery(bool todas, string cliente)
        {
            // todas is a bool and cliente a string, and both are always sent. A null cliente goes
            // as a null value under its key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("todas", todas);
            parameters.Add("cliente", cliente);
            this.ValidateMethod("GetOrdemServicoByBuscaAddOSQuery", parameters);
            return ((EntityQuery<DraleRio.Models.OrdemServico>)(this.CreateQuery<DraleRio.Models.OrdemServico>("GetOrdemServicoByBuscaAddOS", parameters, false, true)));
        }
    }
}
