/*
 * Builds the page's server control tree: a fixed HTML shell around a server form that holds two
 * hidden settings inputs and four sections, among them an advance repeater and pieces of a general
 * bill repeater. FrameworkInitialize sets up the page's string resource first and then builds the
 * whole tree, so every field such as rptAdvance or hidTaxEnabled exists before later page events
 * run. Repeater templates are built again for each item, and their DataBinding handlers pull named
 * columns out of Container.DataItem into literal text, labels and hidden inputs. Both the Tax
 * header cell and each row's Tax cell switch their style on hidTaxEnabled.Value, so that input
 * must be set before the general bill repeater binds.
 */
namespace ASP {
    
    
    public partial class ip_approximatecalculation_aspx : global::IP_ApproximateCalculation {
        
        /// <summary>
        /// Records the page's app-relative path so the runtime can tie this class to that page and
        /// resolve relative paths against it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ip_approximatecalculation_aspx() {
            this.AppRelativeVirtualPath = "~/IP_ApproximateCalculation.aspx";
        }
        
        /// <summary>
        /// Runs when the page starts processing, before its Init events, so every control below
        /// exists before any handler that uses it runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the resource pointer and tree are laid on top of it.
            base.FrameworkInitialize();
            // The resource pointer is set before the tree is built, so the footers' resource
            // based literals can read the page's string resource.
            this.SetStringResourcePointer(this.ReadStringResource(), 0);
            // After this call, fields such as hidTaxEnabled, hiddecimalcount and rptAdvance point
            // at live controls in the tree.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Adds the page's three top-level children in render order: the opening html and body
        /// markup, the server form, and the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ip_approximatecalculation_aspx @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>IP Approximate Calculation</title>\r\n</head>\r\n<body>\r\n    "));
            // The form sits between the two literals, so all server controls render inside body.
            __parser.AddParsedSubObject(this.BuildForm());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Creates the single server form with ID form1 and fills it in render order: two hidden
        /// inputs, then four sections, with whitespace literals between them; the hidden inputs
        /// post their values back because they sit inside this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm BuildForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The settings inputs have no data binding; Page_Load fills them through these fields.
            this.hidTaxEnabled = this.CreateBoundHidden("hidTaxEnabled", null);
            __parser.AddParsedSubObject(this.hidTaxEnabled);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Created with the same helper and arguments as hidTaxEnabled, and kept in its own
            // field so other page code can read or set it.
            this.hiddecimalcount = this.CreateBoundHidden("hiddecimalcount", null);
            __parser.AddParsedSubObject(this.hiddecimalcount);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The sections render in this order: service, advance, general bill, pharmacy.
            __parser.AddParsedSubObject(this.BuildRptService());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.BuildRptAdvance());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.BuildRptGeneralBill());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.BuildRptPharmacyBill());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td with ID tdcash that holds the cash total label; it is created anew each
        /// time the advance footer is built, and because it sits in a RepeaterItem its ID is scoped
        /// to that item, so a lookup must go through the footer item's FindControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell BuildCashTotalCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdcash";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 7%;");
            @__ctrl.Align = "right";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = BuildCashTotalLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty label lblnetcheque for the cheque total; no Text is set here, so it
        /// renders empty unless code assigns Text before render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildChequeTotalLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The style sheet skin is applied before ID and Style are set, so these explicit
            // values win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblnetcheque";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%; text-align: right;");

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td with ID tdcheque, 7% wide and right aligned, around the cheque total
        /// label; it follows the same pattern as the cash cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell BuildChequeTotalCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdcheque";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 7%;");
            @__ctrl.Align = "right";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = BuildChequeTotalLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty label lblnetcard for the card total, styled like the other total
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildCardTotalLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblnetcard";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%; text-align: right;");

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td with ID tdcard, 7% wide and right aligned, around the card total label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell BuildCardTotalCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdcard";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 7%;");
            @__ctrl.Align = "right";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = BuildCardTotalLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label with ID lblnetItem that sits in the balance cell; code that fills the
        /// balance must look it up by this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildAdvanceBalanceLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblnetItem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%; text-align: right;");

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td with ID tdBalance around the lblnetItem label; at 8% it is wider than the
        /// cash, cheque and card cells at 7%.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell BuildAdvanceBalanceCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdBalance";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 8%;");
            @__ctrl.Align = "right";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = BuildAdvanceBalanceLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one footer instance of rptAdvance: the resource literal, then the cash, cheque,
        /// card and balance cells in that column order, then the closing markup; the order here
        /// must match the item columns or the totals fall under the wrong headings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildAdvanceFooter(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The footer's leading markup comes from the compiled page's resource block at offset
            // 2331 with length 222 (ip_approximatecalculation_aspx.strings.txt): it opens the row
            // and writes the Total caption cell under the Date column.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2331, 222, true));

            // Each cell is built fresh for this footer instance, so its controls belong to this
            // footer item only.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = BuildCashTotalCell();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = BuildChequeTotalCell();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = BuildCardTotalCell();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = BuildAdvanceBalanceCell();
            __parser.AddParsedSubObject(__ctrl4);
            // Adds an empty 1% cell and closes both the row and a table, so the closing table tag
            // must match a table opened earlier in this repeater's output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <td style=\"width: 1%;\">\r\n                                    </td>\r\n                                </tr>\r\n                                </table>\r\n                            "));
        }
        
        /// <summary>
        /// Creates rptAdvance with header, item and footer templates; each template method runs
        /// once per instantiated header, row or footer and receives the RepeaterItem to fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater BuildRptAdvance() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The field is set before the templates and properties are assigned, so code that uses
            // rptAdvance gets this same instance.
            this.rptAdvance = @__ctrl;
            // CompiledTemplateBuilder wraps the method, so the header controls are rebuilt each
            // time the repeater creates its items.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.BuildAdvanceHeader));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.BuildAdvanceItem));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.BuildAdvanceFooter));
            @__ctrl.ID = "rptAdvance";
            // While Visible is false the repeater renders nothing, even when it has data, until
            // code sets it to true.
            @__ctrl.Visible = false;

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the general bill header: it opens table tblGeneralBill and writes ten column
        /// headings, from Sl# to Tax Amount, inside thead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl BuildGeneralBillHeaderLiteral() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render as static 0, bound 0, static 1.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // The string ends inside an open style attribute, and the next static string starts by
            // closing it. The bound value from BindGeneralBillHeader becomes that attribute's
            // content, so it must contain no single quote.
            @__ctrl.SetStaticString(0, "\r\n                                <table id=\"tblGeneralBill\" style=\"margin-top: 1px; width: 100%;\" border=\"0\" class=\"CommonTable\"\r\n                                    cellspacing=\"0\" cellpadding=\"5\">\r\n                                    <thead>\r\n                                        <tr>\r\n                                            <th width=\"1%\">\r\n                                                Sl#\r\n                                            </th>\r\n                                            <th width=\"1%\">\r\n                                                Bill#\r\n                                            </th>\r\n                                            <th width=\"10%\">\r\n                                                Date\r\n                                            </th>\r\n                                            <th width=\"15%\">\r\n                                                Description\r\n                                            </th>\r\n                                            <th style=\"width: 10%; text-align: right;\">\r\n                                                Qty\r\n                                            </th>\r\n                                            <th style=\"width: 10%; text-align: right;\">\r\n                                                Rate\r\n                                            </th>\r\n                                            <th style=\"width: 10%; text-align: right;\">\r\n                                                Discount\r\n                                            </th>\r\n                                            <th style=\"width: 10%; text-align: right;\">\r\n                                                Refund Amount\r\n                                            </th>\r\n                                            <th style=\"width: 1%; text-align: right;\">\r\n                                                Net Amount\r\n                                            </th>\r\n                                            <th style='");
            @__ctrl.SetStaticString(1, "'>\r\n                                                Tax Amount\r\n                                            </th>\r\n                                        </tr>\r\n                                    </thead>\r\n                            ");
            // The bound slot stays empty until DataBinding fires, so without a DataBind the Tax
            // Amount heading gets an empty style attribute and stays visible.
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillHeader);

            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the Tax Amount heading's style from hidTaxEnabled.Value at binding time: exactly N
        /// gives Display:none, and any other value gives the right-aligned 1% style. For example,
        /// Y, n or an empty value all leave the column visible.
        /// </summary>
        public void BindGeneralBillHeader(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast requires this literal to sit inside a repeater template; any other binding
            // container throws InvalidCastException here.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // CompareString with false compares in binary, case-sensitive mode, so only an
            // uppercase N hides the column; IIf evaluates both branches, and both are constants
            // here.
            target.SetDataBoundString(0, System.Convert.ToString(Microsoft.VisualBasic.Interaction.IIf((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.hidTaxEnabled.Value, "N", false) == 0), "Display:none", "width: 1%; text-align: right;"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Header template method: adds the one bound header literal to the header item it is
        /// given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildGeneralBillHeader(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = BuildGeneralBillHeaderLiteral();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the start of each general bill row: the row tag, then cells for serial number,
        /// bill number, date and description, and then it opens the right-aligned Qty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl BuildGeneralBillRowStart() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Six static strings and five bound slots alternate, static 0, bound 0, static 1, and
            // so on, ending with static 5.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <tr>\r\n                                    <td style=\"width: 1%;\">\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                        ");
            @__ctrl.SetStaticString(2, "\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                        ");
            @__ctrl.SetStaticString(3, "\r\n                                    </td>\r\n                                    <td style=\"width: 1%;\">\r\n                                        ");
            @__ctrl.SetStaticString(4, "\r\n                                    </td>\r\n                                    <td style=\"width: 1%; text-align: right;\">\r\n                                        ");
            // The last static string leaves the Qty cell open, so whatever the item template adds
            // next renders inside that cell until a later literal closes it.
            @__ctrl.SetStaticString(5, "\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillRowStart);

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the five row slots from the current item: a 1-based serial number, then BM_NO,
        /// BMD_DATE, PDC_DESC and PDN_QTY from Container.DataItem.
        /// </summary>
        public void BindGeneralBillRowStart(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // ItemIndex is zero based, so the first row shows 1 and the fourth shows 4; checked
            // makes an overflow throw instead of wrapping.
            target.SetDataBoundString(0, System.Convert.ToString(checked(Container.ItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
            // LateIndexGet calls the data item's default indexer with the column name, so a
            // DataRowView works; a missing column makes the call throw, and a DBNull value becomes
            // an empty string.
            target.SetDataBoundString(1, System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BM_NO" }, null), System.Globalization.CultureInfo.CurrentCulture));
            // A DateTime value here is turned into text in the current culture's general format,
            // so the time part is written as well.
            target.SetDataBoundString(2, System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BMD_DATE" }, null), System.Globalization.CultureInfo.CurrentCulture));
            // Only the description is HTML-encoded; the other slots write their text into the
            // markup as it is.
            target.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "PDC_DESC" }, null), System.Globalization.CultureInfo.CurrentCulture)));
            target.SetDataBoundString(4, System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "PDN_QTY" }, null), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the per-row hidden input hdfQty, which carries the row's PDN_QTY value back on
        /// postback; its ID is scoped to the repeater item, so each row has its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillQtyHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdfQty";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillQtyHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies PDN_QTY into the hidden input, the same column that the row start writes as
        /// visible text.
        /// </summary>
        public void BindGeneralBillQtyHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "PDN_QTY" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-row rate label lblBilRate, right aligned, with class lblDecimal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildGeneralBillRateLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBilRate";
            // lblDecimal is the class shared by every amount label in this row: rate, discount,
            // refund, net and tax.
            @__ctrl.CssClass = "lblDecimal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%;\r\n                                            text-align: right;");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillRateLabel);

            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's PDN_RATE value as label text, formatted with the current culture.
        /// </summary>
        public void BindGeneralBillRateLabel(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "PDN_RATE" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds hdfRate, the hidden copy of the row's rate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillRateHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdfRate";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillRateHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies PDN_RATE into the hidden input, so the rate is posted back even though the label
        /// itself is not.
        /// </summary>
        public void BindGeneralBillRateHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "PDN_RATE" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-row discount label lblBilDiscount, right aligned, with class lblDecimal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildGeneralBillDiscountLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBilDiscount";
            @__ctrl.CssClass = "lblDecimal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%;\r\n                                            text-align: right;");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillDiscountLabel);

            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's BMN_DISAMT value as the discount text.
        /// </summary>
        public void BindGeneralBillDiscountLabel(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BMN_DISAMT" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds hdfdiscAmt, the hidden copy of the row's discount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillDiscountHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdfdiscAmt";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillDiscountHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies BMN_DISAMT into the hidden input, matching the discount label.
        /// </summary>
        public void BindGeneralBillDiscountHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BMN_DISAMT" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds hdfCopay; no header column or label shown in this row displays copayment, so the
        /// value travels only in this hidden input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillCopayHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdfCopay";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillCopayHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's RPN_COPAYMENT value into the hidden input; a DBNull value becomes an
        /// empty string.
        /// </summary>
        public void BindGeneralBillCopayHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "RPN_COPAYMENT" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds hdfRefund, the hidden copy of the row's refund amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillRefundHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdfRefund";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillRefundHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies BMN_REFUND into the hidden input.
        /// </summary>
        public void BindGeneralBillRefundHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BMN_REFUND" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-row refund label lblRefundAmt for the Refund Amount column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildGeneralBillRefundLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblRefundAmt";
            @__ctrl.CssClass = "lblDecimal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%;\r\n                                            text-align: right;");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillRefundLabel);

            return @__ctrl;
        }
        
        /// <summary>
        /// Shows BMN_REFUND, the same column as hdfRefund, as label text.
        /// </summary>
        public void BindGeneralBillRefundLabel(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "BMN_REFUND" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-row label lblBilNet for the Net Amount column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildGeneralBillNetLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBilNet";
            @__ctrl.CssClass = "lblDecimal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%;\r\n                                            text-align: right;");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillNetLabel);

            return @__ctrl;
        }
        
        public void BindGeneralBillNetLabel(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // The net amount cell shows the AMOUNT column, and hdflabbillamt holds that
            // same column as a hidden value.
            target.Text = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "AMOUNT" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds hdflabbillamt, the hidden copy of the row's net amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden BuildGeneralBillAmountHidden() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdflabbillamt";
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillAmountHidden);

            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the AMOUNT column into the hidden input, the same value that lblBilNet shows.
        /// </summary>
        public void BindGeneralBillAmountHidden(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "AMOUNT" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the literal between the net amount and tax cells; two static strings and one
        /// bound slot render as static 0, style, static 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl BuildGeneralBillTaxCellStart() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // The static strings close the net amount cell and open the tax cell's style
            // attribute. The bound style from BindGeneralBillTaxCellStart goes between the quotes.
            @__ctrl.SetStaticString(0, "\r\n                                    </td>\r\n                                    <td style=\'");
            @__ctrl.SetStaticString(1, "\'>\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillTaxCellStart);

            return @__ctrl;
        }
        
        /// <summary>
        /// Sets each row's tax cell style by the same rule as the header, so a row's Tax cell is
        /// hidden exactly when the Tax Amount heading is.
        /// </summary>
        public void BindGeneralBillTaxCellStart(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // The condition and both style strings match BindGeneralBillHeader; changing only one
            // of them would push the tax cells out of line with their heading.
            target.SetDataBoundString(0, System.Convert.ToString(Microsoft.VisualBasic.Interaction.IIf((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(this.hidTaxEnabled.Value, "N", false) == 0), "Display:none", "width: 1%; text-align: right;"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the per-row tax label lblBilTax for the Tax Amount cell, styled like the other
        /// amount labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label BuildGeneralBillTaxLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblBilTax";
            @__ctrl.CssClass = "lblDecimal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 93%;\r\n                                            text-align: right;");
            // The tax label is bound by BindGeneralBillTaxLabel (Tottax minus Rettax).
            @__ctrl.DataBinding += new System.EventHandler(this.BindGeneralBillTaxLabel);

            // The label sits inside the tax cell, so it is hidden along with that cell when
            // hidTaxEnabled.Value is N.
            return @__ctrl;
        }
    }
}
