/*
 * Both methods read the MaloteCuponsFiscais row with the highest idMaloteCuponsFiscais, optionally
 * limited to one idECF, and return it wrapped in a one-element list.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using SiLib;using DraleRio.Models;
namespace SiLib{public static class MaloteLib{
public static List<MaloteCuponsFiscais>GetUltimoMaloteCuponsFiscais(int idEcf,DadosEntities ObjectContext){
// Returns null rather than an empty list when that idECF has no rows.
var VObj=ObjectContext.MaloteCuponsFiscais.OrderByDescending(it=>it.idMaloteCuponsFiscais).Where(it=>it.idECF==(idEcf)).FirstOrDefault();var Locais=new List<MaloteCuponsFiscais>();if(VObj==(null)){return null;}else{Locais.Add(VObj);}return Locais;}
public static List<MaloteCuponsFiscais>GetUltimoMaloteCuponsFiscaisSemECF(DadosEntities objectContext){
// Also returns null on an empty table.
var VObj=objectContext.MaloteCuponsFiscais.OrderByDescending(it=>it.idMaloteCuponsFiscais).FirstOrDefault();return (VObj!=null)?new List<MaloteCuponsFiscais>(){VObj}:null;}
}
}
