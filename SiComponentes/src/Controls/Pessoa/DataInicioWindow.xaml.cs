using System;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Pessoa
{
    /// <summary>
    /// Pergunta a data a partir da qual a conta da pessoa é impressa e o que sai (sem produtos, só o saldo, só os
    /// débitos). Quem abre lê DataI e as três marcas depois de fechada com Imprimir (DialogResult true).
    /// </summary>
    public partial class DataInicioWindow : ChildWindow
    {
        public DataInicioWindow()
        {
            InitializeComponent();
            // Sem outra indicação, o começo do mês.
            DataI = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        /// <summary>A data inicial escolhida.</summary>
        public DateTime DataI
        {
            get { return datePickerInicio.SelectedDate ?? DateTime.Today; }
            set { datePickerInicio.SelectedDate = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!datePickerInicio.SelectedDate.HasValue)
            {
                textBlockErro.Text = "Informe a data inicial.";
                return;
            }
            if (datePickerInicio.SelectedDate.Value.Date > DateTime.Today)
            {
                textBlockErro.Text = "A data inicial não pode ser depois de hoje.";
                return;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
