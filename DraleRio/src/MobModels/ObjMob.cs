/*
 * Holds one keyed row with a single string payload, jsonDados, which is not parsed here.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MobModels
{
    public class ObjMob
    {
        [Key]
        public int id { get; set; }
        public string jsonDados { get; set; }
    }
}
