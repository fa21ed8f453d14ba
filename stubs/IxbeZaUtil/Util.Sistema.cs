// Parte do substituto de "SellaLor.IxbeZa.Util": o que o componente pede ao Windows (abrir um endereço ou uma página no
// navegador, mensagens, o programa de suporte, iniciar um processo, reiniciar a aplicação) e os dados da máquina. Não
// há navegador nem área de trabalho: o que seria aberto é registrado no arquivo Abertos.txt da pasta Dispositivos da
// pasta temporária (e escrito no console); os dados da máquina são os desta máquina.
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        /// <summary>Arquivo onde fica registrado o que o componente abriu.</summary>
        public static string ArquivoAbertos
        {
            get { return Path.Combine(Pasta, "Abertos.txt"); }
        }

        private static bool Abre(string oQue)
        {
            Directory.CreateDirectory(Pasta);
            File.AppendAllText(ArquivoAbertos, oQue + "\n");
            Console.WriteLine("[Abrir] " + oQue);
            return true;
        }

        public bool AbrirEndereco(string endereco)
        {
            return Abre(endereco);
        }

        /// <summary>A página vai para um arquivo .html da pasta Dispositivos, que é aberto.</summary>
        public bool AbrirHTML(string html)
        {
            Directory.CreateDirectory(Pasta);
            string arquivo = Path.Combine(Pasta, "Pagina_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html");
            File.WriteAllText(arquivo, html ?? "");
            return Abre(arquivo);
        }

        /// <summary>Abre no navegador a página de consulta de CNPJ do endereço dado.</summary>
        public bool ConsultarCNPJ(string endereco)
        {
            return Abre(endereco);
        }

        public void ExibirMensagem(string mensagem)
        {
            Console.WriteLine("[Mensagem] " + mensagem);
        }

        /// <summary>O programa de suporte remoto.</summary>
        public void ExecutarSuporte()
        {
            Abre("suporte remoto");
        }

        /// <summary>Inicia o programa ou instalador do caminho; sem o arquivo, o erro do Windows.</summary>
        public void IniciarProcesso(string processo)
        {
            if (!File.Exists(processo))
                throw new FileNotFoundException("O sistema não pode encontrar o arquivo especificado", processo);
            Abre(processo);
        }

        /// <summary>O host destes substitutos não se reinicia: o pedido fica registrado e a resposta é false.</summary>
        public bool ReiniciarAplicacao()
        {
            Abre("reiniciar aplicação");
            return false;
        }

        public string GetUsuarioLogadoSO()
        {
            return Environment.UserName;
        }

        public string GetNomeMaquina()
        {
            return Environment.MachineName;
        }

        /// <summary>O modelo do processador.</summary>
        public string GetCPUInfo()
        {
            if (File.Exists("/proc/cpuinfo"))
            {
                string linha = File.ReadAllLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("model name"));
                if (linha != null)
                    return linha.Substring(linha.IndexOf(':') + 1).Trim();
            }
            return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "";
        }

        /// <summary>O disco do sistema: nome, formato e tamanho.</summary>
        public string GetHDInfo()
        {
            DriveInfo disco = new DriveInfo(Path.GetPathRoot(Path.GetTempPath()));
            return disco.Name + " " + disco.DriveFormat + " " + disco.TotalSize;
        }

        /// <summary>As impressoras instaladas, uma por linha.</summary>
        public string GetListaImpressoras()
        {
            try
            {
                return string.Join("\n", PrinterSettings.InstalledPrinters.Cast<string>());
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>A versão deste componente.</summary>
        public string VersaoDll()
        {
            return typeof(Util).Assembly.GetName().Version.ToString();
        }
    }
}
