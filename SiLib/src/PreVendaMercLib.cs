/*
 * Each read of the static property below builds and returns a new PreVendaMercEntities context.
 */
using DraleRio.Models;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Net.Mail;

namespace SiLib
{
    public class PreVendaMercLib
    {
        public static PreVendaMercEntities EntitiesPreVendaMerc { get { return new PreVendaMercEntities(); } }
    }
}
