// Substituto do Gerenciador Padrão do TEF Dial (TEF discado), o programa de fora do projeto que atende o caixa pela
// troca de arquivos: não há rede de cartões nem pinpad. Vigia a pasta de requisição e, a cada intpos.001 que o caixa
// grava (JalveDor.TEFDial.ComandosTEFDial), responde na pasta de resposta, como um gerenciador que aprova: primeiro o
// intpos.sts (requisição recebida, com o tipo e a identificação dela) e, para as transações (CRT, CHQ, ADM, CNC), o
// intpos.001 com o valor pedido, a rede, o NSU, a autorização, a data e a hora, a finalização e o comprovante. Guarda
// as transações que aprovou: a confirmação (CNF) as confirma, a não confirmação (NCN) as desfaz e o cancelamento (CNC)
// as cancela. Com uma negativa dada, nega as transações com essa mensagem, como a rede que recusa o cartão.
// As respostas são gravadas por um arquivo temporário renomeado, como o caixa grava as requisições, e com linhas
// terminadas em CR LF, como o gerenciador do Windows.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GerenciadorTefDial
{
    /// <summary>Uma transação aprovada pelo gerenciador.</summary>
    public sealed class TransacaoTef
    {
        public long NSU;
        public string Autorizacao;
        public string Finalizacao;
        public decimal Valor;
        /// <summary>pendente (espera a confirmação), confirmada, desfeita (NCN) ou cancelada (CNC).</summary>
        public string Situacao = "pendente";
    }

    public sealed class GerenciadorPadrao : IDisposable
    {
        public const string Rede = "REDE LOCAL";

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        private static readonly CultureInfo Brasil = new CultureInfo("pt-BR");

        private readonly string pastaRequisicao;
        private readonly string pastaResposta;
        private readonly CancellationTokenSource fim = new CancellationTokenSource();
        private readonly Random aleatorio = new Random();
        private Task tarefa;
        private long ultimoNsu;

        /// <summary>Tipos das requisições recebidas (000-000), na ordem.</summary>
        public readonly ConcurrentQueue<string> Recebidas = new ConcurrentQueue<string>();

        /// <summary>As transações aprovadas, na ordem.</summary>
        public readonly List<TransacaoTef> Transacoes = new List<TransacaoTef>();

        /// <summary>Quando dada, as transações são negadas com esta mensagem ao operador (030-000).</summary>
        public string Negativa;

        /// <summary>Onde escrever uma linha por requisição atendida (nada, quando nulo).</summary>
        public TextWriter Registro;

        public GerenciadorPadrao(string pastaRequisicao, string pastaResposta)
        {
            this.pastaRequisicao = pastaRequisicao;
            this.pastaResposta = pastaResposta;
        }

        /// <summary>Começa a vigiar a pasta de requisição.</summary>
        public void Inicia()
        {
            Directory.CreateDirectory(pastaRequisicao);
            Directory.CreateDirectory(pastaResposta);
            tarefa = Task.Run(() => Vigia());
        }

        public void Dispose()
        {
            fim.Cancel();
            if (tarefa != null)
                tarefa.Wait(5000);
        }

        private void Vigia()
        {
            string arquivo = Path.Combine(pastaRequisicao, "intpos.001");
            while (!fim.IsCancellationRequested)
            {
                string pedido = null;
                try
                {
                    if (File.Exists(arquivo))
                    {
                        pedido = File.ReadAllText(arquivo, Latin1);
                        File.Delete(arquivo);
                    }
                }
                catch (IOException)
                {
                    pedido = null;
                }
                if (pedido != null)
                {
                    // Responde um momento depois de ler a requisição, como o gerenciador: o caixa confere a resposta
                    // logo depois de gravar a requisição e então a cada segundo, apagando o intpos.sts que não é da
                    // requisição dele; uma resposta gravada no mesmo instante da primeira conferência se perderia.
                    fim.Token.WaitHandle.WaitOne(400);
                    Atende(pedido);
                }
                else
                    fim.Token.WaitHandle.WaitOne(100);
            }
        }

        /// <summary>O valor do campo (o texto depois de "campo = "), ou vazio quando a linha não existe.</summary>
        private static string Campo(string texto, string campo)
        {
            string linha = texto.Split('\n').FirstOrDefault(l => l.StartsWith(campo + " ="));
            return linha == null ? "" : linha.Substring(campo.Length + 2).Trim();
        }

        private void Atende(string pedido)
        {
            string tipo = Campo(pedido, "000-000");
            string id = Campo(pedido, "001-000");
            Recebidas.Enqueue(tipo);

            string registro;
            List<string> resposta = null;
            lock (Transacoes)
            {
                switch (tipo)
                {
                    case "CRT":
                    case "CHQ":
                    case "ADM":
                    case "CNC":
                        resposta = RespondeTransacao(tipo, id, pedido, out registro);
                        break;
                    case "CNF":
                    case "NCN":
                        registro = Conclui(tipo, pedido);
                        break;
                    case "ATV":
                        registro = "ativo";
                        break;
                    default:
                        registro = "requisição não atendida";
                        break;
                }
            }
            // O caixa lê o intpos.001 assim que vê o intpos.sts: a resposta já pronta vai logo depois dele.
            Grava("intpos.sts", new[] { "000-000 = " + tipo, "001-000 = " + id });
            if (resposta != null)
                Grava("intpos.001", resposta);
            if (Registro != null)
                Registro.WriteLine("{0} {1}: {2}", tipo, id, registro);
        }

        private List<string> RespondeTransacao(string tipo, string id, string pedido, out string registro)
        {
            var linhas = new List<string> { "000-000 = " + tipo, "001-000 = " + id };
            string coo = Campo(pedido, "002-000");
            string centavos = Campo(pedido, "003-000");
            if (coo.Length > 0)
                linhas.Add("002-000 = " + coo);
            if (centavos.Length > 0)
                linhas.Add("003-000 = " + centavos);
            long emCentavos;
            long.TryParse(centavos, NumberStyles.Integer, CultureInfo.InvariantCulture, out emCentavos);
            decimal valor = emCentavos / 100m;

            if (!string.IsNullOrEmpty(Negativa))
            {
                linhas.Add("009-000 = 1");
                linhas.Add("030-000 = " + Negativa);
                registro = "negada (" + Negativa + ")";
                return linhas;
            }

            DateTime agora = DateTime.Now;
            var transacao = new TransacaoTef
            {
                NSU = ++ultimoNsu,
                Autorizacao = aleatorio.Next(100000, 1000000).ToString(CultureInfo.InvariantCulture),
                Finalizacao = agora.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture) + ultimoNsu.ToString("000000", CultureInfo.InvariantCulture),
                Valor = valor
            };
            string nsu = transacao.NSU.ToString("000000", CultureInfo.InvariantCulture);

            string cancelamento = "";
            var comprovante = new List<string> { Rede };
            if (tipo == "CRT")
                comprovante.Add("COMPROVANTE DE CARTAO DE CREDITO");
            else if (tipo == "CHQ")
                comprovante.Add("CONSULTA DE CHEQUE");
            else if (tipo == "ADM")
                comprovante.Add("TRANSACAO ADMINISTRATIVA");
            else
                comprovante.Add("CANCELAMENTO DE TRANSACAO");
            comprovante.Add("DATA " + agora.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            if (coo.Length > 0)
                comprovante.Add("COO " + coo);
            if (tipo == "CNC")
            {
                // O cancelamento diz a transação pela rede e pelo NSU que o caixa guardou dela.
                long original;
                long.TryParse(Campo(pedido, "012-000"), NumberStyles.Integer, CultureInfo.InvariantCulture, out original);
                bool daRede = Campo(pedido, "010-000") == Rede;
                TransacaoTef cancelada = Transacoes.FirstOrDefault(t => daRede && t.NSU == original && t.Situacao != "cancelada");
                if (cancelada != null)
                    cancelada.Situacao = "cancelada";
                comprovante.Add("NSU ORIGINAL " + original.ToString("000000", CultureInfo.InvariantCulture));
                cancelamento = "cancela o NSU " + original.ToString("000000", CultureInfo.InvariantCulture)
                    + (cancelada != null ? "" : " (que não é deste gerenciador)") + ", ";
            }
            if (centavos.Length > 0)
                comprovante.Add("VALOR R$ " + valor.ToString("N2", Brasil));
            comprovante.Add("NSU " + nsu + "  AUT " + transacao.Autorizacao);
            comprovante.Add("TRANSACAO AUTORIZADA");
            Transacoes.Add(transacao);

            linhas.Add("009-000 = 0");
            linhas.Add("010-000 = " + Rede);
            if (tipo == "CRT")
                linhas.Add("011-000 = 10");
            linhas.Add("012-000 = " + transacao.NSU);
            linhas.Add("013-000 = " + transacao.Autorizacao);
            linhas.Add("018-000 = 1");
            linhas.Add("022-000 = " + agora.ToString("ddMMyyyy", CultureInfo.InvariantCulture));
            linhas.Add("023-000 = " + agora.ToString("HHmmss", CultureInfo.InvariantCulture));
            linhas.Add("027-000 = " + transacao.Finalizacao);
            linhas.Add("028-000 = " + comprovante.Count);
            for (int i = 0; i < comprovante.Count; i++)
                linhas.Add("029-" + (i + 1).ToString("000", CultureInfo.InvariantCulture) + " = \"" + comprovante[i] + "\"");
            linhas.Add("030-000 = AUTORIZADA " + transacao.Autorizacao);

            registro = cancelamento + "aprovada" + (centavos.Length > 0 ? ", valor R$ " + valor.ToString("N2", Brasil) : "") + ", NSU " + nsu
                + ", autorização " + transacao.Autorizacao;
            return linhas;
        }

        /// <summary>CNF e NCN dizem a transação pela rede, pelo NSU e pela finalização que a resposta dela deu.</summary>
        private string Conclui(string tipo, string pedido)
        {
            string rede = Campo(pedido, "010-000");
            string nsu = Campo(pedido, "012-000");
            string finalizacao = Campo(pedido, "027-000");
            TransacaoTef transacao = Transacoes.FirstOrDefault(t => rede == Rede && t.NSU.ToString(CultureInfo.InvariantCulture) == nsu
                && t.Finalizacao == finalizacao && t.Situacao == "pendente");
            if (transacao == null)
                return "nenhuma transação pendente da rede " + rede + " com NSU " + nsu + " e finalização " + finalizacao;
            transacao.Situacao = tipo == "CNF" ? "confirmada" : "desfeita";
            return "NSU " + transacao.NSU.ToString("000000", CultureInfo.InvariantCulture) + " " + transacao.Situacao;
        }

        /// <summary>Grava a resposta inteira em intpos.tmp e a renomeia, para o caixa nunca ler um arquivo pela metade.</summary>
        private void Grava(string nome, IEnumerable<string> linhas)
        {
            string temporario = Path.Combine(pastaResposta, "intpos.tmp");
            string arquivo = Path.Combine(pastaResposta, nome);
            File.WriteAllText(temporario, string.Join("\r\n", linhas) + "\r\n999-999 = 0\r\n", Latin1);
            if (File.Exists(arquivo))
                File.Delete(arquivo);
            File.Move(temporario, arquivo);
        }
    }
}
