using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace SiUtilVisual {
    /// <summary>
    /// Escolha de uma cor numa lista de cores com nome. Color guarda a cor escolhida e ColorChanged avisa cada mudança.
    /// </summary>
    public partial class ColorPicker : UserControl {
        private static readonly Dictionary<string, Color> cores = new Dictionary<string, Color> {
            { "Preto", Colors.Black }, { "Branco", Colors.White }, { "Vermelho", Colors.Red }, { "Verde", Colors.Green },
            { "Azul", Colors.Blue }, { "Amarelo", Colors.Yellow }, { "Laranja", Colors.Orange }, { "Roxo", Colors.Purple },
            { "Marrom", Colors.Brown }, { "Cinza", Colors.Gray }
        };

        private Color color = Colors.Black;

        public event PropertyChangedEventHandler ColorChanged;

        public ColorPicker() {
            InitializeComponent();

            // The combo holds only the names. comboCores_SelectionChanged maps a name back through
            // this same dictionary, so the items must be its keys exactly.
            foreach (string nome in cores.Keys) {
                comboCores.Items.Add(nome);
            }
        }

        public Color Color {
            get {
                return color;
            }
            set {
                // The event fires on every assignment, even when the new color equals the current
                // one.
                color = value;
                if (ColorChanged != null) {
                    ColorChanged(this, new PropertyChangedEventArgs("Color"));
                }
            }
        }

        private void comboCores_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            string nome = comboCores.SelectedItem as string;
            // SelectedItem is null when the selection is cleared. Color then keeps its last value
            // and no ColorChanged is raised.
            if (nome != null) {
                Color = cores[nome];
            }
        }
    }
}
