/*
 * Asks the user to type a CPF/CNPJ or phone number and checks it against the person assigned
 * through the pessoa property. OK or Enter runs AcaoOk. AcaoOk reduces the input to digits and
 * compares it with the person's nonzero CPF or CNPJ, or with the person's phone numbers when there
 * is none. A match closes the dialog with DialogResult true. A mismatch shows a warning and
 * selects the text for retyping. Cancel or Escape closes it with false. pessoa must be set before
 * OK, because AcaoOk reads it without a null check.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using S = ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
  public partial class InformarDocPessoaWindow : ChildWindow
  {
    /// <summary>
    /// Number parsed from the digits of the last OK attempt, or 0 when the input has no digits;
    /// callers can read it after the dialog closes.
    /// </summary>
    public long docLong { get; set; } = 0;

    DraleRio.Models.Pessoa _pessoa;
    public DraleRio.Models.Pessoa pessoa
    {
      get { return _pessoa; }
      set
      {
        _pessoa = value;
        if (_pessoa == null)
          return;

        // Shows the id and name, e.g. "42 -> Maria"; assigning null clears only the field, not the
        // text.
        txtPessoa.Text = String.Format("{0} -> {1}", _pessoa.idPessoa, _pessoa.nome);
      }
    }

    public InformarDocPessoaWindow()
    {
      InitializeComponent();
    }

    public void SetInfo(string texto)
    {
      lblInfo.Text = texto;
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      AcaoOk();
    }

    void AcaoOk()
    {
      Int64 docOut = 0;
      var doc1 = FentaNia.Helpers.Util.ExtraiNumeros(txtDoc.Text);
      // A failed parse leaves docOut at 0, so empty or oversized input becomes 0 and fails any
      // nonzero document comparison.
      Int64.TryParse(doc1, out docOut);
      this.docLong = docOut;
      lblAviso.Text = "";

      // A PessoaFisica entry is checked before PessoaJuridica; e.g. typing "123.456.789-01"
      // compares 12345678901 with cpf.
      if ((_pessoa.PessoaFisica != null && _pessoa.PessoaFisica.cpf != 0) || (_pessoa.PessoaJuridica != null && _pessoa.PessoaJuridica.cnpj != 0))
      {
        if (_pessoa.PessoaFisica != null)
        {
          if (_pessoa.PessoaFisica.cpf != docLong)
          {
            txtDoc.Focus();
            txtDoc.SelectAll();
            lblAviso.Text = "CPF/CNPJ NÃO CONFERE";
            return;
          }
        }
        else
        if (_pessoa.PessoaJuridica != null)
        {
          if (_pessoa.PessoaJuridica.cnpj != docLong)
          {
            txtDoc.Focus();
            txtDoc.SelectAll();
            lblAviso.Text = "CPF/CNPJ NÃO CONFERE";
            return;
          }
        }
        else
        {
          txtDoc.Focus();
          txtDoc.SelectAll();
          lblAviso.Text = "CPF/CNPJ NÃO CONFERE";
          return;
        }
      }
      else
      {
        // The phone fallback compares digit strings, so "(11) 9999-0000" typed matches a stored
        // "11 9999-0000".
        var tel = FentaNia.Helpers.Util.ExtraiNumeros(pessoa.telefone);
        var tel2 = FentaNia.Helpers.Util.ExtraiNumeros(pessoa.telefone2);
        var tel3 = FentaNia.Helpers.Util.ExtraiNumeros(pessoa.celular);

        var telNaJanela = FentaNia.Helpers.Util.ExtraiNumeros(txtDoc.Text);
        var TelConferido = false;

        // Empty stored phones are skipped so that blank input cannot match a blank phone field.
        if (!String.IsNullOrEmpty(tel))
        {
          if (telNaJanela == tel)
            TelConferido = true;
        }

        if (!String.IsNullOrEmpty(tel2))
        {
          if (telNaJanela == tel2)
            TelConferido = true;
        }

        if (!String.IsNullOrEmpty(tel3))
        {
          if (telNaJanela == tel3)
            TelConferido = true;
        }
        
        if (TelConferido == false)
        {
          txtDoc.Focus();
          txtDoc.SelectAll();
          lblAviso.Text = "TELEFONE NÃO CONFERE";
          return;
        }
      }

      DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      AcaoCancelar();
    }

    void AcaoCancelar()
    {
      DialogResult = false;
    }

    private void txtDoc_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        AcaoOk();
      }
      else
      if (e.Key == Key.Escape)
      {
        AcaoCancelar();
      }
    }
  }
}
