/*
 * Serves as the club module's home screen: each button handler builds a new screen control and
 * opens it as a tab through the object returned by GerenciaAbas.ObtemGerenciaAbas(). The handlers
 * share no state with each other. Any exception from building the control or opening the tab is
 * shown in a message box, so it does not leave the click handler. LisCarteirinhas is a plain
 * property bag declared alongside the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using FentaNia.Abas;
using SiComponentes.Controls.Club.Assoc;
using SiComponentes.Controls.Club.Relatorios;
using SiComponentes.Controls.Club.Af;
using SiComponentes.Controls.Club.SociB;
using SiComponentes.Controls.Club.Dup;
using SiComponentes.Controls.Club.Acad;

namespace SiComponentes.Controls.Club
{
    /// <summary>
    /// Carries a code, a dependent flag, a sequence number, a person's and a responsible person's
    /// name, an arbitrary object, and an image held both as raw bytes and as a GUID string.
    /// </summary>
    public class LisCarteirinhas
    {
        public String codigo { get; set; }
        public Boolean depend { get; set; }
        public int seq { get; set; }
        public String nome { get; set; }
        public String nomeResponsavel { get; set; }
        public Object objeto { get; set; }
        public byte[] imagem { get; set; }
        public String imgGuid { get; set; }
    }

	public partial class HomeClubControl : UserControl
	{

        public HomeClubControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

        /// <summary>
        /// A fresh VisuAssociadosControl is created on every click. This handler and the next two
        /// call the NovaAba overload that takes an empty string as its second argument.
        /// </summary>
        private void btnAssociados_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Associados", "", new VisuAssociadosControl());
            }
            catch (Exception ex)
            {
                // The message is prefixed with "ERRO: "; the same pattern repeats in every handler
                // below.
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void btnAfins_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Afins", "", new VisuAfinsControl());
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void btnSocioB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sócio B", "", new VisuSocioBControl());
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void btnRelat_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike the handlers above, the control is built first and then passed to the
                // two-argument NovaAba overload.
                ImprimirRelatControl c = new ImprimirRelatControl(0);
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatórios", c);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }



        private void btnPag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VisuDuplicatasControl c = new VisuDuplicatasControl();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pagamentos", c);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the Academia tab, whatever the handler's name suggests.
        /// </summary>
        private void btnSocioB_Copy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VisuAcademiaControl c = new VisuAcademiaControl();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Academia", c);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
	}


}
