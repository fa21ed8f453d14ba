/*
 * Provides domain-service operations over the DadosEntities context. One group is product
 * maintenance jobs exposed as Get queries: calling the query does the work, and the method returns
 * null rather than data. Several of these jobs load products, change them in memory and persist
 * everything with one SaveChanges at the end; others hand the context to helper libraries or start
 * background threads. A second group is query, insert, update and delete sets for several entity
 * types. In that group, Insert and Delete change the state of an entity the context already
 * tracks, or add or attach a detached one. Update attaches the client's entity as modified against
 * its original from the current ChangeSet, and the actual save happens when the domain service
 * submits the change set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using SiLib;
using DraleRio.MyModels;
using System.Threading;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Renumbers every product and shuffles its codes. The old EAN moves to
        /// descricaoAlternativa, the trimmed old code becomes the EAN and also the supplier code,
        /// the old supplier code moves to ProdutosINFO.espeficicacao, and codigo becomes a running
        /// counter starting at 1 in the order the query yields rows. Example: codigo " 55 " with
        /// EAN "X" and supplier code "F" ends as codigo "1", EAN "55", supplier code "55",
        /// descricaoAlternativa "X" and espeficicacao "F".
        /// </summary>
        public IQueryable<Produtos> GetCodigoParaCodigoEAN()
        {
            var q = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO");
            int i = 1;
            foreach (var item in q)
            {
                if (!string.IsNullOrEmpty(item.ProdutosBase.codigoEAN))
                {
                    // This must run before the next step overwrites codigoEAN, or the old EAN
                    // would be lost.
                    item.descricaoAlternativa = item.ProdutosBase.codigoEAN;
                }

                // An empty or missing EAN still gets replaced here; only the copy to
                // descricaoAlternativa is skipped.
                item.ProdutosBase.codigoEAN = item.ProdutosBase.codigo.Trim();

                item.ProdutosBase.codigo = i.ToString();

                // The old supplier code is saved before the next line replaces it with the new
                // EAN.
                item.ProdutosBase.ProdutosINFO.espeficicacao = item.ProdutosBase.codigoFornecedor;
                item.ProdutosBase.codigoFornecedor = item.ProdutosBase.codigoEAN;

                i++;

                item.dataUltUpdate = DateTime.Now;
            }

            this.ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Restores the prices products had before a given day. campo 1 limits the run to
        /// naoComprar products, campo 2 to vitrine products, and any other value applies no such
        /// filter. Only products updated on or after the start of that day are touched.
        /// </summary>
        public IQueryable<Produtos> GetAplicarPrecoDataProd(DateTime data, int campo)
        {
            IQueryable<Produtos> q = this.ObjectContext.Produtos.Include("ProdutosBase");

            if (campo == 1)
            {
                q = q.Where(it => it.naoComprar == true);
            }
            else if (campo == 2)
            {
                q = q.Where(it => it.vitrine == true);
            }

            // Truncating to midnight makes the cutoff the whole day, so a data of 15:30 counts
            // from 00:00 of the same day.
            DateTime dataRef = data.Date;
            DateTime dataRef2 = data.Date.AddDays(1).AddSeconds(-1);
            q = q.Where(it => it.dataUltUpdate >= dataRef);

            foreach (var item in q.OrderByDescending(it => it.dataUltUpdate))
            {
                // Finds this product's history rows from before the cutoff day that record a
                // product change, a stock transfer increment or a creation, newest first by id.
                // The loop below uses only the first row.
                var ph = this.ObjectContext.ProdutosHistMudanca.Where(it => it.dataMudanca < dataRef && it.idProdutos == item.idProdutos && (it.descricao == "Modificação produto" || it.descricao.Contains("INCREMENTA ESTOQUE TRANSFERÊNCIA") || it.descricao.Contains("Criação produto"))).OrderByDescending(it => it.idProdutosHistMudanca);
                foreach (var ph2 in ph)
                {
                    if (ph2 != null)
                    {
                        // Null prices in the history row become 0 on the product.
                        item.valorVenda = ph2.valorVenda ?? 0;
                        item.valorAtacado = ph2.valorAtacado ?? 0;
                        item.valorPromocional = ph2.valorPromocional ?? 0;
                    }

                    item.dataUltUpdate = DateTime.Now;
                    // The restored prices are written to product history before the break. A
                    // product with no matching history row never enters the loop and keeps its
                    // current prices and update time.
                    ProdutosLib.GerarHistoricoProd(item);
                    break;
                }
            }

            this.ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Sets both the physical and the fiscal stock to zero for every product whose physical
        /// stock is below zero. Each change is recorded in stock history, and all changes are saved
        /// together.
        /// </summary>
        public IQueryable<Produtos> GetZerarEstoqueNegativo()
        {
            var q = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque");
            var q1 = q.Where(it => it.ProdutosEstoque.estoque < 0);
            foreach (var item in q1)
            {
                // estoqueFiscal is zeroed even when its own value was not negative, because only
                // estoque is tested.
                item.ProdutosEstoque.estoque = item.ProdutosEstoque.estoqueFiscal = 0;
                ProdutosLib.GerarHistoricoProdEstoque(item.ProdutosEstoque, "");
            }
            this.ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetAtualizaIBPT()
        {
            NCMLib.AtualizarNCMIBPT(this.ObjectContext);

            return null;
        }

        /// <summary>
        /// Starts ApoioWelreRenLib.SincNCMEAN on a new thread and returns at once, so the caller
        /// gets null before the synchronisation has finished.
        /// </summary>
        public IQueryable<Produtos> GetGravarEANNCMWelreRen()
        {
            ApoioWelreRenLib a = new ApoioWelreRenLib();

            ThreadStart ts = new ThreadStart(a.SincNCMEAN);
            Thread th = new Thread(ts);
            th.Start();

            return null;
        }

        /// <summary>
        /// Same fire-and-forget pattern as the previous method, running
        /// AtualizaNCMEANProdutosCadastro instead.
        /// </summary>
        public IQueryable<Produtos> GetObterEANNCMWelreRen()
        {
            ApoioWelreRenLib a = new ApoioWelreRenLib();
            ThreadStart ts = new ThreadStart(a.AtualizaNCMEANProdutosCadastro);
            Thread th = new Thread(ts);
            th.Start();
            return null;
        }
        #region Grade Produto
        /// <summary>
        /// Lists the variants of a product grid. codigo may be a parent code: its children are the
        /// products whose codigoProdutoPai equals it. It may also be a child's own code: its parent
        /// code is then used to find the siblings and the parent. Example: parent "A" with children
        /// B and C gives the same two rows whether "A" or "B" is passed.
        /// </summary>
        public List<GradeProdutoDado> GetGradeProdutoDado(string codigo)
        {
            Produtos p = null;
            var q = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.codigoProdutoPai == codigo);
            // No product names codigo as its parent, so codigo is treated as a child's code.
            if (!q.Any())
            {
                var p1 = this.ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == codigo);
                if (p1 != null)
                {
                    q = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.codigoProdutoPai == p1.codigoProdutoPai);
                    // The parent is looked up by the child's codigoProdutoPai and supplies the
                    // supplier fields for every row.
                    p = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.ProdutosBase.codigo == p1.codigoProdutoPai);
                }
            }
            else
            {
                p = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.ProdutosBase.codigo == codigo);
            }

            int i = 0;
            List<GradeProdutoDado> l = new List<GradeProdutoDado>();
            foreach (var item in q)
            {
                // id is a 0-based position in this list. Supplier code, supplier id (0 when null)
                // and parent id come from the parent p, not from the variant row.
                l.Add(new GradeProdutoDado()
                {
                    id = i,
                    codigo = item.ProdutosBase.codigo,
                    codigoEAN = item.ProdutosBase.codigoEAN,
                    descricao = item.ProdutosBase.descricao,
                    estoque = item.ProdutosEstoque.estoque,
                    idProdutos = item.idProdutos,
                    codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                    idFornecedores = p.ProdutosBase.idFornecedores ?? 0,
                    idProdutoPai = p.idProdutos,
                });
                i++;
            }
            return l;
        }

        /// <summary>
        /// Creation of the variant product is delegated entirely to ProdutosLib.CriarProdutoGrade
        /// with this context.
        /// </summary>
        public void InsertGradeProdutoDado(GradeProdutoDado GradeProdutoDado)
        {
            ProdutosLib.CriarProdutoGrade(GradeProdutoDado, this.ObjectContext);
        }

        public void UpdateGradeProdutoDado(GradeProdutoDado GradeProdutoDado)
        {
        }

        #endregion
        /// <summary>
        /// The three AbrirOS variants share one library call. This one passes a null usuario and a
        /// quantidade of 0.
        /// </summary>
        public List<OrdemServico> GetAbrirOS(string idsPessoa, string identManual, int idOperador, int idECF)
        {
            return OrdemServicoLib.GetAbrirOS(idsPessoa, identManual, idOperador, idECF, this.ObjectContext, null, 0);
        }

        public List<OrdemServico> GetAbrirOSUsuario(string idsPessoa, string identManual, int idOperador, int idECF, string usuario)
        {
            return OrdemServicoLib.GetAbrirOS(idsPessoa, identManual, idOperador, idECF, this.ObjectContext, usuario, 0);
        }

        public List<OrdemServico> GetAbrirOSUsuarioNova(string idsPessoa, string identManual, int idOperador, int idECF, string usuario, int quantidade)
        {
            return OrdemServicoLib.GetAbrirOS(idsPessoa, identManual, idOperador, idECF, this.ObjectContext, usuario, quantidade);
        }

        public List<Produtos> GetAtualizarEstoqueMinimo()
        {
            EstoqueLib.GetAtualizarEstoqueMinimo(this.ObjectContext);
            return null;
        }

        /// <summary>
        /// Sends a message through the WhatsApp helper. It needs a default ParametrosGerais row,
        /// whose usuarioWhatsApp is used as the server address.
        /// </summary>
        public List<WhatsAppDado> GetWhatsAppDado(string telefone, string mensagem)
        {
            ParametrosGerais pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (pg == null)
            {
                throw new ValidationException("Parametros não definidos");
            }

            string strUsuarioSrv = "";
            if (string.IsNullOrEmpty(pg.usuarioWhatsApp))
            {
                // Fixed gateway used when no server is configured in the parameters.
                strUsuarioSrv = "http://msg-gateway.example:82/";
            }
            else
            {
                strUsuarioSrv = pg.usuarioWhatsApp;
            }

            var wa = new WhatsApp(telefone, mensagem, strUsuarioSrv);
            var ret = wa.Send();
            // Send reports failure as a non-empty string. Throwing it as a ValidationException
            // passes that text to the client; an empty result means success and returns null.
            if (!string.IsNullOrEmpty(ret))
            {
                throw new ValidationException(ret);
            }

            return null;
        }

        public List<Produtos> GetSincOC()
        {
            ProdutosLib.GetSincOC(this.ObjectContext);
            return null;
        }

        /// <summary>
        /// Raises the sales price of every product by 10%, rounded to two decimals. Example: 19.99
        /// × 1.1 = 21.989, which rounds to 21.99. The margin is then recalculated as price divided
        /// by cost. decimal.Round without a mode rounds midpoints to even.
        /// </summary>
        public List<Produtos> GetIncrementaPrecoVenda()
        {
            var produtos = this.ObjectContext.Produtos.Include("ProdutosBase");
            foreach (var produto in produtos)
            {
                produto.valorVenda = decimal.Round(produto.valorVenda * (decimal)1.1, 2);
                // Products with zero cost keep their old margin, which avoids a division by zero.
                if (produto.valorCusto != 0)
                    produto.margemVenda = decimal.Round(produto.valorVenda / produto.valorCusto, 2);
                ProdutosLib.GerarHistoricoProd(produto);
                produto.dataUltUpdate = DateTime.Now;
            }

            this.ObjectContext.SaveChanges();

            return null;
        }

        public List<BonusDado> GetBonusDado(long documento)
        {
            return EstoqueLib.GetBonusDado(documento, this.ObjectContext);
        }

        public List<BonusPessoa> GetBonusPessoaByPessoa(int idPessoa, int tipo)
        {
            return EstoqueLib.GetBonusPessoaByPessoa(idPessoa, tipo, this.ObjectContext);
        }

        /// <summary>
        /// For each product of the given supplier, tries to fill in the supplier's own product code
        /// from received invoice items. idEmpresa is taken from the first Empresas row and is used
        /// to skip invoices issued by the company itself.
        /// </summary>
        public List<ListaDado> GetPrimeiraCompra(int idFornecedor)
        {
            int idEmpresa = this.ObjectContext.Empresas.FirstOrDefault().idEmpresa;
            foreach (var produto in this.ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.ProdutosBase.idFornecedores == idFornecedor))
            {
                // The count includes the product itself, so more than one means another product
                // shares this supplier description. Such products get the "@@" marker instead of a
                // code, since a description match would be ambiguous.
                if (this.ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.ProdutosBase.descricaoFornecedor == produto.ProdutosBase.descricaoFornecedor).Count() > 1)
                {
                    produto.descricaoAlternativa = "@@";
                }
                else
                {
                    // Matches an invoice item by exact description text and by the invoice issuer
                    // being this product's supplier. When no item matches, the product is left
                    // unchanged.
                    ItensNFE in1 = this.ObjectContext.ItensNFE.Include("NFE").FirstOrDefault(it => it.descricaoProduto == produto.ProdutosBase.descricaoFornecedor && it.NFE.idPessoaEmitente == produto.ProdutosBase.idFornecedores && it.NFE.idPessoaEmitente != idEmpresa);
                    if (in1 != null)
                    {
                        produto.ProdutosBase.codigoFornecedor = in1.codigoProduto;
                        produto.dataUltUpdate = DateTime.Now;
                    }
                }
            }

            this.ObjectContext.SaveChanges();

            return null;
        }

        public IQueryable<TipoNFE> GetTipoNFE()
        {
            return this.ObjectContext.TipoNFE;
        }

        /// <summary>
        /// If the entity is already tracked, only its state is switched to Added; otherwise
        /// AddObject starts tracking it as new.
        /// </summary>
        public void InsertTipoNFE(TipoNFE tipoNFE)
        {
            if ((tipoNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoNFE.AddObject(tipoNFE);
            }
        }

        public void UpdateTipoNFE(TipoNFE currentTipoNFE)
        {
            // Passing the original from the ChangeSet lets Entity Framework mark only the
            // properties that differ as modified.
            this.ObjectContext.TipoNFE.AttachAsModified(currentTipoNFE, this.ChangeSet.GetOriginal(currentTipoNFE));
        }

        public void DeleteTipoNFE(TipoNFE tipoNFE)
        {
            // A detached entity must be attached before DeleteObject can mark it for deletion.
            if ((tipoNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoNFE.Attach(tipoNFE);
                this.ObjectContext.TipoNFE.DeleteObject(tipoNFE);
            }
        }

        #region Mensagem Conta
        public IQueryable<MensagensPessoaConta> GetMensagensPessoaConta()
        {
            return this.ObjectContext.MensagensPessoaConta;
        }
        /// <summary>
        /// Returns the messages of one account, newest first.
        /// </summary>
        public IQueryable<MensagensPessoaConta> GetMensagensPessoaContaById(int idPessoaConta)
        {
            var q = this.ObjectContext.MensagensPessoaConta
                .Where(it => it.idPessoaConta == idPessoaConta)
                .OrderByDescending(it => it.data);
            return q;
        }

        public void InsertMensagensPessoaConta(MensagensPessoaConta mensagensPessoaConta)
        {
            if ((mensagensPessoaConta.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(mensagensPessoaConta, EntityState.Added);
            }
            else
            {
                this.ObjectContext.MensagensPessoaConta.AddObject(mensagensPessoaConta);
            }
        }

        public void UpdateMensagensPessoaConta(MensagensPessoaConta currentMensagensPessoaConta)
        {
            this.ObjectContext.MensagensPessoaConta.AttachAsModified(currentMensagensPessoaConta, this.ChangeSet.GetOriginal(currentMensagensPessoaConta));
        }

        public void DeleteMensagensPessoaConta(MensagensPessoaConta mensagensPessoaConta)
        {
            if ((mensagensPessoaConta.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(mensagensPessoaConta, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MensagensPessoaConta.Attach(mensagensPessoaConta);
                this.ObjectContext.MensagensPessoaConta.DeleteObject(mensagensPessoaConta);
            }
        }
        #endregion 

        #region Despesas Veiculos
        public IQueryable<DespesasVeiculos> GetDespesasVeiculos()
        {
            return this.ObjectContext.DespesasVeiculos;
        }
        public IQueryable<DespesasVeiculos> GetDespesasVeiculosById(int id)
        {
            return this.ObjectContext.DespesasVeiculos.Include("Veiculos").Include("SituacoesItens").Where(it => it.idDespesasVeiculos == id);
        }

        /// <summary>
        /// Searches vehicle expenses between two days with optional filters. Zero or negative ids
        /// and an empty valor leave their filters off. Vehicle, type, person and situation are
        /// included so the client receives them with each row.
        /// </summary>
        public IQueryable<DespesasVeiculos> GetDespesasVeiculosByBusca(DateTime DataI, DateTime DataF, string valor, int idVeiculos, int idPessoa, int idTipo)
        {
            IQueryable<DespesasVeiculos> q = this.ObjectContext.DespesasVeiculos.Include("Veiculos").Include("TipoDespesaVeiculo").Include("Pessoa").Include("SituacoesItens");

            DataI = DataI.Date;
            q = q.Where(it => it.data >= DataI);

            // Extends the end to the last second of its day, so a DataF of 10:00 still includes
            // expenses later that day.
            DataF = DataF.Date.AddDays(1).AddSeconds(-1);
            q = q.Where(it => it.data <= DataF);

            int valorInt = 0;
            int.TryParse(valor, out valorInt);
            if (!string.IsNullOrEmpty(valor))
            {
                // A numeric valor also matches the expense id. Text is searched in the
                // description, the notes, the vehicle name and the plate.
                q = q.Where(it => it.idDespesasVeiculos == valorInt || it.descricao.Contains(valor) || it.obs.Contains(valor) || it.Veiculos.nome.Contains(valor) || it.Veiculos.placa.Contains(valor));
            }

            if (idVeiculos > 0)
            {
                q = q.Where(it => it.idVeiculos == idVeiculos);
            }
            if (idPessoa > 0)
            {
                // The idPessoa filter is applied to the driver field, idMotorista.
                q = q.Where(it => it.idMotorista == idPessoa);
            }
            if (idTipo > 0)
            {
                q = q.Where(it => it.idTipoDespesaVeiculo == idTipo);
            }
            return q.OrderByDescending(it => it.data);
        }

        public void InsertDespesasVeiculos(DespesasVeiculos despesasVeiculos)
        {
            if ((despesasVeiculos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(despesasVeiculos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DespesasVeiculos.AddObject(despesasVeiculos);
            }
        }

        public void UpdateDespesasVeiculos(DespesasVeiculos currentDespesasVeiculos)
        {
            this.ObjectContext.DespesasVeiculos.AttachAsModified(currentDespesasVeiculos, this.ChangeSet.GetOriginal(currentDespesasVeiculos));
        }

        public void DeleteDespesasVeiculos(DespesasVeiculos despesasVeiculos)
        {
            if ((despesasVeiculos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(despesasVeiculos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DespesasVeiculos.Attach(despesasVeiculos);
                this.ObjectContext.DespesasVeiculos.DeleteObject(despesasVeiculos);
            }
        }

        #endregion

        #region Veiculos
        public IQueryable<Veiculos> GetVeiculos()
        {
            return this.ObjectContext.Veiculos.OrderBy(it => it.nome);
        }

        /// <summary>
        /// When valor parses as a number, the vehicle with that id matches, alongside text matches
        /// on plate or name. Only active vehicles are returned, ordered by name.
        /// </summary>
        public IQueryable<Veiculos> GetVeiculosByValor(string valor)
        {
            long valorInt = -1;
            long.TryParse(valor, out valorInt);
            return this.ObjectContext.Veiculos.Where(it => (it.idVeiculos == valorInt || it.placa.Contains(valor) || it.nome.Contains(valor)) && it.ativo).OrderBy(it => it.nome);
        }

        /// <summary>
        /// Insert and update both run VeiculosLib.Valida_Veiculo through this attribute; delete has
        /// no such check.
        /// </summary>
        [CustomValidation(typeof(VeiculosLib), "Valida_Veiculo")]
        public void InsertVeiculos(Veiculos veiculos)
        {
            if ((veiculos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(veiculos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Veiculos.AddObject(veiculos);
            }
        }

        [CustomValidation(typeof(VeiculosLib), "Valida_Veiculo")]
        public void UpdateVeiculos(Veiculos currentVeiculos)
        {
            this.ObjectContext.Veiculos.AttachAsModified(currentVeiculos, this.ChangeSet.GetOriginal(currentVeiculos));
        }

        public void DeleteVeiculos(Veiculos veiculos)
        {
            if ((veiculos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(veiculos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Veiculos.Attach(veiculos);
                this.ObjectContext.Veiculos.DeleteObject(veiculos);
            }
        }
        #endregion


        #region Tipo Duplicata
        public IQueryable<TipoDuplicata> GetTipoDuplicata()
        {
            return this.ObjectContext.TipoDuplicata.OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Matches a duplicate type by id when valor is numeric, or by text contained in the
        /// description, ordered by description.
        /// </summary>
        public IQueryable<TipoDuplicata> GetTipoDuplicataByValor(string valor)
        {
            long valorInt = -1;
            long.TryParse(valor, out valorInt);
            return this.ObjectContext.TipoDuplicata.Where(it => it.idTipoDuplicata == valorInt || it.descricao.Contains(valor)).OrderBy(it => it.descricao);
        }
        #endregion
    }
}
