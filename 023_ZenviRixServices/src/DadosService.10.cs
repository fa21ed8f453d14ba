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
     
        public List<Produtos> GetArrumaCustoProdVendTranfDev()
        {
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

                if (p.ProdutosFornecedorIPI != null && p.ProdutosFornecedorIPI.aliquota != null)
                {
                    ipi = (decimal)(p.ProdutosFornecedorIPI.aliquota / 100) * custoSemIPI;
                }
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
                    p.custoUltNotaEntrada = decimal.Round(p.custoUltNotaEntrada / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
                }
                else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    p.custoUltNotaEntrada = p.custoUltNotaEntrada * p.ProdutosBase.quantidadeUnidadeEntrada;
                }


                p.valorCusto = p.custoUltNotaEntrada;
                p.valorCustoAtual = p.custoUltNotaEntrada;

                var itensCupomFiscal = ObjectContext.ItensCupomFiscal.Where(it => it.idProdutos == p.idProdutos);

                foreach (var i in itensCupomFiscal)
                {
                    i.valorCusto = p.valorCusto;
                }

                var itensEntradaSaidaLista = ObjectContext.itensEntradaSaida.Include("EntradaSaida").Where(it => it.idProdutos == p.idProdutos);

                foreach (var itensEntradaSaida in itensEntradaSaidaLista)
                {
                    var custoTotalBckp = itensEntradaSaida.custoTotal;
                    var custoTotalBrutoBckp = itensEntradaSaida.custoTotalBruto;

                    itensEntradaSaida.custoUnitario = p.valorCusto;
                    itensEntradaSaida.custoTotal = itensEntradaSaida.custoUnitario * itensEntradaSaida.quantidade;
                    itensEntradaSaida.custoTotalBruto = itensEntradaSaida.custoTotalBruto;

                    var custoTotalNovo = itensEntradaSaida.custoTotal;
                    var custoTotalBrutoNovo = itensEntradaSaida.custoTotalBruto;

                    itensEntradaSaida.EntradaSaida.subtotalCusto += custoTotalBrutoNovo - custoTotalBrutoBckp;
                    itensEntradaSaida.EntradaSaida.totalLiquidoCusto += custoTotalNovo - custoTotalBckp;
                    itensEntradaSaida.EntradaSaida.observacao = "*";
                }

                var DevolucoesProdutos = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Where(it => it.idProdutos == p.idProdutos);
                foreach (DevolucoesProdutos dev in DevolucoesProdutos)
                {
                    var valBackup = dev.valorCusto;

                    dev.custoUnitario = p.valorCusto;

                    dev.valorCusto = dev.custoUnitario * dev.quantidade;

                    var valNovo = dev.valorCusto;
                    dev.Devolucoes.totalCusto += valNovo - valBackup;
                    dev.Devolucoes.observacao = "*";
                }
            }
            ObjectContext.SaveChanges();
            List<Produtos> produto = null;
            return produto;
        }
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

        public void InsertProdDivergenteDado(ProdDivergenteDado prodDivergenteDado)
        {

        }

        public void UpdateProdDivergenteDado(ProdDivergenteDado currentProdDivergenteDado)
        {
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

        public List<NFE> GerarNFEFromES(int idEmpresa, int documento, int tipoDoc)
        {
            return null;
        }

        public List<RelatVendaDado> GetRelatVendaDado(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, string filtro, int apenasDescontos)
        {
            Util.CrescerTempoQuery(ObjectContext); 


            return RelatoriosLib.GetRelatVendaDado(dataI, dataF, parametro, valor, agrupar, filtro, apenasDescontos, this.ObjectContext);
        }

        public List<RelatVendaDado> GetRelatVendaDadoMulti(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, int idEmpresaMulti, string filtro, int apenasDescontos)
        {
            return RelatoriosLib.GetRelatVendaDadoMulti(dataI, dataF, parametro, valor, agrupar, idEmpresaMulti, filtro, apenasDescontos);
        }

        public List<ListaDado> GetProximoNumeroNFE(string modelo, int serie, int idEmitente)
        { 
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

        public IQueryable<Funcionarios> MudarSenha(string nome, string senhaAntiga, string senha)
        {
            FuncionariosLib.MudarSenha(nome, senhaAntiga, senha);
            return null;
        }

        public IQueryable<Funcionarios> RecuperarSenha(string login)
        {
            FuncionariosLib.RecuperarSenha(login);
            return null;
        }

        public IQueryable<NFEImportadas> GetNFEImportadas()
        {
            return this.ObjectContext.NFEImportadas.OrderByDescending(it => it.data);
        }

        public IQueryable<NFEImportadas> GetNFEImportadasByOpcao(int opcao)
        {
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
            NFELib nfeLib = new NFELib(nfeImportadas, null);
        }

        public void UpdateNFEImportadas(NFEImportadas currentNFEImportadas)
        {
            this.ObjectContext.NFEImportadas.AttachAsModified(currentNFEImportadas, this.ChangeSet.GetOriginal(currentNFEImportadas));
        }

        public void DeleteNFEImportadas(NFEImportadas nfeImportadas)
        {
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
            List<MensagemHome> mensagens = this.ObjectContext.MensagemHome.OrderByDescending(it => it.dataInicio).ToList();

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

            if (emprSinc.Any())
            {
                try
                {
                    foreach (var e in emprSinc)
                    {
                        if (string.IsNullOrEmpty(e.stringConexao))
                            { throw new ValidationException("Impossível executar análise." + e.descricao + "\nVerificar conexões de Empresa Sinc\n"); }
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
                    throw new ValidationException("Impossível executar análise.\nERRO:" + e.Message + "\n"); ;
                }
            }
            else
            {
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
            return this.ObjectContext.Cedentes
                                     .Include("CedentesInstrucoes")
                                     .Include("Pessoa")
                                     .Include("Pessoa.PessoaFisica")
                                     .Include("Pessoa.PessoaJuridica")
                                     .OrderBy(it => it.Pessoa.nome);
        }

        public void InsertCedentes(Cedentes cedentes)
        {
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
            return this.ObjectContext.HistoricoSinc.Include("EmpresaSinc").Include("EmpresaSinc1").OrderByDescending(it => it.data);
        }

        public void InsertHistoricoSinc(HistoricoSinc historicoSinc)
        {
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
