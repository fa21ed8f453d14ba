/*
 * Fills a Word contract template with the values typed into this control's text boxes, driving
 * Word through Silverlight COM automation. The click handler starts Word and creates a new
 * document from a fixed template path. It then runs one find-and-replace over the document's main
 * text for each bracketed placeholder. Finally it makes Word visible so the user sees the filled,
 * unsaved document. Any exception along the way ends in a single message box, and the
 * payment-terms field is the only value that takes a different path depending on its length.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.Automation;
using System.Reflection;
using System.IO;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class CompletarContratoControl : UserControl
    {
        /// <summary>
        /// Each text box is read at the moment its placeholder is processed; an empty box replaces
        /// its placeholder with nothing, so the bracketed marker simply disappears from the
        /// contract.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Missing.Value stands in for every optional COM argument left unspecified, so
                // Word uses its own default for that position; it is passed by ref because the
                // interop signatures declare ref object parameters.
                object m = Missing.Value;

                // Starts a new Word instance, hidden until Visible is set at the end; the call
                // throws when COM automation is unavailable, and that lands in the catch below.
                dynamic myWord = AutomationFactory.CreateObject("Word.Application");

                // The template must exist at this fixed path; when it does not, the user is told
                // where to put it and the handler returns before touching any document.
                if (!File.Exists(@"c:\sellalor\obj\contrato.docx"))
                {
                    MessageBox.Show( "MOLDE DE CONTRATO NÃO LOCALIZADO\n\nCOLOQUE O MOLDE NA PASTA 'c:\\sellalor\\obj\\contrato.docx'");
                    return;
                }

                object caminho = @"c:\sellalor\obj\contrato.docx";
                dynamic documentos = myWord.Documents;
                // Passing the path as the first argument of Add creates a new document based on
                // the template instead of opening the file itself, so the replacements never
                // change the template on disk.
                var documento = documentos.Add(caminho, ref m, ref m, ref m);

                // The same pattern repeats for every placeholder: the marker goes into findText,
                // the text box value into replaceWith, and a fresh Range over the whole document
                // is searched. Because each search covers all the text, a marker typed into an
                // earlier text box would also be replaced by a later step.
                string substituir = "[data]";
                string novaPalavra = txtData.Text;
                object findText = substituir;
                object replaceWith = novaPalavra;
                object matchCase = true;
                object matchWholeWord = false;
                // WdReplace.wdReplaceAll: replace every occurrence found in the range.
                object replaceAll = 2;
                var fim3 = documento.Range();
                // Positional arguments: search text first, replacement tenth and replace mode
                // eleventh, with Missing.Value filling the remaining positions; Execute2007
                // receives the same argument list as the Execute calls that follow.
                fim3.Find.Execute2007(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                // txtID feeds both this marker and "[n_os2]"; "[n_os]" is not contained in
                // "[n_os2]", so this step leaves the second marker intact for its own replacement.
                substituir = "[n_os]";
                novaPalavra = txtID.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim4 = documento.Range();
                fim4.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                substituir = "[nome_cliente]";
                novaPalavra = txtCliente.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim = documento.Range();
                fim.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[nome_projeto]";
                novaPalavra = txtProjeto.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim5 = documento.Range();
                fim5.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[endereço_cliente]";
                novaPalavra = txtEndCli.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim6 = documento.Range();
                fim6.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[n_os2]";
                novaPalavra = txtID.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim7 = documento.Range();
                fim7.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                // The client name goes into three distinct markers and the address and document
                // number into two each, so the template can repeat them without one marker's text
                // matching inside another.
                substituir = "[nome_cliente2]";
                novaPalavra = txtCliente.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim8 = documento.Range();
                fim8.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                substituir = "[end_cliente2]";
                novaPalavra = txtEndCli.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim9 = documento.Range();
                fim9.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[doc_cliente]";
                novaPalavra = txtDoc.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim10 = documento.Range();
                fim10.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                substituir = "[nome_end_projeto]";
                novaPalavra = txtProjEnd.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim11 = documento.Range();
                fim11.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[prazo_conceito]";
                novaPalavra = txtPrazoConceito.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim12 = documento.Range();
                fim12.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[prazo_basico]";
                novaPalavra = txtPrazoBasico.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim13 = documento.Range();
                fim13.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);
                

                substituir = "[prazo_executivo]";
                novaPalavra = txtPrazoExecutivo.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim14 = documento.Range();
                fim14.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                substituir = "[prazo_contrato_meses]";
                novaPalavra = txtPrazoContrato.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim15 = documento.Range();
                fim15.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[valor_projeto_ext]";
                novaPalavra = txtValorProjeto.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim16 = documento.Range();
                fim16.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                // Long payment text is inserted in two steps so that no single Execute call
                // carries all of it. Example: 250 characters become the first 180 plus the
                // 17-character marker "[forma_pag_proj2]" (197 in total), and the remaining 70
                // characters then replace that marker.
                if (txtFormaPag.Text.Length > 180)
                {
                    substituir = "[forma_pag_proj]";
                    // The intermediate marker sits directly after the first part, so the second
                    // replacement continues the text exactly where the first part ends;
                    // Substring(0, 180) cannot throw here because the check above guarantees at
                    // least 181 characters.
                    novaPalavra = txtFormaPag.Text.Substring(0, 180) + "[forma_pag_proj2]";
                    findText = substituir;
                    replaceWith = novaPalavra;
                    var fim17 = documento.Range();
                    fim17.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                    // Substring(180) takes everything from index 180 onward, so no character is
                    // dropped or repeated between the two parts.
                    string txt = txtFormaPag.Text.Substring(180);
                    substituir = "[forma_pag_proj2]";
                    novaPalavra = txt;
                    findText = substituir;
                    replaceWith = novaPalavra;
                    var fim18 = documento.Range();
                    fim18.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                }
                else
                {
                    // At 180 characters or fewer the text goes in with one replacement, and no
                    // intermediate marker is ever created.
                    substituir = "[forma_pag_proj]";
                    novaPalavra = txtFormaPag.Text;
                    findText = substituir;
                    replaceWith = novaPalavra;
                    var fim17 = documento.Range();
                    fim17.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);
                }

                substituir = "[numero_visitas]";
                novaPalavra = txtNumeroVisitas.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim19 = documento.Range();
                fim19.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[nome_cliente3]";
                novaPalavra = txtCliente.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim20 = documento.Range();
                fim20.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);

                substituir = "[doc_cliente_2]";
                novaPalavra = txtDoc.Text;
                findText = substituir;
                replaceWith = novaPalavra;
                var fim21 = documento.Range();
                fim21.Find.Execute(ref findText, ref m, ref matchCase, ref m, ref m, ref m, ref matchWholeWord, ref m, ref m, ref replaceWith, ref replaceAll, ref m, ref m, ref m, ref m);


                // Reached only after every replacement has run; the document is left unsaved, and
                // saving or printing is done by the user in Word.
                myWord.Visible = true;
            }
            catch (Exception ex)
            {
                // Reports a failure from starting Word or from any COM call with the exception's
                // message; in that case the handler returns without setting Visible.
                MessageBox.Show("DIFICULDADE AO GERAR CONTRATO\n\nERRO: " + ex.Message);
            }
        }
    }
}
