/*
 * Shows a plan and the renewal a person would get from it in a child dialog, then hands the chosen
 * start and due dates back to the caller. The caller sets the plan first, through Current or
 * CarregarPlanos, then PlanoCurrent, then calls Renovar, because the last two read the plan's day
 * and month counts and its price. Current binds the plan to LayoutRoot and labels its period.
 * PlanoCurrent fills the fields from an existing plan for a person, or fills default dates when it
 * is given null. On OK the selected dates are copied to dataInicio and dataVencimento before the
 * dialog closes, so a Closed handler can read them.
 */
using System;
using System.Windows.Controls;
using DraleRio.Models;
using System.Linq;
using System.Windows;

namespace SiComponentes.Controls.Planos
{
    public partial class PlanosWindow : ChildWindow
    {
        /// <summary>
        /// Plan being shown. It must be set before PlanoCurrent or Renovar are used, since both
        /// read its counts and price directly.
        /// </summary>
        private DraleRio.Models.Planos current;
        /// <summary>
        /// Existing plan of the person, or null for a new one. When it is present, Renovar extends
        /// from its dataFim.
        /// </summary>
        private PlanosPessoa planoCurrent;
        /// <summary>
        /// Local plan dictionary that CarregarPlanos searches by id; it is created in the
        /// constructor.
        /// </summary>
        private FentaNia.Dicionarios.PlanosCadastrados planosCadastrados;

        /// <summary>
        /// Sáida do DatePicker da tela para fora
        /// </summary>
        public DateTime? dataInicio { get; set; }
        /// <summary>
        /// Saída do DatePicker da tela para fora
        /// </summary>
        public DateTime? dataVencimento { get; set; }

        public DraleRio.Models.Planos Current
        {
            get { return current; }
            set
            {
                current = value;

                // A null plan is stored but leaves the period label and DataContext as they were.
                if (current == null) { return; }

                // Day-based plans get a name only for 1, 7, 15, or 30 and more days, so 10 days
                // keeps whatever text txtPeriodo already had. Month-based plans without a name
                // fall back to the count, e.g. 9 gives "9 MESES".
                if (current.usarDias)
                {
                    if (current.qtdDias == 1)
                    {
                        txtPeriodo.Text = "DIÁRIO";
                    }
                    else if (current.qtdDias == 7)
                    {
                        txtPeriodo.Text = "SEMANAL";
                    }
                    else if (current.qtdDias == 15)
                    {
                        txtPeriodo.Text = "QUINZENAL";
                    }
                    else if (current.qtdDias >= 30)
                    {
                        txtPeriodo.Text = "MENSAL";
                    }
                }
                else
                {
                    if (current.qtdMeses == 1)
                    {
                        txtPeriodo.Text = "MENSAL";
                    }
                    else if (current.qtdMeses == 2)
                    {
                        txtPeriodo.Text = "BIMESTRAL";
                    }
                    else if (current.qtdMeses == 3)
                    {
                        txtPeriodo.Text = "TRIMESTRAL";
                    }
                    else if (current.qtdMeses == 4)
                    {
                        txtPeriodo.Text = "QUADRIMESTRAL";
                    }
                    else if (current.qtdMeses == 5)
                    {
                        txtPeriodo.Text = "QUINQUIMESTRAL";
                    }
                    else if (current.qtdMeses == 6)
                    {
                        txtPeriodo.Text = "SEMESTRAL";
                    }
                    else if (current.qtdMeses == 12)
                    {
                        txtPeriodo.Text = "ANUAL";
                    }
                    else
                    {
                        txtPeriodo.Text = current.qtdMeses + " MESES";
                    }
                }

                // Bindings under LayoutRoot read the plan's fields from here.
                LayoutRoot.DataContext = current;
            }
        }

        /// <summary>
        /// Plano Pessoa que esta editando, aceita null.
        /// </summary>
        public PlanosPessoa PlanoCurrent
        {
            get { return planoCurrent; }
            set
            {
                planoCurrent = value;

                // For a new plan the dates start from now and the due date is one plan period
                // ahead. Started on 31 Jan with qtdMeses 1 it is due on the last day of February,
                // since AddMonths clamps to the month's end. Current must already be set.
                if (planoCurrent == null) { 
                    /*aqui quando é um plano novo*/
                    comboDataCriacao.SelectedDate = DateTime.Now;
                    comboDataInicio.SelectedDate = DateTime.Now;
                    DateTime dtzn = DateTime.Now;
                    if(current.usarDias){
                        dtzn = dtzn.AddDays(current.qtdDias);
                    }else{
                        dtzn = dtzn.AddMonths(current.qtdMeses);
                    }
                    comboDataVencimento.SelectedDate = dtzn;

                    txtValor.Text = current.valorPlano.ToString("c2");

                    return; 
                }

                // Plan details are shown only when the person's record carries its Planos object;
                // the remaining fields come from the person's record itself.
                if (planoCurrent.Planos != null) { 
                    txtNomePlano.Text = planoCurrent.Planos.nome;
                    txtDetaPlano.Text = planoCurrent.Planos.descricao;
                    txtValorPlano.Text = planoCurrent.Planos.valorPlano.ToString("c2"); 
                }

                txtDiasSemana.Text = planoCurrent.diasSemana.ToString();
                txtDias.Text = planoCurrent.qtdDias.ToString();
                txtMeses.Text = planoCurrent.qtdMeses.ToString();

                comboDataCriacao.SelectedDate = planoCurrent.dataCadastro;
                comboDataInicio.SelectedDate = planoCurrent.dataInicio;
                comboDataRenovacao.SelectedDate = planoCurrent.dataRenovacao;
                // This goes through the property getter, which returns the field assigned just
                // above.
                comboDataVencimento.SelectedDate = PlanoCurrent.dataFim;

                txtValor.Text = planoCurrent.valor.ToString("c2");

                // Unlike Current, this chooses the day scale whenever the person's qtdDias is
                // positive, not by usarDias, so the label follows the counts stored with the
                // person's plan.
                if (planoCurrent.qtdDias > 0)
                {
                    if (planoCurrent.qtdDias == 1)
                    {
                        txtPeriodo.Text = "DIÁRIO";
                    }
                    else if (planoCurrent.qtdDias == 7)
                    {
                        txtPeriodo.Text = "SEMANAL";
                    }
                    else if (planoCurrent.qtdDias == 15)
                    {
                        txtPeriodo.Text = "QUINZENAL";
                    }
                    else if (planoCurrent.qtdDias >= 30)
                    {
                        txtPeriodo.Text = "MENSAL";
                    }
                }
                else
                {
                    if (planoCurrent.qtdMeses == 1)
                    {
                        txtPeriodo.Text = "MENSAL";
                    }
                    else if (planoCurrent.qtdMeses == 2)
                    {
                        txtPeriodo.Text = "BIMESTRAL";
                    }
                    else if (planoCurrent.qtdMeses == 3)
                    {
                        txtPeriodo.Text = "TRIMESTRAL";
                    }
                    else if (planoCurrent.qtdMeses == 4)
                    {
                        txtPeriodo.Text = "QUADRIMESTRAL";
                    }
                    else if (planoCurrent.qtdMeses == 5)
                    {
                        txtPeriodo.Text = "QUINQUIMESTRAL";
                    }
                    else if (planoCurrent.qtdMeses == 6)
                    {
                        txtPeriodo.Text = "SEMESTRAL";
                    }
                    else if (planoCurrent.qtdMeses == 12)
                    {
                        txtPeriodo.Text = "ANUAL";
                    }
                    else
                    {
                        txtPeriodo.Text = planoCurrent.qtdMeses + " MESES";
                    }
                }

            }
        }

        /// <summary>
        /// Recomputes the due date for one more period and resets the price to the plan's value.
        /// Call it after Current, and after PlanoCurrent when renewing an existing plan.
        /// </summary>
        public void Renovar()
        {
            DateTime dt = DateTime.Now;

            // An existing plan renews from its previous end date, not from today: dataFim 10 Mar
            // plus qtdDias 30 gives 9 Apr. A new one counts from now.
            if (planoCurrent != null)
            {
                dt = planoCurrent.dataFim;
            }

            if (current.usarDias)
            {
                dt = dt.AddDays(current.qtdDias);
            }
            else
            {
                dt = dt.AddMonths(current.qtdMeses);
            }

            comboDataVencimento.SelectedDate = dt;
            // The price is the plan's list value, replacing the value PlanoCurrent showed from the
            // person's record.
            txtValor.Text = current.valorPlano.ToString("c2");
        }

        /// <summary>
        /// Carrega os dados de Planos de "idPlanos"
        /// </summary>
        public void CarregarPlanos(int idPlanos)
        {

            // Only the window's own dictionary is searched, and the first plan with a matching id
            // is taken.
            DraleRio.Models.Planos planos = planosCadastrados.ListaTodosPlanos.FirstOrDefault(it => it.idPlanos == idPlanos);

            if (planos == null)
            {
                MessageBox.Show("PLANO " + idPlanos + " NÃO LOCALZIADO NO DICIONÁRIO LOCAL" + "\n\n" + "TENTE NOVAMENTE");
                // Setting DialogResult closes the dialog, and Current keeps its previous value.
                DialogResult = false;
                return;
            }

            this.Current = planos;

        }
        public PlanosWindow()
        {
            InitializeComponent();
            // Created after InitializeComponent; CarregarPlanos depends on it.
            planosCadastrados = new FentaNia.Dicionarios.PlanosCadastrados();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The dates are copied before DialogResult, because setting it closes the window and
            // fires Closed, whose handlers read these properties.
            dataInicio = comboDataInicio.SelectedDate;
            dataVencimento = comboDataVencimento.SelectedDate;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel leaves dataInicio and dataVencimento untouched, so a Closed handler has to
            // check DialogResult first.
            DialogResult = false;
        }
    }
}
