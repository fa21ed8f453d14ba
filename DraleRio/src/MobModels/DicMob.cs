/*
 * Holds one keyed entry grouped under idDic, offering both a string key and an integer key plus a
 * description.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MobModels
{
    public class DicMob
    {
        [Key]
        public int id { get; set; }
        public string idDic { get; set; }
        public string chaveStr { get; set; }
        public int chaveInt { get; set; }
        public string descricao { get; set; }
    }
}
