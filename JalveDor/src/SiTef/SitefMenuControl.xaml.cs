/*
 * Shows a SiTef option list and reports the operator's pick. Setting Buffer splits the
 * semicolon-separated options into listBox1 and selects the first. Each selection stores its
 * 1-based position as Resposta and raises "resposta". Enter and Escape in the list raise "avancar"
 * and "voltar" for the owning control.
 */
#pragma warning disable 1591

namespace JalveDor.SiTef
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.ComponentModel;

    public partial class SitefMenuControl : UserControl, INotifyPropertyChanged
    {
        string buffer;
        List<string> menu;
        string titulo;
        string resposta;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }		
		
        public string Buffer
        {
            get { return buffer; }
            set
            {
                buffer = value;
                // Empty pieces are dropped, so "A;B;" yields just the two items A and B.
                string[] saux = buffer.Split(';');
                menu = new List<string>();
                foreach (string item in saux.Where(item => !string.IsNullOrEmpty(item)))
                {
                    menu.Add(item);
                }
                listBox1.ItemsSource = menu;
                if (listBox1.Items.Count > 0)
                {
                    // Selecting the first item fires listBox1_SelectionChanged, so Resposta is
                    // already "1" before the operator does anything.
                    listBox1.SelectedIndex = 0;
                    listBox1.ScrollIntoView(listBox1.SelectedItem);
                }
            }
        }

        public string Titulo
        {
            get { return titulo; }
            set 
            {
                titulo = value;
                // The title is also pushed to the embedded title control.
                siTefTituloControl1.Titulo = titulo;
            }
        }

        public string Resposta
        {
            get { return resposta; }
            set { resposta = value; }
        }

        public SitefMenuControl()
        {
            InitializeComponent();
        }

        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Positions count from 1, so the second item gives "2". With no selection the index is
            // -1 and the answer is "0".
            resposta = (listBox1.SelectedIndex + 1).ToString();
            OnPropertyChanged("resposta");
        }

        private void listBox1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    OnPropertyChanged("voltar");
                    break;
                case Key.Enter:
                    OnPropertyChanged("avancar");
                    break;
            }
        }
    }
}
