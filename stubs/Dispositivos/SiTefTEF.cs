// Substituto do componente COM "SellaLor.IxbeZa.SiTefTEF" (CliSiTef: cartões pelo SiTef com o pinpad): não há
// servidor SiTef nem pinpad. Depois de configurado, cada transação iniciada segue o diálogo interativo de uma
// transação aprovada: mensagem ao operador, dados da transação (via do cliente, via do estabelecimento, rede, tipo
// de cartão, NSU, autorização) e fim. O operador pode cancelar em qualquer passo.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.SiTefTEF")]
    public class SiTefTEF
    {
        const int Continua = 10000;
        const int CanceladaPeloOperador = -4;
        const int NaoConfigurado = -5;

        static readonly object trava = new object();
        static bool configurado;
        static long nsu = 100000;
        static readonly Queue<KeyValuePair<int, string>> passos = new Queue<KeyValuePair<int, string>>();

        public int ConfiguraIntSiTefInterativo(string enderecoIP, string loja, string terminal, int reservado)
        {
            lock (trava)
            {
                if (string.IsNullOrWhiteSpace(enderecoIP)) return 1;
                if (string.IsNullOrWhiteSpace(loja)) return 2;
                if (string.IsNullOrWhiteSpace(terminal)) return 3;
                configurado = true;
                return 0;
            }
        }

        public int ConfiguraIntSiTefInterativoEx(string enderecoIP, string loja, string terminal, int reservado, string parametrosAdicionais)
        {
            return ConfiguraIntSiTefInterativo(enderecoIP, loja, terminal, reservado);
        }

        public int IniciaFuncaoSiTefInterativo(long funcao, string valor, string cupomFiscal, string dataFiscal, string horario, string operador, string parametrosAdicionais)
        {
            lock (trava)
            {
                if (!configurado)
                    return NaoConfigurado;
                nsu++;
                string autorizacao = (nsu % 1000000).ToString().PadLeft(6, '0');
                string comprovante = "COMPROVANTE TEF" + (funcao >= 110 ? " ADMINISTRATIVO" : "") + "\n"
                    + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\nCUPOM: " + cupomFiscal
                    + (funcao >= 110 ? "" : "\nVALOR: R$ " + valor) + "\nNSU: " + nsu + "\nAUTORIZACAO: " + autorizacao + "\n";
                passos.Clear();
                passos.Enqueue(new KeyValuePair<int, string>(-1, "AGUARDE, EM PROCESSAMENTO..."));
                passos.Enqueue(new KeyValuePair<int, string>(121, "VIA CLIENTE\n" + comprovante));
                passos.Enqueue(new KeyValuePair<int, string>(122, "VIA ESTABELECIMENTO\n" + comprovante));
                passos.Enqueue(new KeyValuePair<int, string>(131, "00005"));
                passos.Enqueue(new KeyValuePair<int, string>(132, "00001"));
                passos.Enqueue(new KeyValuePair<int, string>(133, nsu.ToString()));
                passos.Enqueue(new KeyValuePair<int, string>(134, nsu.ToString()));
                passos.Enqueue(new KeyValuePair<int, string>(135, autorizacao));
                return Continua;
            }
        }

        /// <summary>
        /// Cada chamada devolve o próximo passo (comando 1 = mensagem ao operador; comando 0 = dado da transação no
        /// tipo de campo) e 10000; sem passos restantes devolve 0 (transação concluída). continuaNavegacao -1
        /// cancela.
        /// </summary>
        public int ContinuaFuncaoSiTefInterativo(ref int comando, ref int tipoCampo, ref short tamanhoMinimo, ref short tamanhoMaximo, ref string buffer, int continuaNavegacao)
        {
            lock (trava)
            {
                if (continuaNavegacao == -1)
                {
                    passos.Clear();
                    return CanceladaPeloOperador;
                }
                if (passos.Count == 0)
                {
                    comando = 0;
                    tipoCampo = -1;
                    buffer = "";
                    return 0;
                }
                KeyValuePair<int, string> passo = passos.Dequeue();
                comando = passo.Key == -1 ? 1 : 0;
                tipoCampo = passo.Key;
                tamanhoMinimo = 0;
                tamanhoMaximo = 0;
                buffer = passo.Value;
                return Continua;
            }
        }

        public void FinalizaTransacaoSiTefInterativo(int confirma, string cupomFiscal, string dataFiscal, string horario)
        {
            lock (trava)
            {
                passos.Clear();
            }
        }

        /// <summary>1: pinpad operacional.</summary>
        public int VerificaPinPad()
        {
            return 1;
        }

        public int EscreveMensagemPinPad(string mensagem)
        {
            Console.WriteLine("[PinPad] " + mensagem);
            return 0;
        }
    }
}
