/*
 * Builds, in code, the control trees for two hidden-by-default repeaters on the page: one for
 * general bill rows and one for pharmacy bill rows. Each repeater's header, item and footer
 * templates are CompiledTemplateBuilder delegates that append literal markup and controls to the
 * template container. Their append order is their render order, so a literal often opens an HTML
 * cell or row that a later literal closes. Row values are read from each item's data item by
 * column name inside DataBinding handlers attached to the controls. Amounts are formatted with the
 * decimal count held in hiddecimalcount, and tax columns are hidden when hidTaxEnabled is "N".
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ASP
{
    public partial class ip_approximatecalculation_aspx : global::IP_ApproximateCalculation
    {
        #region Field Declarations

        /// <summary>
        /// ItemIndent is whitespace between controls in the same cell; ItemCellBreak closes the
        /// current cell and opens a 1%-wide right-aligned one, so the next control lands in the
        /// next column; CellIndent is the whitespace before a cell's closing tag.
        /// </summary>
        private const string ItemIndent = "\r\n                                        ";
        private const string ItemCellBreak = "\r\n                                    </td>\r\n                                    <td style=\"width: 1%; text-align: right;\">\r\n                                        ";
        private const string CellIndent = "\r\n                                    ";

        #endregion

        #region Helpers

        /// <summary>
        /// Reads one column of the current row by name through the Visual Basic late-binding
        /// indexer, so it works with any bound row type that has an indexer taking a string,
        /// resolved at run time; the result is returned as object without conversion.
        /// </summary>
        private static object Field(RepeaterItem item, string name)
        {
            return NewLateBinding.LateIndexGet(item.DataItem, new object[] { name }, null);
        }

        /// <summary>
        /// Converts with the current culture, so decimal separators and date formats in the output
        /// follow the culture of the request thread.
        /// </summary>
        private static string ToText(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The decimal count is parsed from hiddecimalcount on every call, and TriState.False turns
        /// off digit grouping; for example 1234.5 with a count of 2 becomes "1234.50", with no
        /// thousands separator.
        /// </summary>
        private string FormatAmount(object value)
        {
            return ToText(Strings.FormatNumber(value, Conversions.ToInteger(hiddecimalcount.Value), TriState.UseDefault, TriState.UseDefault, TriState.False));
        }

        /// <summary>
        /// Only the exact value "N" hides the column; any other value, including "n", keeps the
        /// visible style. The check runs at data-binding time, so hidTaxEnabled must be set before
        /// DataBind.
        /// </summary>
        private string TaxStyle(string visibleStyle)
        {
            return hidTaxEnabled.Value == "N" ? "Display:none" : visibleStyle;
        }

        /// <summary>
        /// The handler fires when the containing repeater item is data bound; handlers find their
        /// row through BindingContainer, so the control must sit directly in a repeater template.
        /// </summary>
        private HtmlInputHidden CreateBoundHidden(string id, EventHandler binding)
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.Attributes["type"] = "hidden";
            hidden.ID = id;
            hidden.DataBinding += binding;
            return hidden;
        }

        /// <summary>
        /// Has no DataBinding handler, so its text stays empty unless it is set after the controls
        /// are created; the footers use it for their total cells.
        /// </summary>
        private Label CreateAmountLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Attributes["Style"] = "width: 93%; text-align: right;";
            return label;
        }

        /// <summary>
        /// Same layout as CreateAmountLabel, plus the lblDecimal class and a binding handler that
        /// fills the text from the row.
        /// </summary>
        private Label CreateBoundLabel(string id, EventHandler binding)
        {
            Label label = CreateAmountLabel(id);
            label.TemplateControl = this;
            label.CssClass = "lblDecimal";
            label.DataBinding += binding;
            return label;
        }

        #endregion

        #region General Bill

        /// <summary>
        /// The page field is assigned before the templates are attached; the templates themselves
        /// run later, once per item, when the repeater is data bound. Visible is false, so nothing
        /// renders until the repeater is made visible.
        /// </summary>
        private Repeater BuildRptGeneralBill()
        {
            Repeater repeater = new Repeater();
            rptGeneralBill = repeater;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildGeneralBillHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildGeneralBillItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildGeneralBillFooter);
            repeater.ID = "rptGeneralBill";
            repeater.Visible = false;
            return repeater;
        }

        /// <summary>
        /// Row layout after the row start: quantity hidden, rate cell (label plus hidden), discount
        /// cell (label plus discount, copay and refund hiddens), refund cell, net cell (label plus
        /// amount hidden), then the tax cell. Moving a call moves its control to another column,
        /// because the ItemCellBreak literals are what split the cells.
        /// </summary>
        private void BuildGeneralBillItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildGeneralBillRowStart());
            parser.AddParsedSubObject(BuildGeneralBillQtyHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemCellBreak));
            parser.AddParsedSubObject(BuildGeneralBillRateLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGeneralBillRateHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemCellBreak));
            parser.AddParsedSubObject(BuildGeneralBillDiscountLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGeneralBillDiscountHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGeneralBillCopayHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGeneralBillRefundHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemCellBreak));
            parser.AddParsedSubObject(BuildGeneralBillRefundLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemCellBreak));
            parser.AddParsedSubObject(BuildGeneralBillNetLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGeneralBillAmountHidden());
            parser.AddParsedSubObject(BuildGeneralBillTaxCellStart());
            parser.AddParsedSubObject(BuildGeneralBillTaxLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildTottaxHidden());
            // Closes the tax cell opened by BuildGeneralBillTaxCellStart and then the row.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            "));
        }

        /// <summary>
        /// Shows total tax minus returned tax for the row, computed by late-bound subtraction. The
        /// result does not go through FormatAmount, so its decimal places follow the underlying
        /// numeric value rather than hiddecimalcount.
        /// </summary>
        public void BindGeneralBillTaxLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = ToText(Operators.SubtractObject(Field(item, "Tottax"), Field(item, "Rettax")));
        }

        private HtmlInputHidden BuildTottaxHidden()
        {
            return CreateBoundHidden("hidTottax", BindTottaxHidden);
        }

        /// <summary>
        /// Holds the same Tottax minus Rettax value as the tax label, but as an input value that is
        /// rendered into the form and posted back.
        /// </summary>
        public void BindTottaxHidden(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ToText(Operators.SubtractObject(Field(item, "Tottax"), Field(item, "Rettax")));
        }

        /// <summary>
        /// Footer row: a stored markup chunk from the page resources, the "Total" caption cell, two
        /// empty cells, the balance cell and the tax cell, then the closing of the row and the
        /// table.
        /// </summary>
        private void BuildGeneralBillFooter(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2553, 584, true));
            parser.AddParsedSubObject(BuildGeneralBillTotalCaptionCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    "));
            parser.AddParsedSubObject(BuildGeneralBillBalanceCell());
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            parser.AddParsedSubObject(BuildTaxCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </tr>\r\n                                </table>\r\n                            "));
        }

        /// <summary>
        /// Both footers call this, so tdAmount appears twice on the page. Each footer is its own
        /// RepeaterItem naming container, so the generated client IDs differ.
        /// </summary>
        private HtmlTableCell BuildGeneralBillTotalCaptionCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "tdAmount";
            cell.Attributes["style"] = "width: 7%;";
            cell.Align = "left";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        Total\r\n                                    "));
            return cell;
        }

        /// <summary>
        /// Its lblnetItem label is unbound, so the footer total shows only what is assigned to it
        /// after binding.
        /// </summary>
        private HtmlTableCell BuildGeneralBillBalanceCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "tdBalance";
            cell.Attributes["style"] = "width: 8%;";
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(CreateAmountLabel("lblnetItem"));
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            return cell;
        }

        /// <summary>
        /// The cell's style is left unset here and assigned in BindTaxCell. Because the footer item
        /// is data bound along with the rows, the footer tax column follows hidTaxEnabled as it
        /// stands at DataBind.
        /// </summary>
        private HtmlTableCell BuildTaxCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.TemplateControl = this;
            cell.ID = "tdTax";
            cell.Align = "right";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(CreateAmountLabel("lblTottax"));
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            cell.DataBinding += BindTaxCell;
            return cell;
        }

        /// <summary>
        /// With hidTaxEnabled "N" the cell gets "Display:none" and keeps its place in the markup;
        /// otherwise it gets an 8% width.
        /// </summary>
        public void BindTaxCell(object sender, EventArgs e)
        {
            HtmlTableCell cell = (HtmlTableCell)sender;
            cell.Attributes["style"] = TaxStyle("width: 8%;");
        }

        #endregion

        #region Pharmacy Bill

        /// <summary>
        /// Starts hidden, like the general bill list; it is shown when the admission has pharmacy
        /// bills.
        /// </summary>
        private Repeater BuildRptPharmacyBill()
        {
            // As in the general bill, the page field is set before the templates are attached so
            // the repeater can be reached by name once built.
            Repeater repeater = new Repeater();
            rptPharmacyBill = repeater;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildPharmacyBillHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildPharmacyBillItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildPharmacyBillFooter);
            repeater.ID = "rptPharmacyBill";
            repeater.Visible = false;
            return repeater;
        }

        private void BuildPharmacyBillItem(Control container)
        {
            // The row start leaves the refund cell open; the net amount cell follows, then the
            // general bill's tax cell, so the tax column hides with the same setting.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildPharmacyBillRowStart());
            parser.AddParsedSubObject(BuildRefundAmountLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            // The raw refund value sits in the same cell as its formatted label, so the posted
            // value is the unformatted one.
            parser.AddParsedSubObject(BuildReturnAmountHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemCellBreak));
            parser.AddParsedSubObject(BuildPharmacyNetLabel());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            // The amount, discount, copay, gross and cess hiddens all share the net amount cell
            // after the label; they render nothing visible and carry raw row values in the form.
            parser.AddParsedSubObject(BuildPharmacyBillAmountHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildDiscountAmountHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildCopayHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildGrossAmountHidden());
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildCessHidden());
            // The same tax cell start and label as the general bill item, so the Tottax and Rettax
            // columns must also be present in the pharmacy row data.
            parser.AddParsedSubObject(BuildGeneralBillTaxCellStart());
            parser.AddParsedSubObject(BuildGeneralBillTaxLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                </body>\r\n                            "));
        }

        private void BuildPharmacyBillFooter(Control container)
        {
            // Empty cells under Sl#, Bill# and Date, the caption under Doctor, an empty cell under
            // Refund, the total under Amount and the tax total under Tax.
            IParserAccessor parser = container;
            // Three empty 1% cells line up under Sl#, Bill# and Date, so the caption lands under
            // the Doctor header.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <tr>\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    "));
            parser.AddParsedSubObject(BuildGeneralBillTotalCaptionCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                    "));
            parser.AddParsedSubObject(BuildGeneralBillBalanceCell());
            parser.AddParsedSubObject(new LiteralControl(CellIndent));
            parser.AddParsedSubObject(BuildTaxCell());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </tr>\r\n                                </table>\r\n                            "));
        }

        /// <summary>
        /// The header is a single bound literal, because its only variable part is the style of the
        /// tax header cell.
        /// </summary>
        private void BuildPharmacyBillHeader(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildPharmacyBillHeaderLiteral());
        }

        /// <summary>
        /// Two static strings with one bound slot between them: static 0, bound 0, static 1. The
        /// slot falls inside the th style attribute, so the bound string becomes the Tax Amount
        /// header's style.
        /// </summary>
        private DataBoundLiteralControl BuildPharmacyBillHeaderLiteral()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                <table id=\"tblPharmacyBill\" style=\"margin-top: 1px;\" width=\"100%\" border=\"0\" class=\"CommonTable\"\r\n                                    cellspacing=\"0\" cellpadding=\"5\">\r\n                                    <thead>\r\n                                        <tr>\r\n                                            <th width=\"1%\">\r\n                                                Sl#\r\n                                            </th>\r\n                                            <th width=\"1%\">\r\n                                                Bill#\r\n                                            </th>\r\n                                            <th width=\"10%\">\r\n                                                Date\r\n                                            </th>\r\n                                            <th width=\"10%\">\r\n                                                Doctor\r\n                                            </th>\r\n                                            <th style=\"width: 10%; text-align: right;\">\r\n                                                Refund Amount\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Amount\r\n                                            </th>\r\n                                            <th style='");
            literal.SetStaticString(1, "'>\r\n                                                Tax Amount\r\n                                            </th>\r\n                                        </tr>\r\n                                    </thead>\r\n                            ");
            literal.DataBinding += BindPharmacyBillHeader;
            return literal;
        }

        /// <summary>
        /// The style is inserted unencoded; TaxStyle returns either "Display:none" or the fixed
        /// style passed in here.
        /// </summary>
        public void BindPharmacyBillHeader(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, TaxStyle("width: 1%; text-align: right;"));
        }

        /// <summary>
        /// Five static chunks interleave with four bound ones: static 0, serial, static 1, bill
        /// number, static 2, date, static 3, doctor, then static 4, which opens the refund cell and
        /// leaves it open for the refund label that follows.
        /// </summary>
        private DataBoundLiteralControl BuildPharmacyBillRowStart()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(5, 4);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                <body>\r\n                                    <tr>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(1, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(2, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(3, "\r\n                                        </td>\r\n                                        <td style=\"width: 1%;\">\r\n                                            ");
            literal.SetStaticString(4, "\r\n                                        </td>\r\n                                        <td style=\"width: 10%; text-align: right;\">\r\n                                            ");
            literal.DataBinding += BindPharmacyBillRow;
            return literal;
        }

        /// <summary>
        /// Fills the four bound slots in order; each must match the static chunk that precedes it.
        /// </summary>
        public void BindPharmacyBillRow(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // ItemIndex is zero-based, so the first row shows 1; the checked addition throws
            // instead of wrapping if the index is int.MaxValue.
            literal.SetDataBoundString(0, ToText(checked(item.ItemIndex + 1)));
            // Bill number, date and doctor are HTML-encoded because they are spliced into raw
            // markup; the date appears as the current culture's default text for the value.
            literal.SetDataBoundString(1, HttpUtility.HtmlEncode(ToText(Field(item, "BM_NO"))));
            literal.SetDataBoundString(2, HttpUtility.HtmlEncode(ToText(Field(item, "BMD_DATE"))));
            literal.SetDataBoundString(3, HttpUtility.HtmlEncode(ToText(Field(item, "DOC_NAME"))));
        }

        /// <summary>
        /// Shows the returned amount BMN_MRETAMT formatted to hiddecimalcount places, while
        /// fdfReturnAmt in the same cell keeps the unformatted value.
        /// </summary>
        private Label BuildRefundAmountLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblrefundamt";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%;\r\n                                                text-align: right;";
            label.DataBinding += BindRefundAmountLabel;
            return label;
        }

        /// <summary>
        /// For example, a BMN_MRETAMT of 50 with a decimal count of 2 displays as "50.00".
        /// </summary>
        public void BindRefundAmountLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = FormatAmount(Field(item, "BMN_MRETAMT"));
        }

        private Label BuildPharmacyNetLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPblNet";
            label.CssClass = "lblDecimal";
            label.Attributes["Style"] = "width: 93%;\r\n                                                text-align: right;";
            label.DataBinding += BindPharmacyNetLabel;
            return label;
        }

        /// <summary>
        /// Displays AMOUNT formatted; hdfpharmacybillamt in the same cell carries the same column
        /// unformatted.
        /// </summary>
        public void BindPharmacyNetLabel(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            RepeaterItem item = (RepeaterItem)label.BindingContainer;
            label.Text = FormatAmount(Field(item, "AMOUNT"));
        }

        private HtmlInputHidden BuildPharmacyBillAmountHidden()
        {
            return CreateBoundHidden("hdfpharmacybillamt", BindPharmacyBillAmount);
        }

        /// <summary>
        /// Each of these binders names one row column and hands off to BindHiddenField, which does
        /// the cast, lookup and conversion.
        /// </summary>
        public void BindPharmacyBillAmount(object sender, EventArgs e)
        {
            BindHiddenField(sender, "AMOUNT");
        }

        private HtmlInputHidden BuildDiscountAmountHidden()
        {
            return CreateBoundHidden("hdfDiscAmt", BindDiscountAmount);
        }

        public void BindDiscountAmount(object sender, EventArgs e)
        {
            BindHiddenField(sender, "BMN_DISAMT");
        }

        private HtmlInputHidden BuildCopayHidden()
        {
            return CreateBoundHidden("hdfCopay", BindCopay);
        }

        public void BindCopay(object sender, EventArgs e)
        {
            BindHiddenField(sender, "RPN_TOTCOPAYMENT");
        }

        private HtmlInputHidden BuildReturnAmountHidden()
        {
            return CreateBoundHidden("fdfReturnAmt", BindReturnAmount);
        }

        public void BindReturnAmount(object sender, EventArgs e)
        {
            BindHiddenField(sender, "BMN_MRETAMT");
        }

        private HtmlInputHidden BuildGrossAmountHidden()
        {
            return CreateBoundHidden("hdfgross", BindGrossAmount);
        }

        public void BindGrossAmount(object sender, EventArgs e)
        {
            BindHiddenField(sender, "BMN_GRAMT");
        }

        private HtmlInputHidden BuildCessHidden()
        {
            return CreateBoundHidden("hfcess", BindCess);
        }

        public void BindCess(object sender, EventArgs e)
        {
            BindHiddenField(sender, "BMN_CESSCH");
        }

        /// <summary>
        /// Writes the value through ToText without number formatting, so it follows the current
        /// culture; under a culture that uses a comma as decimal separator, 12.5 is written as
        /// "12,5". The sender must be an HtmlInputHidden placed directly in a repeater item, or the
        /// casts throw.
        /// </summary>
        private static void BindHiddenField(object sender, string fieldName)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ToText(Field(item, fieldName));
        }

        #endregion
    }
}
