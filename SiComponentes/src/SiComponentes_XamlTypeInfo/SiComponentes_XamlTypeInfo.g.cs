#pragma warning disable 1591

namespace SiComponentes.SiComponentes_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if(_typeNameTable == null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeNameTable.Length; i++)
            {
                if(string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if(_typeTable == null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_BooleanToNullBooleanConverter() {
            return new global::SiComponentes.Converters.BooleanToNullBooleanConverter();
        }
        private object Activate_2_DecimalToStringConverter() {
            return new global::SiComponentes.Converters.DecimalToStringConverter();
        }
        private object Activate_3_OrganizarControl() {
            return new global::SiComponentes.Controls.OrganizarControl();
        }
        private object Activate_9_AcessoRemotoPage() {
            return new global::SiComponentes.Controls.Core.AcessoRemotoPage();
        }
        private object Activate_11_AcessoRemoto() {
            return new global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto();
        }
        private object Activate_12_BaseEntityType() {
            return new global::Microsoft.OData.Client.BaseEntityType();
        }
        private object Activate_14_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>();
        }
        private object Activate_15_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>();
        }
        private object Activate_21_Licencas() {
            return new global::DadosLib.VelbeVo.ApoioModels.Licencas();
        }
        private object Activate_22_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.OS>();
        }
        private object Activate_23_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.OS>();
        }
        private object Activate_24_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.OS>();
        }
        private object Activate_25_OS() {
            return new global::DadosLib.VelbeVo.ApoioModels.OS();
        }
        private object Activate_27_Modulos() {
            return new global::DadosLib.VelbeVo.ApoioModels.Modulos();
        }
        private object Activate_28_ScriptSuportes() {
            return new global::DadosLib.VelbeVo.ApoioModels.ScriptSuportes();
        }
        private object Activate_29_Telas() {
            return new global::DadosLib.VelbeVo.ApoioModels.Telas();
        }
        private object Activate_30_Usuarios() {
            return new global::DadosLib.VelbeVo.ApoioModels.Usuarios();
        }
        private object Activate_31_IntegerToStringConverter() {
            return new global::SiComponentes.Converters.IntegerToStringConverter();
        }
        private object Activate_32_AjudasPage() {
            return new global::SiComponentes.Controls.Core.AjudasPage();
        }
        private object Activate_33_Ajudas() {
            return new global::DadosLib.VelbeVo.ApoioModels.Ajudas();
        }
        private object Activate_35_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>();
        }
        private object Activate_36_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>();
        }
        private object Activate_37_AtividadesPage() {
            return new global::SiComponentes.Controls.Core.AtividadesPage();
        }
        private object Activate_38_Atividades() {
            return new global::DadosLib.VelbeVo.ApoioModels.Atividades();
        }
        private object Activate_40_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Atividades>();
        }
        private object Activate_41_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Atividades>();
        }
        private object Activate_42_AtualizacaoModulosPage() {
            return new global::SiComponentes.Controls.Core.AtualizacaoModulosPage();
        }
        private object Activate_43_AtualizacaoModulos() {
            return new global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos();
        }
        private object Activate_45_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>();
        }
        private object Activate_46_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>();
        }
        private object Activate_47_DateTimeToNullDateTimeConverter() {
            return new global::SiComponentes.Converters.DateTimeToNullDateTimeConverter();
        }
        private object Activate_48_DateTimeFormatConverter() {
            return new global::SiComponentes.Converters.DateTimeFormatConverter();
        }
        private object Activate_49_DemandasSistemaPage() {
            return new global::SiComponentes.Controls.Core.DemandasSistemaPage();
        }
        private object Activate_50_DemandasSistema() {
            return new global::DadosLib.VelbeVo.ApoioModels.DemandasSistema();
        }
        private object Activate_52_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>();
        }
        private object Activate_53_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>();
        }
        private object Activate_55_LiberacaoPage() {
            return new global::SiComponentes.Controls.Core.LiberacaoPage();
        }
        private object Activate_56_LicencasPage() {
            return new global::SiComponentes.Controls.Core.LicencasPage();
        }
        private object Activate_58_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Licencas>();
        }
        private object Activate_59_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Licencas>();
        }
        private object Activate_60_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>();
        }
        private object Activate_61_LogErrosSistemaPage() {
            return new global::SiComponentes.Controls.Core.LogErrosSistemaPage();
        }
        private object Activate_62_LogErrosSistema() {
            return new global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema();
        }
        private object Activate_64_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>();
        }
        private object Activate_65_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>();
        }
        private object Activate_66_MensagensPage() {
            return new global::SiComponentes.Controls.Core.MensagensPage();
        }
        private object Activate_67_Mensagens() {
            return new global::DadosLib.VelbeVo.ApoioModels.Mensagens();
        }
        private object Activate_69_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>();
        }
        private object Activate_70_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>();
        }
        private object Activate_71_ModulosPage() {
            return new global::SiComponentes.Controls.Core.ModulosPage();
        }
        private object Activate_73_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Modulos>();
        }
        private object Activate_74_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Modulos>();
        }
        private object Activate_75_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>();
        }
        private object Activate_76_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>();
        }
        private object Activate_77_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>();
        }
        private object Activate_78_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>();
        }
        private object Activate_79_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>();
        }
        private object Activate_80_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.ScriptSuportes>();
        }
        private object Activate_81_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.ScriptSuportes>();
        }
        private object Activate_82_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.ScriptSuportes>();
        }
        private object Activate_83_DataServiceCollection() {
            return new global::Microsoft.OData.Client.DataServiceCollection<global::DadosLib.VelbeVo.ApoioModels.Telas>();
        }
        private object Activate_84_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Telas>();
        }
        private object Activate_85_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Telas>();
        }
        private object Activate_86_NCMEANPage() {
            return new global::SiComponentes.Controls.Core.NCMEANPage();
        }
        private object Activate_87_NCMEAN() {
            return new global::DadosLib.VelbeVo.ApoioModels.NCMEAN();
        }
        private object Activate_89_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.NCMEAN>();
        }
        private object Activate_90_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.NCMEAN>();
        }
        private object Activate_92_OSPage() {
            return new global::SiComponentes.Controls.Core.OSPage();
        }
        private object Activate_94_ScriptSuportesPage() {
            return new global::SiComponentes.Controls.Core.ScriptSuportesPage();
        }
        private object Activate_96_SuportePage() {
            return new global::SiComponentes.Controls.Core.SuportePage();
        }
        private object Activate_97_Suporte() {
            return new global::DadosLib.VelbeVo.ApoioModels.Suporte();
        }
        private object Activate_99_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Suporte>();
        }
        private object Activate_100_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Suporte>();
        }
        private object Activate_101_TelasPage() {
            return new global::SiComponentes.Controls.Core.TelasPage();
        }
        private object Activate_103_VideosPage() {
            return new global::SiComponentes.Controls.Core.VideosPage();
        }
        private object Activate_104_Videos() {
            return new global::DadosLib.VelbeVo.NormeVan.Videos();
        }
        private object Activate_106_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.NormeVan.Videos>();
        }
        private object Activate_107_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.NormeVan.Videos>();
        }
        private object Activate_108_AcessoControl() {
            return new global::SiComponentes.Controls.Home.AcessoControl();
        }
        private object Activate_109_RodapeControl() {
            return new global::SiComponentes.Controls.Home.RodapeControl();
        }
        private object Activate_110_MenuControl() {
            return new global::SiComponentes.Controls.Home.MenuControl();
        }
        private object Activate_111_HomeControl() {
            return new global::SiComponentes.Controls.Home.HomeControl();
        }
        private object Activate_112_RodapeItemControl() {
            return new global::SiComponentes.Controls.Home.RodapeItemControl();
        }
        private object Activate_113_UsuariosPage() {
            return new global::SiComponentes.Controls.Home.UsuariosPage();
        }
        private object Activate_115_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::DadosLib.VelbeVo.ApoioModels.Usuarios>();
        }
        private object Activate_116_Collection() {
            return new global::System.Collections.ObjectModel.Collection<global::DadosLib.VelbeVo.ApoioModels.Usuarios>();
        }
        private object Activate_117_DetalhesErroDialog() {
            return new global::SiComponentes.Erros.DetalhesErroDialog();
        }
        private object Activate_120_DetalhesErroPage() {
            return new global::SiComponentes.Erros.DetalhesErroPage();
        }
        private object Activate_121_ErroAppDialog() {
            return new global::SiComponentes.Erros.ErroAppDialog();
        }
        private object Activate_122_ErroServicoDialog() {
            return new global::SiComponentes.Erros.ErroServicoDialog();
        }
        private object Activate_123_ErroServicoDado() {
            return new global::DadosLib.MyModels.ErroServicoDado();
        }
        private void VectorAdd_13_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_14_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_15_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_22_DataServiceCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS>) instance;
            global::DadosLib.VelbeVo.ApoioModels.OS vectorItem = (global::DadosLib.VelbeVo.ApoioModels.OS) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_23_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS>) instance;
            global::DadosLib.VelbeVo.ApoioModels.OS vectorItem = (global::DadosLib.VelbeVo.ApoioModels.OS) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_24_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.OS>) instance;
            global::DadosLib.VelbeVo.ApoioModels.OS vectorItem = (global::DadosLib.VelbeVo.ApoioModels.OS) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_34_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Ajudas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Ajudas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_35_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Ajudas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Ajudas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_36_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Ajudas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Ajudas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_39_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Atividades vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Atividades) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_40_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Atividades vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Atividades) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_41_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Atividades>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Atividades vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Atividades) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_44_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_45_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_46_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_51_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.DemandasSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.DemandasSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_52_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.DemandasSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.DemandasSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_53_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.DemandasSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.DemandasSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_57_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Licencas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Licencas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_58_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Licencas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Licencas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_59_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Licencas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Licencas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Licencas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_60_DataServiceCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_63_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_64_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_65_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema>) instance;
            global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema vectorItem = (global::DadosLib.VelbeVo.ApoioModels.LogErrosSistema) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_68_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Mensagens vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Mensagens) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_69_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Mensagens vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Mensagens) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_70_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Mensagens>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Mensagens vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Mensagens) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_72_IncrementalLoadingCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Modulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Modulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_73_ObservableCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Modulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Modulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_74_Collection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Modulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Modulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Modulos) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_75_DataServiceCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.Ajudas>) instance;
            global::DadosLib.VelbeVo.ApoioModels.Ajudas vectorItem = (global::DadosLib.VelbeVo.ApoioModels.Ajudas) item;
            collection.Add(vectorItem);
        }
        private void VectorAdd_76_DataServiceCollection(object instance, object item) {
            global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos> collection = (global::System.Collections.Generic.ICollection<global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>) instance;
            global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos vectorItem = (global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos) item;
            collection.Add(vectorItem);
        }
    }
}

#pragma warning restore 1591
