using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.Models;
using SiLib;

namespace ZenviRix.Services
{
    /// <summary>
    /// Contas (a conta com a sua recorrência e as parcelas a pagar), como as telas de contas (SiComponentes) as carregam
    /// e gravam: a conta pelo id (ContasControl), a busca das contas (ExibeContasControl), as parcelas e as duplicatas
    /// do período (VisualizaContasNotas) e as recorrências. A conta nova grava junto as parcelas, os arquivos delas e o
    /// grupo, o nome e a especificação digitados sem escolha na busca.
    /// </summary>
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        public IQueryable<Contas> GetContasById(int idContas)
        {
            return this.ObjectContext.Contas.Include("ContasPagar").Include("GrupoContas").Include("NomeContas")
                .Include("EspecificacaoContas").Include("Recorrencia").Where(it => it.idContas == idContas);
        }

        /// <summary>
        /// Contas não canceladas do grupo, do nome e da especificação dados (nulo = todos) cujo grupo, nome, especificação
        /// ou observação contêm o texto; as mais novas primeiro. As parcelas vêm junto: remover uma conta mexe nas
        /// parcelas ainda não pagas.
        /// </summary>
        public IQueryable<Contas> GetContasByBusca(string texto, short? idGrupoContas, short? idNomeContas, short? idEspecificacaoContas)
        {
            IQueryable<Contas> lRetorno = this.ObjectContext.Contas.Include("ContasPagar").Include("GrupoContas").Include("NomeContas")
                .Include("EspecificacaoContas").Where(it => !it.cancelado);
            if (idGrupoContas.HasValue)
            {
                short id = idGrupoContas.Value;
                lRetorno = lRetorno.Where(it => it.idGrupoContas == id);
            }
            if (idNomeContas.HasValue)
            {
                short id = idNomeContas.Value;
                lRetorno = lRetorno.Where(it => it.idNomeContas == id);
            }
            if (idEspecificacaoContas.HasValue)
            {
                short id = idEspecificacaoContas.Value;
                lRetorno = lRetorno.Where(it => it.idEspecificacaoContas == id);
            }
            if (!string.IsNullOrEmpty(texto))
            {
                lRetorno = lRetorno.Where(it => it.GrupoContas.descricao.Contains(texto) || it.NomeContas.descricao.Contains(texto)
                    || it.EspecificacaoContas.descricao.Contains(texto) || it.observacao.Contains(texto));
            }
            return lRetorno.OrderByDescending(it => it.idContas);
        }

        public void InsertContas(Contas contas)
        {
            if ((contas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Contas.AddObject(contas);
            }
        }

        public void UpdateContas(Contas currentContas)
        {
            this.ObjectContext.Contas.AttachAsModified(currentContas, this.ChangeSet.GetOriginal(currentContas));
        }

        /// <summary>
        /// Parcelas com vencimento de dataInicio a dataFim (dias inteiros), com o status (a tela soma só as que ele
        /// contabiliza), pela ordem do vencimento.
        /// </summary>
        public IQueryable<ContasPagar> GetContasPagarPorPeriodo(DateTime dataInicio, DateTime dataFim)
        {
            DateTime inicio = dataInicio.Date;
            DateTime fim = dataFim.Date.AddDays(1).AddSeconds(-1);
            return this.ObjectContext.ContasPagar.Include("StatusContasPagar")
                .Where(it => it.vencimento >= inicio && it.vencimento <= fim).OrderBy(it => it.vencimento);
        }

        public void InsertContasPagar(ContasPagar contasPagar)
        {
            if ((contasPagar.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contasPagar, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ContasPagar.AddObject(contasPagar);
            }
        }

        public void UpdateContasPagar(ContasPagar currentContasPagar)
        {
            this.ObjectContext.ContasPagar.AttachAsModified(currentContasPagar, this.ChangeSet.GetOriginal(currentContasPagar));
        }

        public void InsertArquivoContasPagar(ArquivoContasPagar arquivoContasPagar)
        {
            if ((arquivoContasPagar.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(arquivoContasPagar, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ArquivoContasPagar.AddObject(arquivoContasPagar);
            }
        }

        public void InsertGrupoContas(GrupoContas grupoContas)
        {
            if ((grupoContas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(grupoContas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.GrupoContas.AddObject(grupoContas);
            }
        }

        public void InsertNomeContas(NomeContas nomeContas)
        {
            if ((nomeContas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nomeContas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NomeContas.AddObject(nomeContas);
            }
        }

        public void InsertEspecificacaoContas(EspecificacaoContas especificacaoContas)
        {
            if ((especificacaoContas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(especificacaoContas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EspecificacaoContas.AddObject(especificacaoContas);
            }
        }

        public IQueryable<Recorrencia> GetRecorrencia()
        {
            return this.ObjectContext.Recorrencia.OrderBy(it => it.idRecorrencia);
        }

        /// <summary>
        /// Duplicatas a pagar com vencimento no período, como a busca de duplicatas as acha (sem as de status cancelado,
        /// de qualquer tipo), pela ordem do vencimento.
        /// </summary>
        public IQueryable<DuplicatasNFE> GetDuplicatasNFEPorPeriodo(DateTime dataInicio, DateTime dataFim)
        {
            return DuplicatasLib.GetDuplicatasNFEByBusca(dataInicio, dataFim, "", "", -1, 0, false, 0, true, 0, this.ObjectContext)
                .OrderBy(it => it.dataVencimento);
        }
    }
}
