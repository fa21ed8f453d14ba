/*
 * Date helpers: age in whole years, days until this year's birthday, and the first and last day of
 * a date's month as DateTime extensions.
 */
using System;


namespace FentaNia.Helpers
{
    public static class UtilDatas
    {
        public static int CalculaIdade(DateTime DataNascimento)
        {
            int anos = DateTime.Now.Year - DataNascimento.Year;
            // One year is subtracted while this year's birthday is still ahead, e.g. birthday in
            // month 8 day 15 checked in month 3 gives the year difference minus one.
            if (DateTime.Now.Month < DataNascimento.Month || (DateTime.Now.Month == DataNascimento.Month && DateTime.Now.Day < DataNascimento.Day)) 
                anos--;

            return anos;  
        }
        public static int DiasProximoAniver(DateTime DataNascimento)
        {
            // DateTime.Parse reads this string with the current culture, so the result follows
            // that culture's day/month order, and a 29 February birthday in a non-leap year fails
            // to parse and returns 0 from the catch.
            string dataBase = string.Format("{0}/{1}/{2}", DataNascimento.Day.ToString("00"), DataNascimento.Month.ToString("00"), DateTime.Now.Year.ToString());

            try
            {
                var dataDiaNiver = DateTime.Parse(dataBase);
                var dias = Convert.ToInt32(decimal.Truncate((decimal)(dataDiaNiver.Date - DateTime.Now.Date).TotalDays));
                // A birthday already passed this year yields -1, not the days until next year's
                // birthday.
                if (dias < 0)
                {
                    dias = -1;
                }
                return dias;
            }
            catch
            {
                return 0;
            }
        }


        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }

        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            DateTime firstDayOfTheMonth = dt.FirstDayOfMonth();
            // The first of the next month minus one day gives the month's end, e.g. any February
            // day in a leap year gives the 29th.
            return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }
        
    }
}
