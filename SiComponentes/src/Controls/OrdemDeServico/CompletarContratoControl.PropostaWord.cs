/*
 * Fills a Word proposal template with values from this control's fields and opens the result in a
 * visible Word window. The click handler starts Word through COM automation and creates a new
 * document based on a fixed template on drive C. It then runs one find-and-replace per bracketed
 * placeholder over the whole document. Long scope text is fed in pieces. Any exception from Word
 * or the file check ends the process with a message box, and nothing is saved.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices.Automation;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class CompletarContratoControl : UserControl
    {
        /// <summary>
        /// Placeholders left in the template are kept as they are, because each replacement only
        /// acts where its tag is found.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // Missing.Value stands for every optional COM argument that is left out of the
                // calls below.
                object oMissing = System.Reflection.Missing.Value;
                // Word is started before the template check, so a missing template returns after
                // the Word instance already exists, and that instance is never made visible.
                dynamic oWord = AutomationFactory.CreateObject("Word.Application");

                if (!System.IO.File.Exists("c:\\sellalor\\obj\\proposta.docx"))
                {
                    MessageBox.Show("MOLDE DE PROPOSTA NÃO LOCALIZADO\n\nCOLOQUE O MOLDE NA PASTA 'c:\\sellalor\\obj\\proposta.docx'");
                    return;
                }
                object sOpenDocumentPath = "c:\\sellalor\\obj\\proposta.docx";

                dynamic oDocsActive = oWord.Documents;
                // Documents.Add treats the path as a template, so the template file stays
                // unchanged and a new untitled document gets the replacements.
                dynamic oDoc = oDocsActive.Add(ref sOpenDocumentPath, ref oMissing, ref oMissing, ref oMissing);
                //*********************** PROPOSTA RELATORIOS

                dynamic oRange = oDoc.Range(ref oMissing, ref oMissing);
                object oFindText = "[data]";
                object oReplaceWith = txtData.Text;
                object oMatchWholeWord = true;
                // With forward set to false, each search runs backward from the end of the range.
                object oForward = false;
                // WdReplace.wdReplaceAll: replace every occurrence found in the range.
                object oReplaceAll = 2;
                // Later replacements call Execute with the same argument list.
                oRange.Find.Execute2007(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                // A successful Find redefines the Range object to the matched text, so a fresh
                // whole-document range is taken before every search. The [data2] tag also receives
                // txtData.
                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[data2]";
                oReplaceWith = txtData.Text;
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[n_os]";
                oReplaceWith = txtID.Text;
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[nome_cliente]";
                oReplaceWith = txtCliente.Text;
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[empreendimento]";
                oReplaceWith = txtProjeto.Text;
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[tipo_projeto]";
                oReplaceWith = txtTipoProjeto.Text;
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                // Word's Find replacement text is limited to 255 characters, so a scope longer
                // than 180 characters is inserted in 180-character pieces. Text of exactly 180
                // characters goes in with a single replacement.
                if (txtEscopo.Text.Length > 180)
                {
                    string textoComQuebra = txtEscopo.Text;
                    // For a 400-character scope, the loop runs with pieces of 180, 180 and 40
                    // characters and stops when the remainder is empty.
                    while (!String.IsNullOrEmpty(textoComQuebra))
                    {
                        string textoSemQuebra = "";
                        if (textoComQuebra.Length < 180)
                        {
                            textoSemQuebra = textoComQuebra.Substring(0, textoComQuebra.Length);
                        }
                        else
                        {
                            textoSemQuebra = textoComQuebra.Substring(0, 180);
                        }
                        oRange = oDoc.Range(ref oMissing, ref oMissing);
                        oFindText = "[escopo]";
                        // Each piece is written followed by the tag again, so the next piece lands
                        // right after it and the pieces keep their order.
                        oReplaceWith = textoSemQuebra + "[escopo]";
                        oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                        // A remainder of exactly 180 characters takes the else branch, and
                        // Substring(180) then leaves an empty string that ends the loop.
                        if (textoComQuebra.Length < 180)
                        {
                            textoComQuebra = textoComQuebra.Substring(textoComQuebra.Length);
                        }
                        else
                        {
                            textoComQuebra = textoComQuebra.Substring(180);
                        }
                    }
                    // After the last piece, the trailing tag is removed by replacing it with an
                    // empty string.
                    oRange = oDoc.Range(ref oMissing, ref oMissing);
                    oFindText = "[escopo]";
                    oReplaceWith = "";
                    oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                }
                else
                {
                    oRange = oDoc.Range(ref oMissing, ref oMissing);
                    oFindText = "[escopo]";
                    oReplaceWith = txtEscopo.Text;
                    oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                }
                oRange = oDoc.Range(ref oMissing, ref oMissing);
                oFindText = "[data_conceito]";
                // An unselected date falls back to today's date, and both cases use the dd/MM/yyyy
                // format.
                oReplaceWith = cbDataConceito.SelectedDate.HasValue ? cbDataConceito.SelectedDate.Value.ToString("dd/MM/yyyy") : DateTime.Now.ToString("dd/MM/yyyy");
                oRange.Find.Execute(ref oFindText, ref oMissing, ref oMatchWholeWord, ref oMissing, ref oMissing, ref oMissing, ref oForward, ref oMissing, ref oMissing, ref oReplaceWith, ref oReplaceAll, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                // The document is shown only after every replacement has run. Saving is left to
                // the user in Word.
                oWord.Visible = true;
            }
            catch (Exception ex)
            {
                // Errors in any step, including starting Word, appear with the exception message,
                // and any document already filled stays open but hidden.
                MessageBox.Show("DIFICULDADE AO GERAR PROPOSTA\n\nERRO: "+ex.Message);
            }
        }
    }
}
