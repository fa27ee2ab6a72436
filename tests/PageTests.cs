using Xunit;

public class PageTests
{
    [Fact]
    public void PageAnswersWithTheFormAndBothSettingsInputs()
    {
        string html = ServedPage.Get();

        Assert.Contains("<form method=\"post\" action=\"IP_ApproximateCalculation.aspx\" id=\"form1\">", html);
        Assert.Contains("<input name=\"hidTaxEnabled\" id=\"hidTaxEnabled\" type=\"hidden\"", html);
        Assert.Contains("<input name=\"hiddecimalcount\" id=\"hiddecimalcount\" type=\"hidden\"", html);
    }
}
