/*
 * Edits one app order. The two-argument constructor loads the order by IDU and origin into a new
 * DadosContext, and LoadOk binds the result to LayoutRoot and keeps it in current. The date links
 * stamp the current time on that cached entity, which only changes it locally until the save
 * button submits the context's pending changes. The three notification buttons each send the
 * shared title plus one of three message boxes to the order's client. The parameterless
 * constructor only builds the UI and leaves contexto and current unset.
 */
namespace SiComponentes.Controls.PedidosApp {
    public partial class PedidoAppControl : System.Windows.Controls.UserControl {
        /// <summary>
        /// Created only by the two-argument constructor; this same instance tracks the entity edits
        /// that button_Click later submits.
        /// </summary>
        private ZenviRix.Services.DadosContext contexto;
        private DraleRio.Models.PedidosApp current;
        public PedidoAppControl() {
            this.InitializeComponent();
        }


        public PedidoAppControl(string idu, string origem) {
            this.InitializeComponent();
            this.contexto = new ZenviRix.Services.DadosContext();

            var consulta = contexto.GetPedidosAppByIDUQuery(idu, origem);
            this.contexto.Load(consulta, LoadOk, null);


        }

        private void LoadOk(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.PedidosApp> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                System.Windows.MessageBox.Show("Dificuldade ao obter dados");
                return;
            }

            // If the query returns several entities, each pass overwrites the binding, so the last
            // one wins; with none, current stays null and the date links return without doing
            // anything.
            foreach (var item in lo.Entities) {
                LayoutRoot.DataContext = item;
                current = item;
            }
        }

        private void button_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.contexto.SubmitChanges(SubmitOk, null);
        }

        private void SubmitOk(System.ServiceModel.DomainServices.Client.SubmitOperation lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                System.Windows.MessageBox.Show("Dificuldade ao salvar dados");
                return;
            }

            System.Windows.MessageBox.Show("Dados salvos!");
        }

        private void HyperlinkButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (current == null) {
                return;
            }
            // Only the in-memory entity changes here; the new value reaches the server when
            // button_Click calls SubmitChanges on the same context.
            current.dataItensOk = System.DateTime.Now;
        }

        private void HyperlinkButton_Click_1(object sender, System.Windows.RoutedEventArgs e) {
            if (current == null) {
                return;
            }
            current.dataSaida = System.DateTime.Now;
        }

        private void HyperlinkButton_Click_2(object sender, System.Windows.RoutedEventArgs e) {
            if (current == null) {
                return;
            }
            current.dataEntregue = System.DateTime.Now;
        }

        private void button1_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Both txtTitulo and the message box this button pairs with, txtConf, must be
            // non-empty; the other two notification buttons repeat this check with their own box.
            if (string.IsNullOrEmpty(txtConf.Text) ||string.IsNullOrEmpty(txtTitulo.Text)) {
                System.Windows.MessageBox.Show("Informe o titulo e a mensagem para enviar a notificacao");
                return;
            }

            if (current.idCliente == null) {
                System.Windows.MessageBox.Show("Pedido sem cliente");
                return;
            }

            this.button1.IsEnabled = false;
            // idCliente is nullable, but the null case already returned above, so ?? 0 only
            // satisfies the parameter type; checkBox.IsChecked.Value is passed as the third
            // argument.
            FentaNia.Helpers.DimencionaImgApiUtil.EnviarNotificacao(this.txtTitulo.Text,  this.txtConf.Text, this.checkBox.IsChecked.Value, current.idCliente??0);
            this.button1.IsEnabled = true;
            System.Windows.MessageBox.Show("Notificacao disparada com sucesso");
        }


        private void button1_Copy_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (string.IsNullOrEmpty(txtSaiEntrega.Text) || string.IsNullOrEmpty(txtTitulo.Text)) {
                System.Windows.MessageBox.Show("Informe o titulo e a mensagem para enviar a notificacao");
                return;
            }

            if (current.idCliente == null) {
                System.Windows.MessageBox.Show("Pedido sem cliente");
                return;
            }

            this.button1_Copy.IsEnabled = false;

            
            // Same flow as button1_Click, but txtSaiEntrega supplies the message text.
            FentaNia.Helpers.DimencionaImgApiUtil.EnviarNotificacao(this.txtTitulo.Text, this.txtSaiEntrega.Text, this.checkBox.IsChecked.Value, current.idCliente ?? 0);
            System.Windows.MessageBox.Show("Notificacao disparada com sucesso");
        }
        private void button1_Copy1_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (string.IsNullOrEmpty(txtEntregue.Text) || string.IsNullOrEmpty(txtTitulo.Text)) {
                System.Windows.MessageBox.Show("Informe o titulo e a mensagem para enviar a notificacao");
                return;
            }

            if (current.idCliente == null) {
                System.Windows.MessageBox.Show("Pedido sem cliente");
                return;
            }

            this.button1_Copy1.IsEnabled = false;


            FentaNia.Helpers.DimencionaImgApiUtil.EnviarNotificacao(this.txtTitulo.Text, this.txtEntregue.Text, this.checkBox.IsChecked.Value, current.idCliente ?? 0);
            System.Windows.MessageBox.Show("Notificacao disparada com sucesso");
        }
    }
}
