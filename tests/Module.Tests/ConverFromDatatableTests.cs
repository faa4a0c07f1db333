/*
 * Checks the spreadsheet-row converter. The code getters are called by reflection on rows whose
 * cells are all blank except the marked ones. The number and bool converters are called on single
 * strings. MapPointTests reuses Row to build import rows.
 */
using System.Data;
using Module.Common;
using Xunit;

namespace Module.Tests
{
    public class ConverFromDatatableTests
    {
        readonly ConverFromDatatable convert = new ConverFromDatatable();

        /// <summary>A spreadsheet row of 80 columns with "x" in the marked ones.</summary>
        internal static DataRow Row(params int[] marked)
        {
            var table = new DataTable();
            for (int i = 0; i < 80; i++)
            {
                table.Columns.Add("c" + i);
            }
            var row = table.NewRow();
            foreach (var column in marked)
            {
                row[column] = "x";
            }
            return row;
        }

        [Theory]
        [InlineData("getHangCho", 14, "1 2 3 0", "1")]
        [InlineData("getLoaiHinh", 18, "1 2 3 4 5 6", "4")]
        [InlineData("getDonViQuanLy", 24, "DN LHHTX HTX BQL TQL", "")]
        [InlineData("getTinhChatXayDung", 29, "KC BKC TAM", "")]
        [InlineData("getThoiGianHoatDong", 32, "P HN D", "")]
        [InlineData("getPhamViHoatDong", 54, "1 2 3 4 5", "")]
        [InlineData("getDonViKhaiThac", 73, "1 2 3 4 5 6", "")]
        public void FirstMarkedColumnWinsAndTheDefaultStandsWhenNoneIs(string method, int firstColumn, string codes, string none)
        {
            // A misspelled name in InlineData makes GetMethod return null, so the following Invoke
            // would throw instead of failing an assertion.
            var get = typeof(ConverFromDatatable).GetMethod(method);
            Assert.Equal(none, get.Invoke(convert, new object[] { Row() }));
            var expected = codes.Split(' ');
            for (int i = 0; i < expected.Length; i++)
            {
                // Each pass marks column firstColumn+i and also the last column of the block, so
                // the lower column must win. For getHangCho (14, "1 2 3 0"), i=1 marks 15 and 17
                // and expects "2". At i=3 both indexes are 17 and the result is "0".
                Assert.Equal(expected[i], get.Invoke(convert, new object[] { Row(firstColumn + i, firstColumn + expected.Length - 1) }));
            }
        }

        [Fact]
        public void AnyTextInColumnThreeMakesTheAreaUrban()
        {
            Assert.Equal("TT", convert.getKhuVuc(Row(3)));
            // No marked column gives "NT".
            Assert.Equal("NT", convert.getKhuVuc(Row()));
        }

        [Fact]
        public void NumberConvertersGiveNullOrZeroForBadText()
        {
            Assert.Equal(12, convert.convertInt("12"));
            Assert.Null(convert.convertInt("1x"));
            // convertInt returns null on text that is not a number, while convertIntNotNull
            // returns 0 for the same text.
            Assert.Equal(0, convert.convertIntNotNull("1x"));
            Assert.Equal(7, convert.convertIntNotNull("7"));
            Assert.Equal(2d, convert.convertDouble("2"));
            Assert.Null(convert.convertDouble(null));
            Assert.Equal(3m, convert.convertDecimal("3"));
            Assert.Null(convert.convertDecimal("abc"));
            Assert.True(convert.isNotNullAndNumber("105"));
            Assert.False(convert.isNotNullAndNumber(""));
            Assert.False(convert.isNotNullAndNumber("abc"));
        }

        [Fact]
        public void OnlyAnEmptyCellConvertsToTrue()
        {
            // An empty cell is the only input here that gives true; "0" and "false" both give
            // false.
            Assert.True(convert.convertBool(""));
            Assert.False(convert.convertBool("0"));
            Assert.False(convert.convertBool("false"));
        }
    }
}
