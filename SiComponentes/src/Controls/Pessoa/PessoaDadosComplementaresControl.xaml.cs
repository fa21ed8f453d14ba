/*
 * Edits a person's group, responsible-person link and seller link. Assigning Pessoa binds it as
 * DataContext and pushes its current ids into the group combo and the two person-search controls.
 * The handlers for those controls write the user's choices back into the same entity. The Loaded
 * handler fills the combo with every registered group and relabels the two fields when the local
 * parameters mark an academia setup.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.ComponentModel;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;
  public partial class PessoaDadosComplementaresControl : UserControl
  {
    DraleRio.Models.Pessoa pessoa;
    public DraleRio.Models.Pessoa Pessoa
    {
      get
      {
        return pessoa;
      }
      set
      {
        pessoa = value;
        if (pessoa == null)
          return;

        this.DataContext = value;

        // A null id from the entity is passed to the search controls as 0.
        this.comboGrupo.SelectedValue = pessoa.idGruposPessoa;
        this.buscaPessoaResponsavel.IdPessoa = pessoa.idResponsavel ?? 0;
        this.buscaPessoaVendedor.IdPessoa = pessoa.idVendedor ?? 0;
      }
    }

    FentaNia.Dicionarios.GruposPessoaCadastrados gruposPessoaCadastradas = null;
    DraleRio.Models.ParametrosGerais param = null;

    public PessoaDadosComplementaresControl()
    {
      InitializeComponent();
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
      this.gruposPessoaCadastradas = new GruposPessoaCadastrados();
      this.comboGrupo.ItemsSource = this.gruposPessoaCadastradas.ListaTodosGruposPessoa;
      param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
      if (param != null)
      {
        if (param.academia)
        {
          // In academia mode the responsible and seller fields are relabelled as responsible and
          // teacher.
          this.txtResp.Text = "Responsável";
          this.txtVend.Text = "Professor";
        }
      }
    }

    private void buscaPessoaResponsavel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Only changes to Current matter; clearing the search sets the link back to null.
      if (e.PropertyName == "Current")
      {
        if (this.buscaPessoaResponsavel.Current == null)
        {
          this.pessoa.idResponsavel = null;
        }
        else
        {
          this.pessoa.idResponsavel = this.buscaPessoaResponsavel.Current.idPessoa;
        }
      }
    }

    private void buscaPessoaVendedor_PropertyChanged(object sender,  System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Current")
      {
        if (this.buscaPessoaVendedor.Current == null)
        {
          this.pessoa.idVendedor = null;
        }
        else
        {
          this.pessoa.idVendedor = this.buscaPessoaVendedor.Current.idPessoa;
        }
      }
    }

    private void comboGrupo_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // These handlers write into pessoa, so Pessoa must be assigned before the user changes a
      // selection.
      if (this.comboGrupo.SelectedItem == null)
      {
        pessoa.idGruposPessoa = null;
      }
      else
      {
        var gr = this.comboGrupo.SelectedItem as GruposPessoa;
        pessoa.idGruposPessoa = gr.idGruposPessoa;
      }
    }
  }
}
