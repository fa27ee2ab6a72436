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
}
