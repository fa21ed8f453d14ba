/*
 * Lets the user pick a group and apply it to a list of people that the caller sets through
 * listaPessoa before OK is pressed. The ids are sent as one string in a single server query. The
 * window closes with DialogResult true only when that load succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pessoa
{
    public partial class AplicarGrupoWindow : ChildWindow
    {
        private GruposPessoaCadastrados gruposPessoaCadastrados;

        public System.Collections.Generic.List<DraleRio.Models.Pessoa> listaPessoa { get; set; }
        public AplicarGrupoWindow()
        {
            InitializeComponent();
            gruposPessoaCadastrados = new GruposPessoaCadastrados();
            comboBoxGrupo.ItemsSource = gruposPessoaCadastrados.ListaTodosGruposPessoa;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (comboBoxGrupo.SelectedValue == null)
            {
                MessageBox.Show("Selecione um GRUPO");
                return;
            }

            if (listaPessoa == null || !listaPessoa.Any())
            {
                MessageBox.Show("Nenhuma pessoa selecionada");
                return;
            }

            // Assumes the combo's selected value is an Int32 group id.
            Int32 idGrupo = (Int32)comboBoxGrupo.SelectedValue;
            String lst = "";

            // Each id is followed by a semicolon, so ids 5 and 12 become "5;12;" with a trailing
            // separator.
            foreach (DraleRio.Models.Pessoa obj in listaPessoa)
            {
                lst += obj.idPessoa + ";";
            }

            DadosContext ctx = new DadosContext();
            var objquery = ctx.GetAplicarGrupoPessoasQuery(idGrupo, lst);
            ctx.Load(objquery, LoadOk, null);
        }

        private void LoadOk(System.ServiceModel.DomainServices.Client.LoadOperation<GruposPessoa> lo)
        {
            if (lo.HasError)
            {
                // On failure the window stays open so the user can retry or cancel.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao aplicar grupo\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                MessageBox.Show("GRUPO APLICADO");
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
