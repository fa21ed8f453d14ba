/*
 * Decides whether the current user may perform an action identified by a module number (1 to 5)
 * and a position inside that module's permission string, and on refusal may let another authorized
 * user approve it. Each public check reads the current user and tests one character of the
 * matching module string. If that fails in an out-of-browser run, it looks up the action's
 * description and collects the names and password hashes of users who do hold the permission. It
 * then passes them to ExibirTelaLiberacao, which calls a COM automation object to request
 * approval; in-browser runs only show a refusal message. The discount variant also compares the
 * user's tempoExpiraSenha with the requested percentage and appends a text summary of the object
 * being discounted, and VerificarPermissaoRole checks role membership only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.MyModels;
using System.Windows;

namespace Autenticacao.Permissao
{
    /// <summary>
    /// Holds no fields; every member is static and each check starts again from the user returned
    /// by DicionariosCurrent.GetUsuarioCurrent.
    /// </summary>
    public class Permissao
    {
        /// <summary>
        /// Carrega todos usuarios que tem determinadas permissões
        /// </summary>
        /// <param name="modulo">1-Modulo generico; 2-Sadm; 3-SiApoio; 4-SiNFe; 5-SiPDV</param>
        /// <param name="posicao">Posição da permissão dentro do módulo</param>
        /// <returns>Distionário com nome como chave</returns>
        private static Dictionary<string, string> CarregaUsuariosPermitidos(int modulo, int posicao)
        {
            // A new UsuariosCadastrados is created on every call, and its ListaTodosUsuario is the
            // source of candidates for the approval screen.
            FentaNia.Dicionarios.UsuariosCadastrados usuarios = new FentaNia.Dicionarios.UsuariosCadastrados();

            // Maps user name to senhaHash; ExibirTelaLiberacao later sends the keys and values as
            // two parallel arrays.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // A modulo outside 1 to 5 matches no case, so the method returns an empty dictionary
            // and callers show the "no user enabled" message.
            switch (modulo)
            {
                case 1:
                    // Only a '1' at posicao counts here, and a null string or one too short to
                    // reach posicao is skipped. For example, "0110" with posicao 2 matches, while
                    // posicao 4 fails the Length check. A negative posicao passes the Length test
                    // and then throws on the index.
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloGenerico != null && (it.ModuloGenerico.Length > posicao && it.ModuloGenerico[posicao] == '1')) select it)
                    {
                        // Dictionary.Add throws ArgumentException if two matching users share the
                        // same Nome, so names must be unique among permitted users.
                        dic.Add(u.Nome, u.senhaHash);
                    }

                    break;
                case 2:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiADM != null && (it.ModuloSiADM.Length > posicao && it.ModuloSiADM[posicao] == '1')) select it)                    
                    {
                        dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 3:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiApoio != null && (it.ModuloSiApoio.Length > posicao && it.ModuloSiApoio[posicao] == '1')) select it)
                    {
                        dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 4:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiNFe != null && (it.ModuloSiNFe.Length > posicao && it.ModuloSiNFe[posicao] == '1')) select it)
                    {
                        dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 5:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiPDV != null && (it.ModuloSiPDV.Length > posicao && it.ModuloSiPDV[posicao] == '1')) select it)
                    {
                        dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
            }

            // Returns the dictionary even when it is empty; callers treat Count == 0 as "nobody
            // can approve".
            return dic;
        }

        /// <summary>
        /// Carrega todos usuarios que tem determinadas permissões
        /// </summary>
        /// <param name="modulo">1-Modulo generico; 2-Sadm; 3-SiApoio; 4-SiNFe; 5-SiPDV</param>
        /// <param name="posicao">Posição da permissão dentro do módulo</param>
        /// <returns>Distionário com nome como chave</returns>
        private static Dictionary<string, string> CarregaUsuariosPermitidosDesconto(int modulo, int posicao, decimal percentualDesconto)
        {
            // Builds the same name-to-hash list as CarregaUsuariosPermitidos, but a user must also
            // pass a second test against percentualDesconto.
            FentaNia.Dicionarios.UsuariosCadastrados usuarios = new FentaNia.Dicionarios.UsuariosCadastrados();

            Dictionary<string, string> dic = new Dictionary<string, string>();

            switch (modulo)
            {
                case 1:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloGenerico != null && (it.ModuloGenerico.Length > posicao && it.ModuloGenerico[posicao] == '1')) select it)
                    {
                        // A user is kept only when tempoExpiraSenha is at least the requested
                        // percentage. For example, a value of 10 accepts a request of 10 and
                        // rejects 12.5.
                        if (u.tempoExpiraSenha >= percentualDesconto) dic.Add(u.Nome, u.senhaHash);
                    }

                    break;
                case 2:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiADM != null && (it.ModuloSiADM.Length > posicao && it.ModuloSiADM[posicao] == '1')) select it)
                    {
                        if (u.tempoExpiraSenha >= percentualDesconto) dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 3:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiApoio != null && (it.ModuloSiApoio.Length > posicao && it.ModuloSiApoio[posicao] == '1')) select it)
                    {
                        if (u.tempoExpiraSenha >= percentualDesconto) dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 4:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiNFe != null && (it.ModuloSiNFe.Length > posicao && it.ModuloSiNFe[posicao] == '1')) select it)
                    {
                        if (u.tempoExpiraSenha >= percentualDesconto) dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
                case 5:
                    foreach (DraleRio.MyModels.Usuario u in from it in usuarios.ListaTodosUsuario where (it.ModuloSiPDV != null && (it.ModuloSiPDV.Length > posicao && it.ModuloSiPDV[posicao] == '1')) select it)
                    {
                        if (u.tempoExpiraSenha >= percentualDesconto) dic.Add(u.Nome, u.senhaHash);
                    }
                    break;
            }

            return dic;
        }

        /// <summary>
        /// Returns true when the current user holds the permission or, out of browser, when another
        /// user approves through ExibirTelaLiberacao. Otherwise it shows a message and returns
        /// false.
        /// </summary>
        public static bool VerificarPermissao(int modulo, int posicao)
        {
            DraleRio.MyModels.Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            // With no current user the check fails silently, without any message or approval
            // screen.
            if (u == null) return false;

            bool permissao = false;

            switch (modulo)
            {
                case 1:
                    // Any character other than '0' at posicao grants here, which is looser than
                    // the list builder that requires '1'. A null or empty string, or one shorter
                    // than posicao + 1, denies.
                    if (string.IsNullOrEmpty(u.ModuloGenerico) || u.ModuloGenerico.Length <= posicao || u.ModuloGenerico[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;

                    break;
                case 2:
                    if (string.IsNullOrEmpty(u.ModuloSiADM) || u.ModuloSiADM.Length <= posicao || u.ModuloSiADM[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 3:
                    if (string.IsNullOrEmpty(u.ModuloSiApoio) || u.ModuloSiApoio.Length <= posicao || u.ModuloSiApoio[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 4:
                    if (string.IsNullOrEmpty(u.ModuloSiNFe) || u.ModuloSiNFe.Length <= posicao || u.ModuloSiNFe[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 5:
                    if (string.IsNullOrEmpty(u.ModuloSiPDV) || u.ModuloSiPDV.Length <= posicao || u.ModuloSiPDV[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                default:
                    permissao = false;
                    break;
            }

            // The approval screen depends on COM automation, which Silverlight only offers out of
            // browser, so in-browser runs fall to the plain refusal message in the else branch.
            if (!permissao && Application.Current.IsRunningOutOfBrowser)
            {
                // Finds the permission's catalog entry, with Id3 compared to the module and Id2 to
                // the position; its Descricao2 becomes the text shown on the approval screen, or
                // stays empty when no entry matches.
                var i = FentaNia.Dicionarios.DicionariosMem.GetPermissoes().FirstOrDefault<ListaDado>(it => it.Id3 == modulo && it.Id2 == posicao);
                string desc = "";
                if (i != null) desc = i.Descricao2;

                // Unlike the overload with pedeLiberacao, an exception while loading users is not
                // caught here and propagates to the caller.
                Dictionary<string, string> dic = CarregaUsuariosPermitidos(modulo, posicao);

                // With nobody able to approve, the screen is not opened; the message includes the
                // action description when one was found.
                if (dic.Count == 0)
                {
                    if (i != null)
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação\n\n" + i.Descricao2);
                    else
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação solicitada");

                    return false;
                }

                // The company's codigoNumericoNFe is passed to the approval screen, or 0 when
                // there is no current company.
                int numeroEmpresa = 0;
                var e = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                if (e != null) numeroEmpresa = e.codigoNumericoNFe;

                // permissao is false at this point, so the result is decided entirely by the
                // approval screen.
                permissao = ExibirTelaLiberacao(permissao, desc, dic, numeroEmpresa, "");
            }
            else
            {
                // Reached in browser, or when permission was already granted, in which case no
                // message is shown.
                if (!permissao) MessageBox.Show("Usuário: " + u.Nome + "\n\nnão tem permissão para executar ação solicitada");
            }
            return permissao;
        }

        /// <summary>
        /// Same check as the two-argument overload, except that pedeLiberacao set to false returns
        /// false without any message or approval screen. Failures while loading approvers are
        /// logged and treated as a denial.
        /// </summary>
        public static bool VerificarPermissao(int modulo, int posicao, bool pedeLiberacao)
        {
            DraleRio.MyModels.Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            if (u == null) return false;

            bool permissao = false;

            switch (modulo)
            {
                case 1:
                    if (string.IsNullOrEmpty(u.ModuloGenerico) || u.ModuloGenerico.Length <= posicao || u.ModuloGenerico[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;

                    break;
                case 2:
                    if (string.IsNullOrEmpty(u.ModuloSiADM) || u.ModuloSiADM.Length <= posicao || u.ModuloSiADM[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 3:
                    if (string.IsNullOrEmpty(u.ModuloSiApoio) || u.ModuloSiApoio.Length <= posicao || u.ModuloSiApoio[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 4:
                    if (string.IsNullOrEmpty(u.ModuloSiNFe) || u.ModuloSiNFe.Length <= posicao || u.ModuloSiNFe[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 5:
                    if (string.IsNullOrEmpty(u.ModuloSiPDV) || u.ModuloSiPDV.Length <= posicao || u.ModuloSiPDV[posicao] == '0')
                        permissao = false;
                    else
                        permissao = true;
                    break;
                default:
                    permissao = false;
                    break;
            }

            // This early return is the only place where pedeLiberacao is read; when it is true,
            // the flow continues exactly as in the other overload.
            if (!permissao && !pedeLiberacao) return false;

            if (!permissao && Application.Current.IsRunningOutOfBrowser)
            {
                var i = FentaNia.Dicionarios.DicionariosMem.GetPermissoes().FirstOrDefault<ListaDado>(it => it.Id3 == modulo && it.Id2 == posicao);
                string desc = "";
                if (i != null) desc = i.Descricao2;

                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The dictionary is created empty beforehand so that it is assigned even if the
                // load throws.
                try
                {
                    dic = CarregaUsuariosPermitidos(modulo, posicao);
                }
                catch (Exception ex)
                {
                    // The exception is logged through GravaErroLocal, and the caller just sees
                    // false, without a message.
                    FentaNia.Erros.TrataErros.GravaErroLocal(ex);
                    return false;
                }

                if (dic.Count == 0)
                {
                    if (i != null)
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação\n\n" + i.Descricao2);
                    else
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação solicitada");

                    return false;
                }

                int numeroEmpresa = 0;
                var e = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                if (e != null) numeroEmpresa = e.codigoNumericoNFe;

                permissao = ExibirTelaLiberacao(permissao, desc, dic, numeroEmpresa, "");
            }
            else
            {
                if (!permissao) MessageBox.Show("Usuário: " + u.Nome + "\n\nnão tem permissão para executar ação solicitada");
            }
            return permissao;
        }


        /// <summary>
        /// Grants only when the module bit is set and the user's tempoExpiraSenha is at least
        /// parcentualDesconto. Otherwise, out of browser, it asks users who meet both conditions to
        /// approve, and shows them a description of objeto together with the requested percentage.
        /// </summary>
        public static bool VerificarPermissaoDesconto(int modulo, int posicao, decimal parcentualDesconto, object objeto)
        {
            DraleRio.MyModels.Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            if (u == null) return false;

            bool permissao = false;

            switch (modulo)
            {
                case 1:
                    // Adds a fifth condition to the usual bit test. For example, tempoExpiraSenha
                    // 5 with a request of 7.5 denies even when the bit is '1'.
                    if (string.IsNullOrEmpty(u.ModuloGenerico) || u.ModuloGenerico.Length <= posicao || u.ModuloGenerico[posicao] == '0' || u.tempoExpiraSenha < parcentualDesconto)
                        permissao = false;
                    else
                        permissao = true;

                    break;
                case 2:
                    if (string.IsNullOrEmpty(u.ModuloSiADM) || u.ModuloSiADM.Length <= posicao || u.ModuloSiADM[posicao] == '0' || u.tempoExpiraSenha < parcentualDesconto)
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 3:
                    if (string.IsNullOrEmpty(u.ModuloSiApoio) || u.ModuloSiApoio.Length <= posicao || u.ModuloSiApoio[posicao] == '0' || u.tempoExpiraSenha < parcentualDesconto)
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 4:
                    if (string.IsNullOrEmpty(u.ModuloSiNFe) || u.ModuloSiNFe.Length <= posicao || u.ModuloSiNFe[posicao] == '0' || u.tempoExpiraSenha < parcentualDesconto)
                        permissao = false;
                    else
                        permissao = true;
                    break;
                case 5:
                    if (string.IsNullOrEmpty(u.ModuloSiPDV) || u.ModuloSiPDV.Length <= posicao || u.ModuloSiPDV[posicao] == '0' || u.tempoExpiraSenha < parcentualDesconto)
                        permissao = false;
                    else
                        permissao = true;
                    break;
                default:
                    permissao = false;
                    break;
            }

            if (!permissao && Application.Current.IsRunningOutOfBrowser)
            {
                var i = FentaNia.Dicionarios.DicionariosMem.GetPermissoes().FirstOrDefault<ListaDado>(it => it.Id3 == modulo && it.Id2 == posicao);
                string desc = "";
                if (i != null) desc = i.Descricao2;

                // Approvers are filtered by the same percentage, so only users whose own limit
                // covers the request are offered.
                Dictionary<string, string> dic = CarregaUsuariosPermitidosDesconto(modulo, posicao, parcentualDesconto);

                if (dic.Count == 0)
                {
                    if (i != null)
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação\n\n" + i.Descricao2);
                    else
                        MessageBox.Show("Nenhum usuário habilitado para executar a ação solicitada");

                    return false;
                }

                string complemento = "";

                // A null or unrecognized objeto leaves complemento empty, and only the percentage
                // line is appended below. The type tests run in order, and the first match wins.
                if (objeto != null)
                {
                    if (objeto is DraleRio.Models.ItensPreVenda)
                    {
                        complemento = "ITEM PRÉVENDA\n\n";
                        DraleRio.Models.ItensPreVenda item = objeto as DraleRio.Models.ItensPreVenda;
                        complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                            + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                            + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                            + "\nDesconto: " + item.desconto.ToString("c2")
                            + "\nAcrescimo: " + item.acrescimo.ToString("c2");
                    }
                    else if (objeto is DraleRio.Models.ItensDAV)
                    {
                        complemento = "ITEM ORÇAMENTO/DAV\n\n";
                        DraleRio.Models.ItensDAV item = objeto as DraleRio.Models.ItensDAV;
                        complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                            + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                            + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                            + "\nDesconto: " + item.desconto.ToString("c2")
                            + "\nAcrescimo: " + item.acrescimo.ToString("c2");
                    }
                    else if (objeto is DraleRio.Models.ItensCupomFiscal)
                    {
                        complemento = "ITEM CUPOM FISCAL VENDA\n\n";
                        DraleRio.Models.ItensCupomFiscal item = objeto as DraleRio.Models.ItensCupomFiscal;
                        complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                            + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                            + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                            + "\nDesconto: " + item.desconto.ToString("c2")
                            + "\nAcrescimo: " + item.acrescimo.ToString("c2");
                    }
                    else if (objeto is DraleRio.Models.DAV)
                    {
                        complemento = "ORÇAMENTO/DAV\n\n";
                        DraleRio.Models.DAV dav = objeto as DraleRio.Models.DAV;
                        complemento += "DATA: " + dav.dataInicioEmissao.ToString("dd/MM/yy HH:mm")
                            + "\nTOTAL: " + dav.valorTotalLiquido.ToString("c2")
                            + "\nDESCONTO: " + dav.desconto.ToString("c2")
                            + "\nACRÉSCIMO: " + dav.acrescimo.ToString("c2")
                            + "\nOPERADOR: " + dav.operador
                            + "\nOBS: " + dav.observacao;

                        // The "ITENS" header is added whenever the DAV has any items, even if none
                        // of them has idSituacoesItens equal to 1.
                        if (dav.ItensDAV.Any())
                        {
                            complemento += "\n\nITENS:\n";

                            // Only items with idSituacoesItens equal to 1 are listed; every other
                            // item is left out of the summary.
                            foreach (var item in dav.ItensDAV.Where(it => it.idSituacoesItens == 1))
                            {
                                complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                                    + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                                    + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                                    + "\nDesconto: " + item.desconto.ToString("c2")
                                    + "\nAcrescimo: " + item.acrescimo.ToString("c2") + "\n\n";
                            }
                        }
                    }
                    else if (objeto is DraleRio.Models.PreVendas)
                    {
                        complemento = "PRÉ-VENDA\n\n";
                        DraleRio.Models.PreVendas preVenda = objeto as DraleRio.Models.PreVendas;
                        complemento += "REFERÊNCIA: " + preVenda.nomeReferencia + "DATA: " + preVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm")
                            + "\nTOTAL: " + preVenda.valorTotalLiquido.ToString("c2")
                            + "\nDESCONTO: " + preVenda.desconto.ToString("c2")
                            + "\nACRÉSCIMO: " + preVenda.acrescimo.ToString("c2")
                            + "\nOPERADOR: " + preVenda.operador
                            + "\nOBS: " + preVenda.observacao;

                        if (preVenda.ItensPreVenda.Any())
                        {
                            complemento += "\n\nITENS:\n";

                            foreach (var item in preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == 1))
                            {
                                complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                                    + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                                    + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                                    + "\nDesconto: " + item.desconto.ToString("c2")
                                    + "\nAcrescimo: " + item.acrescimo.ToString("c2") + "\n\n";
                            }
                        }
                    }
                    else if (objeto is DraleRio.Models.CupomFiscalVenda)
                    {
                        complemento = "VENDA\n\n";
                        DraleRio.Models.CupomFiscalVenda venda = objeto as DraleRio.Models.CupomFiscalVenda;
                        complemento += "REFERÊNCIA: " + venda.nomeReferenciaPreVenda + "DATA: " + venda.dataInicioEmissao.ToString("dd/MM/yy HH:mm")
                            + "\nTOTAL: " + venda.valorTotalLiquido.ToString("c2")
                            + "\nDESCONTO: " + venda.desconto.ToString("c2")
                            + "\nACRÉSCIMO: " + venda.acrescimo.ToString("c2")
                            + "\nOPERADOR: " + venda.operador
                            + "\nOBS: " + venda.obsVenda;

                        if (venda.ItensCupomFiscal.Any())
                        {
                            complemento += "\n\nITENS:\n";

                            foreach (var item in venda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                            {
                                complemento += "Código: " + item.codigoProduto + "\nDescrição: " + item.descricao + "\nQuantidade: " + item.quantidade.ToString("n3")
                                    + "\nValor Unit.:" + item.valorUnitario.ToString("c2")
                                    + "\nValor Total: " + item.valorTotalLiquido.ToString("c2")
                                    + "\nDesconto: " + item.desconto.ToString("c2")
                                    + "\nAcrescimo: " + item.acrescimo.ToString("c2") + "\n\n";
                            }
                        }
                    }
                    else if (objeto is DraleRio.Models.MaloteMovimentos)
                    {
                        // A direct cast is safe here because the preceding "is" test already
                        // confirmed the type.
                        var itemF = (DraleRio.Models.MaloteMovimentos)objeto;
                        if(itemF.Suprimento)
                            complemento = "SUPRIMENTO\n\n";
                        else
                            complemento = "SANGRIA\n\n";

                        // A null dataMovimento is shown as the current time, and a null desconto
                        // is shown as zero currency.
                        complemento += "DATA: " + (itemF.dataMovimento ?? DateTime.Now).ToString("dd/MM/yy HH:mm")
                            + "MOTIVO: " + itemF.motivo
                            + "\nTOTAL: " + itemF.valor.ToString("c2")
                            + "\nDESCONTO: " + (itemF.desconto ?? 0).ToString("c2") ;
                    }
                }

                // decimal.Round uses banker's rounding, so 12.345 is shown as "12.34" and 12.355
                // as "12.36", both formatted with the current culture's "n2".
                complemento += "\n\nPercentual Desconto solicitado: " + decimal.Round(parcentualDesconto,2).ToString("n2");

                int numeroEmpresa = 0;
                var e = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                if (e != null) numeroEmpresa = e.codigoNumericoNFe;

                // Unlike the other checks, complemento carries the object summary and the
                // percentage to the approval screen.
                permissao = ExibirTelaLiberacao(permissao, desc, dic, numeroEmpresa, complemento);
            }
            else
            {
                if (!permissao) MessageBox.Show("Usuário: " + u.Nome + "\n\nnão tem permissão para executar ação solicitada");
            }
            return permissao;
        }

        /// <summary>
        /// The autorizado argument is always overwritten, so the returned value comes only from the
        /// COM call. It gathers the first registered WhatsApp user and the company name with its
        /// CNPJ, then creates the COM object and picks one of two methods from an extracted version
        /// number.
        /// </summary>
        private static bool ExibirTelaLiberacao(bool autorizado, string mensagem, Dictionary<string, string> dic, int numeroEmpresa, string complemento)
        {
            // Only the first registered WhatsApp user is used; with none registered, an empty
            // string is passed.
            FentaNia.Dicionarios.WhatsAppUserCadastrados userW = new FentaNia.Dicionarios.WhatsAppUserCadastrados();

            var zw = userW.ListaTodosWhatsAppUser.FirstOrDefault();
            string userWhatsApp = "";
            if (zw != null) userWhatsApp = zw.usuario;

            // razao becomes the company person's name, followed by "(cnpj)" when a PessoaJuridica
            // exists; with no company or person it stays empty.
            var e = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            string razao = "";
            if (e != null && e.Pessoa != null)
            {
                razao = e.Pessoa.nome;
                if (e.Pessoa.PessoaJuridica != null) razao += "(" + e.Pessoa.PessoaJuridica.cnpj + ")";
            }

            // Silverlight's AutomationFactory.CreateObject creates a COM object by ProgID, which
            // needs an elevated out-of-browser application, matching the IsRunningOutOfBrowser
            // guards in the callers.
            Object u = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string v = FentaNia.Helpers.Util.GetVersaoTesteDll();
            v = FentaNia.Helpers.Util.ExtraiNumeros(v);

            // When the extracted digits parse to a number above 142, the string-returning method
            // is used; otherwise, or when no digits are found, the boolean method is used.
            if (!string.IsNullOrEmpty(v) && int.Parse(v) > 142)
            {
                // Both branches call the COM object through dynamic, so method names and argument
                // counts are resolved only at run time.
                dynamic u2 = u;

                // Dictionary.Keys and Values enumerate in matching order, so position n of the
                // names array pairs with position n of the hashes array.
                var r = u2.PermissaoTempoRealQuem(dic.Keys.ToArray(), dic.Values.ToArray(), mensagem, numeroEmpresa, razao, userWhatsApp, complemento);
                // A non-empty result counts as approval and is logged with the action description
                // through GravaErroLiberacao; a null or empty result denies.
                if (!string.IsNullOrEmpty(r))
                {
                    FentaNia.Erros.TrataErros.GravaErroLiberacao(r, mensagem);

                    autorizado = true;
                }
                else
                {
                    autorizado = false;
                }
            }
            else
            {
                dynamic u2 = u;

                // The result of this dynamic call is assigned straight to a bool, so the COM
                // method must return a value that converts to bool.
                autorizado = u2.PermissaoTempoReal(dic.Keys.ToArray(), dic.Values.ToArray(), mensagem, numeroEmpresa, razao, userWhatsApp, complemento);
            }
            return autorizado;
        }

        /// <summary>
        /// Checks only u.Roles and ignores module strings; it never shows a message or an approval
        /// screen, and with no current user it returns false.
        /// </summary>
        public static bool VerificarPermissaoRole(string role)
        {
            DraleRio.MyModels.Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            if (u == null) return false;

            bool permissao = false;

            // Matching depends on how Contains behaves for the type of Roles.
            if (u.Roles.Contains(role))
                permissao = true;
            else
                permissao = false;


            return permissao;
        }
    }
}
