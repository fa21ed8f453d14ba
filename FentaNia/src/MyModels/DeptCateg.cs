/*
 * Plain data holder pairing two integer identifiers with a string value; no logic.
 */
namespace FentaNia.MyModels
{
    public class DeptCateg
    {
         public int idDept{get;set;}
         public int idCateg { get; set; }
         public string Value { get; set; }    
    }
}
