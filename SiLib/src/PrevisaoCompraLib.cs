/*
 * For method 1, loads a product with its base product and works out the first and last moments of
 * each previous month in turn.
 */
using DraleRio.Models;
using SiLib.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SiLib
{
    public class PrevisaoCompraLib
    {
        /// <summary>
        /// Any metodo other than 1 does nothing, and meses of zero or less runs no loop steps.
        /// </summary>
        public static void GetConsumoMedioProduto(int metodo, int idProduto, int meses, DadosEntities contexto)
        {
            List<int> consumos = new List<int>();


            if (metodo == 1)
            {

                Produtos p = contexto.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == idProduto);

                for (int i = 0; i < meses; i++)
                {

                    // With meses = 3 this gives offsets -3, -2, -1, so the months run back from
                    // the current date, never including the current month.
                    int mes = i - meses;

                    DateTime dtC = UtilDatas.FirstDayOfMonth(DateTime.Now.Date.AddMonths(mes));
                    // Going one day past the month's last day and back one second gives 23:59:59
                    // when that day is at midnight, so the range spans the whole final day.
                    DateTime dtCF = UtilDatas.LastDayOfMonth(DateTime.Now.Date.AddMonths(mes)).AddDays(1).AddSeconds(-1);
                }
            }

        }
    }
}
