using System;

namespace SiComponentes.SiComponentes_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_58_Ajudas_Modulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Ajudas that = (DadosLib.VelbeVo.ApoioModels.Ajudas)instance;
            return that.Modulos;
        }
        private void set_58_Ajudas_Modulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Ajudas that = (DadosLib.VelbeVo.ApoioModels.Ajudas)instance;
            that.Modulos = (global::DadosLib.VelbeVo.ApoioModels.Modulos)Value;
        }
        private object get_59_Ajudas_Telas(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Ajudas that = (DadosLib.VelbeVo.ApoioModels.Ajudas)instance;
            return that.Telas;
        }
        private void set_59_Ajudas_Telas(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Ajudas that = (DadosLib.VelbeVo.ApoioModels.Ajudas)instance;
            that.Telas = (global::DadosLib.VelbeVo.ApoioModels.Telas)Value;
        }
        private object get_60_AtividadesPage_Current(global::System.Object instance)
        {
            SiComponentes.Controls.Core.AtividadesPage that = (SiComponentes.Controls.Core.AtividadesPage)instance;
            return that.Current;
        }
        private void set_60_AtividadesPage_Current(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.AtividadesPage that = (SiComponentes.Controls.Core.AtividadesPage)instance;
            that.Current = (global::DadosLib.VelbeVo.ApoioModels.Atividades)Value;
        }
        private object get_61_AtividadesPage_Lista(global::System.Object instance)
        {
            SiComponentes.Controls.Core.AtividadesPage that = (SiComponentes.Controls.Core.AtividadesPage)instance;
            return that.Lista;
        }
        private void set_61_AtividadesPage_Lista(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.AtividadesPage that = (SiComponentes.Controls.Core.AtividadesPage)instance;
            that.Lista = (global::SiComponentes.Helpers.IncrementalLoadingCollection<global::DadosLib.Servicos.AtividadesService,global::DadosLib.VelbeVo.ApoioModels.Atividades>)Value;
        }
        private object get_62_Atividades_IdAtividades(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.IdAtividades;
        }
        private void set_62_Atividades_IdAtividades(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.IdAtividades = (global::System.Int32)Value;
        }
        private object get_63_Atividades_DataAtividade(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.DataAtividade;
        }
        private void set_63_Atividades_DataAtividade(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.DataAtividade = (global::System.DateTimeOffset)Value;
        }
        private object get_64_Atividades_Mensagem(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.Mensagem;
        }
        private void set_64_Atividades_Mensagem(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.Mensagem = (global::System.String)Value;
        }
        private object get_65_Atividades_Numero(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.Numero;
        }
        private void set_65_Atividades_Numero(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.Numero = (global::System.String)Value;
        }
        private object get_66_Atividades_Origem(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.Origem;
        }
        private void set_66_Atividades_Origem(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.Origem = (global::System.String)Value;
        }
        private object get_67_Atividades_Detalhes(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            return that.Detalhes;
        }
        private void set_67_Atividades_Detalhes(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Atividades that = (DadosLib.VelbeVo.ApoioModels.Atividades)instance;
            that.Detalhes = (global::System.String)Value;
        }
        private object get_68_AtualizacaoModulosPage_Current(global::System.Object instance)
        {
            SiComponentes.Controls.Core.AtualizacaoModulosPage that = (SiComponentes.Controls.Core.AtualizacaoModulosPage)instance;
            return that.Current;
        }
        private void set_68_AtualizacaoModulosPage_Current(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.AtualizacaoModulosPage that = (SiComponentes.Controls.Core.AtualizacaoModulosPage)instance;
            that.Current = (global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)Value;
        }
        private object get_69_AtualizacaoModulosPage_Lista(global::System.Object instance)
        {
            SiComponentes.Controls.Core.AtualizacaoModulosPage that = (SiComponentes.Controls.Core.AtualizacaoModulosPage)instance;
            return that.Lista;
        }
        private void set_69_AtualizacaoModulosPage_Lista(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.AtualizacaoModulosPage that = (SiComponentes.Controls.Core.AtualizacaoModulosPage)instance;
            that.Lista = (global::SiComponentes.Helpers.IncrementalLoadingCollection<global::DadosLib.Servicos.AtualizacaoModulosService,global::DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos>)Value;
        }
        private object get_70_AtualizacaoModulos_IdAtualizacaoModulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.IdAtualizacaoModulos;
        }
        private void set_70_AtualizacaoModulos_IdAtualizacaoModulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.IdAtualizacaoModulos = (global::System.Int32)Value;
        }
        private object get_71_AtualizacaoModulos_DataAtualizacao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.DataAtualizacao;
        }
        private void set_71_AtualizacaoModulos_DataAtualizacao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.DataAtualizacao = (global::System.DateTimeOffset)Value;
        }
        private object get_72_AtualizacaoModulos_Descricao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Descricao;
        }
        private void set_72_AtualizacaoModulos_Descricao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Descricao = (global::System.String)Value;
        }
        private object get_73_AtualizacaoModulos_Detalhes(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Detalhes;
        }
        private void set_73_AtualizacaoModulos_Detalhes(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Detalhes = (global::System.String)Value;
        }
        private object get_74_AtualizacaoModulos_Equipe(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Equipe;
        }
        private void set_74_AtualizacaoModulos_Equipe(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Equipe = (global::System.String)Value;
        }
        private object get_75_AtualizacaoModulos_Versao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Versao;
        }
        private void set_75_AtualizacaoModulos_Versao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Versao = (global::System.String)Value;
        }
        private object get_76_AtualizacaoModulos_IdModulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.IdModulos;
        }
        private void set_76_AtualizacaoModulos_IdModulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.IdModulos = (global::System.Nullable<System.Int32>)Value;
        }
        private object get_77_AtualizacaoModulos_Obs(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Obs;
        }
        private void set_77_AtualizacaoModulos_Obs(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Obs = (global::System.String)Value;
        }
        private object get_78_AtualizacaoModulos_CorFonte(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.CorFonte;
        }
        private void set_78_AtualizacaoModulos_CorFonte(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.CorFonte = (global::System.String)Value;
        }
        private object get_79_AtualizacaoModulos_Modulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            return that.Modulos;
        }
        private void set_79_AtualizacaoModulos_Modulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos that = (DadosLib.VelbeVo.ApoioModels.AtualizacaoModulos)instance;
            that.Modulos = (global::DadosLib.VelbeVo.ApoioModels.Modulos)Value;
        }
        private object get_80_DemandasSistemaPage_Current(global::System.Object instance)
        {
            SiComponentes.Controls.Core.DemandasSistemaPage that = (SiComponentes.Controls.Core.DemandasSistemaPage)instance;
            return that.Current;
        }
        private void set_80_DemandasSistemaPage_Current(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.DemandasSistemaPage that = (SiComponentes.Controls.Core.DemandasSistemaPage)instance;
            that.Current = (global::DadosLib.VelbeVo.ApoioModels.DemandasSistema)Value;
        }
        private object get_81_DemandasSistemaPage_Lista(global::System.Object instance)
        {
            SiComponentes.Controls.Core.DemandasSistemaPage that = (SiComponentes.Controls.Core.DemandasSistemaPage)instance;
            return that.Lista;
        }
        private void set_81_DemandasSistemaPage_Lista(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.DemandasSistemaPage that = (SiComponentes.Controls.Core.DemandasSistemaPage)instance;
            that.Lista = (global::SiComponentes.Helpers.IncrementalLoadingCollection<global::DadosLib.Servicos.DemandasSistemaService,global::DadosLib.VelbeVo.ApoioModels.DemandasSistema>)Value;
        }
        private object get_82_DemandasSistema_IdDemandasSistema(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.IdDemandasSistema;
        }
        private void set_82_DemandasSistema_IdDemandasSistema(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.IdDemandasSistema = (global::System.Int32)Value;
        }
        private object get_83_DemandasSistema_DataDemanda(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.DataDemanda;
        }
        private void set_83_DemandasSistema_DataDemanda(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.DataDemanda = (global::System.DateTimeOffset)Value;
        }
        private object get_84_DemandasSistema_DataSolucao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.DataSolucao;
        }
        private void set_84_DemandasSistema_DataSolucao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.DataSolucao = (global::System.Nullable<System.DateTimeOffset>)Value;
        }
        private object get_85_DemandasSistema_Descricao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.Descricao;
        }
        private void set_85_DemandasSistema_Descricao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.Descricao = (global::System.String)Value;
        }
        private object get_86_DemandasSistema_Solucao(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.Solucao;
        }
        private void set_86_DemandasSistema_Solucao(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.Solucao = (global::System.String)Value;
        }
        private object get_87_DemandasSistema_Analista(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.Analista;
        }
        private void set_87_DemandasSistema_Analista(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.Analista = (global::System.String)Value;
        }
        private object get_88_DemandasSistema_Resolvida(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.Resolvida;
        }
        private void set_88_DemandasSistema_Resolvida(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.Resolvida = (global::System.Boolean)Value;
        }
        private object get_89_DemandasSistema_IdModulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.IdModulos;
        }
        private void set_89_DemandasSistema_IdModulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.IdModulos = (global::System.Int32)Value;
        }
        private object get_90_DemandasSistema_Modulos(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            return that.Modulos;
        }
        private void set_90_DemandasSistema_Modulos(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.DemandasSistema that = (DadosLib.VelbeVo.ApoioModels.DemandasSistema)instance;
            that.Modulos = (global::DadosLib.VelbeVo.ApoioModels.Modulos)Value;
        }
        private object get_91_LicencasPage_Current(global::System.Object instance)
        {
            SiComponentes.Controls.Core.LicencasPage that = (SiComponentes.Controls.Core.LicencasPage)instance;
            return that.Current;
        }
        private void set_91_LicencasPage_Current(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.LicencasPage that = (SiComponentes.Controls.Core.LicencasPage)instance;
            that.Current = (global::DadosLib.VelbeVo.ApoioModels.Licencas)Value;
        }
        private object get_92_LicencasPage_Lista(global::System.Object instance)
        {
            SiComponentes.Controls.Core.LicencasPage that = (SiComponentes.Controls.Core.LicencasPage)instance;
            return that.Lista;
        }
        private void set_92_LicencasPage_Lista(global::System.Object instance, object Value)
        {
            SiComponentes.Controls.Core.LicencasPage that = (SiComponentes.Controls.Core.LicencasPage)instance;
            that.Lista = (global::SiComponentes.Helpers.IncrementalLoadingCollection<global::DadosLib.Servicos.LicencasService,global::DadosLib.VelbeVo.ApoioModels.Licencas>)Value;
        }
        private object get_93_Licencas_IdLicencas(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.IdLicencas;
        }
        private void set_93_Licencas_IdLicencas(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.IdLicencas = (global::System.Int32)Value;
        }
        private object get_94_Licencas_Documento(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.Documento;
        }
        private void set_94_Licencas_Documento(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.Documento = (global::System.String)Value;
        }
        private object get_95_Licencas_CodigoUF(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.CodigoUF;
        }
        private void set_95_Licencas_CodigoUF(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.CodigoUF = (global::System.String)Value;
        }
        private object get_96_Licencas_NomeEmpresa(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.NomeEmpresa;
        }
        private void set_96_Licencas_NomeEmpresa(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.NomeEmpresa = (global::System.String)Value;
        }
        private object get_97_Licencas_PessoaContato(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.PessoaContato;
        }
        private void set_97_Licencas_PessoaContato(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.PessoaContato = (global::System.String)Value;
        }
        private object get_98_Licencas_TelefoneContato(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.TelefoneContato;
        }
        private void set_98_Licencas_TelefoneContato(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.TelefoneContato = (global::System.String)Value;
        }
        private object get_99_Licencas_TelefoneContato2(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.TelefoneContato2;
        }
        private void set_99_Licencas_TelefoneContato2(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.TelefoneContato2 = (global::System.String)Value;
        }
        private object get_100_Licencas_EmailContato(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.EmailContato;
        }
        private void set_100_Licencas_EmailContato(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.EmailContato = (global::System.String)Value;
        }
        private object get_101_Licencas_EmailContato2(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.EmailContato2;
        }
        private void set_101_Licencas_EmailContato2(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.EmailContato2 = (global::System.String)Value;
        }
        private object get_102_Licencas_DataCadastro(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.DataCadastro;
        }
        private void set_102_Licencas_DataCadastro(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.DataCadastro = (global::System.DateTimeOffset)Value;
        }
        private object get_103_Licencas_DiaVencimento(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.DiaVencimento;
        }
        private void set_103_Licencas_DiaVencimento(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.DiaVencimento = (global::System.Int32)Value;
        }
        private object get_104_Licencas_ToleranciaVencimento(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.ToleranciaVencimento;
        }
        private void set_104_Licencas_ToleranciaVencimento(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.ToleranciaVencimento = (global::System.Int32)Value;
        }
        private object get_105_Licencas_Bloqueado(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.Bloqueado;
        }
        private void set_105_Licencas_Bloqueado(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.Bloqueado = (global::System.Boolean)Value;
        }
        private object get_106_Licencas_MensagemBloqueio(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.MensagemBloqueio;
        }
        private void set_106_Licencas_MensagemBloqueio(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.MensagemBloqueio = (global::System.String)Value;
        }
        private object get_107_Licencas_CorMensagemBloqueio(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.CorMensagemBloqueio;
        }
        private void set_107_Licencas_CorMensagemBloqueio(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.CorMensagemBloqueio = (global::System.String)Value;
        }
        private object get_108_Licencas_Obs(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.Obs;
        }
        private void set_108_Licencas_Obs(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.Obs = (global::System.String)Value;
        }
        private object get_109_Licencas_UsaECF(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.UsaECF;
        }
        private void set_109_Licencas_UsaECF(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.UsaECF = (global::System.Boolean)Value;
        }
        private object get_110_Licencas_UsaNota55(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.UsaNota55;
        }
        private void set_110_Licencas_UsaNota55(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.UsaNota55 = (global::System.Boolean)Value;
        }
        private object get_111_Licencas_UsaNota65(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.UsaNota65;
        }
        private void set_111_Licencas_UsaNota65(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.UsaNota65 = (global::System.Boolean)Value;
        }
        private object get_112_Licencas_UsaNotaSAT(global::System.Object instance)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            return that.UsaNotaSAT;
        }
        private void set_112_Licencas_UsaNotaSAT(global::System.Object instance, object Value)
        {
            DadosLib.VelbeVo.ApoioModels.Licencas that = (DadosLib.VelbeVo.ApoioModels.Licencas)instance;
            that.UsaNotaSAT = (global::System.Boolean)Value;
        }
    }
}
