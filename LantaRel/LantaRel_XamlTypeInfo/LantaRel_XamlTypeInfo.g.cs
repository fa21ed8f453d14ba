#pragma warning disable 1591

namespace LantaRel.LantaRel_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType userType;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_0_BooleanToNullBooleanConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 1:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 2:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_2_DecimalToStringConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 3:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_3_OrganizarControl;
                userType.AddMemberName("PivotPrinc");
                userType.AddMemberName("ListView");
                userType.AddMemberName("ListViewOrganizar");
                userType.AddMemberName("CheckBoxDesc");
                userType.AddMemberName("TxtCount");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 4:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 5:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 6:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 7:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 8:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 9:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_9_AcessoRemotoPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 10:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 11:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_11_AcessoRemoto;
                userType.AddMemberName("IdAcessoRemoto");
                userType.AddMemberName("IdComputador");
                userType.AddMemberName("SenhaAcesso");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("Ativo");
                userType.AddMemberName("IdLicencas");
                userType.AddMemberName("UsaECF");
                userType.AddMemberName("UsaNota55");
                userType.AddMemberName("UsaNota65");
                userType.AddMemberName("UsaNotaSAT");
                userType.AddMemberName("UsaImp");
                userType.AddMemberName("UsaImpNaoFiscal");
                userType.AddMemberName("CertificadoA1");
                userType.AddMemberName("CertificadoA3");
                userType.AddMemberName("NomeImp");
                userType.AddMemberName("NomeImpNaoFiscal");
                userType.AddMemberName("SenhaCertificado");
                userType.AddMemberName("Licencas");
                userType.AddMemberName("OS");
                xamlType = userType;
                break;

            case 12:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_12_BaseEntityType;
                xamlType = userType;
                break;

            case 13:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.AcessoRemoto>"));
                userType.CollectionAdd = VectorAdd_13_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 14:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.AcessoRemoto>"));
                userType.Activator = Activate_14_ObservableCollection;
                userType.CollectionAdd = VectorAdd_14_ObservableCollection;
                xamlType = userType;
                break;

            case 15:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_15_Collection;
                userType.CollectionAdd = VectorAdd_15_Collection;
                xamlType = userType;
                break;

            case 16:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 17:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 18:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 19:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 20:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType = userType;
                break;

            case 21:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_21_Licencas;
                userType.AddMemberName("IdLicencas");
                userType.AddMemberName("Documento");
                userType.AddMemberName("CodigoUF");
                userType.AddMemberName("NomeEmpresa");
                userType.AddMemberName("PessoaContato");
                userType.AddMemberName("TelefoneContato");
                userType.AddMemberName("TelefoneContato2");
                userType.AddMemberName("EmailContato");
                userType.AddMemberName("EmailContato2");
                userType.AddMemberName("DataCadastro");
                userType.AddMemberName("DiaVencimento");
                userType.AddMemberName("ToleranciaVencimento");
                userType.AddMemberName("Bloqueado");
                userType.AddMemberName("MensagemBloqueio");
                userType.AddMemberName("CorMensagemBloqueio");
                userType.AddMemberName("Obs");
                userType.AddMemberName("UsaECF");
                userType.AddMemberName("UsaNota55");
                userType.AddMemberName("UsaNota65");
                userType.AddMemberName("UsaNotaSAT");
                userType.AddMemberName("UsaImp");
                userType.AddMemberName("UsaImpNaoFiscal");
                userType.AddMemberName("CertificadoA1");
                userType.AddMemberName("CertificadoA3");
                userType.AddMemberName("NomeImp");
                userType.AddMemberName("NomeImpNaoFiscal");
                userType.AddMemberName("SenhaCertificado");
                userType.AddMemberName("NomeAcesso");
                userType.AddMemberName("EndSserv");
                userType.AddMemberName("AcessoRemoto");
                userType.AddMemberName("OS");
                xamlType = userType;
                break;

            case 22:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.OS>"));
                userType.CollectionAdd = VectorAdd_22_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 23:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.OS>"));
                userType.Activator = Activate_23_ObservableCollection;
                userType.CollectionAdd = VectorAdd_23_ObservableCollection;
                xamlType = userType;
                break;

            case 24:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_24_Collection;
                userType.CollectionAdd = VectorAdd_24_Collection;
                xamlType = userType;
                break;

            case 25:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_25_OS;
                userType.AddMemberName("IdOS");
                userType.AddMemberName("DataOS");
                userType.AddMemberName("Realizada");
                userType.AddMemberName("CorFonte");
                userType.AddMemberName("IdLicencas");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("IdTelas");
                userType.AddMemberName("IdUsuarios");
                userType.AddMemberName("IdScriptSuportes");
                userType.AddMemberName("Funcionario");
                userType.AddMemberName("Dificuldade");
                userType.AddMemberName("Solucao");
                userType.AddMemberName("Obs");
                userType.AddMemberName("IdAcessoRemoto");
                userType.AddMemberName("AcessoRemoto");
                userType.AddMemberName("Licencas");
                userType.AddMemberName("Modulos");
                userType.AddMemberName("ScriptSuportes");
                userType.AddMemberName("Telas");
                userType.AddMemberName("Usuarios");
                xamlType = userType;
                break;

            case 26:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 27:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_27_Modulos;
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("CorFonte");
                userType.AddMemberName("Ajudas");
                userType.AddMemberName("AtualizacaoModulos");
                userType.AddMemberName("DemandasSistema");
                userType.AddMemberName("LogErrosSistema");
                userType.AddMemberName("Mensagens");
                userType.AddMemberName("OS");
                userType.AddMemberName("ScriptSuportes");
                userType.AddMemberName("Telas");
                xamlType = userType;
                break;

            case 28:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_28_ScriptSuportes;
                userType.AddMemberName("IdScriptSuportes");
                userType.AddMemberName("IdTelas");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("Detalhes");
                userType.AddMemberName("Dificuldade");
                userType.AddMemberName("Modulos");
                userType.AddMemberName("OS");
                userType.AddMemberName("Telas");
                xamlType = userType;
                break;

            case 29:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_29_Telas;
                userType.AddMemberName("IdTelas");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Ajudas");
                userType.AddMemberName("Modulos");
                userType.AddMemberName("OS");
                userType.AddMemberName("ScriptSuportes");
                xamlType = userType;
                break;

            case 30:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_30_Usuarios;
                userType.AddMemberName("IdUsuarios");
                userType.AddMemberName("Usuario");
                userType.AddMemberName("Senha");
                userType.AddMemberName("OS");
                xamlType = userType;
                break;

            case 31:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_31_IntegerToStringConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 32:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_32_AjudasPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 33:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_33_Ajudas;
                userType.AddMemberName("IdAjudas");
                userType.AddMemberName("Titulo");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("CorFonte");
                userType.AddMemberName("Obs");
                userType.AddMemberName("Obs2");
                userType.AddMemberName("LinkVideo");
                userType.AddMemberName("LinkVideo2");
                userType.AddMemberName("IdTelas");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Modulos");
                userType.AddMemberName("Telas");
                xamlType = userType;
                break;

            case 34:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Ajudas>"));
                userType.CollectionAdd = VectorAdd_34_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 35:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Ajudas>"));
                userType.Activator = Activate_35_ObservableCollection;
                userType.CollectionAdd = VectorAdd_35_ObservableCollection;
                xamlType = userType;
                break;

            case 36:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_36_Collection;
                userType.CollectionAdd = VectorAdd_36_Collection;
                xamlType = userType;
                break;

            case 37:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_37_AtividadesPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 38:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_38_Atividades;
                userType.AddMemberName("IdAtividades");
                userType.AddMemberName("DataAtividade");
                userType.AddMemberName("Mensagem");
                userType.AddMemberName("Numero");
                userType.AddMemberName("Origem");
                userType.AddMemberName("Detalhes");
                xamlType = userType;
                break;

            case 39:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Atividades>"));
                userType.CollectionAdd = VectorAdd_39_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 40:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Atividades>"));
                userType.Activator = Activate_40_ObservableCollection;
                userType.CollectionAdd = VectorAdd_40_ObservableCollection;
                xamlType = userType;
                break;

            case 41:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_41_Collection;
                userType.CollectionAdd = VectorAdd_41_Collection;
                xamlType = userType;
                break;

            case 42:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_42_AtualizacaoModulosPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 43:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_43_AtualizacaoModulos;
                userType.AddMemberName("IdAtualizacaoModulos");
                userType.AddMemberName("DataAtualizacao");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("Detalhes");
                userType.AddMemberName("Equipe");
                userType.AddMemberName("Versao");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Obs");
                userType.AddMemberName("CorFonte");
                userType.AddMemberName("Modulos");
                xamlType = userType;
                break;

            case 44:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>"));
                userType.CollectionAdd = VectorAdd_44_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 45:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>"));
                userType.Activator = Activate_45_ObservableCollection;
                userType.CollectionAdd = VectorAdd_45_ObservableCollection;
                xamlType = userType;
                break;

            case 46:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_46_Collection;
                userType.CollectionAdd = VectorAdd_46_Collection;
                xamlType = userType;
                break;

            case 47:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_47_DateTimeToNullDateTimeConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 48:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_48_DateTimeFormatConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 49:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_49_DemandasSistemaPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 50:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_50_DemandasSistema;
                userType.AddMemberName("IdDemandasSistema");
                userType.AddMemberName("DataDemanda");
                userType.AddMemberName("DataSolucao");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("Solucao");
                userType.AddMemberName("Analista");
                userType.AddMemberName("Resolvida");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Modulos");
                xamlType = userType;
                break;

            case 51:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.DemandasSistema>"));
                userType.CollectionAdd = VectorAdd_51_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 52:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.DemandasSistema>"));
                userType.Activator = Activate_52_ObservableCollection;
                userType.CollectionAdd = VectorAdd_52_ObservableCollection;
                xamlType = userType;
                break;

            case 53:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_53_Collection;
                userType.CollectionAdd = VectorAdd_53_Collection;
                xamlType = userType;
                break;

            case 54:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 55:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_55_LiberacaoPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 56:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_56_LicencasPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 57:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Licencas>"));
                userType.CollectionAdd = VectorAdd_57_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 58:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Licencas>"));
                userType.Activator = Activate_58_ObservableCollection;
                userType.CollectionAdd = VectorAdd_58_ObservableCollection;
                xamlType = userType;
                break;

            case 59:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_59_Collection;
                userType.CollectionAdd = VectorAdd_59_Collection;
                xamlType = userType;
                break;

            case 60:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.AcessoRemoto>"));
                userType.CollectionAdd = VectorAdd_60_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 61:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_61_LogErrosSistemaPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 62:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_62_LogErrosSistema;
                userType.AddMemberName("IdLogErrosSistema");
                userType.AddMemberName("IdPessoa");
                userType.AddMemberName("DataErro");
                userType.AddMemberName("Erro");
                userType.AddMemberName("Detalhes");
                userType.AddMemberName("Uri");
                userType.AddMemberName("StackTrace");
                userType.AddMemberName("RequestHost");
                userType.AddMemberName("HostName");
                userType.AddMemberName("Tratado");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Modulos");
                xamlType = userType;
                break;

            case 63:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.LogErrosSistema>"));
                userType.CollectionAdd = VectorAdd_63_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 64:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.LogErrosSistema>"));
                userType.Activator = Activate_64_ObservableCollection;
                userType.CollectionAdd = VectorAdd_64_ObservableCollection;
                xamlType = userType;
                break;

            case 65:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_65_Collection;
                userType.CollectionAdd = VectorAdd_65_Collection;
                xamlType = userType;
                break;

            case 66:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_66_MensagensPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 67:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_67_Mensagens;
                userType.AddMemberName("IdMensagens");
                userType.AddMemberName("Mensagem");
                userType.AddMemberName("CorMensagem");
                userType.AddMemberName("Origem");
                userType.AddMemberName("DataInicio");
                userType.AddMemberName("DataFim");
                userType.AddMemberName("Obs");
                userType.AddMemberName("Ativo");
                userType.AddMemberName("Versao");
                userType.AddMemberName("IdModulos");
                userType.AddMemberName("Modulos");
                xamlType = userType;
                break;

            case 68:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Mensagens>"));
                userType.CollectionAdd = VectorAdd_68_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 69:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Mensagens>"));
                userType.Activator = Activate_69_ObservableCollection;
                userType.CollectionAdd = VectorAdd_69_ObservableCollection;
                xamlType = userType;
                break;

            case 70:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_70_Collection;
                userType.CollectionAdd = VectorAdd_70_Collection;
                xamlType = userType;
                break;

            case 71:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_71_ModulosPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 72:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Modulos>"));
                userType.CollectionAdd = VectorAdd_72_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 73:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Modulos>"));
                userType.Activator = Activate_73_ObservableCollection;
                userType.CollectionAdd = VectorAdd_73_ObservableCollection;
                xamlType = userType;
                break;

            case 74:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_74_Collection;
                userType.CollectionAdd = VectorAdd_74_Collection;
                xamlType = userType;
                break;

            case 75:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Ajudas>"));
                userType.CollectionAdd = VectorAdd_75_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 76:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>"));
                userType.CollectionAdd = VectorAdd_76_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 77:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.DemandasSistema>"));
                userType.CollectionAdd = VectorAdd_77_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 78:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.LogErrosSistema>"));
                userType.CollectionAdd = VectorAdd_78_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 79:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Mensagens>"));
                userType.CollectionAdd = VectorAdd_79_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 80:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.ScriptSuportes>"));
                userType.CollectionAdd = VectorAdd_80_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 81:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.ScriptSuportes>"));
                userType.Activator = Activate_81_ObservableCollection;
                userType.CollectionAdd = VectorAdd_81_ObservableCollection;
                xamlType = userType;
                break;

            case 82:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_82_Collection;
                userType.CollectionAdd = VectorAdd_82_Collection;
                xamlType = userType;
                break;

            case 83:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Telas>"));
                userType.CollectionAdd = VectorAdd_83_DataServiceCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 84:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Telas>"));
                userType.Activator = Activate_84_ObservableCollection;
                userType.CollectionAdd = VectorAdd_84_ObservableCollection;
                xamlType = userType;
                break;

            case 85:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_85_Collection;
                userType.CollectionAdd = VectorAdd_85_Collection;
                xamlType = userType;
                break;

            case 86:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_86_NCMEANPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 87:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_87_NCMEAN;
                userType.AddMemberName("IdNCMEAN");
                userType.AddMemberName("CodigoNCM");
                userType.AddMemberName("CodigoEAN");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("ImpostoIBPT");
                userType.AddMemberName("ImpostoIBPT2");
                userType.AddMemberName("Ativo");
                xamlType = userType;
                break;

            case 88:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.NCMEAN>"));
                userType.CollectionAdd = VectorAdd_88_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 89:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.NCMEAN>"));
                userType.Activator = Activate_89_ObservableCollection;
                userType.CollectionAdd = VectorAdd_89_ObservableCollection;
                xamlType = userType;
                break;

            case 90:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_90_Collection;
                userType.CollectionAdd = VectorAdd_90_Collection;
                xamlType = userType;
                break;

            case 91:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 92:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_92_OSPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 93:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.OS>"));
                userType.CollectionAdd = VectorAdd_93_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 94:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_94_ScriptSuportesPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 95:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.ScriptSuportes>"));
                userType.CollectionAdd = VectorAdd_95_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 96:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_96_SuportePage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 97:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_97_Suporte;
                userType.AddMemberName("IdSuporte");
                userType.AddMemberName("Descricao");
                userType.AddMemberName("Info");
                userType.AddMemberName("Pessoa");
                userType.AddMemberName("Ativo");
                xamlType = userType;
                break;

            case 98:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Suporte>"));
                userType.CollectionAdd = VectorAdd_98_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 99:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Suporte>"));
                userType.Activator = Activate_99_ObservableCollection;
                userType.CollectionAdd = VectorAdd_99_ObservableCollection;
                xamlType = userType;
                break;

            case 100:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_100_Collection;
                userType.CollectionAdd = VectorAdd_100_Collection;
                xamlType = userType;
                break;

            case 101:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_101_TelasPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 102:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Telas>"));
                userType.CollectionAdd = VectorAdd_102_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 103:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_103_VideosPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 104:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.OData.Client.BaseEntityType"));
                userType.Activator = Activate_104_Videos;
                userType.AddMemberName("IdVideos");
                userType.AddMemberName("Genero");
                userType.AddMemberName("Categorias");
                userType.AddMemberName("Titulo");
                userType.AddMemberName("Html");
                userType.AddMemberName("Imagem");
                userType.AddMemberName("ComErro");
                xamlType = userType;
                break;

            case 105:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.NormeVan.Videos>"));
                userType.CollectionAdd = VectorAdd_105_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 106:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.NormeVan.Videos>"));
                userType.Activator = Activate_106_ObservableCollection;
                userType.CollectionAdd = VectorAdd_106_ObservableCollection;
                xamlType = userType;
                break;

            case 107:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_107_Collection;
                userType.CollectionAdd = VectorAdd_107_Collection;
                xamlType = userType;
                break;

            case 108:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_108_AcessoControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 109:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_109_RodapeControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 110:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_110_MenuControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 111:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_111_HomeControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 112:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_112_RodapeItemControl;
                userType.AddMemberName("Texto");
                userType.AddMemberName("Mensagem");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 113:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_113_UsuariosPage;
                userType.AddMemberName("Current");
                userType.AddMemberName("Lista");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 114:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DadosLib.VelbeVo.ApoioModels.Usuarios>"));
                userType.CollectionAdd = VectorAdd_114_IncrementalLoadingCollection;
                userType.SetIsReturnTypeStub();
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 115:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DadosLib.VelbeVo.ApoioModels.Usuarios>"));
                userType.Activator = Activate_115_ObservableCollection;
                userType.CollectionAdd = VectorAdd_115_ObservableCollection;
                xamlType = userType;
                break;

            case 116:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_116_Collection;
                userType.CollectionAdd = VectorAdd_116_Collection;
                xamlType = userType;
                break;

            case 117:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                userType.Activator = Activate_117_DetalhesErroDialog;
                userType.AddMemberName("Mensagem");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 118:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 119:
                xamlType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 120:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_120_DetalhesErroPage;
                userType.AddMemberName("Mensagem");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 121:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                userType.Activator = Activate_121_ErroAppDialog;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 122:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentDialog"));
                userType.Activator = Activate_122_ErroServicoDialog;
                userType.AddMemberName("MensagemErro");
                userType.AddMemberName("TituloMensagem");
                userType.AddMemberName("ErroServicoDado");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 123:
                userType = new global::LantaRel.LantaRel_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;
            }
            return xamlType;
        }
    }
}

#pragma warning restore 1591
