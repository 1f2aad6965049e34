/*
 * Checks comfunc conversions: set_object parses by a three-letter type code and gives null for an
 * unknown one, dates round-trip through date_string and string_datetime, and get_yyyyddd writes
 * the year followed by the day of the year.
 */
using System;
using _ixtarix_comfunc;
using Xunit;

namespace RalroRa.Tests.Libraries
{
    public class ComFuncTests
    {
        [Fact]
        public void ConversionsReadAndWriteTheirFormats()
        {
            Assert.Equal(12, comfunc.set_object("int", "12"));
            Assert.Equal(true, comfunc.set_object("bol", "T"));
            Assert.Null(comfunc.set_object("xyz", "1"));
            Assert.Equal("0", comfunc.bool_chk(false));
            Assert.Equal("0", comfunc.bool_convert("false"));

            DateTime when = new DateTime(2024, 2, 1, 13, 5, 9);
            Assert.Equal(when, comfunc.string_datetime(comfunc.date_string(when)));
            // The 31 days of the first month plus 1 give day 32, padded to three digits after the
            // year.
            Assert.Equal("2024032", comfunc.get_yyyyddd(when));
            // Parsing the day-of-year form back gives the date at midnight.
            Assert.Equal(when.Date, comfunc.get_date("2024032"));
            Assert.True(comfunc.db_chk_dbnull(DBNull.Value));
            Assert.Null(comfunc.db_chk_dbnull_str(DBNull.Value));
        }
    }
}
