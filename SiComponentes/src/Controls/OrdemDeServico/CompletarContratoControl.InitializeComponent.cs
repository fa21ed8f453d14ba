/*
 * Loads the control's XAML once, guarded by _contentLoaded, then binds each named element to its
 * field by lookup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class CompletarContratoControl : UserControl
    {
        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SiComponentes;component/Controls/OrdemDeServico/CompletarContratoControl.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((Grid)(this.FindName("LayoutRoot")));
            this.txtData = ((TextBox)(this.FindName("txtData")));
            this.txtID = ((TextBox)(this.FindName("txtID")));
            this.txtCliente = ((TextBox)(this.FindName("txtCliente")));
            this.txtProjeto = ((TextBox)(this.FindName("txtProjeto")));
            this.txtEndCli = ((TextBox)(this.FindName("txtEndCli")));
            this.txtDoc = ((TextBox)(this.FindName("txtDoc")));
            this.txtProjEnd = ((TextBox)(this.FindName("txtProjEnd")));
            this.txtPrazoConceito = ((TextBox)(this.FindName("txtPrazoConceito")));
            this.txtPrazoBasico = ((TextBox)(this.FindName("txtPrazoBasico")));
            this.txtPrazoExecutivo = ((TextBox)(this.FindName("txtPrazoExecutivo")));
            this.txtPrazoContrato = ((TextBox)(this.FindName("txtPrazoContrato")));
            this.txtValorProjeto = ((TextBox)(this.FindName("txtValorProjeto")));
            this.txtFormaPag = ((TextBox)(this.FindName("txtFormaPag")));
            this.txtNumeroVisitas = ((TextBox)(this.FindName("txtNumeroVisitas")));
            this.txtTipoProjeto = ((TextBox)(this.FindName("txtTipoProjeto")));
            this.txtEscopo = ((TextBox)(this.FindName("txtEscopo")));
            this.txtAreaIntervencao = ((TextBox)(this.FindName("txtAreaIntervencao")));
            this.cbDataConceito = ((DatePicker)(this.FindName("cbDataConceito")));
        }
    }
}
