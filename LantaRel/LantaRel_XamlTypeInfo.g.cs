#pragma warning disable 1591
namespace LantaRel
{
    namespace LantaRel_XamlTypeInfo
    {
        internal partial class XamlTypeInfoProvider
        {
            private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
            {
                global::LantaRel.LantaRel_XamlTypeInfo.XamlMember xamlMember = null;
                XamlUserType xamlUserType;
                switch (longMemberName)
                {
                   case "LantaRel.Controls.OrganizarControl.PivotPrinc":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.OrganizarControl");
                      xamlMember = new XamlMember(this, "PivotPrinc", "Windows.UI.Xaml.Controls.Pivot");
                      xamlMember.Getter = get_0_OrganizarControl_PivotPrinc;
                      xamlMember.Setter = set_0_OrganizarControl_PivotPrinc;
                      break;


                   case "LantaRel.Controls.OrganizarControl.ListView":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.OrganizarControl");
                      xamlMember = new XamlMember(this, "ListView", "Windows.UI.Xaml.Controls.ListView");
                      xamlMember.Getter = get_1_OrganizarControl_ListView;
                      xamlMember.Setter = set_1_OrganizarControl_ListView;
                      break;


                   case "LantaRel.Controls.OrganizarControl.ListViewOrganizar":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.OrganizarControl");
                      xamlMember = new XamlMember(this, "ListViewOrganizar", "Windows.UI.Xaml.Controls.ListView");
                      xamlMember.Getter = get_2_OrganizarControl_ListViewOrganizar;
                      xamlMember.SetIsReadOnly();
                      break;


                   case "LantaRel.Controls.OrganizarControl.CheckBoxDesc":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.OrganizarControl");
                      xamlMember = new XamlMember(this, "CheckBoxDesc", "Windows.UI.Xaml.Controls.CheckBox");
                      xamlMember.Getter = get_3_OrganizarControl_CheckBoxDesc;
                      xamlMember.SetIsReadOnly();
                      break;


                   case "LantaRel.Controls.OrganizarControl.TxtCount":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.OrganizarControl");
                      xamlMember = new XamlMember(this, "TxtCount", "Windows.UI.Xaml.Controls.TextBlock");
                      xamlMember.Getter = get_4_OrganizarControl_TxtCount;
                      xamlMember.SetIsReadOnly();
                      break;


                   case "LantaRel.Controls.Core.AcessoRemotoPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AcessoRemotoPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_5_AcessoRemotoPage_Current;
                      xamlMember.Setter = set_5_AcessoRemotoPage_Current;
                      break;


                   case "LantaRel.Controls.Core.AcessoRemotoPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AcessoRemotoPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.AcessoRemotoService, DadosLib.VelbeVo.ApoioModels.AcessoRemoto>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_6_AcessoRemotoPage_Lista;
                      xamlMember.Setter = set_6_AcessoRemotoPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.IdAcessoRemoto":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "IdAcessoRemoto", "Int32");
                      xamlMember.Getter = get_7_AcessoRemoto_IdAcessoRemoto;
                      xamlMember.Setter = set_7_AcessoRemoto_IdAcessoRemoto;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.IdComputador":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "IdComputador", "String");
                      xamlMember.Getter = get_8_AcessoRemoto_IdComputador;
                      xamlMember.Setter = set_8_AcessoRemoto_IdComputador;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.SenhaAcesso":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "SenhaAcesso", "String");
                      xamlMember.Getter = get_9_AcessoRemoto_SenhaAcesso;
                      xamlMember.Setter = set_9_AcessoRemoto_SenhaAcesso;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_10_AcessoRemoto_Descricao;
                      xamlMember.Setter = set_10_AcessoRemoto_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.Ativo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "Ativo", "Boolean");
                      xamlMember.Getter = get_11_AcessoRemoto_Ativo;
                      xamlMember.Setter = set_11_AcessoRemoto_Ativo;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.IdLicencas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "IdLicencas", "System.Nullable`1<Int32>");
                      xamlMember.Getter = get_12_AcessoRemoto_IdLicencas;
                      xamlMember.Setter = set_12_AcessoRemoto_IdLicencas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaECF":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaECF", "Boolean");
                      xamlMember.Getter = get_13_AcessoRemoto_UsaECF;
                      xamlMember.Setter = set_13_AcessoRemoto_UsaECF;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaNota55":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaNota55", "Boolean");
                      xamlMember.Getter = get_14_AcessoRemoto_UsaNota55;
                      xamlMember.Setter = set_14_AcessoRemoto_UsaNota55;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaNota65":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaNota65", "Boolean");
                      xamlMember.Getter = get_15_AcessoRemoto_UsaNota65;
                      xamlMember.Setter = set_15_AcessoRemoto_UsaNota65;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaNotaSAT":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaNotaSAT", "Boolean");
                      xamlMember.Getter = get_16_AcessoRemoto_UsaNotaSAT;
                      xamlMember.Setter = set_16_AcessoRemoto_UsaNotaSAT;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaImp":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaImp", "Boolean");
                      xamlMember.Getter = get_17_AcessoRemoto_UsaImp;
                      xamlMember.Setter = set_17_AcessoRemoto_UsaImp;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.UsaImpNaoFiscal":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "UsaImpNaoFiscal", "Boolean");
                      xamlMember.Getter = get_18_AcessoRemoto_UsaImpNaoFiscal;
                      xamlMember.Setter = set_18_AcessoRemoto_UsaImpNaoFiscal;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.CertificadoA1":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "CertificadoA1", "Boolean");
                      xamlMember.Getter = get_19_AcessoRemoto_CertificadoA1;
                      xamlMember.Setter = set_19_AcessoRemoto_CertificadoA1;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.CertificadoA3":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "CertificadoA3", "Boolean");
                      xamlMember.Getter = get_20_AcessoRemoto_CertificadoA3;
                      xamlMember.Setter = set_20_AcessoRemoto_CertificadoA3;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.NomeImp":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "NomeImp", "String");
                      xamlMember.Getter = get_21_AcessoRemoto_NomeImp;
                      xamlMember.Setter = set_21_AcessoRemoto_NomeImp;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.NomeImpNaoFiscal":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "NomeImpNaoFiscal", "String");
                      xamlMember.Getter = get_22_AcessoRemoto_NomeImpNaoFiscal;
                      xamlMember.Setter = set_22_AcessoRemoto_NomeImpNaoFiscal;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.SenhaCertificado":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "SenhaCertificado", "String");
                      xamlMember.Getter = get_23_AcessoRemoto_SenhaCertificado;
                      xamlMember.Setter = set_23_AcessoRemoto_SenhaCertificado;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.Licencas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "Licencas", "DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember.Getter = get_24_AcessoRemoto_Licencas;
                      xamlMember.Setter = set_24_AcessoRemoto_Licencas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AcessoRemoto.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_25_AcessoRemoto_OS;
                      xamlMember.Setter = set_25_AcessoRemoto_OS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdOS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdOS", "Int32");
                      xamlMember.Getter = get_26_OS_IdOS;
                      xamlMember.Setter = set_26_OS_IdOS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.DataOS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "DataOS", "System.DateTimeOffset");
                      xamlMember.Getter = get_27_OS_DataOS;
                      xamlMember.Setter = set_27_OS_DataOS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Realizada":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Realizada", "Boolean");
                      xamlMember.Getter = get_28_OS_Realizada;
                      xamlMember.Setter = set_28_OS_Realizada;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.CorFonte":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "CorFonte", "String");
                      xamlMember.Getter = get_29_OS_CorFonte;
                      xamlMember.Setter = set_29_OS_CorFonte;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdLicencas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdLicencas", "Int32");
                      xamlMember.Getter = get_30_OS_IdLicencas;
                      xamlMember.Setter = set_30_OS_IdLicencas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_31_OS_IdModulos;
                      xamlMember.Setter = set_31_OS_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdTelas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdTelas", "Int32");
                      xamlMember.Getter = get_32_OS_IdTelas;
                      xamlMember.Setter = set_32_OS_IdTelas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdUsuarios":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdUsuarios", "Int32");
                      xamlMember.Getter = get_33_OS_IdUsuarios;
                      xamlMember.Setter = set_33_OS_IdUsuarios;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdScriptSuportes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdScriptSuportes", "Int32");
                      xamlMember.Getter = get_34_OS_IdScriptSuportes;
                      xamlMember.Setter = set_34_OS_IdScriptSuportes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Funcionario":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Funcionario", "String");
                      xamlMember.Getter = get_35_OS_Funcionario;
                      xamlMember.Setter = set_35_OS_Funcionario;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Dificuldade":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Dificuldade", "String");
                      xamlMember.Getter = get_36_OS_Dificuldade;
                      xamlMember.Setter = set_36_OS_Dificuldade;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Solucao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Solucao", "String");
                      xamlMember.Getter = get_37_OS_Solucao;
                      xamlMember.Setter = set_37_OS_Solucao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Obs":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Obs", "String");
                      xamlMember.Getter = get_38_OS_Obs;
                      xamlMember.Setter = set_38_OS_Obs;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.IdAcessoRemoto":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "IdAcessoRemoto", "System.Nullable`1<Int32>");
                      xamlMember.Getter = get_39_OS_IdAcessoRemoto;
                      xamlMember.Setter = set_39_OS_IdAcessoRemoto;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.AcessoRemoto":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "AcessoRemoto", "DadosLib.VelbeVo.ApoioModels.AcessoRemoto");
                      xamlMember.Getter = get_40_OS_AcessoRemoto;
                      xamlMember.Setter = set_40_OS_AcessoRemoto;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Licencas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Licencas", "DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember.Getter = get_41_OS_Licencas;
                      xamlMember.Setter = set_41_OS_Licencas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_42_OS_Modulos;
                      xamlMember.Setter = set_42_OS_Modulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.ScriptSuportes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "ScriptSuportes", "DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember.Getter = get_43_OS_ScriptSuportes;
                      xamlMember.Setter = set_43_OS_ScriptSuportes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Telas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Telas", "DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember.Getter = get_44_OS_Telas;
                      xamlMember.Setter = set_44_OS_Telas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.OS.Usuarios":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember = new XamlMember(this, "Usuarios", "DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember.Getter = get_45_OS_Usuarios;
                      xamlMember.Setter = set_45_OS_Usuarios;
                      break;


                   case "LantaRel.Controls.Core.AjudasPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AjudasPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_46_AjudasPage_Current;
                      xamlMember.Setter = set_46_AjudasPage_Current;
                      break;


                   case "LantaRel.Controls.Core.AjudasPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AjudasPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.AjudasService, DadosLib.VelbeVo.ApoioModels.Ajudas>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_47_AjudasPage_Lista;
                      xamlMember.Setter = set_47_AjudasPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.IdAjudas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "IdAjudas", "Int32");
                      xamlMember.Getter = get_48_Ajudas_IdAjudas;
                      xamlMember.Setter = set_48_Ajudas_IdAjudas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Titulo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Titulo", "String");
                      xamlMember.Getter = get_49_Ajudas_Titulo;
                      xamlMember.Setter = set_49_Ajudas_Titulo;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_50_Ajudas_Descricao;
                      xamlMember.Setter = set_50_Ajudas_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.CorFonte":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "CorFonte", "String");
                      xamlMember.Getter = get_51_Ajudas_CorFonte;
                      xamlMember.Setter = set_51_Ajudas_CorFonte;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Obs":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Obs", "String");
                      xamlMember.Getter = get_52_Ajudas_Obs;
                      xamlMember.Setter = set_52_Ajudas_Obs;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Obs2":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Obs2", "String");
                      xamlMember.Getter = get_53_Ajudas_Obs2;
                      xamlMember.Setter = set_53_Ajudas_Obs2;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.LinkVideo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "LinkVideo", "String");
                      xamlMember.Getter = get_54_Ajudas_LinkVideo;
                      xamlMember.Setter = set_54_Ajudas_LinkVideo;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.LinkVideo2":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "LinkVideo2", "String");
                      xamlMember.Getter = get_55_Ajudas_LinkVideo2;
                      xamlMember.Setter = set_55_Ajudas_LinkVideo2;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.IdTelas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "IdTelas", "Int32");
                      xamlMember.Getter = get_56_Ajudas_IdTelas;
                      xamlMember.Setter = set_56_Ajudas_IdTelas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_57_Ajudas_IdModulos;
                      xamlMember.Setter = set_57_Ajudas_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_58_Ajudas_Modulos;
                      xamlMember.Setter = set_58_Ajudas_Modulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Ajudas.Telas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Ajudas");
                      xamlMember = new XamlMember(this, "Telas", "DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember.Getter = get_59_Ajudas_Telas;
                      xamlMember.Setter = set_59_Ajudas_Telas;
                      break;


                   case "LantaRel.Controls.Core.AtividadesPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AtividadesPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_60_AtividadesPage_Current;
                      xamlMember.Setter = set_60_AtividadesPage_Current;
                      break;


                   case "LantaRel.Controls.Core.AtividadesPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AtividadesPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.AtividadesService, DadosLib.VelbeVo.ApoioModels.Atividades>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_61_AtividadesPage_Lista;
                      xamlMember.Setter = set_61_AtividadesPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.IdAtividades":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "IdAtividades", "Int32");
                      xamlMember.Getter = get_62_Atividades_IdAtividades;
                      xamlMember.Setter = set_62_Atividades_IdAtividades;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.DataAtividade":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "DataAtividade", "System.DateTimeOffset");
                      xamlMember.Getter = get_63_Atividades_DataAtividade;
                      xamlMember.Setter = set_63_Atividades_DataAtividade;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.Mensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "Mensagem", "String");
                      xamlMember.Getter = get_64_Atividades_Mensagem;
                      xamlMember.Setter = set_64_Atividades_Mensagem;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.Numero":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "Numero", "String");
                      xamlMember.Getter = get_65_Atividades_Numero;
                      xamlMember.Setter = set_65_Atividades_Numero;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.Origem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "Origem", "String");
                      xamlMember.Getter = get_66_Atividades_Origem;
                      xamlMember.Setter = set_66_Atividades_Origem;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Atividades.Detalhes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Atividades");
                      xamlMember = new XamlMember(this, "Detalhes", "String");
                      xamlMember.Getter = get_67_Atividades_Detalhes;
                      xamlMember.Setter = set_67_Atividades_Detalhes;
                      break;


                   case "LantaRel.Controls.Core.AtualizacaoModulosPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AtualizacaoModulosPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_68_AtualizacaoModulosPage_Current;
                      xamlMember.Setter = set_68_AtualizacaoModulosPage_Current;
                      break;


                   case "LantaRel.Controls.Core.AtualizacaoModulosPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.AtualizacaoModulosPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.AtualizacaoModulosService, DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_69_AtualizacaoModulosPage_Lista;
                      xamlMember.Setter = set_69_AtualizacaoModulosPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.IdAtualizacaoModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "IdAtualizacaoModulos", "Int32");
                      xamlMember.Getter = get_70_AtualizacaoModulos_IdAtualizacaoModulos;
                      xamlMember.Setter = set_70_AtualizacaoModulos_IdAtualizacaoModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.DataAtualizacao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "DataAtualizacao", "System.DateTimeOffset");
                      xamlMember.Getter = get_71_AtualizacaoModulos_DataAtualizacao;
                      xamlMember.Setter = set_71_AtualizacaoModulos_DataAtualizacao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_72_AtualizacaoModulos_Descricao;
                      xamlMember.Setter = set_72_AtualizacaoModulos_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Detalhes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Detalhes", "String");
                      xamlMember.Getter = get_73_AtualizacaoModulos_Detalhes;
                      xamlMember.Setter = set_73_AtualizacaoModulos_Detalhes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Equipe":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Equipe", "String");
                      xamlMember.Getter = get_74_AtualizacaoModulos_Equipe;
                      xamlMember.Setter = set_74_AtualizacaoModulos_Equipe;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Versao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Versao", "String");
                      xamlMember.Getter = get_75_AtualizacaoModulos_Versao;
                      xamlMember.Setter = set_75_AtualizacaoModulos_Versao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "IdModulos", "System.Nullable`1<Int32>");
                      xamlMember.Getter = get_76_AtualizacaoModulos_IdModulos;
                      xamlMember.Setter = set_76_AtualizacaoModulos_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Obs":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Obs", "String");
                      xamlMember.Getter = get_77_AtualizacaoModulos_Obs;
                      xamlMember.Setter = set_77_AtualizacaoModulos_Obs;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.CorFonte":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "CorFonte", "String");
                      xamlMember.Getter = get_78_AtualizacaoModulos_CorFonte;
                      xamlMember.Setter = set_78_AtualizacaoModulos_CorFonte;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_79_AtualizacaoModulos_Modulos;
                      xamlMember.Setter = set_79_AtualizacaoModulos_Modulos;
                      break;


                   case "LantaRel.Controls.Core.DemandasSistemaPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.DemandasSistemaPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_80_DemandasSistemaPage_Current;
                      xamlMember.Setter = set_80_DemandasSistemaPage_Current;
                      break;


                   case "LantaRel.Controls.Core.DemandasSistemaPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.DemandasSistemaPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.DemandasSistemaService, DadosLib.VelbeVo.ApoioModels.DemandasSistema>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_81_DemandasSistemaPage_Lista;
                      xamlMember.Setter = set_81_DemandasSistemaPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.IdDemandasSistema":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "IdDemandasSistema", "Int32");
                      xamlMember.Getter = get_82_DemandasSistema_IdDemandasSistema;
                      xamlMember.Setter = set_82_DemandasSistema_IdDemandasSistema;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.DataDemanda":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "DataDemanda", "System.DateTimeOffset");
                      xamlMember.Getter = get_83_DemandasSistema_DataDemanda;
                      xamlMember.Setter = set_83_DemandasSistema_DataDemanda;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.DataSolucao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "DataSolucao", "System.Nullable`1<System.DateTimeOffset>");
                      xamlMember.Getter = get_84_DemandasSistema_DataSolucao;
                      xamlMember.Setter = set_84_DemandasSistema_DataSolucao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_85_DemandasSistema_Descricao;
                      xamlMember.Setter = set_85_DemandasSistema_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.Solucao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "Solucao", "String");
                      xamlMember.Getter = get_86_DemandasSistema_Solucao;
                      xamlMember.Setter = set_86_DemandasSistema_Solucao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.Analista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "Analista", "String");
                      xamlMember.Getter = get_87_DemandasSistema_Analista;
                      xamlMember.Setter = set_87_DemandasSistema_Analista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.Resolvida":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "Resolvida", "Boolean");
                      xamlMember.Getter = get_88_DemandasSistema_Resolvida;
                      xamlMember.Setter = set_88_DemandasSistema_Resolvida;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_89_DemandasSistema_IdModulos;
                      xamlMember.Setter = set_89_DemandasSistema_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.DemandasSistema.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.DemandasSistema");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_90_DemandasSistema_Modulos;
                      xamlMember.Setter = set_90_DemandasSistema_Modulos;
                      break;


                   case "LantaRel.Controls.Core.LicencasPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.LicencasPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_91_LicencasPage_Current;
                      xamlMember.Setter = set_91_LicencasPage_Current;
                      break;


                   case "LantaRel.Controls.Core.LicencasPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.LicencasPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.LicencasService, DadosLib.VelbeVo.ApoioModels.Licencas>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_92_LicencasPage_Lista;
                      xamlMember.Setter = set_92_LicencasPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.IdLicencas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "IdLicencas", "Int32");
                      xamlMember.Getter = get_93_Licencas_IdLicencas;
                      xamlMember.Setter = set_93_Licencas_IdLicencas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.Documento":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "Documento", "String");
                      xamlMember.Getter = get_94_Licencas_Documento;
                      xamlMember.Setter = set_94_Licencas_Documento;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.CodigoUF":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "CodigoUF", "String");
                      xamlMember.Getter = get_95_Licencas_CodigoUF;
                      xamlMember.Setter = set_95_Licencas_CodigoUF;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.NomeEmpresa":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "NomeEmpresa", "String");
                      xamlMember.Getter = get_96_Licencas_NomeEmpresa;
                      xamlMember.Setter = set_96_Licencas_NomeEmpresa;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.PessoaContato":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "PessoaContato", "String");
                      xamlMember.Getter = get_97_Licencas_PessoaContato;
                      xamlMember.Setter = set_97_Licencas_PessoaContato;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.TelefoneContato":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "TelefoneContato", "String");
                      xamlMember.Getter = get_98_Licencas_TelefoneContato;
                      xamlMember.Setter = set_98_Licencas_TelefoneContato;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.TelefoneContato2":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "TelefoneContato2", "String");
                      xamlMember.Getter = get_99_Licencas_TelefoneContato2;
                      xamlMember.Setter = set_99_Licencas_TelefoneContato2;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.EmailContato":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "EmailContato", "String");
                      xamlMember.Getter = get_100_Licencas_EmailContato;
                      xamlMember.Setter = set_100_Licencas_EmailContato;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.EmailContato2":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "EmailContato2", "String");
                      xamlMember.Getter = get_101_Licencas_EmailContato2;
                      xamlMember.Setter = set_101_Licencas_EmailContato2;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.DataCadastro":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "DataCadastro", "System.DateTimeOffset");
                      xamlMember.Getter = get_102_Licencas_DataCadastro;
                      xamlMember.Setter = set_102_Licencas_DataCadastro;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.DiaVencimento":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "DiaVencimento", "Int32");
                      xamlMember.Getter = get_103_Licencas_DiaVencimento;
                      xamlMember.Setter = set_103_Licencas_DiaVencimento;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.ToleranciaVencimento":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "ToleranciaVencimento", "Int32");
                      xamlMember.Getter = get_104_Licencas_ToleranciaVencimento;
                      xamlMember.Setter = set_104_Licencas_ToleranciaVencimento;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.Bloqueado":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "Bloqueado", "Boolean");
                      xamlMember.Getter = get_105_Licencas_Bloqueado;
                      xamlMember.Setter = set_105_Licencas_Bloqueado;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.MensagemBloqueio":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "MensagemBloqueio", "String");
                      xamlMember.Getter = get_106_Licencas_MensagemBloqueio;
                      xamlMember.Setter = set_106_Licencas_MensagemBloqueio;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.CorMensagemBloqueio":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "CorMensagemBloqueio", "String");
                      xamlMember.Getter = get_107_Licencas_CorMensagemBloqueio;
                      xamlMember.Setter = set_107_Licencas_CorMensagemBloqueio;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.Obs":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "Obs", "String");
                      xamlMember.Getter = get_108_Licencas_Obs;
                      xamlMember.Setter = set_108_Licencas_Obs;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaECF":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaECF", "Boolean");
                      xamlMember.Getter = get_109_Licencas_UsaECF;
                      xamlMember.Setter = set_109_Licencas_UsaECF;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaNota55":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaNota55", "Boolean");
                      xamlMember.Getter = get_110_Licencas_UsaNota55;
                      xamlMember.Setter = set_110_Licencas_UsaNota55;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaNota65":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaNota65", "Boolean");
                      xamlMember.Getter = get_111_Licencas_UsaNota65;
                      xamlMember.Setter = set_111_Licencas_UsaNota65;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaNotaSAT":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaNotaSAT", "Boolean");
                      xamlMember.Getter = get_112_Licencas_UsaNotaSAT;
                      xamlMember.Setter = set_112_Licencas_UsaNotaSAT;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaImp":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaImp", "Boolean");
                      xamlMember.Getter = get_113_Licencas_UsaImp;
                      xamlMember.Setter = set_113_Licencas_UsaImp;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.UsaImpNaoFiscal":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "UsaImpNaoFiscal", "Boolean");
                      xamlMember.Getter = get_114_Licencas_UsaImpNaoFiscal;
                      xamlMember.Setter = set_114_Licencas_UsaImpNaoFiscal;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.CertificadoA1":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "CertificadoA1", "Boolean");
                      xamlMember.Getter = get_115_Licencas_CertificadoA1;
                      xamlMember.Setter = set_115_Licencas_CertificadoA1;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.CertificadoA3":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "CertificadoA3", "Boolean");
                      xamlMember.Getter = get_116_Licencas_CertificadoA3;
                      xamlMember.Setter = set_116_Licencas_CertificadoA3;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.NomeImp":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "NomeImp", "String");
                      xamlMember.Getter = get_117_Licencas_NomeImp;
                      xamlMember.Setter = set_117_Licencas_NomeImp;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.NomeImpNaoFiscal":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "NomeImpNaoFiscal", "String");
                      xamlMember.Getter = get_118_Licencas_NomeImpNaoFiscal;
                      xamlMember.Setter = set_118_Licencas_NomeImpNaoFiscal;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.SenhaCertificado":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "SenhaCertificado", "String");
                      xamlMember.Getter = get_119_Licencas_SenhaCertificado;
                      xamlMember.Setter = set_119_Licencas_SenhaCertificado;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.NomeAcesso":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "NomeAcesso", "String");
                      xamlMember.Getter = get_120_Licencas_NomeAcesso;
                      xamlMember.Setter = set_120_Licencas_NomeAcesso;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.EndSserv":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "EndSserv", "String");
                      xamlMember.Getter = get_121_Licencas_EndSserv;
                      xamlMember.Setter = set_121_Licencas_EndSserv;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.AcessoRemoto":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "AcessoRemoto", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.AcessoRemoto>");
                      xamlMember.Getter = get_122_Licencas_AcessoRemoto;
                      xamlMember.Setter = set_122_Licencas_AcessoRemoto;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Licencas.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Licencas");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_123_Licencas_OS;
                      xamlMember.Setter = set_123_Licencas_OS;
                      break;


                   case "LantaRel.Controls.Core.LogErrosSistemaPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.LogErrosSistemaPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_124_LogErrosSistemaPage_Current;
                      xamlMember.Setter = set_124_LogErrosSistemaPage_Current;
                      break;


                   case "LantaRel.Controls.Core.LogErrosSistemaPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.LogErrosSistemaPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.LogErrosSistemaService, DadosLib.VelbeVo.ApoioModels.LogErrosSistema>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_125_LogErrosSistemaPage_Lista;
                      xamlMember.Setter = set_125_LogErrosSistemaPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.IdLogErrosSistema":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "IdLogErrosSistema", "Int32");
                      xamlMember.Getter = get_126_LogErrosSistema_IdLogErrosSistema;
                      xamlMember.Setter = set_126_LogErrosSistema_IdLogErrosSistema;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.IdPessoa":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "IdPessoa", "System.Nullable`1<Int32>");
                      xamlMember.Getter = get_127_LogErrosSistema_IdPessoa;
                      xamlMember.Setter = set_127_LogErrosSistema_IdPessoa;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.DataErro":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "DataErro", "System.DateTimeOffset");
                      xamlMember.Getter = get_128_LogErrosSistema_DataErro;
                      xamlMember.Setter = set_128_LogErrosSistema_DataErro;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.Erro":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "Erro", "String");
                      xamlMember.Getter = get_129_LogErrosSistema_Erro;
                      xamlMember.Setter = set_129_LogErrosSistema_Erro;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.Detalhes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "Detalhes", "String");
                      xamlMember.Getter = get_130_LogErrosSistema_Detalhes;
                      xamlMember.Setter = set_130_LogErrosSistema_Detalhes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.Uri":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "Uri", "String");
                      xamlMember.Getter = get_131_LogErrosSistema_Uri;
                      xamlMember.Setter = set_131_LogErrosSistema_Uri;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.StackTrace":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "StackTrace", "String");
                      xamlMember.Getter = get_132_LogErrosSistema_StackTrace;
                      xamlMember.Setter = set_132_LogErrosSistema_StackTrace;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.RequestHost":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "RequestHost", "String");
                      xamlMember.Getter = get_133_LogErrosSistema_RequestHost;
                      xamlMember.Setter = set_133_LogErrosSistema_RequestHost;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.HostName":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "HostName", "String");
                      xamlMember.Getter = get_134_LogErrosSistema_HostName;
                      xamlMember.Setter = set_134_LogErrosSistema_HostName;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.Tratado":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "Tratado", "Boolean");
                      xamlMember.Getter = get_135_LogErrosSistema_Tratado;
                      xamlMember.Setter = set_135_LogErrosSistema_Tratado;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_136_LogErrosSistema_IdModulos;
                      xamlMember.Setter = set_136_LogErrosSistema_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.LogErrosSistema.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.LogErrosSistema");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_137_LogErrosSistema_Modulos;
                      xamlMember.Setter = set_137_LogErrosSistema_Modulos;
                      break;


                   case "LantaRel.Controls.Core.MensagensPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.MensagensPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_138_MensagensPage_Current;
                      xamlMember.Setter = set_138_MensagensPage_Current;
                      break;


                   case "LantaRel.Controls.Core.MensagensPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.MensagensPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.MensagensService, DadosLib.VelbeVo.ApoioModels.Mensagens>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_139_MensagensPage_Lista;
                      xamlMember.Setter = set_139_MensagensPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.IdMensagens":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "IdMensagens", "Int32");
                      xamlMember.Getter = get_140_Mensagens_IdMensagens;
                      xamlMember.Setter = set_140_Mensagens_IdMensagens;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Mensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Mensagem", "String");
                      xamlMember.Getter = get_141_Mensagens_Mensagem;
                      xamlMember.Setter = set_141_Mensagens_Mensagem;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.CorMensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "CorMensagem", "String");
                      xamlMember.Getter = get_142_Mensagens_CorMensagem;
                      xamlMember.Setter = set_142_Mensagens_CorMensagem;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Origem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Origem", "String");
                      xamlMember.Getter = get_143_Mensagens_Origem;
                      xamlMember.Setter = set_143_Mensagens_Origem;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.DataInicio":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "DataInicio", "System.DateTimeOffset");
                      xamlMember.Getter = get_144_Mensagens_DataInicio;
                      xamlMember.Setter = set_144_Mensagens_DataInicio;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.DataFim":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "DataFim", "System.Nullable`1<System.DateTimeOffset>");
                      xamlMember.Getter = get_145_Mensagens_DataFim;
                      xamlMember.Setter = set_145_Mensagens_DataFim;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Obs":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Obs", "String");
                      xamlMember.Getter = get_146_Mensagens_Obs;
                      xamlMember.Setter = set_146_Mensagens_Obs;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Ativo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Ativo", "Boolean");
                      xamlMember.Getter = get_147_Mensagens_Ativo;
                      xamlMember.Setter = set_147_Mensagens_Ativo;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Versao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Versao", "String");
                      xamlMember.Getter = get_148_Mensagens_Versao;
                      xamlMember.Setter = set_148_Mensagens_Versao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "IdModulos", "System.Nullable`1<Int32>");
                      xamlMember.Getter = get_149_Mensagens_IdModulos;
                      xamlMember.Setter = set_149_Mensagens_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Mensagens.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Mensagens");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_150_Mensagens_Modulos;
                      xamlMember.Setter = set_150_Mensagens_Modulos;
                      break;


                   case "LantaRel.Controls.Core.ModulosPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.ModulosPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_151_ModulosPage_Current;
                      xamlMember.Setter = set_151_ModulosPage_Current;
                      break;


                   case "LantaRel.Controls.Core.ModulosPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.ModulosPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.ModulosService, DadosLib.VelbeVo.ApoioModels.Modulos>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_152_ModulosPage_Lista;
                      xamlMember.Setter = set_152_ModulosPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_153_Modulos_IdModulos;
                      xamlMember.Setter = set_153_Modulos_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_154_Modulos_Descricao;
                      xamlMember.Setter = set_154_Modulos_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.CorFonte":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "CorFonte", "String");
                      xamlMember.Getter = get_155_Modulos_CorFonte;
                      xamlMember.Setter = set_155_Modulos_CorFonte;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.Ajudas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "Ajudas", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.Ajudas>");
                      xamlMember.Getter = get_156_Modulos_Ajudas;
                      xamlMember.Setter = set_156_Modulos_Ajudas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.AtualizacaoModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "AtualizacaoModulos", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>");
                      xamlMember.Getter = get_157_Modulos_AtualizacaoModulos;
                      xamlMember.Setter = set_157_Modulos_AtualizacaoModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.DemandasSistema":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "DemandasSistema", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.DemandasSistema>");
                      xamlMember.Getter = get_158_Modulos_DemandasSistema;
                      xamlMember.Setter = set_158_Modulos_DemandasSistema;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.LogErrosSistema":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "LogErrosSistema", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.LogErrosSistema>");
                      xamlMember.Getter = get_159_Modulos_LogErrosSistema;
                      xamlMember.Setter = set_159_Modulos_LogErrosSistema;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.Mensagens":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "Mensagens", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.Mensagens>");
                      xamlMember.Getter = get_160_Modulos_Mensagens;
                      xamlMember.Setter = set_160_Modulos_Mensagens;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_161_Modulos_OS;
                      xamlMember.Setter = set_161_Modulos_OS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.ScriptSuportes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "ScriptSuportes", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.ScriptSuportes>");
                      xamlMember.Getter = get_162_Modulos_ScriptSuportes;
                      xamlMember.Setter = set_162_Modulos_ScriptSuportes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.IdScriptSuportes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "IdScriptSuportes", "Int32");
                      xamlMember.Getter = get_163_ScriptSuportes_IdScriptSuportes;
                      xamlMember.Setter = set_163_ScriptSuportes_IdScriptSuportes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.IdTelas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "IdTelas", "Int32");
                      xamlMember.Getter = get_164_ScriptSuportes_IdTelas;
                      xamlMember.Setter = set_164_ScriptSuportes_IdTelas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_165_ScriptSuportes_IdModulos;
                      xamlMember.Setter = set_165_ScriptSuportes_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_166_ScriptSuportes_Descricao;
                      xamlMember.Setter = set_166_ScriptSuportes_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.Detalhes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "Detalhes", "String");
                      xamlMember.Getter = get_167_ScriptSuportes_Detalhes;
                      xamlMember.Setter = set_167_ScriptSuportes_Detalhes;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.Dificuldade":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "Dificuldade", "String");
                      xamlMember.Getter = get_168_ScriptSuportes_Dificuldade;
                      xamlMember.Setter = set_168_ScriptSuportes_Dificuldade;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_169_ScriptSuportes_Modulos;
                      xamlMember.Setter = set_169_ScriptSuportes_Modulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_170_ScriptSuportes_OS;
                      xamlMember.Setter = set_170_ScriptSuportes_OS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.ScriptSuportes.Telas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember = new XamlMember(this, "Telas", "DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember.Getter = get_171_ScriptSuportes_Telas;
                      xamlMember.Setter = set_171_ScriptSuportes_Telas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Modulos.Telas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember = new XamlMember(this, "Telas", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.Telas>");
                      xamlMember.Getter = get_172_Modulos_Telas;
                      xamlMember.Setter = set_172_Modulos_Telas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.IdTelas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "IdTelas", "Int32");
                      xamlMember.Getter = get_173_Telas_IdTelas;
                      xamlMember.Setter = set_173_Telas_IdTelas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_174_Telas_Descricao;
                      xamlMember.Setter = set_174_Telas_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.IdModulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "IdModulos", "Int32");
                      xamlMember.Getter = get_175_Telas_IdModulos;
                      xamlMember.Setter = set_175_Telas_IdModulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.Ajudas":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "Ajudas", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.Ajudas>");
                      xamlMember.Getter = get_176_Telas_Ajudas;
                      xamlMember.Setter = set_176_Telas_Ajudas;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.Modulos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "Modulos", "DadosLib.VelbeVo.ApoioModels.Modulos");
                      xamlMember.Getter = get_177_Telas_Modulos;
                      xamlMember.Setter = set_177_Telas_Modulos;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_178_Telas_OS;
                      xamlMember.Setter = set_178_Telas_OS;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Telas.ScriptSuportes":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember = new XamlMember(this, "ScriptSuportes", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.ScriptSuportes>");
                      xamlMember.Getter = get_179_Telas_ScriptSuportes;
                      xamlMember.Setter = set_179_Telas_ScriptSuportes;
                      break;


                   case "LantaRel.Controls.Core.NCMEANPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.NCMEANPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_180_NCMEANPage_Current;
                      xamlMember.Setter = set_180_NCMEANPage_Current;
                      break;


                   case "LantaRel.Controls.Core.NCMEANPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.NCMEANPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.NCMEANService, DadosLib.VelbeVo.ApoioModels.NCMEAN>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_181_NCMEANPage_Lista;
                      xamlMember.Setter = set_181_NCMEANPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.IdNCMEAN":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "IdNCMEAN", "Int32");
                      xamlMember.Getter = get_182_NCMEAN_IdNCMEAN;
                      xamlMember.Setter = set_182_NCMEAN_IdNCMEAN;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.CodigoNCM":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "CodigoNCM", "String");
                      xamlMember.Getter = get_183_NCMEAN_CodigoNCM;
                      xamlMember.Setter = set_183_NCMEAN_CodigoNCM;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.CodigoEAN":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "CodigoEAN", "String");
                      xamlMember.Getter = get_184_NCMEAN_CodigoEAN;
                      xamlMember.Setter = set_184_NCMEAN_CodigoEAN;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_185_NCMEAN_Descricao;
                      xamlMember.Setter = set_185_NCMEAN_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.ImpostoIBPT":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "ImpostoIBPT", "System.Nullable`1<System.Decimal>");
                      xamlMember.Getter = get_186_NCMEAN_ImpostoIBPT;
                      xamlMember.Setter = set_186_NCMEAN_ImpostoIBPT;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.ImpostoIBPT2":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "ImpostoIBPT2", "System.Nullable`1<System.Decimal>");
                      xamlMember.Getter = get_187_NCMEAN_ImpostoIBPT2;
                      xamlMember.Setter = set_187_NCMEAN_ImpostoIBPT2;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.NCMEAN.Ativo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.NCMEAN");
                      xamlMember = new XamlMember(this, "Ativo", "Boolean");
                      xamlMember.Getter = get_188_NCMEAN_Ativo;
                      xamlMember.Setter = set_188_NCMEAN_Ativo;
                      break;


                   case "LantaRel.Controls.Core.OSPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.OSPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.OS");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_189_OSPage_Current;
                      xamlMember.Setter = set_189_OSPage_Current;
                      break;


                   case "LantaRel.Controls.Core.OSPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.OSPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.OSService, DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_190_OSPage_Lista;
                      xamlMember.Setter = set_190_OSPage_Lista;
                      break;


                   case "LantaRel.Controls.Core.ScriptSuportesPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.ScriptSuportesPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.ScriptSuportes");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_191_ScriptSuportesPage_Current;
                      xamlMember.Setter = set_191_ScriptSuportesPage_Current;
                      break;


                   case "LantaRel.Controls.Core.ScriptSuportesPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.ScriptSuportesPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.ScriptSuportesService, DadosLib.VelbeVo.ApoioModels.ScriptSuportes>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_192_ScriptSuportesPage_Lista;
                      xamlMember.Setter = set_192_ScriptSuportesPage_Lista;
                      break;


                   case "LantaRel.Controls.Core.SuportePage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.SuportePage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_193_SuportePage_Current;
                      xamlMember.Setter = set_193_SuportePage_Current;
                      break;


                   case "LantaRel.Controls.Core.SuportePage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.SuportePage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.SuporteService, DadosLib.VelbeVo.ApoioModels.Suporte>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_194_SuportePage_Lista;
                      xamlMember.Setter = set_194_SuportePage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Suporte.IdSuporte":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember = new XamlMember(this, "IdSuporte", "Int32");
                      xamlMember.Getter = get_195_Suporte_IdSuporte;
                      xamlMember.Setter = set_195_Suporte_IdSuporte;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Suporte.Descricao":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember = new XamlMember(this, "Descricao", "String");
                      xamlMember.Getter = get_196_Suporte_Descricao;
                      xamlMember.Setter = set_196_Suporte_Descricao;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Suporte.Info":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember = new XamlMember(this, "Info", "String");
                      xamlMember.Getter = get_197_Suporte_Info;
                      xamlMember.Setter = set_197_Suporte_Info;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Suporte.Pessoa":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember = new XamlMember(this, "Pessoa", "String");
                      xamlMember.Getter = get_198_Suporte_Pessoa;
                      xamlMember.Setter = set_198_Suporte_Pessoa;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Suporte.Ativo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Suporte");
                      xamlMember = new XamlMember(this, "Ativo", "Boolean");
                      xamlMember.Getter = get_199_Suporte_Ativo;
                      xamlMember.Setter = set_199_Suporte_Ativo;
                      break;


                   case "LantaRel.Controls.Core.TelasPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.TelasPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Telas");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_200_TelasPage_Current;
                      xamlMember.Setter = set_200_TelasPage_Current;
                      break;


                   case "LantaRel.Controls.Core.TelasPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.TelasPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.TelasService, DadosLib.VelbeVo.ApoioModels.Telas>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_201_TelasPage_Lista;
                      xamlMember.Setter = set_201_TelasPage_Lista;
                      break;


                   case "LantaRel.Controls.Core.VideosPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.VideosPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_202_VideosPage_Current;
                      xamlMember.Setter = set_202_VideosPage_Current;
                      break;


                   case "LantaRel.Controls.Core.VideosPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Core.VideosPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.VideosService, DadosLib.VelbeVo.NormeVan.Videos>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_203_VideosPage_Lista;
                      xamlMember.Setter = set_203_VideosPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.IdVideos":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "IdVideos", "Int32");
                      xamlMember.Getter = get_204_Videos_IdVideos;
                      xamlMember.Setter = set_204_Videos_IdVideos;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.Genero":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "Genero", "String");
                      xamlMember.Getter = get_205_Videos_Genero;
                      xamlMember.Setter = set_205_Videos_Genero;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.Categorias":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "Categorias", "String");
                      xamlMember.Getter = get_206_Videos_Categorias;
                      xamlMember.Setter = set_206_Videos_Categorias;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.Titulo":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "Titulo", "String");
                      xamlMember.Getter = get_207_Videos_Titulo;
                      xamlMember.Setter = set_207_Videos_Titulo;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.Html":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "Html", "String");
                      xamlMember.Getter = get_208_Videos_Html;
                      xamlMember.Setter = set_208_Videos_Html;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.Imagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "Imagem", "String");
                      xamlMember.Getter = get_209_Videos_Imagem;
                      xamlMember.Setter = set_209_Videos_Imagem;
                      break;


                   case "DadosLib.VelbeVo.NormeVan.Videos.ComErro":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.NormeVan.Videos");
                      xamlMember = new XamlMember(this, "ComErro", "Boolean");
                      xamlMember.Getter = get_210_Videos_ComErro;
                      xamlMember.Setter = set_210_Videos_ComErro;
                      break;


                   case "LantaRel.Controls.Home.RodapeItemControl.Texto":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Home.RodapeItemControl");
                      xamlMember = new XamlMember(this, "Texto", "String");
                      xamlMember.Getter = get_211_RodapeItemControl_Texto;
                      xamlMember.Setter = set_211_RodapeItemControl_Texto;
                      break;


                   case "LantaRel.Controls.Home.RodapeItemControl.Mensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Home.RodapeItemControl");
                      xamlMember = new XamlMember(this, "Mensagem", "String");
                      xamlMember.Getter = get_212_RodapeItemControl_Mensagem;
                      xamlMember.Setter = set_212_RodapeItemControl_Mensagem;
                      break;


                   case "LantaRel.Controls.Home.UsuariosPage.Current":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Home.UsuariosPage");
                      xamlMember = new XamlMember(this, "Current", "DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_213_UsuariosPage_Current;
                      xamlMember.Setter = set_213_UsuariosPage_Current;
                      break;


                   case "LantaRel.Controls.Home.UsuariosPage.Lista":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Controls.Home.UsuariosPage");
                      xamlMember = new XamlMember(this, "Lista", "LantaRel.Helpers.IncrementalLoadingCollection`2<DadosLib.Servicos.UsuariosService, DadosLib.VelbeVo.ApoioModels.Usuarios>");
                      xamlMember.SetIsDependencyProperty();
                      xamlMember.Getter = get_214_UsuariosPage_Lista;
                      xamlMember.Setter = set_214_UsuariosPage_Lista;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Usuarios.IdUsuarios":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember = new XamlMember(this, "IdUsuarios", "Int32");
                      xamlMember.Getter = get_215_Usuarios_IdUsuarios;
                      xamlMember.Setter = set_215_Usuarios_IdUsuarios;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Usuarios.Usuario":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember = new XamlMember(this, "Usuario", "String");
                      xamlMember.Getter = get_216_Usuarios_Usuario;
                      xamlMember.Setter = set_216_Usuarios_Usuario;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Usuarios.Senha":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember = new XamlMember(this, "Senha", "String");
                      xamlMember.Getter = get_217_Usuarios_Senha;
                      xamlMember.Setter = set_217_Usuarios_Senha;
                      break;


                   case "DadosLib.VelbeVo.ApoioModels.Usuarios.OS":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("DadosLib.VelbeVo.ApoioModels.Usuarios");
                      xamlMember = new XamlMember(this, "OS", "Microsoft.OData.Client.DataServiceCollection`1<DadosLib.VelbeVo.ApoioModels.OS>");
                      xamlMember.Getter = get_218_Usuarios_OS;
                      xamlMember.Setter = set_218_Usuarios_OS;
                      break;


                   case "LantaRel.Erros.DetalhesErroDialog.Mensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Erros.DetalhesErroDialog");
                      xamlMember = new XamlMember(this, "Mensagem", "String");
                      xamlMember.Getter = get_219_DetalhesErroDialog_Mensagem;
                      xamlMember.Setter = set_219_DetalhesErroDialog_Mensagem;
                      break;


                   case "LantaRel.Erros.DetalhesErroPage.Mensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Erros.DetalhesErroPage");
                      xamlMember = new XamlMember(this, "Mensagem", "String");
                      xamlMember.Getter = get_220_DetalhesErroPage_Mensagem;
                      xamlMember.Setter = set_220_DetalhesErroPage_Mensagem;
                      break;


                   case "LantaRel.Erros.ErroServicoDialog.MensagemErro":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Erros.ErroServicoDialog");
                      xamlMember = new XamlMember(this, "MensagemErro", "String");
                      xamlMember.Getter = get_221_ErroServicoDialog_MensagemErro;
                      xamlMember.Setter = set_221_ErroServicoDialog_MensagemErro;
                      break;


                   case "LantaRel.Erros.ErroServicoDialog.TituloMensagem":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Erros.ErroServicoDialog");
                      xamlMember = new XamlMember(this, "TituloMensagem", "String");
                      xamlMember.Getter = get_222_ErroServicoDialog_TituloMensagem;
                      xamlMember.Setter = set_222_ErroServicoDialog_TituloMensagem;
                      break;


                   case "LantaRel.Erros.ErroServicoDialog.ErroServicoDado":
                      xamlUserType = (XamlUserType)GetXamlTypeByName("LantaRel.Erros.ErroServicoDialog");
                      xamlMember = new XamlMember(this, "ErroServicoDado", "DadosLib.MyModels.ErroServicoDado");
                      xamlMember.Getter = get_223_ErroServicoDialog_ErroServicoDado;
                      xamlMember.Setter = set_223_ErroServicoDialog_ErroServicoDado;
                      break;

                }
                return xamlMember;
            }
        }
    }
}
