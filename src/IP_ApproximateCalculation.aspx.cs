using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class IP_ApproximateCalculation : System.Web.UI.Page
{
    protected HtmlInputHidden hidTaxEnabled;
    protected HtmlInputHidden hiddecimalcount;
    protected Repeater rptService;
    protected Repeater rptAdvance;
    protected Repeater rptGeneralBill;
    protected Repeater rptPharmacyBill;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The settings go into the hidden inputs before anything binds: the tax cells and the
        // amount formats read them while binding.
        hidTaxEnabled.Value = ConfigurationManager.AppSettings["TaxEnabled"];
        hiddecimalcount.Value = ConfigurationManager.AppSettings["DecimalCount"];

        DataSet data = new DataSet();
        data.ReadXml(Server.MapPath("~/App_Data/IP_ApproximateCalculation.xml"));
        string ipNo = Request.QueryString["IPNo"];

        BindBill(rptService, data.Tables["Service"], ipNo);
        List<DataRow> advances = BindAdmissionRows(rptAdvance, data.Tables["Advance"], ipNo);
        SetFooterTotal(rptAdvance, "lblnetcash", Sum(advances, "ARN_CASH"));
        SetFooterTotal(rptAdvance, "lblnetcheque", Sum(advances, "ARN_CHEQUE"));
        SetFooterTotal(rptAdvance, "lblnetcard", Sum(advances, "ARN_CARD"));
        SetFooterTotal(rptAdvance, "lblnetItem", Sum(advances, "Balance"));
        BindBill(rptGeneralBill, data.Tables["GeneralBill"], ipNo);
        BindBill(rptPharmacyBill, data.Tables["PharmacyBill"], ipNo);
    }

    /// <summary>
    /// Binds a bill section and fills its footer: the amount total and the net tax total.
    /// </summary>
    private void BindBill(Repeater repeater, DataTable table, string ipNo)
    {
        List<DataRow> rows = BindAdmissionRows(repeater, table, ipNo);
        SetFooterTotal(repeater, "lblnetItem", Sum(rows, "AMOUNT"));
        SetFooterTotal(repeater, "lblTottax", Sum(rows, "Tottax") - Sum(rows, "Rettax"));
    }

    /// <summary>
    /// Binds the repeater to the admission's rows, compared in code with the query string's
    /// value, and shows it only when there are rows.
    /// </summary>
    private static List<DataRow> BindAdmissionRows(Repeater repeater, DataTable table, string ipNo)
    {
        List<DataRow> rows = new List<DataRow>();
        foreach (DataRow row in table.Rows)
        {
            if (Convert.ToString(row["IP_NO"], CultureInfo.InvariantCulture) == ipNo)
            {
                rows.Add(row);
            }
        }
        repeater.DataSource = rows;
        repeater.DataBind();
        repeater.Visible = rows.Count > 0;
        return rows;
    }

    private static decimal Sum(List<DataRow> rows, string column)
    {
        decimal total = 0;
        foreach (DataRow row in rows)
        {
            total += (decimal)row[column];
        }
        return total;
    }

    private void SetFooterTotal(Repeater repeater, string labelId, decimal total)
    {
        // The footer is the repeater's last item; its labels are found through that item.
        Control footer = repeater.Controls[repeater.Controls.Count - 1];
        ((Label)footer.FindControl(labelId)).Text = total.ToString("F" + hiddecimalcount.Value, CultureInfo.CurrentCulture);
    }
}
