/*
 * Date helpers built on the local clock (DateTime.Now): age, day bounds, current month and day,
 * shifting a timestamp by a reference clock's offset, and week and month boundaries. Several are
 * extension methods that chain; for example, LastDayOfWeek builds on FirstDayOfWeek and
 * LastDayOfMonth builds on FirstDayOfMonth.
 */
using System;
using System.Globalization;


namespace SiLib.Helpers
{
    public static class UtilDatas
    {
        public static Int32 CalculaIdade(DateTime DataNascimento)
        {
            Int32 GetAge = DateTime.Now.Year - DataNascimento.Year;
            // One year is subtracted when the birthday has not yet come this year. Someone born on
            // June 15, checked on June 10, gets the year difference minus one.
            if (DateTime.Now.Month < DataNascimento.Month || (DateTime.Now.Month == DataNascimento.Month && DateTime.Now.Day < DataNascimento.Day)) GetAge--;
            return GetAge;
        }

        public static DateTime GetDataInicio(DateTime data)
        {
            return data.Date;
        }

        public static DateTime GetDataFim(DateTime data)
        {
            DateTime data1 = data.Date;
            // The result is 23:59:59 of the same day, so times later within that last second fall
            // outside it.
            data1 = data1.AddDays(1).AddSeconds(-1);
            return data1;
        }

        public static DateTime GetPrimeiroDiaMes()
        {
            // The "year/MM/01" string is parsed with the current culture and returns midnight.
            return DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
        }
        public static DateTime GetDiaHojeMes()
        {
            return DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        public static DateTime GetDataMinima()
        {
            return new DateTime(1930, 12, 23, 0, 0, 0);
        }

        /// <summary>
        /// A future data is first capped at now. data is then moved back by the whole-minute gap
        /// between dataAgoraRef and now, plus one, in either direction. A reference 10 minutes
        /// ahead or behind moves data back 11 minutes, and an exact match leaves it unchanged.
        /// </summary>
        public static DateTime GetDataTolerancia(DateTime data, DateTime dataAgoraRef)
        {
            if (data > DateTime.Now)
            { data = DateTime.Now;  }
            
            if (dataAgoraRef > DateTime.Now)
            {
                //tem que jogar pra trás
                int minutos = Convert.ToInt32((dataAgoraRef - DateTime.Now).TotalMinutes);
                minutos = minutos + 1;
                data = data.AddMinutes(-minutos);
            }
            else if (dataAgoraRef < DateTime.Now)
            {
                int minutos = Convert.ToInt32((DateTime.Now - dataAgoraRef).TotalMinutes);
                minutos = minutos + 1;
                data = data.AddMinutes(-minutos);
            }

            return data;
        }

        public static DateTime FirstDayOfWeek(this DateTime dt)
        {
            var culture = new CultureInfo("pt-BR");
            // The difference is wrapped into 0..6. With Sunday as the first day, a Wednesday gives
            // 3 and the result is that Sunday at midnight.
            var diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
            if (diff < 0) diff += 7;
            return dt.AddDays(-diff).Date;
        }

        public static DateTime LastDayOfWeek(this DateTime dt)
        {
            return dt.FirstDayOfWeek().AddDays(6);

        }

        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }

        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            DateTime firstDayOfTheMonth = dt.FirstDayOfMonth();
            // Taking the next month's first day minus one day handles month lengths of 28 to 31.
            return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }

        public static DateTime FirstDayOfNextMonth(this DateTime dt)
        {
            return dt.FirstDayOfMonth().AddMonths(1);
        }
    }
}
