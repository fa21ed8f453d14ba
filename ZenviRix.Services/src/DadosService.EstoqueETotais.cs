/*
 * Serves the client through a domain service whose methods all share one ObjectContext.
 * TipoDuplicata changes are queued here and stored when the domain service saves its change set,
 * while the blocking, conversion and backup methods change data or start work on the spot. Several
 * query-named methods run such an action and return null. The unit-conversion insert reads the
 * product, rewrites its unit quantities, can reprice it, scales its stock with a history row and
 * then fills the DTO with before and after values. The other methods pass the context to library
 * classes or build transfer lists from recent entry notes and transfers.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;
    using SiLib;
    using DraleRio.MyModels;
    using System.Threading;
    using System.Data.Objects.DataClasses;
    using DraleRio;

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        
        /// <summary>
        /// A tracked TipoDuplicata only has its state switched to Added, and a detached one is
        /// added to the set; either way nothing is written until the context is saved.
        /// </summary>
        public void InsertTipoDuplicata(TipoDuplicata tipoDuplicata)
        {
            if ((tipoDuplicata.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoDuplicata, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoDuplicata.AddObject(tipoDuplicata);
            }
        }

        public void UpdateTipoDuplicata(TipoDuplicata currentTipoDuplicata)
        {
            // The original from the ChangeSet lets the context compare old and new values when it
            // attaches the client's copy as modified.
            this.ObjectContext.TipoDuplicata.AttachAsModified(currentTipoDuplicata, this.ChangeSet.GetOriginal(currentTipoDuplicata));
        }

        public void DeleteTipoDuplicata(TipoDuplicata tipoDuplicata)
        {
            if ((tipoDuplicata.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoDuplicata, System.Data.EntityState.Deleted);
            }
            else
            {
                // DeleteObject needs a tracked entity, so a detached instance is attached first.
                this.ObjectContext.TipoDuplicata.Attach(tipoDuplicata);
                this.ObjectContext.TipoDuplicata.DeleteObject(tipoDuplicata);
            }
        }

        /// <summary>
        /// acao 0 blocks the Pessoa and any other value unblocks it; the change is saved at once
        /// and the null return means the caller gets only the side effect.
        /// </summary>
        public IQueryable<Pessoa> GetAplicarAcaoPessoa(int idPessoa, int acao, string motivo)
        {
            var p = this.ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
            if(p==null)
                throw new ValidationException("Pessoa não localizada"); 
            // Blocking sets idSituacao 2 and stores motivo, while unblocking sets 1 and clears
            // obsMotivo to an empty string, so motivo is ignored there; both paths stamp
            // dataUltUpdate.
            if (acao == 0)
            {
                //bloqueia
                p.idSituacao = 2;                
                p.dataUltUpdate = DateTime.Now;
                p.obsMotivo = motivo;
            }
            else
            {
                //desbloqueia
                p.idSituacao = 1;
                p.obsMotivo = "";                
                p.dataUltUpdate = DateTime.Now;                
            }
            // SaveChanges writes every pending change in this context, not only this Pessoa.
            ObjectContext.SaveChanges();

            return null;
        }

        public IQueryable<Funcionarios> GetDesbloquearUsuario(string usuario)
        {
            FuncionariosLib.GetDesbloquearUsuario(usuario);
            return null;
        }

        public IQueryable<Pessoa> GetBlockLiberaPessoas()
        {
            // Both library routines run in this order on the same context, and one SaveChanges
            // below persists whatever they changed.
            UtilLib.BloquearDevedores(ObjectContext);
            UtilLib.AtivarPessoasSaldoZero(ObjectContext);
            
            ObjectContext.SaveChanges();
            return null;
        }

        public List<AtuEstoqueConversaoDado> GetAtuEstoqueConversaoDado()
        {
            return null;
        }

        /// <summary>
        /// The DTO both carries the request and returns the result: the before values are filled
        /// first and the new cost, price and stock are filled after the save.
        /// </summary>
        public void InsertTAtuEstoqueConversaoDado(AtuEstoqueConversaoDado atuEstoqueConversaoDado)
        {
            // sinal is -1 and turns negative history deltas into positive amounts further down.
            var sinal = -1; //sempre vai diminuir estoques acima
            //altera para menos diminui, para mais acrescenta
            Produtos p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                .FirstOrDefault(it => it.idProdutos == atuEstoqueConversaoDado.idProduto);
            if (p == null)
                throw new ValidationException("ID de produto não localizado");
            // A zero or negative quantity is rejected before anything changes, which also keeps
            // the later division from dividing by zero.
            if(atuEstoqueConversaoDado.quantidadeConversao<=0)
                throw new ValidationException("Informe uma quantidade positiva");

            // The before snapshot must come ahead of the unit, price and stock changes below, or
            // it would record the new values.
            p.dataUltUpdate = DateTime.Now;
            atuEstoqueConversaoDado.codigo = p.ProdutosBase.codigo;
            atuEstoqueConversaoDado.descricao = p.ProdutosBase.descricao;
            atuEstoqueConversaoDado.custoAntes = p.valorCusto;
            atuEstoqueConversaoDado.vendaAntes = p.valorVenda;
            atuEstoqueConversaoDado.estoqueAntes = p.ProdutosEstoque.estoque;
            atuEstoqueConversaoDado.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;

            //atualiza quantidades unidade
            switch (atuEstoqueConversaoDado.tipo)
            {
                // tipo 0 with quantidadeConversao 6 sets entrada 1 and estoque 6 with
                // tipoQuantidadeUnidade 2, and any positive stock is later multiplied by 6.
                case 0:
                    //6 comprados por 1 unt
                    p.ProdutosBase.quantidadeUnidadeEntrada = 1;
                    p.ProdutosBase.quantidadeUnidadeEstoque = atuEstoqueConversaoDado.quantidadeConversao;
                    p.ProdutosBase.tipoQuantidadeUnidade = 2; //prod. compostos
                    break;
                // Any tipo other than 0 takes the inverse: entrada becomes the quantity, estoque 1
                // and tipoQuantidadeUnidade 1, and any positive stock is later divided.
                default:
                    // 1 comprado por 6 unidades
                    p.ProdutosBase.quantidadeUnidadeEntrada = atuEstoqueConversaoDado.quantidadeConversao;
                    p.ProdutosBase.quantidadeUnidadeEstoque = 1;
                    p.ProdutosBase.tipoQuantidadeUnidade = 1; //prod. compostos
                    break;
            }

            // Repricing needs alteraPreco and a non-null ProdutosICMS; otherwise cost and sale
            // price stay as they were and only the units and stock change.
            if(atuEstoqueConversaoDado.alteraPreco)
            {
            //atualiza dados de custos imposto e preco de venda
                if ((p.ProdutosICMS != null) )
                {
                    // The cost is recalculated first because the sale price below is derived from
                    // p.valorCusto.
                    NFECalculoCustoLib.AtualizarCustoConversaoUnidade(p);
                    ParametrizacaoPreco parametrizacaoPreco=null;
                    if(p.idParametrizacaoPreco!=null)
                        parametrizacaoPreco = ObjectContext.ParametrizacaoPreco.FirstOrDefault(it=>it.idParametrizacaoPreco==p.idParametrizacaoPreco);
                    decimal margemVenda = 0;
                    decimal novoSaldo = 0;
                    margemVenda = p.margemVenda;
                    // Sale price is cost times margemVenda rounded to two places, e.g. cost 10.00
                    // with margin 1.35 gives 13.50; decimal Math.Round rounds midpoints to even.
                    p.valorVenda = Math.Round(p.valorCusto*margemVenda, 2);
                    if (parametrizacaoPreco != null)
                    {
                        var para = parametrizacaoPreco;
                        if (para.arredondamentoVenda)
                        {
                            p.valorVenda = Math.Round(p.valorVenda, 2);                            
                        }
                        else
                        {
                            // Convert.ToInt32 rounds to a whole number and ultimoDigitoVenda
                            // divided by 100 becomes the cents, e.g. 13.40 with 99 gives 13 + 0.99
                            // = 13.99.
                            p.valorVenda = Convert.ToInt32(p.valorVenda) + (Convert.ToDecimal(para.ultimoDigitoVenda) / 100);
                        }
                    }
                }
            }

            // Stock is scaled and history written only when estoque is above zero; zero or
            // negative stock keeps its value, though the unit quantities above were already
            // rewritten.
            if (p.ProdutosEstoque.estoque > 0)
            {
                //atualiza estoque multiplicando resulta em valores pequenos
                ProdutosHistMudanca mudanca = new ProdutosHistMudanca();
                mudanca.dataMudanca = DateTime.Now;
                mudanca.idProdutos = atuEstoqueConversaoDado.idProduto;
                // The history row takes the before values here, while they are still unscaled.
                mudanca.estoqueAntes = p.ProdutosEstoque.estoque;
                mudanca.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                mudanca.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                
                mudanca.fiscal = true;
                switch (atuEstoqueConversaoDado.tipo)
                {
                    case 0:
                        mudanca.descricao = "MULTIPLICA ESTOQUE POR CONVERSÃO";
                        // estoque and estoqueFiscal are scaled by the same factor, e.g. 5 × 6 =
                        // 30, and estoqueReservado is left unchanged.
                        p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque * atuEstoqueConversaoDado.quantidadeConversao;
                        p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal * atuEstoqueConversaoDado.quantidadeConversao;

                        break;
                    default:
                        mudanca.descricao = "DIVIDE ESTOQUE POR CONVERSÃO";
                        // Dividing reverses the multiply case, e.g. 30 / 6 = 5.
                        p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque / atuEstoqueConversaoDado.quantidadeConversao;
                        p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal / atuEstoqueConversaoDado.quantidadeConversao;
                        break;
                }

                mudanca.estoque = p.ProdutosEstoque.estoque;
                mudanca.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                mudanca.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;

                // Each delta is the entity's current value minus its estoqueAntes field, not the
                // value stored in mudanca above; a negative delta is multiplied by sinal, so
                // history keeps the amount and descricao gives the direction.
                mudanca.estoqueQuant = p.ProdutosEstoque.estoque - p.ProdutosEstoque.estoqueAntes;
                //se perdeu estoque
                if (mudanca.estoqueQuant < 0 && mudanca.estoqueQuant.HasValue)
                {
                    mudanca.estoqueQuant = mudanca.estoqueQuant * sinal;
                }

                // estoqueReservado is not changed in this method, so this delta depends only on
                // the entity's own estoqueReservadoAntes field.
                mudanca.estoqueReservadoQuant = p.ProdutosEstoque.estoqueReservado - p.ProdutosEstoque.estoqueReservadoAntes;
                //se perdeu reservado
                if (mudanca.estoqueReservadoQuant < 0 && mudanca.estoqueReservadoQuant.HasValue)
                {
                    mudanca.estoqueReservadoQuant = mudanca.estoqueReservadoQuant * sinal;
                }
                
                mudanca.estoqueFiscalQuant = p.ProdutosEstoque.estoqueFiscal - p.ProdutosEstoque.estoqueFiscalAntes;
                //se perdeu estoque
                if (mudanca.estoqueFiscalQuant < 0 && mudanca.estoqueFiscalQuant.HasValue)
                {
                    mudanca.estoqueFiscalQuant = mudanca.estoqueFiscalQuant * sinal;
                }

                mudanca.usuario = FuncionariosLib.GetUsuarioCurrent();
                // The history row is only queued and is written by the SaveChanges at the end,
                // together with the product changes.
                this.ObjectContext.ProdutosHistMudanca.AddObject(mudanca);
            }

            if(atuEstoqueConversaoDado.alteraPreco)
            {
                // Product history is requested after the new price is set and before the save.
                ProdutosLib.GerarHistoricoProd(p,"ALTERAÇÃO CUSTO/PREÇO POR CONVERSÃO",false);    
            }
            ObjectContext.SaveChanges();            
            // After values are read once the save is done; if no repricing or scaling happened
            // they equal the before values.
            atuEstoqueConversaoDado.custoNovo = p.valorCusto;
            atuEstoqueConversaoDado.vendaNovo = p.valorVenda;
            atuEstoqueConversaoDado.estoqueNovo = p.ProdutosEstoque.estoque;
            atuEstoqueConversaoDado.estoqueFiscalNovo = p.ProdutosEstoque.estoqueFiscal;
        }

        public List<BalancoComparaDado> GetBalancoComparaDado()
        {
            return null;
        }

        /// <summary>
        /// These query methods pass their arguments and this context to library classes and return
        /// the results unchanged.
        /// </summary>
        public List<BalancoComparaDado> GetBalancoComparaDadoByFiltro(string valorBusca)
        {            
            return BalancosLib.GetBalancoComparaDadoByFiltro(valorBusca, ObjectContext);
        }

        public List<BalancoComparaDado> GetCompradoVendidoItemBalanco(string codigo)
        {
            return BalancosLib.GetCompradoVendidoItemBalanco(codigo, ObjectContext);
        }

        public List<BalancoComparaDado> GetComparaEstoquesByFiltro(string valorBusca, bool apenasNegativos)
        {
            return MultiEmpresasLib.GetComparaEstoquesByFiltro(valorBusca, apenasNegativos, ObjectContext);
        }        

        /// <summary>
        /// Changes sent for TotalVendedorDado are accepted and nothing is stored.
        /// </summary>
        public void InsertTotalVendedorDado(TotalVendedorDado obj)
        {
        }

        public void UpdateTotalVendedorDado(TotalVendedorDado obj)
        {
        }

        public void DeleteTotalVendedorDado(TotalVendedorDado obj)
        {
        }

        public List<TotalVendedorDado> GetTotalVendedorDado(int tipo, DateTime? dataI, DateTime? dataF)
        {
            return FuncionariosLib.GetTotalVendedorDado(tipo, dataI, dataF, ObjectContext);
        }

        public List<TotaisProdutosDado> GetTotaisProdutosBy(DateTime dataInicio, DateTime dataFim, long documento,
            string valor, int tipoBusca, int idEmpresaSinc)
        {
            return MultiEmpresasLib.GetTotaisProdutosBy(dataInicio, dataFim, documento, valor, tipoBusca, idEmpresaSinc, ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosTotaisProdutos(long documento, string valor, int tipoBusca)
        {
            return MultiEmpresasLib.GetProdutosTotaisProdutos(documento, valor, tipoBusca, ObjectContext);
        }

        public List<TotaisProdutosDado> GetTotaisProdutos(DateTime dataInicio, DateTime dataFim, string codigoProduto, int idEmpresaSinc)
        {
            return MultiEmpresasLib.GetTotaisProdutos(dataInicio, dataFim, codigoProduto, idEmpresaSinc, ObjectContext);
        }

        /// <summary>
        /// The status accepted depends on modelo: 01 needs status 2, and 55 or 65 need 100; the
        /// issuer must also have Fornecedores and exibeMultiTransf must be true, and the ten
        /// highest idNFE are returned as a query that runs when enumerated.
        /// </summary>
        public IQueryable<NFE> GetUltimasNotasEntrada()
        {
            var lista = ObjectContext.NFE.Include("Pessoa.Fornecedores").Include("ItensNFE").Where(
                            it =>( (it.modelo == "01" && it.idStatusNFE ==2) || (it.modelo=="55" && it.idStatusNFE==100) || (it.modelo=="65" && it.idStatusNFE==100)) &&
                            it.Pessoa.Fornecedores != null && it.exibeMultiTransf
                            ).OrderByDescending(it=>it.idNFE).Take(10);
            return lista;
        }

        public IQueryable<MultiTransf> GetUltimasMultiTransf()
        {
            // Returns the ten most recent transfers by id, with their items and their note items
            // loaded.
            return ObjectContext.MultiTransf.Include("ItensMultiTransf").Include("ItensNotaMultiTransf").OrderByDescending(it => it.idMultiTransf).Take(10);
        }
        public List<MultiTransfDado> GetMultiTransfDado()
        {
            // Uses the same note filter as above but without exibeMultiTransf, and takes only five
            // notes.
            var notas = ObjectContext.NFE.Include("Pessoa.Fornecedores").Include("ItensNFE").Where(
                            it => ((it.modelo == "01" && it.idStatusNFE == 2) || (it.modelo == "55" && it.idStatusNFE == 100) || (it.modelo == "65" && it.idStatusNFE == 100)) &&
                                it.Pessoa.Fornecedores != null
                            ).OrderByDescending(it => it.idNFE).Take(5);
            List<MultiTransfDado> lista = new List<MultiTransfDado>();
            // i numbers entries across both loops, so five notes get ids 1 to 5 and three
            // transfers get 6 to 8.
            int i = 1;

            foreach (NFE nota in notas)
            {
                MultiTransfDado dado = new MultiTransfDado();
                lista.Add(dado);
                dado.itens = new EntityCollection<ItensMultiTransf>();
                dado.id = i;
                dado.data = nota.dataEmissao;
                dado.descricao = "ENTRADA";

                foreach (ItensNFE item in nota.ItensNFE)
                {
                    ItensMultiTransf itemMT = new ItensMultiTransf();
                    // A query runs for every note item to find the product by issuing supplier and
                    // supplier code; with no match the item keeps empty descriptions and default
                    // values.
                    var produtoBase = ObjectContext.ProdutosBase.FirstOrDefault(it => it.idFornecedores== nota.idPessoaEmitente && it.codigoFornecedor == item.codigoProduto);
                    
                    itemMT.descricaoEmpresaSincDestino = "";
                    itemMT.descricaoEmpresaSincOrigem = "";
                    if (produtoBase != null)
                    {
                        itemMT.codigoFornecedor = produtoBase.codigoFornecedor;
                        itemMT.codigoProduto = produtoBase.codigo;
                        itemMT.descricaoProduto = produtoBase.descricao;
                        // quantidade starts at 0, and the purchased amount goes to
                        // quantUltimaCompra.
                        itemMT.quantidade = 0;
                        itemMT.quantUltimaCompra = item.quantidadeComercial;
                        itemMT.unidadeProduto = produtoBase.codigoUnidade;                        
                    }
                    dado.itens.Add(itemMT);
                }
                i++;
            }

            var multTransferencias = ObjectContext.MultiTransf.OrderByDescending(it => it.idMultiTransf).Take(3);
            foreach (MultiTransf mult in multTransferencias)
            {
                MultiTransfDado dado = new MultiTransfDado();
                lista.Add(dado);
                dado.itens = new EntityCollection<ItensMultiTransf>();
                dado.id = i;
                // A transfer with no dataGeracao is shown with the current time.
                dado.data = mult.dataGeracao ?? DateTime.Now;
                dado.descricao = "TRANSFERÊNCIA";
                // ToList copies the items first because detaching an item removes it from
                // mult.ItensMultiTransf, which would change the collection while it is enumerated.
                foreach (ItensMultiTransf item in mult.ItensMultiTransf.ToList())
                {                    
                    ObjectContext.Detach(item);
                    dado.itens.Add(item);
                }
                i++;
            }
            return lista;
        }

        public List<TotalizaProdDado> GetTotalizaProdDado(long documento)
        {
            // An idForn of 0 is passed to the library in place of a supplier filter value.
            return MultiEmpresasLib.GetTotalizaProdDado(documento, 0, ObjectContext);
        }

        public List<TotalizaProdDado> GetTotalizaProdIdFornDado(long documento, int idForn)
        {
            return MultiEmpresasLib.GetTotalizaProdDado(documento, idForn, ObjectContext);
        }

        public List<InicializacaoDado> GetFazerBackupDiario()
        {
            // The first ParametrosGerais marked padrao, or null if none, is passed to the backup,
            // which runs before this method returns.
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            UtilLib.FazerBackupNuvem(ObjectContext, param);
            return null;
        }
        
        public List<InicializacaoDado> GetFazerBackupAgora()
        {
            try
            {
                // The backup runs on a new thread and the method returns at once; only an
                // exception thrown while creating or starting the thread is logged here.
                Thread executaBackup = new Thread(UtilLib.ExecutarBackup);
                executaBackup.Start();
            }
            catch (Exception erro)
            {
                AcaoLib.GravarlogErro(erro, ObjectContext);
            }
            return null;            
        }

    }
}
