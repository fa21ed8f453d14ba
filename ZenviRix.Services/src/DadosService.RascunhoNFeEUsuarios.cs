/*
 * Serves domain operations over one DadosEntities ObjectContext. One method recomputes the cost of
 * products that have extra expenses and pushes the new unit cost into coupon items, movement items
 * and return items, adjusting their document totals by the difference. Another builds an unsaved
 * NF-e draft from a movement or a fiscal coupon, adding one item per source line. Most other
 * methods either hand the context to library classes or follow one pattern: Insert and Delete
 * either change the state of an entity the context already tracks or attach it first, and Update
 * attaches the client copy with its ChangeSet original. Those tracked changes are written when the
 * domain service persists the submitted change set, except in the cost method, which calls
 * SaveChanges itself.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;

    using DraleRio.MyModels;
    using SiLib;
    using SiLib.Helpers;

    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
     
        /// <summary>
        /// Runs a single pass that recomputes and propagates costs, then calls SaveChanges once at
        /// the end. Worked example: cost without IPI 10.00, outras despesas 5 gives 10.50; a 10%
        /// IPI rate adds 1.05; ST 2.00 gives 13.55. A stock unit quantity of 12 makes it 13.55 / 12
        /// = 1.129..., rounded to 1.13. That value becomes valorCusto, valorCustoAtual and the unit
        /// cost of every linked item.
        /// </summary>
        public List<Produtos> GetArrumaCustoProdVendTranfDev()
        {
            // Only products with valorOutrasDespesas above zero are touched. The includes load the
            // IPI, ICMS, base and stock rows that the loop reads for each product, so no extra
            // query is needed per navigation.
            var result = (from it in ObjectContext.Produtos
                                  .Include("ProdutosFornecedorIPI")
                                  .Include("ProdutosICMS")
                                  .Include("ProdutosBase")
                                  .Include("ProdutosEstoque")
                        where it.valorOutrasDespesas > 0
                        select it);
            
            foreach (var p in result)
            {
                var valorBckp = p.valorCusto;
                var custoSemIPI = p.valorCustoSemIPI;
                p.valorCustoSemIPI = custoSemIPI;
                //adiciona outra despesas acessorias
                custoSemIPI += ((p.valorOutrasDespesas / 100) * custoSemIPI);

                var ipi = 0.00m;

                // With no supplier IPI row or a null rate, ipi stays 0 and the cost carries no
                // IPI.
                if (p.ProdutosFornecedorIPI != null && p.ProdutosFornecedorIPI.aliquota != null)
                {
                    ipi = (decimal)(p.ProdutosFornecedorIPI.aliquota / 100) * custoSemIPI;
                }
                // The ST value is a per-unit amount added as is, not a percentage. A null value
                // counts as 0.
                var substituicao = (p.ProdutosICMS.valorUnitarioST != null)
                                        ? (decimal)p.ProdutosICMS.valorUnitarioST
                                        : 0.00m;
                /**
                 * custo total é o custo sem IPI mais o IPI no caso de tiver mais ICMS ST em qualquer cso
                 */
                p.custoUltNotaEntrada = custoSemIPI + ipi + substituicao;

                /**
                 * * * * * FATOR DE CONVERSÃO * * * * * 
                 **/
                if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                {
                    // Only this branch rounds, to 2 places using decimal.Round's default
                    // midpoint-to-even rule.
                    p.custoUltNotaEntrada = decimal.Round(p.custoUltNotaEntrada / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
                }
                else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    // Multiplies without rounding. A cost of 13.55 with an entry unit quantity of
                    // 6 gives 81.30.
                    p.custoUltNotaEntrada = p.custoUltNotaEntrada * p.ProdutosBase.quantidadeUnidadeEntrada;
                }


                // Both cost fields receive the same converted value. The loops below copy
                // p.valorCusto, so they see this new cost.
                p.valorCusto = p.custoUltNotaEntrada;
                p.valorCustoAtual = p.custoUltNotaEntrada;

                // Overwrites the stored cost on every coupon item of the product, regardless of
                // coupon date or state.
                var itensCupomFiscal = ObjectContext.ItensCupomFiscal.Where(it => it.idProdutos == p.idProdutos);

                foreach (var i in itensCupomFiscal)
                {
                    i.valorCusto = p.valorCusto;
                }

                var itensEntradaSaidaLista = ObjectContext.itensEntradaSaida.Include("EntradaSaida").Where(it => it.idProdutos == p.idProdutos);

                // Each movement item gets the new unit cost times its quantity, for both the net
                // and the gross totals. The header totals then change by the difference instead of
                // being summed again. For example, an old item total of 20.00 that becomes 27.00
                // raises the header by 7.00, leaving its other items' share intact.
                foreach (var itensEntradaSaida in itensEntradaSaidaLista)
                {
                    // The old totals must be read before the item is overwritten; otherwise the
                    // difference applied to the header would always be zero.
                    var custoTotalBckp = itensEntradaSaida.custoTotal;
                    var custoTotalBrutoBckp = itensEntradaSaida.custoTotalBruto;

                    itensEntradaSaida.custoUnitario = p.valorCusto;
                    itensEntradaSaida.custoTotal = itensEntradaSaida.custoUnitario * itensEntradaSaida.quantidade;
                    itensEntradaSaida.custoTotalBruto = itensEntradaSaida.custoUnitario * itensEntradaSaida.quantidade;

                    var custoTotalNovo = itensEntradaSaida.custoTotal;
                    var custoTotalBrutoNovo = itensEntradaSaida.custoTotalBruto;

                    itensEntradaSaida.EntradaSaida.subtotalCusto += custoTotalBrutoNovo - custoTotalBrutoBckp;
                    itensEntradaSaida.EntradaSaida.totalLiquidoCusto += custoTotalNovo - custoTotalBckp;
                    // Replaces the header's observacao with "*" on every movement that had an item
                    // changed here.
                    itensEntradaSaida.EntradaSaida.observacao = "*";
                }

                var DevolucoesProdutos = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Where(it => it.idProdutos == p.idProdutos);
                foreach (DevolucoesProdutos dev in DevolucoesProdutos)
                {
                    // Same pattern for returns: the old valorCusto is kept so that
                    // Devolucoes.totalCusto moves only by new minus old.
                    var valBackup = dev.valorCusto;

                    dev.custoUnitario = p.valorCusto;

                    dev.valorCusto = dev.custoUnitario * dev.quantidade;

                    var valNovo = dev.valorCusto;
                    dev.Devolucoes.totalCusto += valNovo - valBackup;
                    dev.Devolucoes.observacao = "*";
                }
            }
            // One SaveChanges commits products, items and headers together, so a failure saves
            // none of this pass. The method returns null rather than a product list.
            ObjectContext.SaveChanges();
            return null;
        }
        /// <summary>
        /// This and the following wrappers pass this service's ObjectContext to MultiEmpresasLib,
        /// NCMLib or OrdemServicoLib, so they read from the same context the service uses.
        /// </summary>
        public List<ProdEstoqueDado> GetProdEstoqueDado(string valor)
        {
            return MultiEmpresasLib.GetProdEstoqueDado(valor, this.ObjectContext);
        }
        public List<ProdEstoqueDado> GetProdAnaTransfDado(string valor, int tipoBusca)
        {
            return MultiEmpresasLib.GetProdAnaTransfDado(valor, tipoBusca, this.ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosAnaTransf(string valor, int tipoBusca, int idFornecedor, bool comEstoque)
        {
            return MultiEmpresasLib.GetProdutosAnaTransf(valor, tipoBusca, idFornecedor, comEstoque, ObjectContext);
        }

        public List<ProdEstoqueDado> GetAnaTransfDado(string codigoProduto)
        {
            return MultiEmpresasLib.GetAnaTransfDado(codigoProduto, this.ObjectContext);
        }

        public List<ProdDivergenteDado> GetProdDivergenteDado(string valor)
        {
            return MultiEmpresasLib.GetProdutosDivergentes(valor, ObjectContext);
        }

        /// <summary>
        /// The body is empty, so an insert of this type submitted to the service writes nothing.
        /// </summary>
        public void InsertProdDivergenteDado(ProdDivergenteDado prodDivergenteDado)
        {

        }

        public void UpdateProdDivergenteDado(ProdDivergenteDado currentProdDivergenteDado)
        {
            // The update is handed to MultiEmpresasLib with the service's context instead of being
            // attached here.
            MultiEmpresasLib.AtualizaProdutoDivergente(currentProdDivergenteDado, ObjectContext);
        }

        public void DeleteProdDivergenteDado(ProdDivergenteDado prodDivergenteDado)
        {
            //seria desnecessário realizar um relatório para deletar consulta produtos
        }

        public List<ProdFornDado> GetProdFornDado(DateTime dataInicio, DateTime dataFim, string valor, int idFornecedor, int tamPag, int tipo)
        {
            return MultiEmpresasLib.GetProdFornDado(dataInicio, dataFim, valor, idFornecedor, tamPag, tipo, ObjectContext);
        }

        public IQueryable<ProdutosBase> GetProdutosBaseNCMSimilares(string valor)
        {
            return NCMLib.GetProdutosBaseNCMSimilares(valor, ObjectContext);
        }
        public List<EstoqueReservadoDado> GetEstoqueReservado(int idCliente)
        {
            return OrdemServicoLib.GetEstoqueReservado(idCliente, ObjectContext);
        }

        public List<EstoqueReservadoDado> GetProdutosReservado(int idCliente)
        {
            return OrdemServicoLib.GetProdutosReservado(idCliente, ObjectContext);
        }

        /// <summary>
        /// Rascunho de NF-e (modelo 55, não salvo) de um documento: tipoDoc 0 é a entrada/saída de id documento, 1 o
        /// cupom fiscal de COO documento (o mais recente). O destinatário é a pessoa do documento e o CFOP segue o UF
        /// dele, como na tela (5102 no mesmo estado, 6102 em outro); sem pessoa, a tela pede os dois. Documento não
        /// achado: lista vazia.
        /// </summary>
        public List<NFE> GerarNFEFromES(int idEmpresa, int documento, int tipoDoc)
        {
            // The list holds at most one draft. It is returned empty when the movement or coupon
            // does not exist, but an unknown company throws instead.
            List<NFE> lista = new List<NFE>();
            // Pessoa is included because the company's UF and municipality are read both for the
            // header and for the CFOP choice below.
            Empresas empresa = ObjectContext.Empresas.Include("Pessoa").FirstOrDefault(it => it.idEmpresa == idEmpresa);
            if (empresa == null)
                throw new ValidationException("Empresa não localizada");

            NFE nfe = new NFE
            {
                tipo = (int)SiLib.Helpers.TipoNota.Emissao,
                exibeMultiTransf = false,
                finalizada = true,
                naoFinalizar = true,
                modelo = "55",
                idStatusNFE = SiLib.Helpers.IdStausNFe.Gerada,
                serie = empresa.serieNFE,
                codigoUF = empresa.Pessoa.codigoUF,
                codigoMunicipio = empresa.Pessoa.codigoMunicipio,
                idPessoaEmitente = empresa.idEmpresa,
                versaoXML = empresa.versaoXMLNFe,
                tipoAmbiente = empresa.tipoAmbienteNFe,
                idTipoDocumentoNFE = (int)SiLib.Helpers.TipoDocumentoNotaFiscal.NotaFiscal,
                idFinalidadeNotaNFE = (int)SiLib.Helpers.FinalidadeNotaFiscal.NFeNormal,
                idTipoDANFE = (int)SiLib.Helpers.TipoDanfe.DANFEModelo1Retrato,
                idFormaEmissaoNFE = (int)SiLib.Helpers.TipoImpressao.Normal,
                codigoModalidadeFrete = (int)SiLib.Helpers.ModalidadeFrete.SemFrete,
                idTipoPagamentoNFE = (int)SiLib.Helpers.TipoPagamento.Dinheiro,
                dataEmissao = DateTime.Now,
                dataHora = DateTime.Now
            };

            int? idDestinatario;
            if (tipoDoc == 1)
            {
                // When several coupons share the COO, ordering by dataInicioEmissao descending
                // makes the most recent one win.
                CupomFiscalVenda cupom = ObjectContext.CupomFiscalVenda.Include("ItensCupomFiscal").Where(it => it.COO == documento)
                    .OrderByDescending(it => it.dataInicioEmissao).FirstOrDefault();
                if (cupom == null)
                    return lista;
                idDestinatario = cupom.idClientes;
                nfe.observacao = "Gerado da venda de IDU:" + cupom.idu;
                nfe.informacoesFisco = "Referente ao cupom fiscal " + cupom.COO;
                // Only items whose situation is Ativo become NF-e items. Count + 1 numbers them 1,
                // 2, 3 in insertion order.
                foreach (ItensCupomFiscal i in cupom.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)SiLib.Helpers.SituacaoVenda.Ativo))
                    nfe.ItensNFE.Add(NovoItemNFE(nfe.ItensNFE.Count + 1, empresa, i.idProdutos, i.codigoProduto, i.descricao, i.quantidade, i.valorUnitario, i.desconto, i.acrescimo));
            }
            else
            {
                EntradaSaida es = ObjectContext.EntradaSaida.Include("itensEntradaSaida").FirstOrDefault(it => it.idEntradaSaida == documento);
                if (es == null)
                    return lista;
                idDestinatario = es.idEntidade;
                // iduOperacao is set, with a "V" prefix, only when the movement has an idu. The
                // observacao is written even when idu is empty.
                if (!string.IsNullOrEmpty(es.idu))
                    nfe.iduOperacao = "V" + es.idu;
                nfe.observacao = "Gerado da entrada/saída de IDU:" + es.idu;
                // Every movement item is copied, with no situation filter, unlike the coupon
                // branch.
                foreach (itensEntradaSaida i in es.itensEntradaSaida)
                    nfe.ItensNFE.Add(NovoItemNFE(nfe.ItensNFE.Count + 1, empresa, i.idProdutos, i.codigoProduto, i.descricaoProduto, i.quantidade, i.valorUnitario, i.desconto, i.acrescimo));
            }

            // With no destinatário id, or no matching Pessoa, idPessoaDestinatario and every
            // item's CFOP stay unset.
            Pessoa dest = idDestinatario == null ? null : ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idDestinatario.Value);
            if (dest != null)
            {
                nfe.idPessoaDestinatario = dest.idPessoa;
                // The CFOP is chosen by comparing the destinatário's codigoUF with the company's.
                // It is set on every item already added, so this step must run after both item
                // loops.
                foreach (ItensNFE item in nfe.ItensNFE)
                    item.codigoCFOP = dest.codigoUF == empresa.Pessoa.codigoUF ? "5102" : "6102";
            }
            lista.Add(nfe);
            return lista;
        }

        // Item do rascunho do GerarNFEFromES com os dados fiscais do produto (NCM, unidades, EAN de 13 dígitos, ICMS).
        private ItensNFE NovoItemNFE(int numero, Empresas empresa, int idProdutos, string codigo, string descricao, decimal quantidade, decimal valorUnitario, decimal desconto, decimal acrescimo)
        {
            // Both idItensNFE and item take the item's position, so numero must be unique within
            // the draft. Commercial and taxed values are equal. Totals are rounded to 2 places
            // with midpoint-to-even: quantity 3 × 1.335 = 4.005 becomes 4.00. Discount and extra
            // expenses are copied unrounded.
            ItensNFE item = new ItensNFE
            {
                idItensNFE = numero,
                item = numero,
                abateEstoque = true,
                finalizado = false,
                comercialIgualTributado = true,
                contabilizarTotal = true,
                origemCadastro = 0,
                codigoProduto = codigo,
                descricaoProduto = descricao,
                quantidadeComercial = quantidade,
                quantidadeTributada = quantidade,
                valorUnitarioComercial = valorUnitario,
                valorUnitarioTributado = valorUnitario,
                totalComercial = decimal.Round(quantidade * valorUnitario, 2),
                totalTributado = decimal.Round(quantidade * valorUnitario, 2),
                totalDesconto = desconto,
                totalOutrasDespesas = acrescimo
            };
            // When the product is not found, the item is returned with only quantities, values and
            // texts. NCM, units, EAN and ICMS data stay empty.
            Produtos prod = ProdutosLib.GetProdutosById(idProdutos, ObjectContext).FirstOrDefault();
            if (prod == null)
                return item;
            item.idTipoProduto = prod.idTipoProduto;
            // A null NCM becomes an empty string.
            item.codigoNCM = prod.ProdutosBase.codigoNCM ?? "";
            item.unidadeComercial = prod.ProdutosBase.unidadeEstoque;
            // The taxed unit falls back to the stock unit when no taxed unit code is set.
            item.unidadeTributada = string.IsNullOrEmpty(prod.ProdutosBase.codigoUnidadeTributada) ? prod.ProdutosBase.unidadeEstoque : prod.ProdutosBase.codigoUnidadeTributada;
            bool usaEAN = !empresa.naoUsaEANNFe;
            // An EAN is kept only when the company flag allows it and Util.ExtraiNumeros of the
            // code has length 13. Otherwise the field becomes an empty string, not null. The
            // stored code, not the extracted one, is what gets copied.
            item.codigoEANComercial = usaEAN && Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN ?? "").Length == 13 ? prod.ProdutosBase.codigoEAN : "";
            item.codigoEANTributada = usaEAN && Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado ?? "").Length == 13 ? prod.ProdutosBase.codigoEANTributado : "";
            // The ICMS fields are filled only when the product has a ProdutosICMS row. Otherwise
            // they keep their defaults.
            if (prod.ProdutosICMS != null)
            {
                item.codigoRegimeTributarioProd = prod.ProdutosICMS.codigoRegimeTributarioProd;
                item.idOrigemICMS = prod.ProdutosICMS.idOrigemICMS;
                item.codigoSituacaoTributariaICMS = prod.ProdutosICMS.codigoSituacaoTributariaICMS;
            }
            return item;
        }

        public List<RelatVendaDado> GetRelatVendaDado(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, string filtro, int apenasDescontos)
        {
            // Util.CrescerTempoQuery is called on the context before the report query runs. The
            // multi-company variant below passes no context and does not make this call.
            Util.CrescerTempoQuery(ObjectContext); 


            return RelatoriosLib.GetRelatVendaDado(dataI, dataF, parametro, valor, agrupar, filtro, apenasDescontos, this.ObjectContext);
        }

        public List<RelatVendaDado> GetRelatVendaDadoMulti(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, int idEmpresaMulti, string filtro, int apenasDescontos)
        {
            return RelatoriosLib.GetRelatVendaDadoMulti(dataI, dataF, parametro, valor, agrupar, idEmpresaMulti, filtro, apenasDescontos);
        }

        public List<ListaDado> GetProximoNumeroNFE(string modelo, int serie, int idEmitente)
        { 
            // The next number is calculated by NFELib from model, series and emitter using this
            // service's context.
            return  NFELib.GetProximoNumeroNFESevico(modelo, serie, idEmitente, this.ObjectContext);
        }

        public List<ListaDado> GetProximoNumeroMDFe(string modelo, int serie, int idEmitente)
        {
            return NFELib.GetProximoNumeroMDFeSevico(modelo, serie, idEmitente, this.ObjectContext);
        }

        public IQueryable<NFE> GetNFEUnica(string modelo, int serie, int numero, int idEmitente, int idNota)
        {
            return NFELib.GetNFEUnica(modelo, serie, numero, idEmitente, idNota, this.ObjectContext);
        }

         
        /// <summary>
        /// The role and user operations call FuncionariosLib without this service's ObjectContext.
        /// </summary>
        public List<RolesDados> GetRoles()
        {
            return FuncionariosLib.GetAllRoles();
        }

        public List<RolesDados> GetRolesByUser(string usuario)
        {
            return FuncionariosLib.GetRolesByUser(usuario);
        }

        public List<RolesDados> GetUsersInRoles(string regra)
        {
            return FuncionariosLib.GetUsersInRoles(regra);
        }

        public void InsertRole(RolesDados NovaRole)
        {
            FuncionariosLib.InsertRole(NovaRole);
        }

        public void DeleteRole(RolesDados Role)
        {
            FuncionariosLib.DeleteRole(Role);
        }

        //###################################################################

        public List<Usuario> GetUsuarios()
        {
            return FuncionariosLib.ObterUsuariosMemberShip();
        }

        public Usuario GetUsuariosByName(string name)
        {
            return FuncionariosLib.ObterUsuariosByName(name);
        }

        public void InsertUsuarios(Usuario usuario)
        {
            FuncionariosLib.InsertUsuarios(usuario);
        }

        public void UpdateUsuarios(Usuario usuario)
        {
            FuncionariosLib.UpdateUsuarios(usuario);
        }

        public void DeleteUsuarios(Usuario usuario)
        {
            FuncionariosLib.DeleteUsuarios(usuario);
        }

        /// <summary>
        /// HasSideEffects marks this query as one that changes state, so RIA Services sends it with
        /// POST rather than GET. The method returns null; the call is used only for the password
        /// change.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Funcionarios> MudarSenha(string nome, string senhaAntiga, string senha)
        {
            FuncionariosLib.MudarSenha(nome, senhaAntiga, senha);
            return null;
        }

        public IQueryable<Funcionarios> RecuperarSenha(string login)
        {
            // Returns null; only the call to FuncionariosLib matters to the caller.
            FuncionariosLib.RecuperarSenha(login);
            return null;
        }

        public IQueryable<NFEImportadas> GetNFEImportadas()
        {
            return this.ObjectContext.NFEImportadas.OrderByDescending(it => it.data);
        }

        public IQueryable<NFEImportadas> GetNFEImportadasByOpcao(int opcao)
        {
            // Option 0 returns all imports, 1 those with ok true, and 2 those with ok false. Any
            // other value falls through to the same ok-false query as 2. All options include the
            // NFE, its Pessoa and its duplicates, newest first.
            switch (opcao)
            {
                case 0: return this.ObjectContext.NFEImportadas.Include("NFE").Include("NFE.Pessoa").Include("NFE.DuplicatasNFE").OrderByDescending(it => it.data);
                case 1: return this.ObjectContext.NFEImportadas.Include("NFE").Include("NFE.Pessoa").Include("NFE.DuplicatasNFE").Where(it => it.ok == true).OrderByDescending(it => it.data);
                case 2: return this.ObjectContext.NFEImportadas.Include("NFE").Include("NFE.Pessoa").Include("NFE.DuplicatasNFE").Where(it => it.ok == false).OrderByDescending(it => it.data);
            }
            return this.ObjectContext.NFEImportadas.Include("NFE").Include("NFE.Pessoa").Include("NFE.DuplicatasNFE").Where(it => it.ok == false).OrderByDescending(it => it.data);
        }

        public void InsertNFEImportadas(NFEImportadas nfeImportadas)
        {
            // The NFELib instance is discarded right away, so any effect comes from its
            // constructor. The entity is not added to this service's context here.
            NFELib nfeLib = new NFELib(nfeImportadas, null);
        }

        public void UpdateNFEImportadas(NFEImportadas currentNFEImportadas)
        {
            // Attaches the client copy as modified against its original from the ChangeSet, so the
            // changed properties are written when the change set is persisted.
            this.ObjectContext.NFEImportadas.AttachAsModified(currentNFEImportadas, this.ChangeSet.GetOriginal(currentNFEImportadas));
        }

        public void DeleteNFEImportadas(NFEImportadas nfeImportadas)
        {
            // An entity the context already tracks just changes state to Deleted. A detached one
            // must be attached before DeleteObject, because a detached entity cannot be marked for
            // deletion.
            if ((nfeImportadas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nfeImportadas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NFEImportadas.Attach(nfeImportadas);
                this.ObjectContext.NFEImportadas.DeleteObject(nfeImportadas);
            }
        }

        //####################################################################################

        public IQueryable<MensagemHome> GetMensagemHome()
        {
            return this.ObjectContext.MensagemHome.OrderByDescending(it => it.dataInicio);
        }

        public List<MensagemHome> GetMensagemHomeByUser(int idFuncionario)
        {
            // Stored messages come first, newest first. The extra flagged-people notice, when
            // present, is appended last.
            List<MensagemHome> mensagens = this.ObjectContext.MensagemHome.OrderByDescending(it => it.dataInicio).ToList();

            // The notice is built in memory and never saved. One flagged person gives the singular
            // text; three give "Existem 3 pessoas sinalizadas".
            if (ObjectContext.Pessoa.Any(it => it.sinaliza))
    		{
                int nroPessoa = ObjectContext.Pessoa.Where(it => it.sinaliza).Count();
                if (nroPessoa == 1)
                {
                    mensagens.Add(new MensagemHome { mensagem = "Existe uma pessoa sinalizada", corFonte = "Purple" });
                }
                else
                {
                    mensagens.Add(new MensagemHome { mensagem = "Existem " + nroPessoa + " pessoas sinalizadas", corFonte = "Purple" });
                }
    		}
            return mensagens;
        }

        public IQueryable<MensagemHome> GetMensagemHomeByFiltro(string valor)
        {
            return this.ObjectContext.MensagemHome.Where(it => it.pessoa.Contains(valor) || it.mensagem.Contains(valor)).OrderByDescending(it => it.dataInicio);
        }

        public void InsertMensagemHome(MensagemHome mensagemHome)
        {
            ObjectSet<EmpresaSinc> emprSinc = this.ObjectContext.EmpresaSinc;

            // When any EmpresaSinc rows exist, the message is written straight into each company's
            // database and never added to this context. It is saved locally only when there are no
            // EmpresaSinc rows.
            if (emprSinc.Any())
            {
                try
                {
                    foreach (var e in emprSinc)
                    {
                        // An empty connection string stops the loop. Companies processed before it
                        // keep their saved copy, because each one is committed by its own
                        // SaveChanges.
                        if (string.IsNullOrEmpty(e.stringConexao))
                            { throw new ValidationException("Impossível executar análise." + e.descricao + "\nVerificar conexões de Empresa Sinc\n"); }
                        // Opens a separate context per company by replacing its connection string,
                        // and copies the fields into a new object. The incoming entity belongs to
                        // this service's context, so a copy is needed for the other context.
                        DadosEntities mDEnt = new DadosEntities();
                        mDEnt.Connection.ConnectionString = e.stringConexao;
                        MensagemHome Mhome = new MensagemHome();
                        Mhome.corFonte = mensagemHome.corFonte;
                        Mhome.corFundo = mensagemHome.corFundo;
                        Mhome.dataFim = mensagemHome.dataFim;
                        Mhome.dataInicio = mensagemHome.dataInicio;
                        Mhome.imagem = mensagemHome.imagem;
                        Mhome.mensagem = mensagemHome.mensagem;
                        Mhome.nomeUsuarios = mensagemHome.nomeUsuarios;
                        Mhome.pessoa = mensagemHome.pessoa;
                        mDEnt.MensagemHome.AddObject(Mhome);
                        mDEnt.SaveChanges();
                    }
                }
                catch (Exception e)
                {
                    // Every failure in the loop, including the ValidationException above, is
                    // rethrown as a ValidationException carrying the inner message.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + e.Message + "\n"); ;
                }
            }
            else
            {
                // Outside sync mode, the standard insert applies: a tracked entity is switched to
                // Added, and a detached one is added to the set.
                if ((mensagemHome.EntityState != EntityState.Detached))
                {
                    this.ObjectContext.ObjectStateManager.ChangeObjectState(mensagemHome, EntityState.Added);
                }
                else
                {
                    this.ObjectContext.MensagemHome.AddObject(mensagemHome);
                }
            }
        }

        public void UpdateMensagemHome(MensagemHome currentMensagemHome)
        {
            this.ObjectContext.MensagemHome.AttachAsModified(currentMensagemHome, this.ChangeSet.GetOriginal(currentMensagemHome));
        }

        public void DeleteMensagemHome(MensagemHome mensagemHome)
        {
            if ((mensagemHome.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(mensagemHome, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MensagemHome.Attach(mensagemHome);
                this.ObjectContext.MensagemHome.DeleteObject(mensagemHome);
            }
        }

        public IQueryable<Cedentes> GetCedentes()
        {
            // Includes the cedente's Pessoa and both its person and company rows, so the client
            // gets them without more queries. The list is ordered by the Pessoa's name.
            return this.ObjectContext.Cedentes
                                     .Include("CedentesInstrucoes")
                                     .Include("Pessoa")
                                     .Include("Pessoa.PessoaFisica")
                                     .Include("Pessoa.PessoaJuridica")
                                     .OrderBy(it => it.Pessoa.nome);
        }

        public void InsertCedentes(Cedentes cedentes)
        {
            // A tracked entity is switched to Added, since AddObject applies only to detached
            // ones.
            if ((cedentes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cedentes, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Cedentes.AddObject(cedentes);
            }
        }

        public void UpdateCedentes(Cedentes currentCedentes)
        {
            this.ObjectContext.Cedentes.AttachAsModified(currentCedentes, this.ChangeSet.GetOriginal(currentCedentes));
        }

        public void DeleteCedentes(Cedentes cedentes)
        {
            if ((cedentes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cedentes, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Cedentes.Attach(cedentes);
                this.ObjectContext.Cedentes.DeleteObject(cedentes);
            }
        }

        public IQueryable<EmpresaSinc> GetEmpresaSinc()
        {
            return this.ObjectContext.EmpresaSinc;
        }

        public void InsertEmpresaSinc(EmpresaSinc empresaSinc)
        {
            if ((empresaSinc.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(empresaSinc, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EmpresaSinc.AddObject(empresaSinc);
            }
        }

        public void UpdateEmpresaSinc(EmpresaSinc currentEmpresaSinc)
        {
            this.ObjectContext.EmpresaSinc.AttachAsModified(currentEmpresaSinc, this.ChangeSet.GetOriginal(currentEmpresaSinc));
        }

        public void DeleteEmpresaSinc(EmpresaSinc empresaSinc)
        {
            if ((empresaSinc.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(empresaSinc, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.EmpresaSinc.Attach(empresaSinc);
                this.ObjectContext.EmpresaSinc.DeleteObject(empresaSinc);
            }
        }

        public IQueryable<HistoricoSinc> GetHistoricoSinc()
        {
            // Includes both EmpresaSinc navigations, the two companies of each history row, newest
            // first.
            return this.ObjectContext.HistoricoSinc.Include("EmpresaSinc").Include("EmpresaSinc1").OrderByDescending(it => it.data);
        }

        public void InsertHistoricoSinc(HistoricoSinc historicoSinc)
        {
            // The SincLib instance is discarded, so the work is done in its constructor from the
            // origin and destination ids and the sync types. The history entity itself is not
            // added to the context here.
            SincLib sincroLib = new SincLib(historicoSinc.idEmpresaSincOrigem, historicoSinc.idEmpresaSincDestino, historicoSinc.tipoSincPessoa, historicoSinc.tipoSincProduto);
        }

        public void UpdateHistoricoSinc(HistoricoSinc currentHistoricoSinc)
        {
            this.ObjectContext.HistoricoSinc.AttachAsModified(currentHistoricoSinc, this.ChangeSet.GetOriginal(currentHistoricoSinc));
        }

        public void DeleteHistoricoSinc(HistoricoSinc historicoSinc)
        {
            if ((historicoSinc.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(historicoSinc, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.HistoricoSinc.Attach(historicoSinc);
                this.ObjectContext.HistoricoSinc.DeleteObject(historicoSinc);
            }
        }

        public IQueryable<EmailContas> GetEmailContas()
        {
            // Accounts are ordered by login.
            return this.ObjectContext.EmailContas.OrderBy(it => it.login);
        }

        public void InsertEmailContas(EmailContas emailContas)
        {
            if ((emailContas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(emailContas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EmailContas.AddObject(emailContas);
            }
        }

        public void UpdateEmailContas(EmailContas currentEmailContas)
        {
            this.ObjectContext.EmailContas.AttachAsModified(currentEmailContas, this.ChangeSet.GetOriginal(currentEmailContas));
        }

        public void DeleteEmailContas(EmailContas emailContas)
        {
            if ((emailContas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(emailContas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.EmailContas.Attach(emailContas);
                this.ObjectContext.EmailContas.DeleteObject(emailContas);
            }
        }

        public IQueryable<NFEInutilizadas> GetNFEInutilizadas()
        {
            return this.ObjectContext.NFEInutilizadas;
        }

        public void InsertNFEInutilizadas(NFEInutilizadas nFEInutilizadas)
        {
            // Same insert pattern as the other entity sets: a tracked entity changes to Added, and
            // a detached one goes through AddObject.
            if ((nFEInutilizadas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nFEInutilizadas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NFEInutilizadas.AddObject(nFEInutilizadas);
            }
        }

        public void UpdateNFEInutilizadas(NFEInutilizadas currentNFEInutilizadas)
        {
            this.ObjectContext.NFEInutilizadas.AttachAsModified(currentNFEInutilizadas, this.ChangeSet.GetOriginal(currentNFEInutilizadas));
        }
    }
}
