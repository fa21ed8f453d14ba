/*
 * Lets the user credit or debit a person's account balance. Setting IdPessoa starts an
 * asynchronous load whose callback stores the current balance in saldo and displays it. Typing a
 * value or switching between credit and debit recalculates a preview of the resulting balance in
 * Atualizar. OK validates the input and sends the change as a load query carrying a credit/debit
 * flag and a close flag. While the request is pending, OK is disabled. LoadSalvaCompleto reports
 * the outcome and closes the window on success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using S = ZenviRix.Services;
using ME = DraleRio.MyModels;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pessoa
{
  public partial class ModificarContaPessoaControl : ChildWindow
  {
    int idPessoa;
    public int IdPessoa
    {
      get
      {
        return idPessoa;
      }
      set
      {
        idPessoa = value;
        // Each assignment creates a fresh context and issues a new load; the result arrives later
        // in LoadCompleto.
        S.DadosContext dc = new S.DadosContext();
        var q = dc.GetContaPessoaQuery(idPessoa);
        dc.Load(q, LoadCompleto, null);

        // Placeholder text stays until LoadCompleto replaces it, including when the load returns
        // no entities.
        txtSaldo.Text = "Obtendo...";
      }
    }

    void LoadCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.PessoaConta> obj)
    {
      if (obj.HasError)
      {
        obj.MarkErrorAsHandled();
        txtSaldo.Text = "Dificuldade ao obter saldo";
      }
      else
      {
        // With several accounts returned, the last one determines saldo and the display; a zero
        // balance keeps the current text color.
        foreach (DraleRio.Models.PessoaConta item in obj.Entities)
        {
          saldo = item.saldo;

          txtSaldo.Text = item.saldo.ToString("c2");
          if (item.saldo < 0)
          {
            txtSaldo.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
          }
          else
          if (item.saldo > 0)
          {
            txtSaldo.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
          }
        }
      }
    }

    /// <summary>
    /// Remains 0 until LoadCompleto runs, so a preview typed earlier is computed from a zero
    /// balance.
    /// </summary>
    decimal saldo = 0;

    public ModificarContaPessoaControl()
    {
      InitializeComponent();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      // Rejects both an indeterminate state and both radios being unchecked.
      if (rCred.IsChecked == null && rDeb.IsChecked == null)
      {
        MessageBox.Show("Escolha se vai ser feito um DÉBITO ou um CRÉDITO");
        return;
      }

      if (rCred.IsChecked == false && rDeb.IsChecked == false)
      {
        MessageBox.Show("Escolha se vai ser feito um DÉBITO ou um CRÉDITO");
        return;
      }

      decimal valor = 0;
      // Zero, negative and unparseable amounts are rejected; the direction is carried separately
      // by bit.
      if (!decimal.TryParse(txtValor.Text, out valor) || valor <= 0)
      {
        MessageBox.Show("Informe um valor maior que zero");
        return;
      }

      if (String.IsNullOrEmpty(txtMotivo.Text))
      {
        MessageBox.Show("Informe o motivo");
        return;
      }
      var usuarioSis = "";
      var usuario = DicionariosCurrent.GetUsuarioCurrent();
      if (usuario != null)
        if(!String.IsNullOrEmpty(usuario.Nome))
          usuarioSis = usuario.Nome;

      // 1 means credit; 0 means debit, which is the only other possibility after the checks above.
      int bit = 0;
      if (rCred.IsChecked.HasValue && rCred.IsChecked.Value)
      {
        bit = 1;
      }

      bool Fechar = false;
      if (chkFechar.IsChecked.HasValue && chkFechar.IsChecked.Value)
      {
        Fechar = true;
      }

      S.DadosContext dc = new S.DadosContext();
      var q = dc.GetAtualizaContaPessoaQuery(idPessoa, valor, txtMotivo.Text, usuarioSis, bit, Fechar);
      dc.Load(q, LoadSalvaCompleto, null);   
      // Disabled while the request is pending so OK cannot resend it; LoadSalvaCompleto re-enables
      // it on success or error.
      OKButton.IsEnabled = false;
      busy.IsBusy = true;
    }

    void LoadSalvaCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.PessoaConta> obj)
    {
      OKButton.IsEnabled = true;
      busy.IsBusy = false;
      if (obj.HasError)
      {
        obj.MarkErrorAsHandled();
        MessageBox.Show(obj.Error.Message);
      }
      else
      {
        MessageBox.Show("Dados Salvos");
        DialogResult = true;
      }
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
    }

    private void txtValor_TextChanged(object sender, TextChangedEventArgs e)
    {
      Atualizar();
    }

    void Atualizar()
    {
      decimal valor = 0;
      decimal saldoInformado = 0;
      // An unparseable value clears the preview instead of showing a stale figure.
      if (!decimal.TryParse(txtValor.Text, out valor))
      {
        txtSaldoModifica.Text = "";
        return;
      }

      // Example: saldo 50 with a debit of 80 gives -30, shown in red. With neither radio checked
      // the preview shows 0.
      if (rCred.IsChecked.HasValue && rCred.IsChecked.Value)
      {
        saldoInformado = this.saldo + valor;
      }
      else
      if (rDeb.IsChecked.HasValue && rDeb.IsChecked.Value)
      {
        saldoInformado = this.saldo - valor;
      }

      txtSaldoModifica.Text = saldoInformado.ToString("c2");
      if (saldoInformado < 0)
      {
        txtSaldoModifica.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
      }
      else
      if (saldoInformado > 0)
      {
        txtSaldoModifica.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
      }
    }

    /// <summary>
    /// Switching direction recomputes the preview for the value already typed.
    /// </summary>
    private void rCred_Checked(object sender, RoutedEventArgs e)
    {
      Atualizar();
    }

    private void rDeb_Checked(object sender, RoutedEventArgs e)
    {
      Atualizar();
    }
  }
}
