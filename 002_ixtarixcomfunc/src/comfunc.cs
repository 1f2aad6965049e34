/*
 * Turns strings into typed values, converts booleans to text and back, and builds and reads packed
 * dates; it also measures text width, makes random strings and checks database nulls. The
 * true-token in pr_str_bol decides which spelling bool_chk(bool) writes, and bool_convert maps
 * those spellings back to "1" or "0". The date helpers come in pairs: date_string writes the
 * 14-digit form that string_datetime reads, and get_yyyyddd writes the year-plus-day-of-year form
 * that get_date and get_date_yyyyddd read.
 */
using System;
using System.Drawing;
using System.Text;

namespace _ixtarix_comfunc
{
    public class comfunc
    {
        /// <summary>
        /// Spelling used for true when writing a boolean; the matching false spelling is derived
        /// from it in bool_chk(bool).
        /// </summary>
        private static string str_bol;
        public static string pr_str_bol { get => str_bol; set => str_bol = value; }

        static comfunc()
        {
            // With the default "1", false is written as "0".
            pr_str_bol = "1";
        }
        public static object set_object(string pin_type, string pin_val)
        {
            // "nbr" and "int" parse with the current culture and throw on text that isn't a
            // number; any unlisted type code returns null.
            switch (pin_type)
            {
                case "bol": return bool_chk(pin_val);
                case "str": return pin_val;
                case "txt": return pin_val;
                case "chr": return pin_val;
                case "nbr": return Double.Parse(pin_val);
                case "int": return Int32.Parse(pin_val);
                default: return null;
            }
        }

        public static bool bool_chk(string pin_bool)
        {
            if (String.IsNullOrEmpty(pin_bool)) return false;
            else
            {
                // Matching ignores case, so "TRUE" and "V" count as true; every other value,
                // including "0" and "f", is false.
                switch (pin_bool.ToLower())
                {
                    case "1": return true;
                    case "t": return true;
                    case "true": return true;
                    case "vero": return true;
                    case "v": return true;
                    default: return false;
                }
            }
        }
        public static string bool_chk(bool pin_bool)
        {
            if (pin_bool) return pr_str_bol;
            else
            {
                // Returns the false spelling paired with the current true-token, e.g. a token of
                // "vero" gives "falso"; a token outside these cases gives "err".
                switch (pr_str_bol)
                {
                    case "1": return "0";
                    case "t": return "f";
                    case "true": return "false";
                    case "vero": return "falso";
                    case "v": return "f";
                    default: return "err";
                }
            }
        }
        public static string bool_convert(string pin_conv)
        {
            // Matching here is case-sensitive, unlike bool_chk, so "True" is returned unchanged;
            // "1", "0" and unknown values also pass through as they are.
            switch (pin_conv)
            {
                case "t": return "1";
                case "true": return "1";
                case "vero": return "1";
                case "v": return "1";
                case "f": return "0";
                case "false": return "0";
                case "falso": return "0";
                default: return pin_conv;
            }
        }
        public static int measure_string(string pin_string, Font pin_font, float pin_adjustfactor)
        {
            int l_len = 0;

            // The bitmap only supplies a Graphics surface to measure against, and the string is
            // measured without a layout box.
            Bitmap oBitmap = new Bitmap(60, 60);
            Graphics oGraphics;
            oGraphics = Graphics.FromImage(oBitmap);

            l_len = (int)oGraphics.MeasureString(pin_string, pin_font).Width;

            // The factor is a fraction of the measured width: 100 pixels with 0.1 gives 110, and
            // both the width and the added part are truncated to whole pixels.
            l_len = l_len + (int)(l_len * pin_adjustfactor);

            return l_len;
        }
        public static System.DateTime string_date(string pin_str)
        {
            // Expects at least eight leading digits as yyyyMMdd, e.g. "20240201" gives 1 Feb 2024;
            // shorter or non-digit input throws.
            return new DateTime(Int32.Parse(pin_str.Substring(0, 4)), Int32.Parse(pin_str.Substring(4, 2)), Int32.Parse(pin_str.Substring(6, 2)));
        }
        public static System.DateTime string_datetime(string pin_str)
        {
            // Reads yyyyMMddHHmmss, the format date_string writes, e.g. "20240201133005" gives
            // 13:30:05 on 1 Feb 2024.
            return new DateTime(Int32.Parse(pin_str.Substring(0, 4)), Int32.Parse(pin_str.Substring(4, 2)), Int32.Parse(pin_str.Substring(6, 2)), Int32.Parse(pin_str.Substring(8, 2)), Int32.Parse(pin_str.Substring(10, 2)), Int32.Parse(pin_str.Substring(12, 2)));
        }
        public static string date_string(System.DateTime pin_date)
        {
            return pin_date.ToString("yyyyMMddHHmmss");
        }
        public static DateTime get_date(string pin_convert)
        {
            // Builds the first day of the year and steps back one day, so adding the
            // three-digit day number lands on that day: "2024032" gives Dec 31 2023 + 32 = Feb 1
            // 2024.
            DateTime sd = new DateTime(Int32.Parse(pin_convert.Substring(0, 4)), 1, 1);
            sd = sd.AddDays(-1);
            return sd.AddDays(Double.Parse(pin_convert.Substring(4, 3)));
        }
        public static int get_secs()
        {
            int int_secs;

            // Seconds since midnight, e.g. 01:02:03 gives 3 + 120 + 3600 = 3723.
            int_secs = DateTime.Now.Second;
            int_secs = int_secs + (DateTime.Now.Minute * 60);
            int_secs = int_secs + (DateTime.Now.Hour * 60 * 60);

            return int_secs;
        }
        public static string get_yyyyddd()
        {
            // D3 pads the day of year to three digits, so 1 Feb 2024 becomes "2024032".
            return DateTime.Today.ToString("yyyy") + DateTime.Today.DayOfYear.ToString("D3");
        }
        public static string get_yyyyddd(DateTime pin_date)
        {
            return pin_date.ToString("yyyy") + pin_date.DayOfYear.ToString("D3");
        }
        public static string get_yyyyddd(int pin_days)
        {
            DateTime adjDate = DateTime.Today;
            // A negative count moves back in time, and the year part follows the shifted date
            // across a year boundary.
            adjDate = adjDate.AddDays(pin_days);

            return adjDate.ToString("yyyy") + adjDate.DayOfYear.ToString("D3");
        }
        public static int get_yyyyddd_int()
        {
            // Same value as get_yyyyddd() as a number, e.g. 2024032.
            return Int32.Parse(DateTime.Today.ToString("yyyy") + DateTime.Today.DayOfYear.ToString("D3"));
        }
        public static int get_yyyyddd_int(int pin_days)
        {
            DateTime adjDate = DateTime.Today;
            adjDate = adjDate.AddDays(pin_days);

            return Int32.Parse(adjDate.ToString("yyyy") + adjDate.DayOfYear.ToString("D3"));
        }
        public static DateTime get_date_yyyyddd(string pin_yyyyddd)
        {
            // Both day and month are 1, so the result is 1 January whichever order the culture
            // reads them in. Substring(4) takes the rest of the string, so "2024032" gives 1 Jan +
            // 31 days = 1 Feb 2024.
            return DateTime.Parse("01/01/" + pin_yyyyddd.Substring(0, 4)).AddDays(Double.Parse(pin_yyyyddd.Substring(4)) - 1);
        }
        public static string RandomString(int size)
        {
            return RandomString(size, false, false);
        }
        public static string RandomString(int size, bool lowerCase)
        {
            return RandomString(size, lowerCase, false);
        }
        public static string RandomString(int size, bool lowerCase, bool upperCase)
        {
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            // This first draw is discarded.
            random.Next(100);
            for (int i = 0; i < size; i++)
            {
                // 26 * NextDouble() + 65 floors to 65 through 90, the letters A to Z, so the text
                // is already upper case and lowerCase alone changes it.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            if (lowerCase)
                return builder.ToString().ToLower();
            else if (upperCase) return builder.ToString().ToUpper();
            return builder.ToString();
        }
        public static string RandomString_Gen(int size, int pin_min, int pin_max)
        {
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            for (int i = 0; i < size; i++)
            {
                // The upper bound is exclusive: 48 and 58 give the digits 0 to 9.
                ch = Convert.ToChar(random.Next(pin_min, pin_max));
                builder.Append(ch);
            }
            return builder.ToString();
        }
        public static string RandomString_Gen(int size)
        {
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            for (int i = 0; i < size; i++)
            {
                // Codes 33 through 124, printable ASCII from '!' to '|'.
                ch = Convert.ToChar(random.Next(33, 125));
                builder.Append(ch);
            }
            return builder.ToString();
        }
        public static bool db_chk_dbnull(object pin_obj)
        {
            // Compares against the single DBNull instance; a plain null is not DBNull and returns
            // false.
            if (pin_obj == DBNull.Value)
                return true;
            else return false;
        }
        public static string db_chk_dbnull_str(object pin_obj)
        {
            // Any non-null value that isn't a string makes the cast throw.
            if (pin_obj == DBNull.Value)
                return null;
            else return (string)pin_obj;
        }

        private static string get_pc_name()
        { 

            string get_CompName = String.Empty;
            get_CompName = System.Net.Dns.GetHostName();
            // if empty, try again with the local machine name
            if (String.IsNullOrEmpty(get_CompName))
            {
                get_CompName = System.Environment.MachineName;
            }

            return get_CompName;
        }
    }
}
