/*
 * Drives the claims viewer sample form through FormDriver and reads its private controls, data set
 * and validator by field name. LoadDocument builds the form, shows it and presses Load, then
 * returns the texts of the message boxes that the handler opened. The first test moves the grid
 * into a child table, presses Load again, and checks that the grid is reset and that the header
 * tables, name and address boxes and the subscriber, claim and service-line relations are filled.
 * The second test checks the validator's error list and which loops the first claim's segments are
 * placed in.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SolnoVel;
using Xunit;

namespace Samples.Tests
{
    public class ClaimsViewerTests
    {
        /// <summary>
        /// The form is shown before the click so the handler runs against a displayed form;
        /// FormDriver's timer closes each message box the handler opens and collects its text into
        /// shown.
        /// </summary>
        private static GarveVioSampleApp.Form1 LoadDocument(out List<string> shown)
        {
            var form = new GarveVioSampleApp.Form1();
            PackageLicense.Key = "";
            form.Show();
            shown = FormDriver.Click(form, "btnLoad_Click");
            return form;
        }

        /// <summary>
        /// Finds one header row by its item name; Single throws when the name matches no row or
        /// several, so a missing or repeated header item fails the test.
        /// </summary>
        private static string Value(DataTable table, string item)
        {
            return (string)table.Select("[Header Item] = '" + item + "'").Single()["Header Value"];
        }

        [Fact]
        public void LoadFillsHeadersProvidersAndClaimsFromTheEmbedded837AgainOnASecondPress()
        {
            using (GarveVioSampleApp.Form1 form = LoadDocument(out List<string> shown))
            {
                // The grid goes on into the first subscriber's claims (as its link does, its tab
                // not yet shown), then the document is loaded again.
                DataGrid grid = FormDriver.Field<DataGrid>(form, "dataGrid");
                grid.NavigateTo(0, "Claim Information");
                shown = FormDriver.Click(form, "btnLoad_Click");
                // After the second press the grid's DataMember ends at the subscriber table again,
                // not at the claims table it was moved to above.
                Assert.EndsWith("Subcriber Information", grid.DataMember);
                Assert.Equal(new[] { "Parsing Complete" }, shown);
                Assert.Equal(100, FormDriver.Field<ProgressBar>(form, "pbSEF").Value);
                Assert.Equal(100, FormDriver.Field<ProgressBar>(form, "pb2").Value);

                var isa = (DataTable)FormDriver.Field<DataGrid>(form, "dgInterchangeHeader").DataSource;
                var gs = (DataTable)FormDriver.Field<DataGrid>(form, "dgFunctionalHeader").DataSource;
                // One row for each of the sixteen ISA elements, ISA01 through ISA16.
                Assert.Equal(16, isa.Rows.Count);
                Assert.Equal("000000011", Value(isa, "Interchange Control Number"));
                Assert.Equal(">", Value(isa, "Component Element Separator"));
                Assert.Equal("004010X098A1", Value(gs, "Version / Release / Industry Identifier Code"));

                Assert.Equal("ABC LABORATORY", FormDriver.Field<TextBox>(form, "txtSubmitterName").Text);
                Assert.Equal("2125550100", FormDriver.Field<TextBox>(form, "txtSubmitterPhone").Text);
                Assert.Equal("A COMPANY", FormDriver.Field<TextBox>(form, "txtReceiverName").Text);
                Assert.Equal("ABC LABORATORY", FormDriver.Field<TextBox>(form, "txtBillingProviderName").Text);
                Assert.Equal("112 ROAD WAY", FormDriver.Field<TextBox>(form, "txtProviderStreet").Text);
                Assert.Equal("A City,NY,11232", FormDriver.Field<TextBox>(form, "txtProviderAddress").Text);

                DataSet claims = FormDriver.Field<DataSet>(form, "mainDataSet");
                DataTable subscribers = claims.Tables["Subcriber Information"];
                // Eight subscriber levels (HL 2-9) under the one billing provider (HL 1).
                Assert.Equal(8, subscribers.Rows.Count);
                Assert.Equal(new object[] { 1, "SMITH JOHN ", "BLUE CROSS", "18", "CI" }, subscribers.Rows[0].ItemArray);
                DataRow firstClaim = subscribers.Rows[0].GetChildRows("Claim Information").Single();
                Assert.Equal(new object[] { 1, "1-1178", "126.84", "6268" }, firstClaim.ItemArray);
                DataRow[] lines = firstClaim.GetChildRows("Service Line Info");
                Assert.Equal(4, lines.Length);
                Assert.Equal(new object[] { 1, "87086", "31.96" }, lines[0].ItemArray);
                // The data holds eleven service lines across all claims, and the first claim
                // accounts for four of them.
                Assert.Equal(11, claims.Tables["Service Lines"].Rows.Count);
                // The eighth subscriber, at index 7, has one claim with one service line; column 1
                // of that line holds the procedure code, as "87086" does for the first claim's
                // first line.
                Assert.Equal("85060", subscribers.Rows[7].GetChildRows("Claim Information").Single()
                    .GetChildRows("Service Line Info").Single()[1]);
            }
        }

        [Fact]
        public void RulesPlaceEveryClaimSegmentAndReportOnlyTheDataFaults()
        {
            using (GarveVioSampleApp.Form1 form = LoadDocument(out _))
            {
                EDIValidator validator = FormDriver.Field<EDIValidator>(form, "ediValidator");
                // The embedded data repeats its GS and pads CLM11 with two components more than
                // C024 has; everything else matches the rules.
                Assert.Equal(new[] { "GS DuplicateSegment", "CLM ExtraCompositeElementFound", "CLM ExtraCompositeElementFound", "CLM EmptyTrailingCompositeElement" },
                    validator.Errors.Select(e => e.Segment + " " + e.Message));

                // GetLoop takes a slash-separated path of loop names that runs from the
                // interchange down to the first 2300 claim loop.
                LightWeightLoop claim = validator.EDILightWeightDocument.Loops[0]
                    .GetLoop("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER/2000A/2000B/2300");
                // Three name loops come first, then four 2400 loops, one for each service line of
                // the claim.
                Assert.Equal(new[] { "2310A", "2310B", "2310D", "2400", "2400", "2400", "2400" }, claim.Loops.Select(l => l.Name));
                Assert.Equal(new[] { "NM1", "N3", "N4" }, claim.GetLoop("2310D").Segments.Select(s => s.Name));
                Assert.Equal(new[] { "LX", "SV1", "DTP" }, claim.GetLoop("2400").Segments.Select(s => s.Name));
            }
        }
    }
}
