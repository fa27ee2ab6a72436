/*
 * Checks the served IP_ApproximateCalculation.aspx page by fetching its HTML with ServedPage.Get
 * and splitting tables into rows of Cell with ServedPage.Table. Each test compares cell texts
 * against fixed admission data. Row 0 is left unchecked, while the last row holds the totals. A
 * second copy under notax/ checks what the settings change: the hidden tax column and three
 * decimals. Texts and AssertLinedUp reduce rows to decoded text and check that every row is as
 * wide as the first.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class PageTests
{
    /// <summary>
    /// Cell.Text has its tags stripped, its whitespace collapsed and its entities decoded, so
    /// "&amp;amp;" compares as "&amp;".
    /// </summary>
    private static string[] Texts(List<Cell> row)
    {
        return row.Select(cell => cell.Text).ToArray();
    }

    /// <summary>
    /// Total rows pad with empty cells, so a short or long row fails here even when its texts would
    /// still line up.
    /// </summary>
    private static void AssertLinedUp(List<List<Cell>> rows)
    {
        Assert.All(rows, row => Assert.Equal(rows[0].Count, row.Count));
    }

    [Fact]
    public void PageAnswersWithTheFormAndBothSettingsInputs()
    {
        string html = ServedPage.Get(ServedPage.FirstAdmission);

        // The form posts back to the same page, keeping the IPNo query.
        Assert.Contains("<form method=\"post\" action=\"IP_ApproximateCalculation.aspx?IPNo=IP1001\" id=\"form1\">", html);
        Assert.Contains("<input name=\"hidTaxEnabled\" id=\"hidTaxEnabled\" type=\"hidden\" value=\"Y\" />", html);
        Assert.Contains("<input name=\"hiddecimalcount\" id=\"hiddecimalcount\" type=\"hidden\" value=\"2\" />", html);
    }

    [Fact]
    public void ServicesShowTheAdmissionRowsAndTotals()
    {
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), "tblService");

        // Five rows: the first row, three services and the total.
        Assert.Equal(5, rows.Count);
        AssertLinedUp(rows);
        // The amount is quantity times rate less discount, e.g. 2 × 1500.00 = 3000.00 and 500.00 −
        // 50.00 = 450.00, and the total is 3000 + 450 + 800 = 4250.00.
        Assert.Equal(new[] { "1", "8/1/2026 12:00:00 AM", "Room Rent - General Ward", "2", "1500.00", "0.00", "3000.00", "300.00", "0.00", "150.00", "", "" }, Texts(rows[1]));
        Assert.Equal(new[] { "2", "8/2/2026 12:00:00 AM", "Consultation & Review", "1", "500.00", "50.00", "450.00", "45.00", "0.00", "22.50", "", "" }, Texts(rows[2]));
        Assert.Equal(new[] { "3", "8/3/2026 12:00:00 AM", "X-Ray Chest", "1", "800.00", "0.00", "800.00", "0.00", "100.00", "35.00", "", "" }, Texts(rows[3]));
        Assert.Equal(new[] { "", "", "", "", "Total", "", "4250.00", "", "", "207.50", "", "" }, Texts(rows[4]));
    }

    [Fact]
    public void AdvanceReceiptsShowTheAdmissionRowsAndTotals()
    {
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), "tblAdvance");

        Assert.Equal(4, rows.Count);
        AssertLinedUp(rows);
        Assert.Equal(new[] { "01/08/2026 10:30:00 AM", "5000.00", "0.00", "0.00", "5000.00", "Admission advance & deposit" }, Texts(rows[1]));
        // Text is decoded, but the raw cell HTML must still carry the encoded ampersand.
        Assert.Contains("Admission advance &amp; deposit", rows[1][5].Html);
        Assert.Equal(new[] { "03/08/2026 02:05:00 PM", "0.00", "2000.00", "1500.00", "8500.00", "" }, Texts(rows[2]));
        // Each column is summed, e.g. 5000.00 + 8500.00 = 13500.00.
        Assert.Equal(new[] { "Total", "5000.00", "2000.00", "1500.00", "13500.00", "" }, Texts(rows[3]));
    }

    [Fact]
    public void GeneralBillsShowTheAdmissionRowsAndTotals()
    {
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), "tblGeneralBill");

        Assert.Equal(4, rows.Count);
        AssertLinedUp(rows);
        Assert.Equal(new[] { "1", "GB501", "8/2/2026 12:00:00 AM", "Blood Test - CBC & ESR", "1", "350.00", "0.00", "0.00", "350.00", "17.50" }, Texts(rows[1]));
        Assert.Contains("Blood Test - CBC &amp; ESR", rows[1][3].Html);
        // 1200.00 − 100.00 − 200.00 = 900.00, and the totals are 350 + 900 = 1250.00 and 17.50 +
        // 50.00 = 67.50.
        Assert.Equal(new[] { "2", "GB502", "8/4/2026 12:00:00 AM", "Ultrasound Abdomen", "1", "1200.00", "100.00", "200.00", "900.00", "50.00" }, Texts(rows[2]));
        Assert.Equal(new[] { "", "", "", "", "", "Total", "", "", "1250.00", "67.50" }, Texts(rows[3]));
    }

    [Fact]
    public void PharmacyBillsShowTheAdmissionRowsAndTotals()
    {
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), "tblPharmacyBill");

        Assert.Equal(4, rows.Count);
        AssertLinedUp(rows);
        Assert.Equal(new[] { "1", "PB701", "8/2/2026 12:00:00 AM", "Dr. Meera Nair", "0.00", "1245.50", "59.31" }, Texts(rows[1]));
        Assert.Equal(new[] { "2", "PB702", "8/4/2026 12:00:00 AM", "Dr. Arun Kumar", "85.25", "640.75", "26.45" }, Texts(rows[2]));
        // 1245.50 + 640.75 = 1886.25 and 59.31 + 26.45 = 85.76.
        Assert.Equal(new[] { "", "", "", "Total", "", "1886.25", "85.76" }, Texts(rows[3]));
    }

    [Fact]
    public void PharmacyRefundAndAmountFollowTheDecimalCount()
    {
        // The notax/ copy uses DecimalCount 3, so the same values gain a third digit.
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission, "notax/"), "tblPharmacyBill");

        Assert.Equal(new[] { "85.250", "640.750" }, new[] { rows[2][4].Text, rows[2][5].Text });
        Assert.Equal("1886.250", rows[3][5].Text);
    }

    [Theory]
    [InlineData("tblService", 9)]
    [InlineData("tblGeneralBill", 9)]
    [InlineData("tblPharmacyBill", 6)]
    [InlineData("tblAdvance", -1)]
    public void TaxColumnIsHiddenInEveryRowOnlyWhenTaxIsDisabled(string table, int taxColumn)
    {
        List<List<Cell>> shown = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), table);
        List<List<Cell>> hidden = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission, "notax/"), table);

        Assert.All(shown, row => Assert.DoesNotContain(row, cell => cell.Hidden));
        // A negative column means no cell may be hidden, as in tblAdvance. Otherwise exactly that
        // one index must be hidden in every row, including the first and the total rows.
        int[] expected = taxColumn < 0 ? new int[0] : new[] { taxColumn };
        Assert.All(hidden, row => Assert.Equal(expected, Enumerable.Range(0, row.Count).Where(i => row[i].Hidden)));
    }

    [Fact]
    public void SchemeAndPackageAreTickedOnlyForAnExactY()
    {
        // Ticked only looks for checked="checked" in the cell's HTML, so a lowercase y must leave
        // the box unchecked.
        List<List<Cell>> rows = ServedPage.Table(ServedPage.Get(ServedPage.FirstAdmission), "tblService");

        // Row 1 has Y and Y, row 2 y and N, row 3 N and y.
        Assert.Equal(new[] { true, true, false, false, false, false }, rows.Skip(1).Take(3).SelectMany(row => new[] { row[10].Ticked, row[11].Ticked }));
    }

    [Fact]
    public void SectionWithNoRowsForTheAdmissionIsLeftOut()
    {
        string html = ServedPage.Get("?IPNo=IP1002");

        // Table returns null when no table with that id is on the page, which is how a left-out
        // section shows.
        Assert.Equal(3, ServedPage.Table(html, "tblService").Count);
        Assert.Equal(3, ServedPage.Table(html, "tblAdvance").Count);
        Assert.Null(ServedPage.Table(html, "tblGeneralBill"));
        Assert.Null(ServedPage.Table(html, "tblPharmacyBill"));
    }

    [Theory]
    [InlineData("")]
    [InlineData("?IPNo=IP9999")]
    public void UnknownOrMissingAdmissionGivesThePageWithNoSection(string query)
    {
        string html = ServedPage.Get(query);

        Assert.Contains("id=\"form1\"", html);
        // With no admission found, every section is dropped, so no table appears at all.
        Assert.DoesNotContain("<table", html);
    }
}
