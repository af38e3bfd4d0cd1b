/*
 * Shows an 810 invoice file in a WinForms user control across three tabs: extracted fields, a tree
 * view of the parsed document, and the raw text. The constructor loads the sample file's raw text
 * into the third tab. The Load button sets the validator's rules file and EDI file paths, then
 * validates. If validation produces a document, the code walks its loops to fill six party boxes,
 * builds one grid row per item loop, and hands the parsed document to the viewer. Any exception
 * during this work is shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolnoVel;
using SolnoVel.Docs.x4010;
using SolnoVel.UI.Winforms;
using SolnoVel.UI.Winforms.Controls;
using MaterialSkin;
using MaterialSkin.Controls;

namespace NorviZo.UserControls
{
    public class Load_4010_810_File : UserControl
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox txtPayerName;
        private Label label4;
        private Label label5;
        private TextBox txtPayerAdd1;
        private GroupBox groupBox1;
        private System.Windows.Forms.DataGrid dataGrid;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private TextBox txtPayeeName;
        private Label label11;
        private TextBox txtPayerAdd2;
        private TextBox txtPayeeAdd2;
        private TextBox txtPayeeAdd1;
        private Label label14;
        private TabPage tabPage3;
        private EDIDocumentViewer ediDocumentViewer;
        private MaterialRaisedButton btnLoad;
        private GroupBox groupBox2;
        private TextBox txtBuyingAdd2;
        private TextBox txtBuyingAdd1;
        private Label dfdf;
        private TextBox txtBuyingName;
        private Label label6;
        private GroupBox groupBox3;
        private TextBox txtSellingAdd2;
        private TextBox txtSellingAdd1;
        private Label label1;
        private TextBox txtSellingName;
        private Label label7;
        private GroupBox groupBox6;
        private TextBox txtShipFromAdd2;
        private TextBox txtShipFromAdd1;
        private TextBox txtShipFromName;
        private Label label8;
        private Label label9;
        private GroupBox groupBox7;
        private TextBox txtShipToAdd2;
        private TextBox txtShipToAdd1;
        private TextBox txtShipToName;
        private Label label10;
        private Label label12;
        /// <summary>
        /// One validator instance serves every click; each load resets its two paths before
        /// validating again.
        /// </summary>
        private EDIValidator ediValidator = new EDIValidator();

        private TabPage tabPage2;
        private RichTextBox txtFile;
        private IContainer components = null;

        public Load_4010_810_File()
        {
            InitializeComponent();

            // The relative path resolves against the process's current directory, so a missing
            // file makes File.ReadAllText throw from the constructor and the control is never
            // created.
            txtFile.Text = File.ReadAllText(@"EDIFiles\Sample_4010_810.txt");
        }

        /// <summary>
        /// Must run before LoadEDI, because Validate reads both paths set here; the button handler
        /// keeps that order.
        /// </summary>
        private void InitializeEDI()
        {
            ediValidator.EDIRulesFile = @"ValidationRules/Rules_4010_810_004010.Rules"; //Rules_4010_810_004010.Rules
            ediValidator.EDIFile = @"EDIFiles\Sample_4010_810.txt";            
        }
       
        /// <summary>
        /// Control flow runs strictly top to bottom: party text boxes are filled first, then the
        /// grid, then the viewer. If an exception occurs partway, the boxes already written keep
        /// their new text while the grid and viewer keep their previous contents.
        /// </summary>
        private void LoadEDI()
        {
            try
            {
                ediValidator.Validate();
                // If validation yields no document, nothing on screen changes and no message is
                // shown.
                if (ediValidator.EDILightWeightDocument != null)
                {
                    var document = new Typed4010Document(ediValidator.EDILightWeightDocument);
                    // Every party and item lookup below is relative to this single transaction
                    // header loop.
                    var stHeaderLoop = document.MainSection.GetLoop("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER");
                    var payer = stHeaderLoop.GetLoop("PAYER PARTY");
                    var payerName = payer.GetSegment<N1>("N1");
                    txtPayerName.Text = payerName.Name1;
                    var payerAddress = payer.GetSegment<N3>("N3");
                    txtPayerAdd1.Text = payerAddress.AddressInformation1;
                    var payerCSZ = payer.GetSegment<N4>("N4");
                    // N4 parts are joined with single spaces, so city "Springfield", state "IL",
                    // postal "62701" gives "Springfield IL 62701". A null part concatenates as
                    // empty, so a missing state gives "Springfield  62701".
                    txtPayerAdd2.Text = payerCSZ.CityName + @" " + payerCSZ.StateOrProvinceCode + @" " + payerCSZ.PostalCode;

                    var payee = stHeaderLoop.GetLoop("PAYEE PARTY");
                    var payeeName = payee.GetSegment<N1>("N1");
                    txtPayeeName.Text = payeeName.Name1;
                    var payeeAddress = payee.GetSegment<N3>("N3");
                    txtPayeeAdd1.Text = payeeAddress.AddressInformation1;
                    var payeeCSZ = payee.GetSegment<N4>("N4");
                    txtPayeeAdd2.Text = payeeCSZ.CityName + @" " + payeeCSZ.StateOrProvinceCode + @" " + payeeCSZ.PostalCode;

                    // Buying, selling and ship-from parties are read by a path through the header
                    // loop, while payer, payee and ship-to fetch the party loop first and then its
                    // segments.
                    var buyingName = stHeaderLoop.GetSegment<N1>("BUYING PARTY/N1");
                    txtBuyingName.Text = buyingName.Name1;
                    var buyingAddress = stHeaderLoop.GetSegment<N3>("BUYING PARTY/N3");
                    txtBuyingAdd1.Text = buyingAddress.AddressInformation1;
                    var buyingCSZ = stHeaderLoop.GetSegment<N4>("BUYING PARTY/N4");
                    txtBuyingAdd2.Text = buyingCSZ.CityName + @" " + buyingCSZ.StateOrProvinceCode + @" " + buyingCSZ.PostalCode;

                    var sellerName = stHeaderLoop.GetSegment<N1>("SELLING PARTY/N1");
                    txtSellingName.Text = sellerName.Name1;
                    var sellerAddress = stHeaderLoop.GetSegment<N3>("SELLING PARTY/N3");
                    txtSellingAdd1.Text = sellerAddress.AddressInformation1;
                    var sellerCSZ = stHeaderLoop.GetSegment<N4>("SELLING PARTY/N4");
                    txtSellingAdd2.Text = sellerCSZ.CityName + @" " + sellerCSZ.StateOrProvinceCode + @" " + sellerCSZ.PostalCode;

                    var shipFromName = stHeaderLoop.GetSegment<N1>("SHIP FROM PARTY/N1");
                    txtShipFromName.Text = shipFromName.Name1;
                    var shipFromAddress = stHeaderLoop.GetSegment<N3>("SHIP FROM PARTY/N3");
                    txtShipFromAdd1.Text = shipFromAddress.AddressInformation1;
                    var shipFromCSZ = stHeaderLoop.GetSegment<N4>("SHIP FROM PARTY/N4");
                    txtShipFromAdd2.Text = shipFromCSZ.CityName + @" " + shipFromCSZ.StateOrProvinceCode + @" " + shipFromCSZ.PostalCode;

                    var shipToLoop = stHeaderLoop.GetLoop("SHIP TO PARTY");
                    var shipToName = shipToLoop.GetSegment<N1>("N1");
                    txtShipToName.Text = shipToName.Name1;
                    var shipToAddress = shipToLoop.GetSegment<N3>("N3");
                    txtShipToAdd1.Text = shipToAddress.AddressInformation1;
                    var shipToCSZ = shipToLoop.GetSegment<N4>("N4");
                    txtShipToAdd2.Text = shipToCSZ.CityName + @" " + shipToCSZ.StateOrProvinceCode + @" " + shipToCSZ.PostalCode;

                    var items = new List<ItemData>();
                    // With no item loops the grid is bound to an empty list, which clears any
                    // earlier rows.
                    foreach (DocumentLoop LIT1 in stHeaderLoop.GetLoops("LOOP IT1"))
                    {
                        IT1 iT1 = LIT1.GetSegment<IT1>();
                        // An item loop without an IT1 segment produces no row, so row count can be
                        // lower than the loop count.
                        if (iT1 != null)
                        {
                            var item = new ItemData();
                            item.AssignedID = iT1.AssignedIdentification;
                            item.QuantityInvoiced = iT1.QuantityInvoiced;
                            item.Unit = iT1.UnitOrBasisForMeasurementCode;
                            item.UnitPrice = iT1.UnitPrice;

                            // The four product/service IDs are mapped by position only; no
                            // qualifier is checked, so a file that orders them differently will
                            // fill the wrong columns.
                            item.BuyerItemNumber = iT1.ProductServiceID1;
                            item.SellerItemNumber = iT1.ProductServiceID2;
                            item.ItemType = iT1.ProductServiceID3;
                            item.InternalNumber = iT1.ProductServiceID4;

                            foreach (QTY qty in LIT1.GetSegments<QTY>("QTY"))
                            {
                                // Only quantity qualifiers T5 and 39 are kept, and only their
                                // quantity (QTY02) is shown. Any other QTY is skipped, so a
                                // column with no match stays null in the grid. A second QTY with
                                // the same qualifier overwrites the first.
                                if (qty.QuantityQualifier == "T5")
                                    item.TotalNumberOfUnits = qty.Quantity;
                                else if (qty.QuantityQualifier == "39")
                                    item.ShippedQuantity = qty.Quantity;
                            }

                            items.Add(item);
                        }
                    }

                    // The grid takes its columns from ItemData's public properties and is set
                    // read-only in the designer code.
                    dataGrid.DataSource = items;
                    // The viewer receives the untyped parsed document, not the typed wrapper built
                    // above.
                    ediDocumentViewer.LoadDocument(ediValidator.EDILightWeightDocument);
                }
            }
            catch (ValidationException vex)
            {
                // This catch must stay ahead of the general one; C# rejects a specific catch
                // placed after catch (Exception).
                MessageBox.Show(vex.Message, "DorreNor EDI Library");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DorreNor EDI Library");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            InitializeEDI();
            LoadEDI();
        }

        /// <summary>
        /// Disposing the container releases components registered with it; child controls are
        /// disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the three tabs and the load button, and wires btnLoad.Click to
        /// the handler. Suspend/Resume and BeginInit/EndInit pairs batch layout while properties
        /// are set, so every suspend needs its matching resume.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Load_4010_810_File));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            groupBox7 = new GroupBox();
            txtShipToAdd2 = new TextBox();
            txtShipToAdd1 = new TextBox();
            txtShipToName = new TextBox();
            label10 = new Label();
            label12 = new Label();
            groupBox6 = new GroupBox();
            txtShipFromAdd2 = new TextBox();
            txtShipFromAdd1 = new TextBox();
            txtShipFromName = new TextBox();
            label8 = new Label();
            label9 = new Label();
            groupBox3 = new GroupBox();
            txtSellingAdd2 = new TextBox();
            txtSellingAdd1 = new TextBox();
            label1 = new Label();
            txtSellingName = new TextBox();
            label7 = new Label();
            groupBox2 = new GroupBox();
            txtBuyingAdd2 = new TextBox();
            txtBuyingAdd1 = new TextBox();
            dfdf = new Label();
            txtBuyingName = new TextBox();
            label6 = new Label();
            groupBox5 = new GroupBox();
            txtPayeeAdd2 = new TextBox();
            txtPayeeAdd1 = new TextBox();
            label14 = new Label();
            txtPayeeName = new TextBox();
            label11 = new Label();
            groupBox4 = new GroupBox();
            dataGrid = new DataGrid();
            groupBox1 = new GroupBox();
            txtPayerAdd2 = new TextBox();
            txtPayerAdd1 = new TextBox();
            txtPayerName = new TextBox();
            label4 = new Label();
            label5 = new Label();
            tabPage3 = new TabPage();
            ediDocumentViewer = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            tabPage2 = new System.Windows.Forms.TabPage();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            btnLoad = new MaterialSkin.Controls.MaterialRaisedButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)(dataGrid)).BeginInit();
            groupBox1.SuspendLayout();
            tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(this.tabPage2);
            tabControl1.Location = new Point(8, 84);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1036, 637);
            tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox7);
            tabPage1.Controls.Add(groupBox6);
            tabPage1.Controls.Add(groupBox3);
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(groupBox5);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Location = new Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1028, 610);
            tabPage1.TabIndex = 0;
            tabPage1.Text = @"EDI File Information";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(txtShipToAdd2);
            groupBox7.Controls.Add(txtShipToAdd1);
            groupBox7.Controls.Add(txtShipToName);
            groupBox7.Controls.Add(label10);
            groupBox7.Controls.Add(label12);
            groupBox7.Location = new Point(355, 252);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(434, 113);
            groupBox7.TabIndex = 14;
            groupBox7.TabStop = false;
            groupBox7.Text = @"SHIP TO";
            // 
            // txtShipToAdd2
            // 
            txtShipToAdd2.Location = new Point(82, 79);
            txtShipToAdd2.Name = "txtShipToAdd2";
            txtShipToAdd2.Size = new Size(219, 22);
            txtShipToAdd2.TabIndex = 4;
            // 
            // txtShipToAdd1
            // 
            txtShipToAdd1.Location = new Point(82, 49);
            txtShipToAdd1.Name = "txtShipToAdd1";
            txtShipToAdd1.Size = new Size(220, 22);
            txtShipToAdd1.TabIndex = 2;
            // 
            // txtShipToName
            // 
            txtShipToName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtShipToName.Location = new Point(82, 19);
            txtShipToName.Name = "txtShipToName";
            txtShipToName.Size = new Size(220, 21);
            txtShipToName.TabIndex = 1;
            // 
            // label10
            // 
            label10.Location = new Point(13, 23);
            label10.Name = "label10";
            label10.Size = new Size(117, 25);
            label10.TabIndex = 0;
            label10.Text = @"Name";
            // 
            // label12
            // 
            label12.Location = new Point(12, 51);
            label12.Name = "label12";
            label12.Size = new Size(117, 25);
            label12.TabIndex = 3;
            label12.Text = @"Address";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(txtShipFromAdd2);
            groupBox6.Controls.Add(txtShipFromAdd1);
            groupBox6.Controls.Add(txtShipFromName);
            groupBox6.Controls.Add(label8);
            groupBox6.Controls.Add(label9);
            groupBox6.Location = new Point(9, 252);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(330, 113);
            groupBox6.TabIndex = 13;
            groupBox6.TabStop = false;
            groupBox6.Text = @"SHIP FROM";
            // 
            // txtShipFromAdd2
            // 
            txtShipFromAdd2.Location = new Point(82, 79);
            txtShipFromAdd2.Name = "txtShipFromAdd2";
            txtShipFromAdd2.Size = new Size(219, 22);
            txtShipFromAdd2.TabIndex = 4;
            // 
            // txtShipFromAdd1
            // 
            txtShipFromAdd1.Location = new Point(82, 49);
            txtShipFromAdd1.Name = "txtShipFromAdd1";
            txtShipFromAdd1.Size = new Size(220, 22);
            txtShipFromAdd1.TabIndex = 2;
            // 
            // txtShipFromName
            // 
            txtShipFromName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtShipFromName.Location = new Point(82, 19);
            txtShipFromName.Name = "txtShipFromName";
            txtShipFromName.Size = new Size(220, 21);
            txtShipFromName.TabIndex = 1;
            // 
            // label8
            // 
            label8.Location = new Point(13, 23);
            label8.Name = "label8";
            label8.Size = new Size(117, 25);
            label8.TabIndex = 0;
            label8.Text = @"Name";
            // 
            // label9
            // 
            label9.Location = new Point(12, 51);
            label9.Name = "label9";
            label9.Size = new Size(117, 25);
            label9.TabIndex = 3;
            label9.Text = @"Address";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtSellingAdd2);
            groupBox3.Controls.Add(txtSellingAdd1);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(txtSellingName);
            groupBox3.Controls.Add(label7);
            groupBox3.Location = new Point(358, 126);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(434, 110);
            groupBox3.TabIndex = 12;
            groupBox3.TabStop = false;
            groupBox3.Text = @"SELLING PARTY";
            // 
            // txtSellingAdd2
            // 
            txtSellingAdd2.Location = new Point(82, 80);
            txtSellingAdd2.Name = "txtSellingAdd2";
            txtSellingAdd2.Size = new Size(219, 22);
            txtSellingAdd2.TabIndex = 8;
            // 
            // txtSellingAdd1
            // 
            txtSellingAdd1.Location = new Point(82, 49);
            txtSellingAdd1.Name = "txtSellingAdd1";
            txtSellingAdd1.Size = new Size(220, 22);
            txtSellingAdd1.TabIndex = 6;
            // 
            // label1
            // 
            label1.Location = new Point(12, 52);
            label1.Name = "label1";
            label1.Size = new Size(117, 25);
            label1.TabIndex = 7;
            label1.Text = @"Address";
            // 
            // txtSellingName
            // 
            txtSellingName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtSellingName.Location = new Point(82, 19);
            txtSellingName.Name = "txtSellingName";
            txtSellingName.Size = new Size(220, 21);
            txtSellingName.TabIndex = 1;
            // 
            // label7
            // 
            label7.Location = new Point(13, 23);
            label7.Name = "label7";
            label7.Size = new Size(117, 25);
            label7.TabIndex = 0;
            label7.Text = @"Name";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtBuyingAdd2);
            groupBox2.Controls.Add(txtBuyingAdd1);
            groupBox2.Controls.Add(dfdf);
            groupBox2.Controls.Add(txtBuyingName);
            groupBox2.Controls.Add(label6);
            groupBox2.Location = new Point(13, 126);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(330, 110);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = @"BUYING PARTY";
            // 
            // txtBuyingAdd2
            // 
            txtBuyingAdd2.Location = new Point(82, 80);
            txtBuyingAdd2.Name = "txtBuyingAdd2";
            txtBuyingAdd2.Size = new Size(219, 22);
            txtBuyingAdd2.TabIndex = 8;
            // 
            // txtBuyingAdd1
            // 
            txtBuyingAdd1.Location = new Point(82, 50);
            txtBuyingAdd1.Name = "txtBuyingAdd1";
            txtBuyingAdd1.Size = new Size(220, 22);
            txtBuyingAdd1.TabIndex = 6;
            // 
            // dfdf
            // 
            dfdf.Location = new Point(10, 53);
            dfdf.Name = "dfdf";
            dfdf.Size = new Size(117, 25);
            dfdf.TabIndex = 7;
            dfdf.Text = @"Address";
            // 
            // txtBuyingName
            // 
            txtBuyingName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtBuyingName.Location = new Point(82, 19);
            txtBuyingName.Name = "txtBuyingName";
            txtBuyingName.Size = new Size(220, 21);
            txtBuyingName.TabIndex = 1;
            // 
            // label6
            // 
            label6.Location = new Point(13, 23);
            label6.Name = "label6";
            label6.Size = new Size(117, 25);
            label6.TabIndex = 0;
            label6.Text = @"Name";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(txtPayeeAdd2);
            groupBox5.Controls.Add(txtPayeeAdd1);
            groupBox5.Controls.Add(label14);
            groupBox5.Controls.Add(txtPayeeName);
            groupBox5.Controls.Add(label11);
            groupBox5.Location = new Point(358, 5);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(434, 110);
            groupBox5.TabIndex = 10;
            groupBox5.TabStop = false;
            groupBox5.Text = @"PAYEE";
            // 
            // txtPayeeAdd2
            // 
            txtPayeeAdd2.Location = new Point(82, 79);
            txtPayeeAdd2.Name = "txtPayeeAdd2";
            txtPayeeAdd2.Size = new Size(219, 22);
            txtPayeeAdd2.TabIndex = 8;
            // 
            // txtPayeeAdd1
            // 
            txtPayeeAdd1.Location = new Point(82, 49);
            txtPayeeAdd1.Name = "txtPayeeAdd1";
            txtPayeeAdd1.Size = new Size(220, 22);
            txtPayeeAdd1.TabIndex = 6;
            // 
            // label14
            // 
            label14.Location = new Point(10, 50);
            label14.Name = "label14";
            label14.Size = new Size(117, 25);
            label14.TabIndex = 7;
            label14.Text = @"Address";
            // 
            // txtPayeeName
            // 
            txtPayeeName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtPayeeName.Location = new Point(82, 19);
            txtPayeeName.Name = "txtPayeeName";
            txtPayeeName.Size = new Size(220, 21);
            txtPayeeName.TabIndex = 1;
            // 
            // label11
            // 
            label11.Location = new Point(13, 23);
            label11.Name = "label11";
            label11.Size = new Size(117, 25);
            label11.TabIndex = 0;
            label11.Text = @"Name";
            // 
            // groupBox4
            // 
            groupBox4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox4.Controls.Add(dataGrid);
            groupBox4.Location = new Point(9, 372);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(1001, 235);
            groupBox4.TabIndex = 8;
            groupBox4.TabStop = false;
            groupBox4.Text = @"Items Data";
            // 
            // dataGrid
            // 
            dataGrid.AllowSorting = false;
            dataGrid.BackgroundColor = Color.White;
            dataGrid.DataMember = "";
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.HeaderForeColor = SystemColors.ControlText;
            dataGrid.Location = new Point(3, 18);
            dataGrid.Name = "dataGrid";
            dataGrid.PreferredColumnWidth = 150;
            dataGrid.ReadOnly = true;
            dataGrid.Size = new Size(995, 214);
            dataGrid.TabIndex = 7;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtPayerAdd2);
            groupBox1.Controls.Add(txtPayerAdd1);
            groupBox1.Controls.Add(txtPayerName);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new Point(9, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(330, 113);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = @"PAYER";
            // 
            // txtPayerAdd2
            // 
            txtPayerAdd2.Location = new Point(82, 80);
            txtPayerAdd2.Name = "txtPayerAdd2";
            txtPayerAdd2.Size = new Size(219, 22);
            txtPayerAdd2.TabIndex = 4;
            // 
            // txtPayerAdd1
            // 
            txtPayerAdd1.Location = new Point(82, 49);
            txtPayerAdd1.Name = "txtPayerAdd1";
            txtPayerAdd1.Size = new Size(220, 22);
            txtPayerAdd1.TabIndex = 2;
            // 
            // txtPayerName
            // 
            txtPayerName.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtPayerName.Location = new Point(82, 19);
            txtPayerName.Name = "txtPayerName";
            txtPayerName.Size = new Size(220, 21);
            txtPayerName.TabIndex = 1;
            // 
            // label4
            // 
            label4.Location = new Point(13, 23);
            label4.Name = "label4";
            label4.Size = new Size(117, 25);
            label4.TabIndex = 0;
            label4.Text = @"Name";
            // 
            // label5
            // 
            label5.Location = new Point(12, 51);
            label5.Name = "label5";
            label5.Size = new Size(117, 25);
            label5.TabIndex = 3;
            label5.Text = @"Address";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(ediDocumentViewer);
            tabPage3.Location = new Point(4, 23);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(1028, 610);
            tabPage3.TabIndex = 4;
            tabPage3.Text = @"Loaded Document";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // ediDocumentViewer
            // 
            ediDocumentViewer.Dock = DockStyle.Fill;
            ediDocumentViewer.Location = new Point(3, 3);
            ediDocumentViewer.Name = "ediDocumentViewer";
            ediDocumentViewer.Size = new Size(1022, 604);
            ediDocumentViewer.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtFile);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1028, 610);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Original Document";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtFile
            // 
            this.txtFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFile.Location = new System.Drawing.Point(0, 0);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(1028, 610);
            this.txtFile.TabIndex = 0;
            this.txtFile.Text = "";

            // btnLoad
            // 
            btnLoad.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnLoad.BackColor = Color.Transparent;
            btnLoad.Depth = 0;
            btnLoad.Icon = null;
            btnLoad.Location = new Point(13, 12);
            btnLoad.MouseState = MouseState.HOVER;
            btnLoad.Name = "btnLoad";
            btnLoad.Primary = true;
            btnLoad.Size = new Size(222, 41);
            btnLoad.TabIndex = 24;
            btnLoad.Text = @"Load Document";
            btnLoad.UseVisualStyleBackColor = false;
            btnLoad.Click += btnLoad_Click;
            // 
            // Load_4010_810_File
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnLoad);
            Controls.Add(tabControl1);
            Font = new Font("Tahoma", 9f);
            Name = "Load_4010_810_File";
            Size = new Size(1058, 736);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(dataGrid)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// One grid row per item loop; every value is kept as text exactly as read from the
        /// segment.
        /// </summary>
        public class ItemData
        {
            public string AssignedID { get; set; }
            /// <summary>
            /// Filled only from a QTY with qualifier T5, otherwise null.
            /// </summary>
            public string TotalNumberOfUnits { get; set; }
            /// <summary>
            /// Filled only from a QTY with qualifier 39, otherwise null.
            /// </summary>
            public string ShippedQuantity { get; set; }
            public string QuantityInvoiced { get; set; }
            public string Unit { get; set; }
            public string UnitPrice { get; set; }
            public string BuyerItemNumber { get; set; }
            public string SellerItemNumber { get; set; }
            public string ItemType { get; set; }
            public string InternalNumber { get; set; }
        }
    }
}
