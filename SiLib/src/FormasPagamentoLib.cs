/*
 * Builds deferred queries over active payment methods, with ConfigTef and GrupoFormaPagamento
 * loaded, matching a text either as a description substring or as the id, ordered by descricao.
 */
using DraleRio.Models;
using System;
using System.Linq;
using System.Data;
using System.Data.Entity;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {
        #region Cons

        public static IQueryable<FormaPagamento> GetFormaPagamentoByFilter(string valor, DadosEntities ObjectContext)
        {
            int valorInt = -1;
            // On a failed parse TryParse sets valorInt to 0, replacing the -1, so text like "abc"
            // also matches id 0.
            int.TryParse(valor, out valorInt);
            // Besides descricao, this variant also searches descricaoPagECF.
            return ObjectContext.FormaPagamento.Include("ConfigTef").Include("GrupoFormaPagamento").Where(it => (it.descricao.Contains(valor) || it.descricaoPagECF.Contains(valor) || it.idFormaPagamento == valorInt) && it.ativo).OrderBy(it => it.descricao);
        }

        public static IQueryable<FormaPagamento> GetFormaPagamentoByFiltro(string valor, DadosEntities objectContext)
        {
            Int64 valorInt = -1;
            // The long parse accepts numbers beyond int range, such as "3000000000".
            long.TryParse(valor, out valorInt);
            var query = objectContext.FormaPagamento.Include("ConfigTef").Include("GrupoFormaPagamento").Where(it => it.ativo);
            // Only descricao is searched here, not descricaoPagECF.
            query = query.Where(it => it.descricao.Contains(valor) || it.idFormaPagamento == valorInt);
            query = query.OrderBy(it => it.descricao);
            return query;
        }
        #endregion
    }
}
