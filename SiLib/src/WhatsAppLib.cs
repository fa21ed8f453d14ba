/*
 * Sends WhatsApp notifications about manual stock entries and exits, returns, transfers, cancelled
 * sales and pre-sales, removed pre-sale items and removed MaloteMovimentos entries. Each method
 * reads the default ParametrosGerais row and stops unless usarWhatsApp is true. It then selects
 * the WhatsAppUser rows flagged for its event, builds one text from the given record, and calls
 * WhatsApp.Send for each selected user with parametro.usuarioWhatsApp as the service address.
 * Every lookup uses the DadosEntities context passed in by the caller, and every method swallows
 * all exceptions, so a notification failure never reaches the caller.
 */
using System;
using System.Linq;

using DraleRio.Models;
using SiLib.Helpers;
using DraleRio.MyModels;

namespace SiLib
{
    public class WhatsAppLib
    {

        /// <summary>
        /// Notifies users flagged entradaSaidaManual. The text is an optional company name line,
        /// ENTRADA MANUAL or SAÍDA MANUAL with dataAbertura, the operator, then the observation and
        /// one line per item.
        /// </summary>
        public static void EnviaWhatsEntradaSaida(EntradaSaida entradaSaida, DadosEntities ObjectContext)
        {
            try
            {
                // FirstOrDefault on padrao picks the default settings row; if there is none,
                // nothing is sent. usarWhatsApp is compared with true, so a null value also counts
                // as off.
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    // usuarios is a query, not a list. Any runs it once and the foreach below runs
                    // it again, so the recipients are the rows present when the loop runs.
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.entradaSaidaManual);
                    // Returning here skips building the text when no user is subscribed to this
                    // event.
                    if (!usuarios.Any()) return;

                    string tipo = "SAÍDA MANUAL ";
                    // entrada true selects the entry label; false keeps the exit label set just
                    // above.
                    if (entradaSaida.entrada)
                        tipo = "ENTRADA MANUAL ";

                    string itens = "";
                    // The observation, when present, comes before the item lines and is followed
                    // by a blank line.
                    if (!string.IsNullOrEmpty(entradaSaida.observacao))
                        itens = entradaSaida.observacao + "\n\n";

                    foreach (var item in entradaSaida.itensEntradaSaida)
                    {
                        var descricao = item.descricaoProduto;
                        // Descriptions are cut to their first five characters. For example, code
                        // 123, "PARAFUSO" and quantity 2.5 give "123 PARAF > 2.500", with
                        // separators from the current culture. A null description throws here, and
                        // the catch then ends the whole notification.
                        if (item.descricaoProduto.Length > 5)
                            descricao = item.descricaoProduto.Substring(0, 5);
                        itens = itens + item.codigoProduto + " " + descricao + " > " + item.quantidade.ToString("n3") + "\n";
                    }

                    // Each recipient gets its own WhatsApp object and a blocking Send. Send
                    // returns its error text instead of throwing, so a failed HTTP call does not
                    // stop the loop, and that text is discarded.
                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";

                        // The header date uses "dd/MM HH:mm", e.g. "05/03 14:07", with no year.
                        mensagem = mensagem + tipo + entradaSaida.dataAbertura.ToString("dd/MM HH:mm") + "\nOpe: " + entradaSaida.operador + "\n\n" + itens;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

        /// <summary>
        /// Notifies users flagged devolucao about a Devolucoes record. The body holds the return
        /// type, salesperson, customer, purchase date, observation and the DevolucoesProdutos item
        /// lines, in that order.
        /// </summary>
        public static void EnviaWhatsDevolucao(Devolucoes entradaSaida, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.devolucao);
                    // The early return applies here as in the entry/exit method; the later methods
                    // have no such check and simply loop over nobody.
                    if (!usuarios.Any()) return;


                    string tipo = "DEVOLUÇÃO - ";

                    // The return type description is looked up by Id in
                    // UtilDicMem.GetTipoDevolucoes. When found it is appended with a newline;
                    // otherwise the label stays "DEVOLUÇÃO - " and "DATA:" follows on the same
                    // line.
                    ListaDado ld = UtilDicMem.GetTipoDevolucoes().FirstOrDefault(it => it.Id == entradaSaida.idTipoDevolucoes);
                    if (ld != null)
                    {
                        tipo = tipo + ld.Descricao + "\n";
                    }

                    string mensagemParticular = "";

                    // The salesperson line is added only when idFuncionario is set and a Pessoa
                    // row with that id exists, written as "VEND: id - name".
                    if (entradaSaida.idFuncionario != null)
                    {
                        var vend = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == entradaSaida.idFuncionario);
                        if (vend != null)
                            mensagemParticular = mensagemParticular + "VEND: " + vend.idPessoa + " - " + vend.nome + "\n";
                    }
                    // The customer line follows the same rule with idCliente, written as "CLI: id
                    // - name".
                    if (entradaSaida.idCliente != null)
                    {
                        var cli = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == entradaSaida.idCliente);
                        if (cli != null)
                            mensagemParticular = mensagemParticular + "CLI: " + cli.idPessoa + " - " + cli.nome + "\n";
                    }

                    // dataCompra is nullable; when set it is written in full as dd/MM/yyyy, unlike
                    // the header date, which has no year.
                    if (entradaSaida.dataCompra != null)
                        mensagemParticular = mensagemParticular + "\nDATA COMPRA: " + entradaSaida.dataCompra.Value.ToString("dd/MM/yyyy") + "\n";

                    if (!string.IsNullOrEmpty(entradaSaida.observacao))
                        mensagemParticular = mensagemParticular + entradaSaida.observacao + "\n\n";

                    string itens = "";
                    foreach (var item in entradaSaida.DevolucoesProdutos)
                    {
                        var descricao = item.descricaoProduto;
                        if (item.descricaoProduto.Length > 5)
                            descricao = item.descricaoProduto.Substring(0, 5);
                        itens = itens + item.codigoProduto + " " + descricao + " > " + item.quantidade.ToString("n3") + "\n";
                    }

                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";

                        // When data is null the current time is shown instead, so the header
                        // always carries a date.
                        mensagem = mensagem + tipo + "DATA: " + (entradaSaida.data ?? DateTime.Now).ToString("dd/MM HH:mm") + "\nOpe: " + entradaSaida.operador + "\n\n" + mensagemParticular + itens;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

        /// <summary>
        /// Notifies users flagged transferencia about a Transferencias record: origin and
        /// destination names, the operator, the observation and the item lines.
        /// </summary>
        public static void EnviaWhatsTransferencia(Transferencias transferencia, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    // There is no early return when no user has this flag; the text is still built
                    // and the send loop runs zero times.
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.transferencia);


                    string emOrigem = "Origem";
                    string emDestino = "Destino";

                    // Branch names come from EmpresaSinc rows for the origin and destination ids.
                    // When a row is missing, the placeholder "Origem" or "Destino" is shown
                    // instead.
                    var eOr = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == transferencia.idEmpresaSincOrigem);
                    if (eOr != null) emOrigem = eOr.descricao;

                    var eDest = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == transferencia.idEmpresaSincDestino);
                    if (eDest != null) emDestino = eDest.descricao;



                    string preenchedor = "";
                    // The operator shown is the usuario of the first transfer item; with no items
                    // it stays empty.
                    var w = transferencia.ItensTransferencia.FirstOrDefault();
                    if (w != null)
                    {
                        preenchedor = w.usuario;
                    }

                    string itens = "";
                    if (!string.IsNullOrEmpty(transferencia.observacao))
                        itens = transferencia.observacao + "\n\n";

                    foreach (var item in transferencia.ItensTransferencia)
                    {
                        var descricao = item.descricaoProduto;
                        if (item.descricaoProduto.Length > 5)
                            descricao = item.descricaoProduto.Substring(0, 5);
                        itens = itens + item.codigoProduto + " " + descricao + " > " + item.quantidade.ToString("n3") + "\n";
                    }

                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";
                        // The result reads like "TRANSFERÊNCIA 05/03 14:07", then "Origem =>
                        // Destino", then "Ope: name", a blank line and the items.
                        mensagem = mensagem + "TRANSFERÊNCIA " + transferencia.dataAbertura.ToString("dd/MM HH:mm") + "\n" + emOrigem + " => " + emDestino + "\nOpe: " + preenchedor + "\n\n" + itens;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

        /// <summary>
        /// Notifies users flagged removerVenda about a CupomFiscalVenda. The text has a heading
        /// with the sale id and reference name, then the date and operator, then the observation,
        /// the cancellation reason and the ItensCupomFiscal lines.
        /// </summary>
        public static void EnviaWhatsRemoverVenda(CupomFiscalVenda venda, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.removerVenda);

                    // Despite its name, itens holds the heading: the id, a blank line and
                    // nomeReferenciaPreVenda. The date is appended directly after it when the
                    // message is assembled.
                    string itens = "VENDA CANCELADA ID: " + venda.idCupomFiscalVenda + "\n\n" + venda.nomeReferenciaPreVenda;

                    string mensagemParticular = "";
                    if (!string.IsNullOrEmpty(venda.obsVenda))
                        mensagemParticular = venda.obsVenda + "\n\n";

                    if (!string.IsNullOrEmpty(venda.motivoCancelamento))
                    {
                        mensagemParticular = mensagemParticular + "MOTIVO: " + venda.motivoCancelamento + "\n\n";
                    }
                    // Sale items use the descricao field instead of descricaoProduto, with the
                    // same five-character cut and "n3" quantity.
                    foreach (var item in venda.ItensCupomFiscal)
                    {
                        var descricao = item.descricao;
                        if (item.descricao.Length > 5)
                            descricao = item.descricao.Substring(0, 5);
                        mensagemParticular = mensagemParticular + item.codigoProduto + " " + descricao + " > " + item.quantidade.ToString("n3") + "\n";
                    }

                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";
                        mensagem = mensagem + itens + venda.dataInicioEmissao.ToString("dd/MM HH:mm") + "\nOpe: " + venda.operador + "\n\n" + mensagemParticular;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }
        /// <summary>
        /// Notifies users flagged removerPreVenda about a PreVendas record. The text holds the id,
        /// date and operator, then the reference name and the ItensPreVenda lines.
        /// </summary>
        public static void EnviaWhatsRemoverPreVenda(PreVendas venda, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.removerPreVenda);
                    string itens = "PRÉ-VENDA CANCELADA ID: " + venda.idPreVendas;

                    string mensagemParticular = "";
                    // The reference name goes in the body with a "REFERÊNCIA:" prefix rather than
                    // in the heading.
                    if (!string.IsNullOrEmpty(venda.nomeReferencia))
                        mensagemParticular = "REFERÊNCIA: " + venda.nomeReferencia + "\n\n";

                    foreach (var item in venda.ItensPreVenda)
                    {
                        var descricao = item.descricao;
                        if (item.descricao.Length > 5)
                            descricao = item.descricao.Substring(0, 5);
                        mensagemParticular = mensagemParticular + item.codigoProduto + " " + descricao + " > " + item.quantidade.ToString("n3") + "\n";
                    }

                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";
                        mensagem = mensagem + itens + venda.dataInicioEmissao.ToString("dd/MM HH:mm") + "\nOpe: " + venda.operador + "\n\n" + mensagemParticular;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

        /// <summary>
        /// Notifies users flagged removerItemMesa about one ItensPreVenda record. It formats a
        /// single item line, not a list, with exclusion time, user and reason.
        /// </summary>
        public static void EnviaWhatsRemoverItemPreVenda(ItensPreVenda venda, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.removerItemMesa);

                    string itens = "ITEM PRÉ-VENDA REMOVIDO ";


                    string mensagemParticular = "";

                    // The exclusion reason appears twice in the final text: here as "MOTIVO:" in
                    // the body, and again as "Motivo:" after the operator line, built inside the
                    // loop.
                    if (!string.IsNullOrEmpty(venda.motivoExclusao))
                    {
                        mensagemParticular = mensagemParticular + "MOTIVO: " + venda.motivoExclusao + "\n\n";
                    }


                    var descricao = venda.descricao;
                    if (venda.descricao.Length > 5)
                        descricao = venda.descricao.Substring(0, 5);
                    mensagemParticular = mensagemParticular + venda.codigoProduto + " " + descricao + " > " + venda.quantidade.ToString("n3") + "\n";

                    // composicao, when present, follows the item line and is closed by a blank
                    // line.
                    if (!String.IsNullOrEmpty(venda.composicao))
                    {
                        mensagemParticular = mensagemParticular + venda.composicao + "\n\n";
                    }
                    
                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";
                        string motivo = "";
                        if (!String.IsNullOrEmpty(venda.motivoExclusao))
                        {
                            motivo = "Motivo: " + venda.motivoExclusao + "\n";
                        }

                        // dataExclusao falls back to the current time when null. The operator
                        // shown is usuarioExclusao, not an operator field.
                        mensagem = mensagem + itens + (venda.dataExclusao ?? DateTime.Now).ToString("dd/MM HH:mm") + "\nOpe: " + venda.usuarioExclusao + "\n"+ motivo + "\n" + mensagemParticular;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

        /// <summary>
        /// Notifies users flagged removerMaloteMovimento about a removed MaloteMovimentos entry,
        /// showing its kind, date, operator, reason and value.
        /// </summary>
        public static void EnviaWhatsRemoverMovimentoMalote(MaloteMovimentos venda, DadosEntities ObjectContext)
        {
            try
            {
                var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametro != null && (parametro.usarWhatsApp == true))
                {
                    var usuarios = ObjectContext.WhatsAppUser.Where(it => it.removerMaloteMovimento);

                    string itens = "MOVIMENTO REMOVIDO ";
                    // Suprimento true is labelled (SUPRIMENTO); any other value is labelled
                    // (SANGRIA).
                    if (venda.Suprimento)
                        itens = itens + "(SUPRIMENTO)";
                    else
                        itens = itens + "(SANGRIA)";

                    string mensagemParticular = "";

                    if (!string.IsNullOrEmpty(venda.motivo))
                    {
                        mensagemParticular = mensagemParticular + "MOTIVO: " + venda.motivo + "\n\n";
                    }
                    // "c2" gives a currency string with two decimals under the current culture,
                    // e.g. 150 becomes 150.00 with that culture's symbol and separators.
                    var valor = venda.valor.ToString("c2");
                    mensagemParticular = mensagemParticular + valor + "\n";

                    foreach (var usuario in usuarios)
                    {
                        string mensagem = "";

                        if (!string.IsNullOrEmpty(parametro.nomeEmpresaWhatsApp))
                            mensagem = mensagem + parametro.nomeEmpresaWhatsApp + "\n";
                        // dataMovimento falls back to the current time when null, and it is
                        // appended right after the closing parenthesis of the kind label.
                        mensagem = mensagem + itens + (venda.dataMovimento ?? DateTime.Now).ToString("dd/MM HH:mm") + "\nOpe: " + venda.operador + "\n\n" + mensagemParticular;
                        WhatsApp m = new WhatsApp(usuario.usuario, mensagem, parametro.usuarioWhatsApp);
                        m.Send();
                    }
                }
            }
            catch
            {
                // faz nada
            }
        }

    }
}
