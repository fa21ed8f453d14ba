/*
 * Records a sync request by adding one HistoricoSinc row to a new DadosContext and submitting it
 * asynchronously. Each call creates its own context. SubmitCompleto is the callback that reports a
 * failed submit to the user. The history row is the only data written here.
 */
using System;
using DraleRio.Models;
using ZenviRix.Services;
using System.Windows.Controls;
using System.Windows;
using ZenviRix;
using System.ServiceModel.DomainServices.Client;

namespace FentaNia.Sinc
{
    public class SincUtil
    {
        public static void SincBases(int idEmpOrigem, int idEmpDestino,int tipoPessoa, int tipoProduto)
        { 
            DadosContext ctx = new DadosContext();

            ctx.HistoricoSincs.Add(new HistoricoSinc()  
            { 
                data = DateTime.Now,
                idEmpresaSincOrigem = idEmpOrigem,
                idEmpresaSincDestino = idEmpDestino,
                tipoSincPessoa = tipoPessoa,
                tipoSincProduto = tipoProduto
            });

            // SubmitChanges returns immediately. SubmitCompleto runs later, when the server
            // answers, and null is passed as the user state.
            ctx.SubmitChanges(SubmitCompleto, null);
        }

        private static void SubmitCompleto(SubmitOperation lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled stops RIA Services from throwing it as unhandled; the
                // failure is reported to the user instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Erro ao registrar o histórico de sincronização: " + lo.Error.Message);
            }
        }

        /// <summary>
        /// Submits a fixed history row from company 1 to company 2 with no completion callback,
        /// leaving both sync type fields at their default values.
        /// </summary>
        public static void Teste()
        {
            DadosContext ctx = new DadosContext();
            ctx.HistoricoSincs.Add(new HistoricoSinc()
            {
                data = DateTime.Now,
                idEmpresaSincOrigem = 1,
                idEmpresaSincDestino = 2
            });
            ctx.SubmitChanges();
        }
    }
}
