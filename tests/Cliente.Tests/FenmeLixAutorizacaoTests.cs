using System.IO;
using System.Linq;
using System.Xml.Linq;
using DraleRio.Models;
using FenmeLix;
using FenmeLix.NFe;
using FentaNia.Dicionarios;
using Xunit;
using static Cliente.Tests.NotasDeTeste;

namespace Cliente.Tests
{
    /// <summary>
    /// O fluxo de autorização da tela de NF-e (NFeMediator.Autorizar) no substituto do componente de NF-e: valida e
    /// gera o XML, assina com o certificado da empresa, transmite o lote, consulta o recibo e registra o protocolo, e
    /// guarda a nota autorizada no computador e imprime o DANFE.
    /// </summary>
    public class FenmeLixAutorizacaoTests : FentaNiaTestes
    {
        [Fact]
        public void Autorizar_ValidaAssinaTransmiteEConsultaAteOProtocolo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "Cliente.Tests", "pdv-nfe");
            DicionariosCurrent.SetPontoVendaCurrent(new PontoVenda { idPontoVenda = 1, pathApp = pasta, ECF = new ECF() });
            System.Windows.Application.Current.Resources.Add("listaParametrosGerais",
                new System.Collections.ObjectModel.ObservableCollection<ParametrosGerais> { new ParametrosGerais { padrao = true } });
            // Os municípios já baixados (o cache que a tela consulta antes de pedir ao servidor).
            System.Windows.Application.Current.Resources.Add("listaMunicipios",
                new System.Collections.ObjectModel.ObservableCollection<Municipios> { Emitente().Municipios, Destinatario().Municipios });
            var empresa = new Empresas { idEmpresa = 10, serieNFE = 1, tipoAmbienteNFe = 2, versaoXMLNFe = "4.00", certificadoDigital = Certificado };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            NFE nota = NotaComDoisItens();
            nota.numero = 4455;
            NFeUtil.MontaChaveNota(nota, Emitente());
            var tela = new NFeControl(nota, NFeMediator.ModoNFe.Modificar);
            // A tela dentro de outra: depois de autorizar, o DANFE vai direto para a impressão (sem a aba de prévia).
            tela.NaoAbrirTelaDANFE = true;
            // Emitente (a pessoa da empresa, com o seu cadastro de empresa) e destinatário escolhidos nas buscas da tela,
            // como o usuário faz.
            Escolhe(tela, "buscaPessoaAutoCompleteControl1", empresa.Pessoa);
            Escolhe(tela, "buscaPessoaAutoCompleteControl2", Destinatario());

            tela.NfeMediator.Autorizar();

            NFE autorizada = tela.NfeMediator.NfeCurrent;
            Assert.Equal(100, autorizada.idStatusNFE);
            // O lote foi recebido (103, com recibo) e a consulta do recibo trouxe o protocolo de autorização (100).
            TransmiteNFE transmissao = autorizada.TransmiteNFE.Single();
            Assert.Equal(15, transmissao.recibo.Length);
            Assert.Equal(100, transmissao.statusProcessamento);
            Assert.Equal(15, transmissao.protocolo.Length);
            Assert.True(autorizada.lote > 0);
            // A nota guardada é o nfeProc: a NF-e assinada e o protocolo com a mesma chave.
            XElement proc = XDocument.Parse(FentaNia.Helpers.Util.GetXMLNota(autorizada)).Root;
            Assert.Equal(Nfe + "nfeProc", proc.Name);
            Assert.Equal("NFe" + autorizada.chaveAcesso, (string)proc.Element(Nfe + "NFe").Element(Nfe + "infNFe").Attribute("Id"));
            Assert.Equal(transmissao.protocolo, Txt(proc, "protNFe/infProt/nProt"));
            // A nota autorizada ficou no computador, na pasta das autorizadas do ponto de venda, e o DANFE foi impresso.
            Assert.True(File.Exists(Path.Combine(pasta, "NFe", "Autorizadas", "NFe_" + autorizada.idu + ".xml")));
            string impressos = Path.Combine(System.Environment.GetEnvironmentVariable("NOTAFISCALNFE_BASE"), "Saida", "Impressos");
            Assert.Contains(Directory.GetFiles(impressos), arquivo => File.ReadAllText(arquivo).Contains(transmissao.protocolo));
        }

        /// <summary>
        /// A pessoa escolhida na busca de pessoas da tela (os elementos nomeados da view são internos), como a escolha na
        /// lista faz: Current avisa a tela, que aplica a pessoa à nota (NFeMediator.SelecionaEmitente e SelecionaDestinatario).
        /// </summary>
        static void Escolhe(NFeControl tela, string busca, Pessoa pessoa)
        {
            var controle = (SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)typeof(NFeControl)
                .GetField(busca, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
            controle.Current = pessoa;
        }
    }
}
