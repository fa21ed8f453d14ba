/*
 * Exercises the card payment path that talks to the TEF manager through request and response
 * folders. The constructor creates both folders under Pasta and stores the configuration in
 * isolated-storage settings, where the client code reads it. Pagamento starts a CRT transaction on
 * TefDialControl and reads its PropertyChanged notifications until a final one arrives. Each
 * payment test first starts a GerenciadorPadrao on the same folders so that it answers. The tests
 * then check the temporary TEF records, the saved receipts and the order of received commands.
 * Other tests print two linked receipts and reject an STS answer with the wrong identifier.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using GerenciadorTefDial;
using JalveDor.ECF;
using JalveDor.TEFDial;
using Xunit;

namespace Cliente.Tests
{
    public class JalveDorTefDialTests : JalveDorTestes
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own configuration and
        /// fresh folders.
        /// </summary>
        private readonly ConfigTef config;

        public JalveDorTefDialTests()
        {
            config = new ConfigTef
            {
                idConfigTef = 1,
                tipo = 1,
                tefdialDirReq = Path.Combine(Pasta, "Req"),
                tefdialDirResp = Path.Combine(Pasta, "Resp")
            };
            // Both sides use these folders, so they are created before anything writes there.
            // CreateDirectory does nothing when a folder already exists.
            Directory.CreateDirectory(config.tefdialDirReq);
            Directory.CreateDirectory(config.tefdialDirResp);
            // A lista de configurações TEF que o caixa guarda ao carregá-la do servidor.
            IsolatedStorageSettings.ApplicationSettings["listaConfigTef"] = new ObservableCollection<ConfigTef> { config };
        }

        /// <summary>Roda o pagamento no TefDialControl e devolve o aviso final ("sucesso" ou "erro").</summary>
        private string Pagamento(decimal valor)
        {
            int coo = 0;
            // The coupon number read from the fiscal printer goes into the transaction, and the
            // assert stops the test if the printer can't report it.
            Assert.True(ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref coo));
            // The test thread blocks on this collection and takes notifications in the order the
            // handler adds them.
            var avisos = new BlockingCollection<string>();
            var controle = new TefDialControl();
            controle.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);

            controle.ExecutaTransacao("CRT", coo, valor, config);

            string aviso;
            try
            {
                // The 30 s timeout applies to each wait, not to the whole loop. Property names
                // other than the two final ones are skipped.
                while (avisos.TryTake(out aviso, TimeSpan.FromSeconds(30)))
                {
                    if (aviso == "sucesso" || aviso == "erro")
                        return aviso;
                }
                // A silent control yields this value instead of hanging, so the caller's
                // Assert.Equal fails and shows the reason.
                return "sem resposta";
            }
            finally
            {
                // Na tela o controle está na árvore visual; aqui só o teste o segura enquanto a sequência roda.
                GC.KeepAlive(controle);
            }
        }

        [Fact]
        public void TefDial_PagamentoComCartaoAprovadoEConfirmado()
        {
            AutorizaECFConectada();
            // Disposing the manager at the end of the block stops it before the next test reuses
            // the folders.
            using (var gerenciador = new GerenciadorPadrao(config.tefdialDirReq, config.tefdialDirResp))
            {
                // The manager must be running before Pagamento, or the control's requests get no
                // answer and Pagamento returns "sem resposta".
                gerenciador.Inicia();
                Assert.Equal("sucesso", Pagamento(50m));

                TransacaoTef aprovada = gerenciador.Transacoes.Single();
                Assert.Equal(50m, aprovada.Valor);
                TEFDial autorizada = Dicionarios.GetTodosTefDialTemp().Single();
                Assert.True(autorizada.autorizada);
                // An approved payment stays unconfirmed until ConfirmaTodas sends the
                // confirmation.
                Assert.False(autorizada.confirmada);
                Assert.Equal(aprovada.NSU, autorizada.NSU);
                Assert.Equal(GerenciadorPadrao.Rede, autorizada.instituicao);
                string comprovante = ManipulaCupom.ObterCupons().Single();
                Assert.Contains("AUT " + aprovada.Autorizacao + Environment.NewLine, comprovante);

                // The confirmation arrives at the manager as CNF, which is the last entry of the
                // expected sequence checked below.
                Assert.True(ComandosTEFDial.ConfirmaTodas(true));

                Assert.True(Dicionarios.GetTodosTefDialTemp().Single().confirmada);
                Assert.Equal("confirmada", aprovada.Situacao);
                // Each command is preceded by an activity check: ATV, then CRT for the payment,
                // then ATV again and CNF for the confirmation.
                Assert.Equal(new[] { "ATV", "CRT", "ATV", "CNF" }, gerenciador.Recebidas.ToArray());
            }
        }

        [Fact]
        public void TefDial_PagamentoComCartaoRecusado()
        {
            AutorizaECFConectada();
            // Setting Negativa makes the manager refuse with that text, and the control then
            // reports "erro".
            using (var gerenciador = new GerenciadorPadrao(config.tefdialDirReq, config.tefdialDirResp) { Negativa = "TRANSACAO NEGADA" })
            {
                gerenciador.Inicia();
                Assert.Equal("erro", Pagamento(50m));

                // A refused payment leaves no temporary record and no saved receipt.
                Assert.Empty(Dicionarios.GetTodosTefDialTemp());
                Assert.Empty(ManipulaCupom.ObterCupons());
            }
        }

        [Fact]
        public void ComprovantesTefDial_DoisPagamentosComCartaoSaemCadaUmNoSeuVinculado()
        {
            AutorizaECFConectada();
            CupomFiscalVenda cupom = NovaVenda();
            Assert.True(JalveDor.Cupom.CupomUtil.LancaPendenciaECF(cupom, true, false));
            // Payments of 10 and 15, each with its own TEFDial, so the printing step has two
            // linked receipts to produce.
            cupom.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { meioPagamento = "Cartao", valorPago = 10m, parcelas = 1, TEFDial = new TEFDial() });
            cupom.PagamentosCupomFiscal.Add(new PagamentosCupomFiscal { meioPagamento = "Cartao", valorPago = 15m, parcelas = 1, TEFDial = new TEFDial() });
            Assert.True(JalveDor.Cupom.CupomUtil.FecharCupom("", cupom));
            // Receipts are saved in payment order, so the first text is expected beside the 10.00
            // payment and the second beside the 15.00 one.
            ManipulaCupom.SalvaCupom("PRIMEIRO CARTAO\r\nAUT 111");
            ManipulaCupom.SalvaCupom("SEGUNDO CARTAO\r\nAUT 222");
            // Marks where the paper stands, so that Impresso returns only what prints after this
            // point.
            long papel = InicioPapel();

            Assert.True(ImpressaoRelatorios.ImprimirRelatorioVinculadoTefDial(cupom));

            // Cada pagamento no seu comprovante vinculado, fechado antes de abrir o do pagamento seguinte.
            string impresso = Impresso(papel);
            int fimPrimeiro = impresso.IndexOf("FIM COMPROVANTE");
            // The search for the second header starts after the first closing line. It succeeds
            // only if the first receipt closed before the second opened.
            int segundo = impresso.IndexOf("COMPROVANTE CRÉDITO OU DÉBITO", fimPrimeiro + 1);
            Assert.True(fimPrimeiro > impresso.IndexOf("PRIMEIRO CARTAO") && segundo > fimPrimeiro, impresso);
            Assert.Contains("Cartao  15.00", impresso.Substring(segundo));
            Assert.Contains("SEGUNDO CARTAO", impresso.Substring(segundo));
            Assert.Contains("FIM COMPROVANTE", impresso.Substring(segundo));
        }

        [Fact]
        public void VerificaRespostaSTS_DescartaRespostaDeOutraRequisicao()
        {
            ComandosTEFDial.GravaATV(config);
            string sts = Path.Combine(config.tefdialDirResp, "intpos.sts");
            string resposta001 = Path.Combine(config.tefdialDirResp, "intpos.001");
            // Both files carry tefdialIdGP + 1, which differs from the identifier the test expects
            // GravaATV to have recorded.
            File.WriteAllText(sts, "000-000 = ATV\r\n001-000 = " + (config.tefdialIdGP + 1) + "\r\n999-999 = 0\r\n");
            File.WriteAllText(resposta001, "000-000 = CRT\r\n001-000 = " + (config.tefdialIdGP + 1) + "\r\n999-999 = 0\r\n");

            // A mismatched STS returns false, and both that file and the stray response are
            // deleted.
            Assert.False(ComandosTEFDial.VerificaRespostaSTS(config));
            Assert.False(File.Exists(sts));
            Assert.False(File.Exists(resposta001));

            // Once the identifier matches, the STS is accepted and consumed.
            File.WriteAllText(sts, "000-000 = ATV\r\n001-000 = " + config.tefdialIdGP + "\r\n999-999 = 0\r\n");
            Assert.True(ComandosTEFDial.VerificaRespostaSTS(config));
            Assert.False(File.Exists(sts));
        }
    }
}
