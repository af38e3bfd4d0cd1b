/*
 * Exercises two load screens end to end: each test gets a screen from NorviZoTests.Click after its
 * btnLoad button is clicked, then inspects what loading left in the screen's private fields. Field
 * reads those fields by name through reflection, so the assertions can check text boxes, grid data
 * sources and DataTables that the screens do not expose. The 837P test also clicks Load a second
 * time to check that reloading replaces rows instead of appending them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorviZo.UserControls;
using SolnoVel;
using Xunit;

namespace NorviZo.Tests
{
    public class Load4010ScreenTests
    {
        /// <summary>
        /// Both binding flags are needed because the fields are private instance members. A renamed
        /// field makes GetField return null, so the test fails at run time with a
        /// NullReferenceException rather than at compile time.
        /// </summary>
        internal static T Field<T>(Control screen, string name)
        {
            object value = screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            return (T)value;
        }

        [Fact]
        public void Load810FillsPartiesAndItemRows()
        {
            using (var screen = NorviZoTests.Click<Load_4010_810_File>("btnLoad"))
            {
                Assert.Empty(Field<EDIValidator>(screen, "ediValidator").Errors);
                Assert.Equal("LAKESIDE MARKETS INC", Field<TextBox>(screen, "txtPayerName").Text);
                Assert.Equal("PO BOX 7731", Field<TextBox>(screen, "txtPayeeAdd1").Text);
                Assert.Equal("LAKESIDE MARKETS PURCHASING", Field<TextBox>(screen, "txtBuyingName").Text);
                Assert.Equal("KALAMAZOO MI 49007", Field<TextBox>(screen, "txtSellingAdd2").Text);
                Assert.Equal("4400 INDUSTRIAL PKWY", Field<TextBox>(screen, "txtShipFromAdd1").Text);
                Assert.Equal("HOLLAND MI 49423", Field<TextBox>(screen, "txtShipToAdd2").Text);

                // The cast assumes the grid is bound to a List of ItemData; a grid bound to any
                // other source type throws InvalidCastException here.
                var items = (List<Load_4010_810_File.ItemData>)Field<DataGrid>(screen, "dataGrid").DataSource;
                Assert.Equal(new[] { "1", "2", "3", "4" }, items.Select(i => i.AssignedID));
                Load_4010_810_File.ItemData towels = items[2];
                Assert.Equal(new[] { "12", "CA", "18.40", "LM-512004", "NW-2240", "HOUSEHOLD", "700233" },
                    new[] { towels.QuantityInvoiced, towels.Unit, towels.UnitPrice, towels.BuyerItemNumber, towels.SellerItemNumber, towels.ItemType, towels.InternalNumber });
                // QTY*T5*144*EA and QTY*39*12*CA: the quantities, not the units' multipliers.
                Assert.Equal("144", towels.TotalNumberOfUnits);
                Assert.Equal("12", towels.ShippedQuantity);
            }
        }

        [Fact]
        public void Load837PFillsSubscribersClaimsAndServiceLines()
        {
            using (var screen = NorviZoTests.Click<Load_4010_837P_With_TypedDocuments>("btnLoad"))
            {
                Assert.Equal("ABC LABORATORY", Field<TextBox>(screen, "txtSubmitterName").Text);
                Assert.Equal("2127351234", Field<TextBox>(screen, "txtSubmitterPhone").Text);
                Assert.Equal("A COMPANY", Field<TextBox>(screen, "txtReceiverName").Text);
                Assert.Equal("A City,NY,11232", Field<TextBox>(screen, "txtProviderAddress").Text);
                Assert.Equal(15, Field<DataTable>(screen, "interchangeHeaderTable").Rows.Count);
                Assert.Equal("004010X098A1", Field<DataTable>(screen, "functionalGroupTable").Rows[7]["Header Value"]);
                Assert.True(Field<ProgressBar>(screen, "pbValidator").Value > 0);

                DataTable subscribers = Field<DataTable>(screen, "subscriberTable");
                Assert.Equal(8, subscribers.Rows.Count);
                // ItemArray compares every column in order, including the int row number at the
                // front, so adding or reordering columns in subscriberTable breaks this check.
                Assert.Equal(new object[] { 1, "SMITH JOHN", "BLUE CROSS", "18", "CI" }, subscribers.Rows[0].ItemArray);
                Assert.Equal("ETNA", subscribers.Rows[2]["Insurance Company"]);

                DataTable claims = Field<DataTable>(screen, "claimsTable");
                Assert.Equal(8, claims.Rows.Count);
                // The last column of the eighth claim holds DBNull.Value, not null or an empty
                // string, so the expected array must use DBNull.
                Assert.Equal(new object[] { 8, "1-1185", "74.25", System.DBNull.Value }, claims.Rows[7].ItemArray);

                // The drill-down: subscriber 1's claim carries its four service lines.
                DataRow[] lines = subscribers.Rows[0].GetChildRows("Claim Information")[0].GetChildRows("Service Line Info");
                Assert.Equal(new[] { "87086", "87086", "87086", "87086" }, lines.Select(l => (string)l["Procedure"]));
                Assert.Equal(11, Field<DataTable>(screen, "serviceLineTable").Rows.Count);

                // A second Load empties the tables and fills them again.
                ((Button)screen.Controls.Find("btnLoad", true).Single()).PerformClick();
                // claims is still the reference taken before the second click, while
                // serviceLineTable is read again through Field. Counts of 8 and 11 after the
                // reload mean neither table gained duplicate rows.
                Assert.Equal(8, claims.Rows.Count);
                Assert.Equal(11, Field<DataTable>(screen, "serviceLineTable").Rows.Count);
            }
        }
    }
}
