/*
 * Shows one cash withdrawal or top-up movement as a row of text blocks, filled each time
 * ItemCurrent is set.
 */
using System.Windows.Controls;

namespace SiComponentes.Controls.Malotes.Impressao
{
    using DraleRio.Models;

    /// <summary>
    /// Linha de uma sangria ou suprimento na impressão dos movimentos do malote.
    /// </summary>
    public partial class ItensControl : UserControl
    {
        private MaloteMovimentos itemCurrent;

        public MaloteMovimentos ItemCurrent
        {
            get { return itemCurrent; }
            set
            {
                itemCurrent = value;
                DataContext = itemCurrent;
                // A null item still becomes the DataContext, but the early return leaves the text
                // blocks holding whatever the previous item wrote.
                if (itemCurrent == null)
                    return;
                textBlockId.Text = itemCurrent.idMaloteMovimentos.ToString();
                textBlockTipo.Text = itemCurrent.Suprimento ? "SUPRIMENTO" : "SANGRIA";
                // The movement type description is appended only when TipoMovimento is loaded, so
                // the label reads either the plain kind or the kind, a dash and the description.
                if (itemCurrent.TipoMovimento != null)
                    textBlockTipo.Text += " - " + itemCurrent.TipoMovimento.descricao;
                textBlockMotivo.Text = itemCurrent.motivo ?? "";
                textBlockValor.Text = itemCurrent.valor.ToString("c2");
            }
        }

        public ItensControl()
        {
            InitializeComponent();
        }
    }
}
