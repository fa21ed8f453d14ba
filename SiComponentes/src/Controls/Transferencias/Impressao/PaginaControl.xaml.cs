/*
 * Builds one printed page of a transfer. CarregaCabecalho fills the company titles, the print
 * time, the transfer label and the total. MontaItensNaPagina rebuilds one ItensTransfControl row
 * for each entry of ListaProdutos. AtualizarPagina writes the page counter, so the caller assigns
 * the items before building rows.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Transferencias.Impressao
{
    using DraleRio.Models;

    /// <summary>
    /// Página da impressão de uma transferência: cabeçalho da empresa e da transferência, e uma linha por item.
    /// </summary>
    public partial class PaginaControl : UserControl
    {
        /// <summary>
        /// Starts empty, so building rows before assigning a list gives a page with no items.
        /// </summary>
        private List<ItensTransferencia> listaProdutos = new List<ItensTransferencia>();

        public List<ItensTransferencia> ListaProdutos
        {
            get { return listaProdutos; }
            set { listaProdutos = value; }
        }

        public PaginaControl()
        {
            InitializeComponent();
        }

        public void CarregaCabecalho(DraleRio.Models.Transferencias transferencia)
        {
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            // With no current company, both title blocks keep their previous text.
            if (emp != null)
            {
                textBlockTituloOS1.Text = emp.tituloOS1;
                textBlockTituloOS2.Text = emp.tituloOS2;
            }
            // The print moment, not the transfer's own date, which goes into the label below.
            textBlockData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            if (transferencia != null)
            {
                // Reads, for an entry with idu 15, "ENTRADA TRANSFERÊNCIA 15 - " followed by the
                // opening date.
                textBlockTransferencia.Text = (transferencia.entrada ? "ENTRADA " : "SAÍDA ") + "TRANSFERÊNCIA " + transferencia.idu
                    + " - " + transferencia.dataAbertura.ToString("dd/MM/yyyy");
                // A null total prints as zero in currency format.
                textBlockTotalTransf.Text = (transferencia.total ?? 0).ToString("c2");
            }
        }

        /// <summary>
        /// Refaz as linhas a partir de ListaProdutos, sem duplicar as anteriores.
        /// </summary>
        public void MontaItensNaPagina()
        {
            stackPanelItens.Children.Clear();
            foreach (ItensTransferencia item in listaProdutos)
            {
                ItensTransfControl itc = new ItensTransfControl();
                itc.ItemTransfCurrent = item;
                stackPanelItens.Children.Add(itc);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, page 2 of 5 reads "Página 2 de 5".
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }
    }
}
