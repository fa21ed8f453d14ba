/*
 * Sets which parts of the product's ICMS entry control are enabled, according to the situation
 * code picked in its combo box. The selected item's IdInfo string picks one fixed pattern of true
 * and false values. That pattern goes to HabilitaModalidadeBC, the nine HabilitaDir methods and
 * the three HabilitaEsq methods of iCMSNFeControl1. Every recognised code makes all thirteen
 * calls, so each matched selection sets the whole control and nothing depends on the code chosen
 * before it. An unknown code or an empty selection makes no calls and leaves the control as it
 * was.
 */
using System.ComponentModel;
using System.Windows.Controls;
using DraleRio.MyModels;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Reads the current selection and applies its enable pattern to the ICMS control. It
        /// returns nothing; its only effect is the calls it makes. The carregando flag is not read
        /// here: it goes unchanged to each Habilita call that takes it, and how it is used is up to
        /// those methods. Each code maps to exactly one case, so calling the method twice with the
        /// same selection repeats the same calls.
        /// </summary>
        private void CarregaSituacaoTributariaICMS(bool carregando)
        {
            // The as cast gives null instead of throwing when nothing is selected or when the
            // selected item is not a ListaDado, so both cases are handled by the check below.
            ListaDado situacao = _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxSituacaoICMS.SelectedItem as ListaDado;

            // With no usable selection the method returns before any Habilita call, and every
            // field of the ICMS control keeps its current enabled state.
            if (situacao == null) return;

            // A switch on a string compares each label exactly, with case and every character
            // counted, so "10" and "10*" are separate codes and a code with extra spaces matches
            // nothing. A null IdInfo also matches no label and goes to default, without an
            // exception.
            switch (situacao.IdInfo)
            {

                // Code "00": HabilitaModalidadeBC and HabilitaDir1 get true; the other eight Dir
                // calls and all three Esq calls get false. The same pattern plus Esq1 is used for
                // "10".
                case "00":

                    // HabilitaModalidadeBC takes only the enable flag and never gets carregando,
                    // in this case or any other.
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(true, carregando);
                    // HabilitaDir2 takes two flags before carregando. In every case here they are
                    // equal: false, false when it is off, and true, true in "10*" and "90".
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    // HabilitaEsq2 also takes a single flag with no carregando. It gets true only
                    // where HabilitaDir2 also gets true, in "10*" and "90".
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "10" matches "00" except that HabilitaEsq1 gets true, so this code turns on
                // both Dir1 and Esq1.
                case "10":

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;


                // Code "10*" is its own combo entry, separate from "10". Dir2 gets true, true and
                // Esq1 and Esq2 get true, with Dir1 off. Dir2 is called before Dir1 here, unlike
                // the other cases; the set of values is the same as in "90", which calls them in
                // the usual order.
                case "10*":

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(true, true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(true);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "20": modalidade on, HabilitaDir7 true and every other Dir and Esq call
                // false. "70" uses this pattern plus Esq1.
                case "20":

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "30" is the first case that turns HabilitaModalidadeBC off. HabilitaDir3
                // and HabilitaEsq3 get true. It equals the "40"/"41"/"50" pattern below with Esq3
                // added.
                case "30":

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(true, carregando);
                    break;

                // Stacked labels share one body: "40", "41" and "50" each get modalidade off and
                // only HabilitaDir3 true. Adding or removing a code here changes all of them
                // together.
                case "40":
                case "41":
                case "50":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "41*" is a separate entry from "41". Instead of Dir3 it turns on
                // HabilitaDir4 alone, with modalidade and all Esq calls off.
                case "41*":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "51": only HabilitaDir9 gets true. The same Dir9 call is also on in "90*"
                // and "900", which add Esq3 and, for "900", Dir6.
                case "51":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(true, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "60": HabilitaDir5 gets true. This is the only case that turns on Dir5;
                // modalidade and all Esq calls are off.
                case "60":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "70": modalidade on, HabilitaDir7 and HabilitaEsq1 true. Compared with
                // "20", the only extra call set to true is Esq1.
                case "70":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "90" sends the same values as "10*": modalidade on, Dir2 true, true, Esq1
                // and Esq2 true and every other Dir off. A change to one of these two cases has to
                // be copied to the other if they must stay alike.
                case "90":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(true);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(true, true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(true);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "90*" differs from "90": modalidade off, HabilitaDir9 and HabilitaEsq3
                // true, and Dir2, Esq1 and Esq2 all off.
                case "90*":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(true, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(true, carregando);
                    break;

                // Code "101": modalidade off and only HabilitaDir6 true. "500" sends exactly the
                // same values, and "201" and "900" also turn on Dir6.
                case "101":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // The four codes "102", "103", "300" and "400" share one body that passes false to
                // all thirteen calls, so under these codes no Dir or Esq call and no modalidade
                // call is set to true.
                case "102":
                case "103":
                case "300":
                case "400":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "201": HabilitaDir6 and HabilitaEsq1 true, modalidade off. It is "101" with
                // Esq1 added.
                case "201":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Codes "202" and "203" share a body where HabilitaEsq1 is the only call set to
                // true; no Dir call is on.
                case "202":
                case "203":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "500" repeats the "101" pattern: only HabilitaDir6 true, with modalidade
                // and all Esq calls off.
                case "500":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(false, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(false, carregando);
                    break;

                // Code "900" is the only case that turns on two Dir calls, HabilitaDir6 and
                // HabilitaDir9, together with HabilitaEsq3. Modalidade stays off.
                case "900":
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaModalidadeBC(false);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir2(false, false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir3(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir4(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir5(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir6(true, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir7(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir8(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaDir9(true, carregando);

                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq1(false, carregando);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq2(false);
                    _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.HabilitaEsq3(true, carregando);
                    break;

                // Any code without a label, including an empty or null IdInfo, ends up here and
                // makes no calls. The control then keeps the enabled state left by the previous
                // selection, so a new code has to be added as its own case to take effect.
                default:
                    break;
            }
        }
    }
}
