/*
 * A modal child window that shows a progress bar while a save runs and reports the user's OK or
 * Cancel choice through DialogResult. Callers call SetaProgresso when the position and total are
 * known, or SetaProrgessoIndeterminado when they are not. When the window closes, focus goes back
 * to the control that was stored in ObjetoFocus.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Dicionarios.ProdAbstract
{
    public partial class GravandoProdWindow : ChildWindow
    {
        private object objetoFocus;
        public bool Fechar
        {
            get { return fechar; }
            set { fechar = value; }
        }
        private bool fechar = false;
        public object ObjetoFocus
        {
            get
            {
                return objetoFocus;
            }
            set
            {
                objetoFocus = value;
            }
        }

        private DateTime? abertoEm = null;
        public GravandoProdWindow()
        {
            InitializeComponent();
            abertoEm = DateTime.Now;
        }

        /// <summary>
        /// Setting DialogResult closes the child window, and ChildWindow_Closed then runs.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The as-cast gives null when ObjetoFocus is null or is not a Control, and the exception
        /// that follows is caught and ignored.
        /// </summary>
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            try
            {
                (objetoFocus as Control).Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maximum is assigned before Value, so the new position is checked against the new total
        /// and not the old one. Indeterminate mode is turned off, so the bar shows posicao out of
        /// total, for example 3 of 12 fills a quarter.
        /// </summary>
        public void SetaProgresso(int posicao, int total)
        {
            progresso.Maximum = total;
            progresso.Value = posicao;
            progresso.IsIndeterminate = false;
        }

        public void SetaProrgessoIndeterminado()
        {
            progresso.IsIndeterminate = true;
        }

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
