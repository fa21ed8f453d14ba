/*
 * Runs client screens for service invoices, generic service orders and plan selection without a
 * server. Despachante is a SynchronizationContext that queues posted callbacks, so failing server
 * replies run only when a test pumps them. NaTela installs it around each test body. Cadastros
 * fills the application resources and isolated settings the way the local cache looks after login.
 * NotaDaOrdem builds an RPS through RPSControl and sets the values server lookups would have
 * supplied. The tests check the generated NFS-e XML and the transmit, consult and cancel flow with
 * a certificate. They also cover order totals and payment limits, field visibility and read-only
 * state, and the plans window when its plan is missing.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using DraleRio.Models;
using FentaNia.Helpers;
using SiComponentes.Controls.OrdemDeServicoGenerica;
using SiComponentes.Controls.Planos;
using SiComponentes.Controls.RPS;
using Xunit;

namespace Cliente.Tests
{
    public class SiComponentesServicosTests : FentaNiaTestes
    {
        /// <summary>
        /// O despachante da tela: as respostas do servidor (que aqui falham, não há servidor) ficam
        /// na fila até o teste deixar que cheguem, em vez de chegar no meio do trabalho.
        /// </summary>
        private sealed class Despachante : SynchronizationContext
        {
            /// <summary>
            /// A plain Queue guarded by lock, because Post may be called from threads other than
            /// the test thread.
            /// </summary>
            private readonly System.Collections.Generic.Queue<Action> fila = new System.Collections.Generic.Queue<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                // Post never runs the callback. It only enqueues it, so nothing reaches the screen
                // until Atende.
                lock (fila) fila.Enqueue(() => d(state));
            }

            /// <summary>Entrega as respostas que já chegaram (uma volta da fila).</summary>
            public void Atende()
            {
                Action[] chegadas;
                lock (fila)
                {
                    // The lock is held only long enough to take a snapshot and clear the queue.
                    // Callbacks posted while this round runs wait for the next round.
                    chegadas = fila.ToArray();
                    fila.Clear();
                }
                foreach (Action resposta in chegadas)
                {
                    resposta();
                }
            }

            /// <summary>Entrega as respostas até a condição valer (no máximo 30 s).</summary>
            public void AtendeAte(Func<bool> pronto)
            {
                // The deadline bounds the whole wait. When it passes, the method returns without
                // throwing and the caller's asserts report the state.
                DateTime limite = DateTime.Now.AddSeconds(30);
                // The loop always delivers at least one round before checking the condition, even
                // if the condition already holds.
                do
                {
                    Atende();
                    if (pronto()) return;
                    Thread.Sleep(10);
                } while (DateTime.Now < limite);
            }
        }

        /// <summary>
        /// There is one dispatcher per test instance, and xUnit creates a new instance for each
        /// test.
        /// </summary>
        private readonly Despachante despachante = new Despachante();

        /// <summary>
        /// Roda o trabalho como na tela, com este despachante.
        /// </summary>
        private void NaTela(Action trabalho)
        {
            SynchronizationContext anterior = SynchronizationContext.Current;
            // Code that captures SynchronizationContext.Current while the work runs will post its
            // replies into this dispatcher's queue.
            SynchronizationContext.SetSynchronizationContext(despachante);
            try
            {
                trabalho();
            }
            finally
            {
                // The previous context is restored in finally, so a failing assert doesn't leave
                // the dispatcher installed for the next test.
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        // Certificado A1 de teste (PKCS#12, senha "1234") do titular "OFICINA TESTE LTDA:01234567000189".
        private const string CertificadoA1 = "MIIJeQIBAzCCCT8GCSqGSIb3DQEHAaCCCTAEggksMIIJKDCCA98GCSqGSIb3DQEHBqCCA9AwggPMAgEAMIIDxQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQIxXEZUhMSmOsCAggAgIIDmEExmM/gk2aBO+EhnYhDjXviP//18sWl+mtEbFK1stELlKsDTCa5lnXq6de586bDwfmmsFtsjJDjrsdPClCtEvaypge1pWYHvroee8/UzXOHSWZtTJyFtkyrLSIVgP6TwsvUlzRZgNDAI3eNI6ZIo6J9ez0yBDCnuvINbkcB+UlcMDBLk3aFRaQJSyyVj+jMEM2yB2j0lP0xY4xLtZs1AmKAmWNg00h8cjODSe2IQOqZL+tzl2g1YYwRB0qb4JOcmN3PFpl4Pr5ENOazCcAH+BSxpd+lmuf/gc5l6ViJZoioQ8GjGeMXs9Fqwzu+MYch0ulxQltzE4s2yq9MLu8ovqHwmmcXBnFDbTuMVmmMdT/QVpHpdHeAXH+yVAgbXooWAr/hyi/UImsLxUdYRlJ1AoIoYHD1FFhkhA373RvM7p6brbFttTmb5VdtdzUZbjtj7gaZmtUhkeTu2l+7PPa+oDIfg1e6oGZG6BR4oUhLsNSda1a3fbry8tdIgKQgWjvw+MWZCPdykV5lD+fVOl6w7rOcp/0wC2xfJvyEEFOS/WXaPWWp9HZ0McTN0PPibmXSilssQoQf3phkd0Q3exbuj2JinAaBilDuSxpJhwjzpZwHkDpyRYKlf+6RVqhrtqQiQz+Vu41MVAi6bqVPuw7IpqR1yPW00GgPPoDqy8kbxzHS5UdExVO5irQdDW9JjisampwULQ475/NS6WJz42EhyoQWM66y1NZ4UNe5xDsFrzGAe+ZpFNkUlpT8T5+cal4uIxoIbNLhl6V/TYYjKh+bul3+6Bweec95DdcjBUpj85/nTHrdf9ptYijj7Yk/huswsxejBHKK/hS5G5Ra4El7byu4E70qmXPh9x66Y9GYDre0TvqXk5t+4ClHgPBMoYZem8hsdtJmAcVWPd0h4E7iGPKl0DTsR/JbRpvFUpMKIi1tS7fF34yTN5CT5eXaWCNSAt5leYiUo4GM4GfYVeKG9SQMvdmqQmmtjbevjW0NdSmn8WvTWchlvUbj7nSRocg1OHJOLzf/olrwqfiUQCnLq3WQcwC4uH3XV2e5BjbubxCq23c7yQaX6NuJh0R5n4V8OV2DB1GeGmpTpK61aK2OyV7V+Skc9iZT38xqp5Hu3gGg2nFPidBZYjfye4UbnxL+gNdweoVh5rVVSTiM+q6Diq5LO8PLdMpF8f0LfHx63fOL24IgM9GnZiUphJacFG89N66Dn4MFuoi1MIIFQQYJKoZIhvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKgggTuMIIE6jAcBgoqhkiG9w0BDAEDMA4ECIQqvozB/ixHAgIIAASCBMgiUt4BN5IyfxDsf7a7g+dSx6SAG9+4x/3b6AXfNUZ9JKI0yU2cC/g1yZ51tP9Cqrca5B1ntpGi6FBaWq7cWihucOdkCsvimjVYq0PdtBDplFGpX1Qe5P2mJWH/GIkvUOCJwG9qftUJGQHLHsrBOEHRapU3k2BXYZgEXnn8MZxonH7NrfY99JyVZEgfrkwFeNMzvVcQVhp0MnQtkQzlm6y2Pogf2gQm52bRtb1+j6M8GQXVa27NwXX1hYwouO7uuxJN+VBAaNJ5+qT0AvFPHbMSgk8JtKS8MFHuj6OsYBWehTCm5axXamvY1AyCtz03457e4vcD0mfrJRHn00U10pzKhcME8SHLVD9KXjOoMThpZx3gsiNVzF7LROmuE9X30V6nWWiUKi9Qzb5di58y02dz7xNmyCHH2GaCJVjRBI4UhVxL4hJq8tGezzubil0NDf38pJhoXo7r1PoLTNE0DzXwWMJVZkNHUMgHQlPRWilOQhGjNNRQ+cNQzi7EBwUiCdmC5ayy/nyEJsb3+sMepf50r/m0s4OfG73rU76v1zp9hwhZSKCvY57izUVBxnvjTV2RlkrfS3xQE2uuCtKcRO6BrQAyIry4VnAbp2sm51aoACNai+sIQwoBcras6GA7R7EwGoEOic4zIpQYhZHZSjwD5IDPAF5jtcoanZbtQ1jTFAxouhUtc+kwM8orT5OfAFXpEJAr5D+CiVWhjE8EZVlt21ZQYjGmHcjmKc0F0YtoCpBfeyYuNmMiD1DfjgCAfcx1EJOQc2xrN3ynfjzM+aTzbASAwzyrw8gl09ieGoFWUZnhtj7UZWj1oEHxvT/f6lkwU99GhpKnWP5qf6rdW3yDNBEThcP/1FROT7GXtuuqPZhrQC1eITOxPyYgGM1yEHZ61UME3YeOZlHiLP4DPRAquup/KhgKiSvhH9U8deWzungK+lZDJUmkmDWfc1oWeSQy8qv0Tty7dGk80ReCVCdcc+e9VdWQpNUWjqs1rnhKOR6fwI4SYcdyrMyyptPJsh2Gf59pzpruCMGSOWc4OTeAB6t538chnUi200szZ6mFf0t+j520oGYCmDBHoV5UUFT9/x7Xbv7Wx4yZiBnZGDHMWiWTu0WZ4fUpK5zXefF5UNCKX4hZqdG7gGuyStcX70kZVJLpj7qmZ8Umo4l/pvb+HDLUPzmqDWogPfEJ7LtL0kWwm+Hxbtijj6F7uRtOVhQqK7QqN6zFU9guoJjfd6AxqUkd1B1Bl7x/KrbZ38LZmI28TlRI7DNIwuOJxP41rMMKqoCf6N/NLzBKD4oCd2KX4KiwjMdl1HbJ971iCfsGCKkYszvc6b5GdLCB4C+PWNaF/cISavac+PfruwUbCBCH68+RZmq7X9xYjaQBCm2sKuNqGBbJx7C2PF00TvDgW/fVWTWVa78oK1UV8gPzUWycJcips8zf30MccA4/PfZpz7ETLl7hvuLAJuPWprh4LYa0AQgTIN+g1qb4UeTp4ka8zmmlfSG38i5C8VEJf0ZgW7y8W+9dWsyFsZxgPsteoZ+SDwHmbA3D9oeSVy514c0MC6kb+n/ASm1rEYQN9MMUOVqdduCvcQsocLIhdKFVpAFigke6JwHIRtQT77ZnUvokX6bO+LemHQExJTAjBgkqhkiG9w0BCRUxFgQU31D7utHi2QlkXqeHap1m8ghtG0QwMTAhMAkGBSsOAwIaBQAEFNVXSP4NRkEL9cZxbzyBajJPEI+MBAj7gG9ho2IiUwICCAA=";

        /// <summary>
        /// A empresa (prestador), o cliente (tomador) e a lista de serviços do ISSQN, como ficam no
        /// cache local depois do login.
        /// </summary>
        private static void Cadastros()
        {
            var prestador = new Pessoa { idPessoa = 1, nome = "OFICINA TESTE LTDA", codigoMunicipio = "3550308", codigoUF = "SP", codigoRegimeTributario = 1 };
            // The CNPJ is stored as a number. The generated XML pads it to 14 digits:
            // 1234567000189 becomes "01234567000189".
            prestador.PessoaJuridica = new PessoaJuridica { cnpj = 1234567000189, inscricaoMunicipal = "778899" };
            var empresa = new Empresas { idEmpresa = 1, tipoAmbienteNFe = 2, serieNFE = 1, versaoXMLNFe = "2.02" };
            empresa.Pessoa = prestador;
            prestador.Empresas = empresa;
            var cliente = new Pessoa { idPessoa = 7, nome = "JOSÉ DA SILVA", codigoMunicipio = "3550308", codigoUF = "SP", cep = "01001000", logradouro = "PRAÇA DA SÉ", numero = "100", bairro = "SÉ", email = "jose@exemplo.com" };
            // The CPF is padded the same way to 11 digits, so 1234567890 becomes "01234567890".
            cliente.PessoaFisica = new PessoaFisica { cpf = 1234567890 };

            // Resources.Add throws on a duplicate key, so each test calls Cadastros once.
            Application.Current.Resources.Add("empresaCurrent", empresa);
            IsolatedStorageSettings.ApplicationSettings["novaBuscaPessoa"] = true;
            Application.Current.Resources.Add("listaPessoas", new ObservableCollection<Pessoa> { prestador, cliente });
            Application.Current.Resources.Add("listaServicosISSQN", new ObservableCollection<ServicosISSQN>
            {
                new ServicosISSQN { codigoServicosISSQN = 1, codigo = "14.01", descricao = "REVISÃO E CONSERTO", descricaoServico = "Revisão e conserto de equipamento", aliquota = 5m, valor = 0m }
            });
        }

        /// <summary>
        /// Como a O.S. genérica faz na opção "nota de serviço": RPS novo com os padrões da empresa,
        /// cliente, serviço e valor da ordem. A série da empresa, o cliente e o número do RPS viriam
        /// das buscas ao servidor; aqui entram como essas buscas os devolveriam.
        /// </summary>
        private DraleRio.Models.RPS NotaDaOrdem(decimal valorOrdem)
        {
            var tela = new RPSControl();
            tela.Novo();
            // SetarValores is non-public and reached by reflection. It receives the customer id 7
            // and the order value, as the service order would pass them.
            typeof(RPSControl).GetMethod("SetarValores", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { 7, valorOrdem });
            // As buscas de pessoa ao servidor terminam (em erro: não há servidor) antes de seguir.
            despachante.AtendeAte(() => !Application.Current.Resources.Contains("carregandoPessoas"));
            tela.Current.serie = 1;
            tela.Current.idPessoaDestinatario = 7;
            // These three values replace what the failed lookups would have filled, and they feed
            // the Id checked below.
            tela.Current.numero = 15;
            return tela.Current;
        }

        [Fact]
        public void NotaDeServicoDaOrdem_MontaORpsComPrestadorTomadorEValores()
        {
            NaTela(() =>
            {
                Cadastros();
                DraleRio.Models.RPS rps = NotaDaOrdem(150m);

                // The generator returns XML text. Parsing it lets the checks go by element name.
                XElement doc = XElement.Parse(RPSUtil.GerarXML_NFSe(rps));
                // Elements are matched by local name, so the namespace doesn't matter. First
                // throws if an element is missing, which also fails the test.
                Func<string, XElement> el = nome => doc.Descendants().First(e => e.Name.LocalName == nome);

                // O Id junta número, série e tipo, e é escrito de volta no RPS.
                Assert.Equal("Rps1511", rps.id);
                Assert.Equal("Rps1511", (string)el("InfRps").Attribute("Id"));
                Assert.Equal("01234567000189", el("Prestador").Elements().First(e => e.Name.LocalName == "Cnpj").Value);
                Assert.Equal("01234567890", el("Tomador").Descendants().First(e => e.Name.LocalName == "Cpf").Value);
                Assert.Equal("JOSÉ DA SILVA", el("RazaoSocial").Value);
                // The expected CEP drops the leading zero of "01001000", so this checks the number
                // as the generator writes it.
                Assert.Equal("1001000", el("Cep").Value);
                // Regime 1 é o Simples Nacional (1 = sim); serviço da lista do ISSQN com a alíquota em fração.
                Assert.Equal("1", el("OptanteSimplesNacional").Value);
                Assert.Equal("14.01", el("ItemListaServico").Value);
                Assert.Equal("Revisão e conserto de equipamento", el("Discriminacao").Value);
                Assert.Equal(150m, (decimal)el("ValorServicos"));
                // The 5% rate from the ISSQN list is written as a fraction, 0.05.
                Assert.Equal(0.05m, (decimal)el("Aliquota"));
                Assert.Equal(150m, (decimal)el("BaseCalculo"));
                // Tax is 150 × 0.05 = 7.5. With no deductions, the base and the net value equal
                // the service value, 150.
                Assert.Equal(7.5m, (decimal)el("ValorIss"));
                Assert.Equal(150m, (decimal)el("ValorLiquidoNfse"));
                // Sem intermediário nem obra, os grupos ficam fora.
                Assert.DoesNotContain(doc.Descendants(), e => e.Name.LocalName == "IntermediarioServico" || e.Name.LocalName == "ConstrucaoCivil");
            });
        }

        [Fact]
        public void NotaDeServicoDeObra_LevaOCeiNoCodigoDaObraEAArtNoSeuCampo()
        {
            NaTela(() =>
            {
                Cadastros();
                DraleRio.Models.RPS rps = NotaDaOrdem(150m);
                // The CEI goes into CodigoObra and the ART into Art inside the ConstrucaoCivil
                // group, which appears only when these are filled.
                rps.cei = "123456789012";
                rps.art = "7700";

                XElement obra = XElement.Parse(RPSUtil.GerarXML_NFSe(rps)).Descendants().First(e => e.Name.LocalName == "ConstrucaoCivil");

                Assert.Equal("123456789012", obra.Elements().First(e => e.Name.LocalName == "CodigoObra").Value);
                Assert.Equal("7700", obra.Elements().First(e => e.Name.LocalName == "Art").Value);
            });
        }

        [Fact]
        public void NotaDeServicoDeIncentivadoraCultural_InformaSim()
        {
            NaTela(() =>
            {
                Cadastros();
                ((Empresas)Application.Current.Resources["empresaCurrent"]).insentivadora_cultural = true;
                DraleRio.Models.RPS rps = NotaDaOrdem(150m);

                XElement doc = XElement.Parse(RPSUtil.GerarXML_NFSe(rps));

                // No leiaute ABRASF, 1 = sim e 2 = não.
                Assert.Equal("1", doc.Descendants().First(e => e.Name.LocalName == "IncentivadorCultural").Value);
            });
        }

        [Fact]
        public void NFSe_TransmiteConsultaECancelaPeloComponenteDeNotas()
        {
            NaTela(() =>
            {
                // The NotaFiscalNFE assembly is loaded by name before any RPSAcoes call.
                Assembly.Load("NotaFiscalNFE");
                Cadastros();
                DraleRio.Models.RPS rps = NotaDaOrdem(150m);
                rps.xmlRPS = RPSUtil.GerarXML_NFSe(rps);
                byte[] certificado = Convert.FromBase64String(CertificadoA1);

                // Senha errada: nada é assinado nem enviado, e o RPS fica como estava.
                string semAssinatura = rps.xmlRPS;
                // With the wrong password TransmitirRPS returns null. The XML stays unsigned and
                // no transmission is recorded.
                Assert.Null(RPSAcoes.TransmitirRPS(certificado, "errada", rps));
                Assert.Equal(semAssinatura, rps.xmlRPS);
                Assert.Empty(rps.TransmiteRPS);

                Assert.NotNull(RPSAcoes.TransmitirRPS(certificado, "1234", rps));
                Assert.Contains("Signature", rps.xmlRPS);
                TransmiteRPS transmissao = Assert.Single(rps.TransmiteRPS);
                // The recorded transmission uses the RPS number, 15, as its id, and gets a
                // protocol from the send.
                Assert.Equal("15", transmissao.id);
                Assert.False(string.IsNullOrEmpty(transmissao.protocolo));
                // The RPS stays a draft after transmission until a consult returns the NFS-e.
                Assert.True(rps.rascunho);

                // O lote processado traz a NFS-e: o RPS deixa de ser rascunho.
                RPSAcoes.ConsultarRPS(certificado, "1234", rps, transmissao);
                Assert.False(rps.rascunho);
                Assert.False(string.IsNullOrEmpty(rps.numeroNFSe));
                // The consult fills the NFS-e number and an 8-character verification code.
                Assert.Equal(8, rps.codigoVerificacao.Length);

                RPSAcoes.CancelarNFSe(certificado, "1234", rps);
                Assert.True(rps.cancelada);
                // Cancelling marks the RPS cancelled and moves its status id to 2.
                Assert.Equal(2, rps.idStatusRPS);
            });
        }

        [Fact]
        public void OrdemServicoGenericaDaVenda_TotaisEPagamentosAteOValorDaOrdem()
        {
            NaTela(() =>
            {
                // The current ECF resource supplies idECF 4, which every payment launched below
                // must carry.
                Application.Current.Resources.Add("ecfCurrent0", new ECF { idECF = 4 });
                var tela = new OrdemServicoGenericaControl();

                var venda = new CupomFiscalVenda { idCupomFiscalVenda = 55, obsVenda = "TROCA DE TELA" };
                // Quantity 3 with a net total of 300 gives a unit value of 100, as asserted after
                // GerarOSCupom.
                venda.ItensCupomFiscal.Add(new ItensCupomFiscal { idProdutos = 10, codigoProduto = "10", descricao = "TELA 15", codigoUnidade = "UN", quantidade = 3, valorTotalLiquido = 300m, idSituacoesItens = 1 });
                // Item cancelado na venda não entra na ordem.
                venda.ItensCupomFiscal.Add(new ItensCupomFiscal { idProdutos = 11, codigoProduto = "11", descricao = "CABO", codigoUnidade = "UN", quantidade = 1, valorTotalLiquido = 50m, idSituacoesItens = 0 });

                Assert.True(tela.GerarOSCupom(venda));
                OrdemServicoGenerica ordem = tela.OrdemCurrent;
                ProdutosOrdemServicoGenerica produto = Assert.Single(ordem.ProdutosOrdemServicoGenerica);
                Assert.Equal(100m, produto.valorUnitario);
                // The manual identifier is "VENDA " followed by the sale id, 55.
                Assert.Equal("VENDA 55", ordem.identManual);
                Assert.Equal(300m, ordem.valorProd);
                Assert.Equal(300m, ordem.valor);

                var dinheiro = new FormasPagamentoOrdemServico { idFormasPagamentoOrdemServico = 3, descricao = "DINHEIRO" };
                var formas = Campo<ComboBox>(tela, "comboBoxFormasPagamento");
                formas.ItemsSource = new[] { dinheiro };
                formas.SelectedItem = dinheiro;
                var valorPago = Campo<TextBox>(tela, "textBoxValorPago");
                var lancar = Campo<Button>(tela, "buttonAddValorPago");

                // A soma dos pagamentos não passa do valor da ordem.
                valorPago.Text = "350";
                lancar.DisparaClick();
                Assert.Empty(ordem.PagamentoOrdemServicoGenerica);

                // Trace: 200 is accepted, leaving 200 paid. 150 would make 350 and is refused. 100
                // brings the total to exactly 300 and is accepted, giving [200, 100].
                valorPago.Text = "200";
                lancar.DisparaClick();
                valorPago.Text = "150";
                lancar.DisparaClick();
                valorPago.Text = "100";
                lancar.DisparaClick();
                Assert.Equal(new[] { 200m, 100m }, ordem.PagamentoOrdemServicoGenerica.Select(p => p.valor));
                Assert.All(ordem.PagamentoOrdemServicoGenerica, p => Assert.Equal(4, p.idECF));
                Assert.All(ordem.PagamentoOrdemServicoGenerica, p => Assert.Equal(3, p.idFormasPagamentoOrdemServico));
            });
        }

        [Fact]
        public void OrdemServicoGenericaAberta_MostraOsLancamentosMesmoComStatusQueFechaNoCadastro()
        {
            NaTela(() =>
            {
                // Status 2 closes the order in the register, while status 1 doesn't. The new order
                // must get status 1.
                Application.Current.Resources.Add("listaStatusOrdemServico", new ObservableCollection<StatusOrdemServico>
                {
                    new StatusOrdemServico { idStatusOrdemServico = 1, descricao = "ABERTA" },
                    new StatusOrdemServico { idStatusOrdemServico = 2, descricao = "CONCLUÍDA", fechaOS = true }
                });
                var tela = new OrdemServicoGenericaControl();

                // A ordem nova fica no status 1, que não fecha: os lançamentos continuam à vista.
                tela.TipoTela = FentaNia.Enumerators.TipoTela.Inserir;
                Assert.Equal(Visibility.Visible, Campo<Grid>(tela, "gridLancaServ").Visibility);
                Assert.Equal(Visibility.Collapsed, Campo<Border>(tela, "borderSatisfacao").Visibility);
            });
        }

        [Fact]
        public void OrdemServicoGenericaEmAlteracao_ValorSoLeituraComoNosParametros()
        {
            NaTela(() =>
            {
                Application.Current.Resources.Add("listaStatusOrdemServico", new ObservableCollection<StatusOrdemServico>
                {
                    new StatusOrdemServico { idStatusOrdemServico = 1, descricao = "ABERTA" }
                });
                // The entry marked padrao is the parameter set the control reads. Its
                // converteOSGenericaPreVenda flag decides whether the value can be typed.
                var parametros = new ParametrosGerais { padrao = true, converteOSGenericaPreVenda = true };
                Application.Current.Resources.Add("listaParametrosGerais", new ObservableCollection<ParametrosGerais> { parametros });

                // Com a conversão em pré-venda o valor é calculado: fica só leitura também em alteração.
                var tela = new OrdemServicoGenericaControl();
                var valor = Campo<TextBox>(tela, "valorTextBox");
                Assert.True(valor.IsReadOnly);
                tela.TipoTela = FentaNia.Enumerators.TipoTela.Alterar;
                // Read-only must hold in both edit modes, not only right after construction.
                Assert.True(valor.IsReadOnly);
                tela.TipoTela = FentaNia.Enumerators.TipoTela.AlterarSubordinado;
                Assert.True(valor.IsReadOnly);

                // Sem a conversão o valor é digitado.
                parametros.converteOSGenericaPreVenda = false;
                // A new control is built because the flag is read when the control is constructed.
                // Changing it on the old control isn't expected to take effect there.
                tela = new OrdemServicoGenericaControl();
                valor = Campo<TextBox>(tela, "valorTextBox");
                Assert.False(valor.IsReadOnly);
                tela.TipoTela = FentaNia.Enumerators.TipoTela.Alterar;
                Assert.False(valor.IsReadOnly);
                tela.TipoTela = FentaNia.Enumerators.TipoTela.AlterarSubordinado;
                Assert.False(valor.IsReadOnly);
            });
        }

        [Fact]
        public void PlanoQueAJanelaNaoAchaNoDicionario_AvisaSemLancarNaVenda()
        {
            NaTela(() =>
            {
                Application.Current.Resources.Add("listaPlanos", new ObservableCollection<DraleRio.Models.Planos>
                {
                    new DraleRio.Models.Planos { idPlanos = 5, nome = "MENSAL", valorPlano = 100m, qtdMeses = 1 }
                });
                var venda = new CupomFiscalVenda();
                Application.Current.Resources.Add("vendaCurrent0", venda);
                Application.Current.Resources.Add("pdvAberto", true);
                var tela = new SelecionarPlanosControl { IdPessoa = 7, IdPlanos = 5 };
                // A product is selected in the list so that the only missing piece at click time
                // is the plan itself.
                Campo<ListBox>(tela, "listBoxProdutos").SelectedItem = new Produtos { idProdutos = 10, valorVenda = 100m };

                // O dicionário local perdeu o plano depois que a tela abriu: a janela avisa e fecha.
                Application.Current.Resources.Remove("listaPlanos");
                var usar = Campo<Button>(tela, "btnUsarPlano");
                usar.DisparaClick();

                // The button stays enabled and no item reaches the sale, so the user can retry
                // after the warning.
                Assert.True(usar.IsEnabled);
                Assert.Empty(venda.ItensCupomFiscal);
            });
        }
    }
}
