using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.MyModels;
using ZenviRix.Services;

namespace FentaNia.Erros
{
    /// <summary>
    /// Registro de erros do cliente. Cada erro é gravado primeiro no armazenamento isolado, na lista
    /// "LogErrosUser" (a mesma do DetalhesAvisoControl), e RegistraErros envia os pendentes ao
    /// servidor como LogErrosAlertas. O tipo segue a tabela TipoErroAlerta: 1 a 7 pelo status da
    /// DomainOperationException, 8 erro de nota, 9 atividade (liberação).
    /// </summary>
    public static class TrataErros
    {
        private const string chave = "LogErrosUser";

        private const int tipoErroNota = 8;
        private const int tipoAtividade = 9;

        public static void GravaErroLocal(Exception excecao)
        {
            if (excecao == null) return;
            LogErroDado claLog = NovoLog(CodigoErro(excecao));
            claLog.error = excecao.Message;
            claLog.detalhes = excecao.InnerException != null ? excecao.InnerException.Message : null;
            claLog.stack_trace = excecao.StackTrace;
            Grava(claLog);
        }

        /// <summary>
        /// Um registro para o lote inteiro: o título como erro e uma linha por mensagem nos detalhes.
        /// </summary>
        public static void GravaErroLocalNota(string titulo, List<string> erros)
        {
            LogErroDado claLog = NovoLog(tipoErroNota);
            claLog.error = titulo;
            claLog.detalhes = erros == null ? "" : string.Join("\n", erros);
            Grava(claLog);
        }

        /// <summary>
        /// Guarda quem liberou uma permissão em tempo real. No servidor o tipo 9 vira LogAtividades:
        /// o erro é a descrição, a url o usuário e a pilha o nome de quem liberou.
        /// </summary>
        public static void GravaErroLiberacao(string quemLiberou, string mensagem)
        {
            LogErroDado claLog = NovoLog(tipoAtividade);
            claLog.error = mensagem;
            claLog.stack_trace = quemLiberou;
            Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            claLog.url = usuario != null ? usuario.Nome : null;
            Grava(claLog);
        }

        /// <summary>
        /// Erro não tratado da aplicação: marca como tratado para o programa seguir, grava o log e
        /// mostra a janela de erro com os detalhes técnicos.
        /// </summary>
        public static void ErroApp(ApplicationUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
            GravaErroLocal(e.ExceptionObject);
            Deployment.Current.Dispatcher.BeginInvoke(delegate
            {
                ErroAplicacao janela = new ErroAplicacao();
                janela.AtualizaMensagem(":( ERRO NÃO PREVISTO",
                    "Desculpe! Ocorreu um erro não previsto.\nEste erro será corrigido pela equipe de suporte\n\nObrigado pela compreensão.",
                    e.ExceptionObject.ToString());
                janela.Show();
            });
        }

        /// <summary>
        /// Envia ao servidor os erros gravados localmente. Os enviados saem da lista local só quando
        /// o servidor confirma; se a conexão falhar, ficam para o próximo início.
        /// </summary>
        public static void RegistraErros()
        {
            List<LogErroDado> pendentes = ObtemLog();
            if (pendentes.Count == 0) return;

            DadosContext contexto = new DadosContext();
            Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            foreach (LogErroDado item in pendentes)
            {
                contexto.LogErrosAlertas.Add(new LogErrosAlertas
                {
                    data = item.data ?? DateTime.Now,
                    erro = item.error,
                    detalhes = item.detalhes,
                    stackTrace = item.stack_trace,
                    hostName = item.host_name,
                    requestHost = item.request_host,
                    uri = item.url,
                    idTipoErroAlerta = item.tipo_erro_idTipo_Erro,
                    idPessoa = usuario != null ? (int?)usuario.idFuncionario : null,
                    tratado = false
                });
            }
            contexto.SubmitChanges(so =>
            {
                if (so.HasError)
                {
                    so.MarkErrorAsHandled();
                    return;
                }
                List<LogErroDado> lista = ObtemLog();
                lista.RemoveAll(it => pendentes.Contains(it));
                IsolatedStorageSettings.ApplicationSettings[chave] = lista;
                IsolatedStorageSettings.ApplicationSettings.Save();
            }, null);
        }

        private static List<LogErroDado> ObtemLog()
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                return (List<LogErroDado>)IsolatedStorageSettings.ApplicationSettings[chave];
            }
            return new List<LogErroDado>();
        }

        private static LogErroDado NovoLog(int tipo)
        {
            LogErroDado claLog = new LogErroDado();
            claLog.tipo_erro_idTipo_Erro = tipo;
            claLog.tratada = true;
            claLog.data = DateTime.Now;
            Uri fonte = Application.Current != null ? Application.Current.Host.Source : null;
            if (fonte != null)
            {
                claLog.url = fonte.AbsoluteUri;
                claLog.host_name = fonte.Host;
                claLog.request_host = fonte.LocalPath;
            }
            return claLog;
        }

        /// <summary>
        /// Falhar ao gravar o log nunca interrompe quem chamou.
        /// </summary>
        private static void Grava(LogErroDado claLog)
        {
            try
            {
                List<LogErroDado> lista = ObtemLog();
                lista.Add(claLog);
                IsolatedStorageSettings.ApplicationSettings[chave] = lista;
                IsolatedStorageSettings.ApplicationSettings.Save();
            }
            catch
            {
            }
        }

        private static int CodigoErro(Exception excecao)
        {
            DomainOperationException de = excecao as DomainOperationException;
            if (de == null) return 1;
            switch (de.Status)
            {
                case OperationErrorStatus.Conflicts: return 2;
                case OperationErrorStatus.NotFound: return 3;
                case OperationErrorStatus.NotSupported: return 4;
                case OperationErrorStatus.ServerError: return 5;
                case OperationErrorStatus.Unauthorized: return 6;
                case OperationErrorStatus.ValidationFailed: return 7;
                default: return 1;
            }
        }
    }
}
