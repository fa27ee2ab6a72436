using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

// Requests the page from the servers that test.sh starts: APP_URL is the application's root
// (TaxEnabled Y, DecimalCount 2); its copy under notax/ has TaxEnabled N and DecimalCount 3.
internal static class ServedPage
{
    public const string FirstAdmission = "?IPNo=IP1001";

    public static string Get(string query, string application = "")
    {
        using (WebClient client = new WebClient())
        {
            return client.DownloadString(Environment.GetEnvironmentVariable("APP_URL") + application + "IP_ApproximateCalculation.aspx" + query);
        }
    }

    /// <summary>
    /// The rows of the table with the given id, each a list of its cells; null when the page has
    /// no such table.
    /// </summary>
    public static List<List<Cell>> Table(string html, string id)
    {
        Match table = Regex.Match(html, "<table id=\"" + id + "\".*?</table>", RegexOptions.Singleline);
        if (!table.Success)
        {
            return null;
        }
        List<List<Cell>> rows = new List<List<Cell>>();
        foreach (Match row in Regex.Matches(table.Value, "<tr>(.*?)</tr>", RegexOptions.Singleline))
        {
            List<Cell> cells = new List<Cell>();
            foreach (Match cell in Regex.Matches(row.Groups[1].Value, "<t([dh])([^>]*)>(.*?)</t\\1>", RegexOptions.Singleline))
            {
                cells.Add(new Cell(cell.Groups[2].Value, cell.Groups[3].Value));
            }
            rows.Add(cells);
        }
        return rows;
    }
}

internal sealed class Cell
{
    public Cell(string attributes, string html)
    {
        Html = html;
        Hidden = attributes.IndexOf("display:none", StringComparison.OrdinalIgnoreCase) >= 0;
        Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<[^>]*>", ""), "\\s+", " ").Trim());
    }

    public string Html { get; }
    public bool Hidden { get; }
    public string Text { get; }
    public bool Ticked => Html.Contains("checked=\"checked\"");
}
