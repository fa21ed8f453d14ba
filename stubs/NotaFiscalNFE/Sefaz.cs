// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": a base do serviço autorizador que ele imita. Guarda numa
// pasta (variável de ambiente NOTAFISCALNFE_BASE; sem ela, NotaFiscalNFE na pasta temporária) cada documento
// autorizado com o seu protocolo, os eventos registrados, as faixas inutilizadas e os contribuintes vistos nas notas,
// para que cancelamento, carta de correção, download e consulta de cadastro achem o que a SEFAZ acharia. Os recibos
// dos lotes ficam na memória, como os lotes que a SEFAZ guarda só por um tempo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    internal static class Sefaz
    {
        static readonly object trava = new object();
        static readonly Dictionary<string, Recibo> recibos = new Dictionary<string, Recibo>();
        static long ultimoNumero;

        internal class Recibo
        {
            public string Numero;
            public int Ambiente;
            public int CodigoUF;
            public string Recebimento;
            public List<XElement> Protocolos = new List<XElement>();
        }

        internal static string PastaRaiz
        {
            get
            {
                string pasta = Environment.GetEnvironmentVariable("NOTAFISCALNFE_BASE");
                if (string.IsNullOrEmpty(pasta))
                {
                    pasta = Path.Combine(Path.GetTempPath(), "NotaFiscalNFE");
                }
                return pasta;
            }
        }

        static string Pasta(string nome)
        {
            string pasta = Path.Combine(PastaRaiz, nome);
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        /// <summary>
        /// Números crescentes e únicos mesmo entre execuções que partilham a base: partem do relógio.
        /// </summary>
        static long ProximoNumero()
        {
            lock (trava)
            {
                long agora = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond % 10000000000L;
                ultimoNumero = Math.Max(ultimoNumero + 1, agora);
                return ultimoNumero;
            }
        }

        /// <summary>
        /// Protocolo de 15 dígitos: tipo (1 autorização, 2 evento, 3 inutilização), UF, ano e sequência.
        /// </summary>
        internal static string NovoProtocolo(int tipo, int codigoUF)
        {
            return string.Format("{0}{1:00}{2:yy}{3:0000000000}", tipo, codigoUF % 100, DateTime.Now, ProximoNumero());
        }

        internal static string NovoLote()
        {
            return ProximoNumero().ToString();
        }

        internal static Recibo NovoRecibo(int ambiente, int codigoUF, IEnumerable<XElement> protocolos)
        {
            var recibo = new Recibo
            {
                Numero = string.Format("{0:00}{1}{2:000000000000}", codigoUF % 100, ambiente, ProximoNumero()),
                Ambiente = ambiente,
                CodigoUF = codigoUF,
                Recebimento = NotaFiscalNFE.Agora()
            };
            recibo.Protocolos.AddRange(protocolos);
            lock (trava)
            {
                recibos[recibo.Numero] = recibo;
            }
            return recibo;
        }

        internal static Recibo ObterRecibo(string numero)
        {
            lock (trava)
            {
                Recibo recibo;
                return numero != null && recibos.TryGetValue(numero.Trim(), out recibo) ? recibo : null;
            }
        }

        #region documentos autorizados

        static string ArquivoDocumento(string chave, string parte)
        {
            return Path.Combine(Pasta("Autorizadas"), chave + "-" + parte + ".xml");
        }

        internal static void GuardarDocumento(string chave, string xmlAssinado, XElement protocolo)
        {
            lock (trava)
            {
                File.WriteAllText(ArquivoDocumento(chave, "doc"), xmlAssinado);
                File.WriteAllText(ArquivoDocumento(chave, "prot"), protocolo.ToString(SaveOptions.DisableFormatting));
            }
        }

        /// <summary>
        /// O protocolo de autorização guardado para a chave, ou null quando o documento não está na base.
        /// </summary>
        internal static XElement ProtocoloDocumento(string chave)
        {
            lock (trava)
            {
                string arquivo = ArquivoDocumento(chave, "prot");
                return File.Exists(arquivo) ? XElement.Parse(File.ReadAllText(arquivo)) : null;
            }
        }

        internal static string XmlDocumento(string chave)
        {
            lock (trava)
            {
                string arquivo = ArquivoDocumento(chave, "doc");
                return File.Exists(arquivo) ? File.ReadAllText(arquivo) : null;
            }
        }

        /// <summary>
        /// Chaves guardadas (para achar números já usados na inutilização).
        /// </summary>
        internal static IEnumerable<string> ChavesAutorizadas()
        {
            lock (trava)
            {
                return Directory.GetFiles(Pasta("Autorizadas"), "*-prot.xml")
                    .Select(f => Path.GetFileName(f).Split('-')[0]).ToList();
            }
        }

        #endregion

        #region eventos

        static string ArquivoEvento(string chave, string tipoEvento, int sequencia)
        {
            return Path.Combine(Pasta("Eventos"), chave + "-" + tipoEvento + "-" + sequencia.ToString("00") + ".xml");
        }

        internal static bool EventoRegistrado(string chave, string tipoEvento, int sequencia)
        {
            lock (trava)
            {
                return File.Exists(ArquivoEvento(chave, tipoEvento, sequencia));
            }
        }

        internal static bool TemEvento(string chave, string tipoEvento)
        {
            lock (trava)
            {
                return Directory.GetFiles(Pasta("Eventos"), chave + "-" + tipoEvento + "-*.xml").Length > 0;
            }
        }

        internal static void GuardarEvento(string chave, string tipoEvento, int sequencia, string xmlProcEvento)
        {
            lock (trava)
            {
                File.WriteAllText(ArquivoEvento(chave, tipoEvento, sequencia), xmlProcEvento);
            }
        }

        #endregion

        #region inutilização

        internal static bool FaixaInutilizada(string cnpj, string modelo, int serie, int numero)
        {
            lock (trava)
            {
                foreach (string arquivo in Directory.GetFiles(Pasta("Inutilizadas"), cnpj + "-" + modelo + "-" + serie + "-*.txt"))
                {
                    string[] partes = Path.GetFileNameWithoutExtension(arquivo).Split('-');
                    if (numero >= int.Parse(partes[3]) && numero <= int.Parse(partes[4]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        internal static void GuardarInutilizacao(string cnpj, string modelo, int serie, int inicio, int fim, string xmlRetorno)
        {
            lock (trava)
            {
                File.WriteAllText(Path.Combine(Pasta("Inutilizadas"), cnpj + "-" + modelo + "-" + serie + "-" + inicio + "-" + fim + ".txt"), xmlRetorno);
            }
        }

        #endregion

        #region cadastro de contribuintes

        /// <summary>
        /// Guarda o emitente e o destinatário (quando tem IE) de uma nota autorizada, como o cadastro da SEFAZ os teria.
        /// </summary>
        internal static void GuardarContribuinte(string documento, string ie, string nome, string uf)
        {
            if (string.IsNullOrEmpty(documento) || string.IsNullOrEmpty(ie))
            {
                return;
            }
            var cad = new XElement("infCad",
                new XElement("IE", ie),
                new XElement(documento.Length == 11 ? "CPF" : "CNPJ", documento),
                new XElement("UF", uf),
                new XElement("cSit", "1"),
                new XElement("xNome", nome));
            lock (trava)
            {
                File.WriteAllText(Path.Combine(Pasta("Cadastro"), documento + ".xml"), cad.ToString());
            }
        }

        internal static IEnumerable<XElement> Contribuintes()
        {
            lock (trava)
            {
                return Directory.GetFiles(Pasta("Cadastro"), "*.xml").Select(f => XElement.Parse(File.ReadAllText(f))).ToList();
            }
        }

        #endregion
    }
}
