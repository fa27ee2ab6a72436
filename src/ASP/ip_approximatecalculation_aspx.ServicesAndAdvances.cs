/*
 * Builds in code the controls that the service and advance repeaters render, as a partial of the
 * page class whose Page_Load reads the rows and binds them. Each Build method creates one control
 * or fragment and wires its DataBinding handler, and each template method adds these to a
 * container in the order they render, with literal HTML between them to open and close the table
 * cells. When the repeater's DataBind runs, the templates are instantiated for the header, once
 * per row and for the footer, and every handler reads its item's DataItem through DataBinder.Eval.
 * Footer labels have no handlers; Page_Load fills them after binding.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class ip_approximatecalculation_aspx : global::IP_ApproximateCalculation
    {
        /// <summary>
        /// Checks the box only when RPC_SCHEME converts to exactly "Y". The comparison is ordinal
        /// and case-sensitive, so "y" or "Yes" leave it unchecked, and a DBNull or null value
        /// converts to an empty string and also leaves it unchecked. The cast of BindingContainer
        /// holds only while the box sits inside a repeater item.
        /// </summary>
        public void BindSchemeCheckBox(object sender, EventArgs e)
        {
            HtmlInputCheckBox checkBox = (HtmlInputCheckBox)sender;
            RepeaterItem item = (RepeaterItem)checkBox.BindingContainer;
            object value = DataBinder.Eval(item.DataItem, "[RPC_SCHEME]");
            checkBox.Checked = string.Equals(Convert.ToString(value, CultureInfo.CurrentCulture), "Y");
        }

        /// <summary>
        /// Every row's package box gets the same ID "chkPk"; the RepeaterItem is a naming
        /// container, so the rendered ids still differ from row to row.
        /// </summary>
        private HtmlInputCheckBox BuildPackageCheckBox()
        {
            HtmlInputCheckBox checkBox = new HtmlInputCheckBox();
            checkBox.TemplateControl = this;
            checkBox.Attributes["type"] = "checkbox";
            checkBox.ID = "chkPk";
            checkBox.DataBinding += new EventHandler(BindPackageCheckBox);
            return checkBox;
        }

        /// <summary>
        /// Follows the same rule as the scheme box, but against SVC_PACKAGE: only an exact "Y"
        /// checks the box.
        /// </summary>
        public void BindPackageCheckBox(object sender, EventArgs e)
        {
            HtmlInputCheckBox checkBox = (HtmlInputCheckBox)sender;
            RepeaterItem item = (RepeaterItem)checkBox.BindingContainer;
            object value = DataBinder.Eval(item.DataItem, "[SVC_PACKAGE]");
            checkBox.Checked = string.Equals(Convert.ToString(value, CultureInfo.CurrentCulture), "Y");
        }

        private void BuildServiceHeaderTemplate(Control container)
        {
            // The one bound slot sits inside the style attribute of the Tax Amount heading, so the
            // heading hides with the tax cells of the rows.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                <table id=\"tblService\" style=\"margin-top: 1px; width: 100%;\" border=\"0\" class=\"CommonTable\"\r\n                                    cellspacing=\"0\" cellpadding=\"5\">\r\n                                    <thead>\r\n                                        <tr>\r\n                                            <th width=\"1%\">\r\n                                                Sl#\r\n                                            </th>\r\n                                            <th width=\"10%\">\r\n                                                Date\r\n                                            </th>\r\n                                            <th width=\"15%\">\r\n                                                Service\r\n                                            </th>\r\n                                            <th style=\"width: 5%; text-align: right;\">\r\n                                                Qty\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Rate\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Discount\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Amount\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Copay\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Refund\r\n                                            </th>\r\n                                            <th style='");
            literal.SetStaticString(1, "'>\r\n                                                Tax Amount\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: center;\">\r\n                                                Scheme\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: center;\">\r\n                                                Package\r\n                                            </th>\r\n                                        </tr>\r\n                                    </thead>\r\n                            ");
            // The header's one bound slot is filled by the pharmacy bill's header handler. The
            // twelve headings line up with the twelve cells that BuildServiceItemTemplate writes,
            // so a column added to one needs a matching change in the other.
            literal.DataBinding += new EventHandler(BindPharmacyBillHeader);
            // AddParsedSubObject appends the literal to the container's children, so it renders
            // first and opens the table that the item rows fill.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(literal);
        }

        private DataBoundLiteralControl BuildServiceRowStart()
        {
            // Static and bound strings alternate: serial, date and service each fill a cell, and
            // the quantity is written into the right-aligned cell that static string 3 opens.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(5, 4);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                <body>\r\n                                    <tr>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(1, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(2, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(3, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            ");
            literal.SetStaticString(4, "\r\n                                            ");
            literal.DataBinding += new EventHandler(BindServiceRowStart);
            return literal;
        }

        /// <summary>
        /// The serial is ItemIndex plus one, so the first row shows 1. Date and service text are
        /// HTML-encoded. Field and ToText are shared helpers whose results are written into the
        /// four slots in the same order as the static strings in BuildServiceRowStart.
        /// </summary>
        public void BindServiceRowStart(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            literal.SetDataBoundString(0, ToText(checked(item.ItemIndex + 1)));
            literal.SetDataBoundString(1, HttpUtility.HtmlEncode(ToText(Field(item, "BMD_DATE"))));
            literal.SetDataBoundString(2, HttpUtility.HtmlEncode(ToText(Field(item, "PDC_DESC"))));
            literal.SetDataBoundString(3, ToText(Field(item, "PDN_QTY")));
        }

        // The row's labels and hidden inputs reuse the general bill's binding handlers where
        // they read the same column.
        private HtmlInputHidden BuildServiceQtyHidden()
        {
            // The hidden quantity takes its value from the general bill's quantity handler, so it
            // holds whatever that handler reads from this row.
            return CreateBoundHidden("hdfQty", BindGeneralBillQtyHidden);
        }

        private Label BuildServiceRateLabel()
        {
            return CreateBoundLabel("lblRate", BindGeneralBillRateLabel);
        }

        private Label BuildServiceDiscountLabel()
        {
            return CreateBoundLabel("lblDiscount", BindGeneralBillDiscountLabel);
        }

        private Label BuildServiceAmountLabel()
        {
            // The Amount column is bound by the general bill's net handler rather than a separate
            // amount handler.
            return CreateBoundLabel("lblAmount", BindGeneralBillNetLabel);
        }

        private HtmlInputHidden BuildServiceRateHidden()
        {
            return CreateBoundHidden("hdfRate", BindGeneralBillRateHidden);
        }

        private HtmlInputHidden BuildServiceDiscountHidden()
        {
            return CreateBoundHidden("hdfdiscAmt", BindGeneralBillDiscountHidden);
        }

        private HtmlInputHidden BuildServiceAmountHidden()
        {
            return CreateBoundHidden("hdfAmount", BindGeneralBillAmountHidden);
        }

        private HtmlInputHidden BuildServiceCopayHidden()
        {
            // The copay hidden input uses the general bill's handler, while the copay label below
            // has its own. The two can therefore read different columns.
            return CreateBoundHidden("hdfCopay", BindGeneralBillCopayHidden);
        }

        private Label BuildServiceCopayLabel()
        {
            return CreateBoundLabel("lblCopay", BindServiceCopayLabel);
        }

        /// <summary>
        /// Reads RPN_COPAYMENT from the row. This is the only service cell whose label handler is
        /// not taken from the general bill.
        /// </summary>
        public void BindServiceCopayLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = ToText(Field((RepeaterItem)label.BindingContainer, "RPN_COPAYMENT"));
        }

        private Label BuildServiceRefundLabel()
        {
            return CreateBoundLabel("lblRefund", BindGeneralBillRefundLabel);
        }

        private DataBoundLiteralControl BuildServiceTaxCellStart()
        {
            // Closes the refund cell and opens the tax cell; the bound slot is the cell's style,
            // set by the same tax test as the header.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                        </td>\r\n                                        <td style='");
            literal.SetStaticString(1, "'>\r\n                                            ");
            // The style slot is filled by the general bill's tax-cell handler, so both repeaters
            // hide or show their tax cells by the same rule.
            literal.DataBinding += new EventHandler(BindGeneralBillTaxCellStart);
            return literal;
        }

        private Label BuildServiceTaxLabel()
        {
            return CreateBoundLabel("lblTax", BindGeneralBillTaxLabel);
        }

        private HtmlInputCheckBox BuildSchemeCheckBox()
        {
            HtmlInputCheckBox checkBox = new HtmlInputCheckBox();
            checkBox.TemplateControl = this;
            checkBox.Attributes["type"] = "checkbox";
            checkBox.ID = "chkScheme";
            // The scheme box is checked or cleared only when the item binds. On a postback that
            // rebinds, the stored RPC_SCHEME value replaces anything the user changed.
            checkBox.DataBinding += new EventHandler(BindSchemeCheckBox);
            return checkBox;
        }

        /// <summary>
        /// Builds one service row. The order of the calls is the render order: each LiteralControl
        /// closes the cell before it and opens the next, so moving a builder call moves its control
        /// into a different column. The rate, discount, amount and copay hidden inputs all sit in
        /// the Amount cell.
        /// </summary>
        private void BuildServiceItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildServiceRowStart());
            parser.AddParsedSubObject(BuildServiceQtyHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceRateLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceDiscountLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceAmountLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceRateHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceDiscountHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceAmountHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceCopayHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceCopayLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildServiceRefundLabel());
            // Closes the refund cell and opens the tax cell, so the tax label and the total-tax
            // hidden input that follow render inside it.
            parser.AddParsedSubObject(BuildServiceTaxCellStart());
            parser.AddParsedSubObject(BuildServiceTaxLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildTottaxHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: center;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildSchemeCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: center\">\r\n                                            "));
            parser.AddParsedSubObject(BuildPackageCheckBox());
            // Closes the package cell, the row and the wrapper that static string 0 of
            // BuildServiceRowStart opened.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </body>\r\n                            "));
        }

        /// <summary>
        /// Builds the footer's Total caption as a server-side cell with ID tdAmount. Its content is
        /// a fixed literal, and it has no binding handler.
        /// </summary>
        private HtmlTableCell BuildTotalCaptionCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "tdAmount";
            cell.Attributes["style"] = "width: 7%; padding-left: 32px;";
            cell.Align = "left";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        Total\r\n                                    "));
            return cell;
        }

        /// <summary>
        /// Has no DataBinding handler. After DataBind, Page_Load's BindBill finds this label by ID
        /// through the footer item and writes the sum of AMOUNT, formatted with the configured
        /// decimal count. For example, row amounts 100 and 50.5 with DecimalCount 2 give "150.50".
        /// </summary>
        private Label BuildNetItemLabel()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblnetItem";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%;\r\n                                            text-align: right;";
            return label;
        }

        private HtmlTableCell BuildBalanceCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "tdBalance";
            cell.Attributes["style"] = "width: 8%;";
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildNetItemLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            return cell;
        }

        /// <summary>
        /// Filled after binding with the sum of Tottax minus the sum of Rettax over the admission's
        /// rows. For example, Tottax values 12.5 and 7.5 with a Rettax of 5 give 15, shown as
        /// "15.00" when DecimalCount is 2.
        /// </summary>
        private Label BuildTotalTaxLabel()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTottax";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%;\r\n                                            text-align: right;";
            return label;
        }

        private HtmlTableCell BuildTotalTaxCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "td2";
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildTotalTaxLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            // The cell's style is chosen when it binds, not when it is built, because it reads
            // hidTaxEnabled, which Page_Load fills before any DataBind.
            cell.DataBinding += new EventHandler(BindTotalTaxCell);
            return cell;
        }

        /// <summary>
        /// Only an exact "N" hides the cell. Any other value, including a missing TaxEnabled
        /// setting that leaves the input null, gives the visible width of 8%. This matches the tax
        /// headings and tax cells, so the column stays aligned.
        /// </summary>
        public void BindTotalTaxCell(object sender, EventArgs e)
        {
            HtmlTableCell cell = (HtmlTableCell)sender;
            cell.Attributes["style"] = hidTaxEnabled.Value == "N" ? "Display:none" : "width: 8%;";
        }

        private void BuildServiceFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            // The footer's opening and closing markup come from the page's resource data as two
            // byte ranges. The second range starts at 482, where the first one ends (offset 0 plus
            // size 482).
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 482, true));
            parser.AddParsedSubObject(BuildTotalCaptionCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    "));
            parser.AddParsedSubObject(BuildBalanceCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    "));
            // The tax total cell sits in the same column as the tax cells above it, after two
            // empty cells that stand under Copay and Refund.
            parser.AddParsedSubObject(BuildTotalTaxCell());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(482, 312, true));
        }

        /// <summary>
        /// Stores the repeater in rptService before setting the templates, so Page_Load can bind
        /// it. The repeater starts hidden, and BindAdmissionRows makes it visible only when the
        /// admission has at least one row. The footer is the last item created, and SetFooterTotal
        /// relies on that to find it as the repeater's last control.
        /// </summary>
        private Repeater BuildRptService()
        {
            Repeater repeater = new Repeater();
            rptService = repeater;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildServiceHeaderTemplate);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildServiceItemTemplate);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildServiceFooterTemplate);
            repeater.ID = "rptService";
            repeater.Visible = false;
            return repeater;
        }

        private void BuildAdvanceHeader(Control container)
        {
            IParserAccessor parser = container;
            // The advance header's markup comes from the resource range that starts at 794, just
            // after the service footer's second range (482 plus 312).
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(794, 1537, true));
        }

        private DataBoundLiteralControl BuildReceiptDateLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            // Opens the advance row and its date cell. Static string 1 closes the date cell and
            // opens the right-aligned cash cell, so the cash label and hidden input that follow
            // render inside it.
            literal.SetStaticString(0, "\r\n                                <body>\r\n                                    \r\n                                    <tr>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(1, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            ");
            literal.DataBinding += new EventHandler(BindReceiptDateLiteral);
            return literal;
        }

        /// <summary>
        /// Formats ARD_DATE as day/month/year with a 12-hour clock and an AM/PM marker.
        /// string.Format without a provider uses the current culture, and the Convert.ToString
        /// around it returns the same string. The date is not HTML-encoded, unlike the description.
        /// </summary>
        public void BindReceiptDateLiteral(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            object value = DataBinder.Eval(item.DataItem, "[ARD_DATE]");
            literal.SetDataBoundString(0, Convert.ToString(string.Format("{0:dd/MM/yyyy hh:mm:ss tt}", value), CultureInfo.CurrentCulture));
        }

        private Label BuildCashLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%; text-align: right;";
            label.DataBinding += new EventHandler(BindCashLabel);
            return label;
        }

        /// <summary>
        /// Shows ARN_CASH in its default current-culture form. It is not rounded to DecimalCount,
        /// unlike the footer totals.
        /// </summary>
        public void BindCashLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CASH]"), CultureInfo.CurrentCulture);
        }

        private HtmlInputHidden BuildCashHidden()
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.Attributes["type"] = "hidden";
            hidden.ID = "hdfnetcash";
            hidden.DataBinding += new EventHandler(BindCashHidden);
            return hidden;
        }

        /// <summary>
        /// Holds the same ARN_CASH value as the cash label, but as a form value that is posted back
        /// with the page, not as displayed text.
        /// </summary>
        public void BindCashHidden(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CASH]"), CultureInfo.CurrentCulture);
        }

        private Label BuildChequeLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%; text-align: right;";
            label.DataBinding += new EventHandler(BindChequeLabel);
            return label;
        }

        /// <summary>
        /// Same pattern as the cash label, for ARN_CHEQUE.
        /// </summary>
        public void BindChequeLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CHEQUE]"), CultureInfo.CurrentCulture);
        }

        private HtmlInputHidden BuildChequeHidden()
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.Attributes["type"] = "hidden";
            hidden.ID = "hdfnetcheque";
            hidden.DataBinding += new EventHandler(BindChequeHidden);
            return hidden;
        }

        /// <summary>
        /// Carries ARN_CHEQUE as a posted form value; this matches the cheque label.
        /// </summary>
        public void BindChequeHidden(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CHEQUE]"), CultureInfo.CurrentCulture);
        }

        private Label BuildCardLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label9";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%; text-align: right;";
            label.DataBinding += new EventHandler(BindCardLabel);
            return label;
        }

        /// <summary>
        /// Same pattern for ARN_CARD, with no decimal formatting.
        /// </summary>
        public void BindCardLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CARD]"), CultureInfo.CurrentCulture);
        }

        private HtmlInputHidden BuildCardHidden()
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.Attributes["type"] = "hidden";
            hidden.ID = "hdfnetcard";
            hidden.DataBinding += new EventHandler(BindCardHidden);
            return hidden;
        }

        /// <summary>
        /// Carries ARN_CARD as a posted form value; this matches the card label.
        /// </summary>
        public void BindCardHidden(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = Convert.ToString(DataBinder.Eval(item.DataItem, "[ARN_CARD]"), CultureInfo.CurrentCulture);
        }

        private Label BuildAdvanceLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAdvance";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%;\r\n                                                text-align: right;";
            label.DataBinding += new EventHandler(BindAdvanceLabel);
            return label;
        }

        /// <summary>
        /// Shows the row's Balance column. Page_Load sums the same column into the advance footer's
        /// lblnetItem.
        /// </summary>
        public void BindAdvanceLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(item.DataItem, "[Balance]"), CultureInfo.CurrentCulture);
        }

        private HtmlInputHidden BuildAdvanceHidden()
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.Attributes["type"] = "hidden";
            hidden.ID = "hdfadvamt";
            hidden.DataBinding += new EventHandler(BindAdvanceHidden);
            return hidden;
        }

        /// <summary>
        /// Posts the same Balance value that the label above shows.
        /// </summary>
        public void BindAdvanceHidden(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = Convert.ToString(DataBinder.Eval(item.DataItem, "[Balance]"), CultureInfo.CurrentCulture);
        }

        private DataBoundLiteralControl BuildDescriptionLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            // Closes the balance cell and opens the description cell. Static string 1 closes that
            // cell, the row and the wrapper that BuildReceiptDateLiteral opened.
            literal.SetStaticString(0, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%; padding-left: 10px;\">\r\n                                            ");
            literal.SetStaticString(1, "\r\n                                        </td>\r\n                                    </tr>\r\n                                </body>\r\n                            ");
            literal.DataBinding += new EventHandler(BindDescriptionLiteral);
            return literal;
        }

        public void BindDescriptionLiteral(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // A DBNull or null description renders as an empty cell. The text is HTML-encoded, so
            // markup characters in a stored description show as text.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "[ARC_DESCRIPTION]"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Builds one advance row with six cells in render order: date, cash, cheque, card, balance
        /// and description. Each amount cell holds a label followed by a hidden input with the same
        /// value. The separators between them must stay in step with the header markup from the
        /// resource range.
        /// </summary>
        private void BuildAdvanceItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildReceiptDateLiteral());
            parser.AddParsedSubObject(BuildCashLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildCashHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildChequeLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildChequeHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildCardLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildCardHidden());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 1%; text-align: right;\">\r\n                                            "));
            parser.AddParsedSubObject(BuildAdvanceLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildAdvanceHidden());
            parser.AddParsedSubObject(BuildDescriptionLiteral());
        }

        /// <summary>
        /// Has no binding handler; Page_Load finds it by ID and sets it to the sum of ARN_CASH
        /// across the admission's advance rows, formatted with DecimalCount places.
        /// </summary>
        private Label BuildCashTotalLabel()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblnetcash";
            label.Attributes["Style"] = "width: 93%; text-align: right;";
            return label;
        }
    }
}
