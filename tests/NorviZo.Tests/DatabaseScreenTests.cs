/*
 * Tests the screen that, through NorviZoTests.Click on its btnLoad, saves a sample 837D file into
 * the SQLite database and shows it in three grids. Each test then reads the database back with
 * Query and checks row counts and exact column values. One test swaps in a different sample file
 * and puts the shipped one back afterwards. The last test runs the validator over the sample and
 * reads tooth and oral-cavity composites from the typed document.
 */
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using NorviZo.UserControls;
using SolnoVel;
using SolnoVel.Docs.x5010;
using Xunit;

namespace NorviZo.Tests
{
    public class DatabaseScreenTests
    {
        /// <summary>
        /// Opens a new connection to MyDatabase.sqlite1 in the working directory for each call and
        /// returns every row as an object array in reader order. COUNT(*) comes back as a long,
        /// which is why the tests compare it with 4L.
        /// </summary>
        private static List<object[]> Query(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new SQLiteConnection("Data Source=MyDatabase.sqlite1;Version=3;"))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    // Values bind by position, so Query("... WHERE Id = @p0", 3) binds 3 to @p0.
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        [Fact]
        public void SaveFillsPatientsClaimsAndServiceLines()
        {
            // Disposing the screen at the end of the using block closes it once the database has
            // been checked.
            using (NorviZoTests.Click<Save_5010_837D_To_Database>("btnLoad"))
            {
                Assert.Equal(4L, Query("SELECT COUNT(*) FROM Patients")[0][0]);
                Assert.Equal(5L, Query("SELECT COUNT(*) FROM Claims")[0][0]);
                Assert.Equal(10L, Query("SELECT COUNT(*) FROM ServiceLines")[0][0]);
                // The third patient is the subscriber's son (2000C), saved under his own name.
                Assert.Equal(new object[] { 3, "NOAH", "HARRIS", "DELTA DENTAL OF TENNESSEE", "19", "CI", "20150607", "M" },
                    Query("SELECT * FROM Patients WHERE Id = @p0", 3)[0]);
                Assert.Equal(new object[] { 3, 2, "GHD-24031201", 420.0, "K05321", "GREEN HILLS DENTAL ARTS", "621987654" },
                    Query("SELECT * FROM Claims WHERE ClaimID = @p0", "GHD-24031201")[0]);
                // ServiceLines.ClaimID holds the numeric Claims.Id, not the text claim number, so
                // this query binds 4 while the Claims lookup above binds "GHD-24031201".
                Assert.Equal(new[] { "D1351:3", "D1351:14", "D2150:30" },
                    Query("SELECT Procedure, ToothNo FROM ServiceLines WHERE ClaimID = @p0 ORDER BY Id", 4).Select(r => r[0] + ":" + r[1]));
                // Charges come back as doubles (1235.0) and dates as text in yyyyMMdd form.
                Assert.Equal(new object[] { 1235.0, "20240316" }, Query("SELECT Charge, ServiceDate FROM ServiceLines WHERE Procedure = @p0", "D6010")[0]);
            }
        }

        [Fact]
        public void SaveTakesEverySubscriberOfEveryTransactionSet()
        {
            // Data/837D_2ST.txt: two subscribers under one 2000A in the first set, one in the second.
            const string sample = "EDIFiles/Sample_5010_837D_For_Database.txt";
            // The shipped sample is read before it is overwritten, so that the finally block
            // restores it even when an assertion fails; without this, later tests would load the
            // two-set file.
            string shipped = File.ReadAllText(sample);
            File.Copy("Data/837D_2ST.txt", sample, true);
            try
            {
                using (NorviZoTests.Click<Save_5010_837D_To_Database>("btnLoad"))
                {
                    // Patient Ids follow the order of saving: the two subscribers of the first set
                    // get 1 and 2, and the second set's subscriber gets 3.
                    Assert.Equal(new[] { "1 EMILY HARRIS", "2 DANIEL OKAFOR", "3 LINH NGUYEN" },
                        Query("SELECT Id, First, Last FROM Patients ORDER BY Id").Select(r => string.Join(" ", r)));
                    Assert.Equal(new[] { "1 1 MRF-1 MUSIC ROW FAMILY DENTISTRY", "2 2 MRF-2 MUSIC ROW FAMILY DENTISTRY", "3 3 GHD-1 GREEN HILLS DENTAL ARTS" },
                        Query("SELECT Id, PatientID, ClaimID, OfcName FROM Claims ORDER BY Id").Select(r => string.Join(" ", r)));
                    Assert.Equal(new[] { "2 1 D0120", "3 1 D1110", "4 2 D2391", "5 3 D4341" },
                        Query("SELECT Id, ClaimID, Procedure FROM ServiceLines ORDER BY Id").Select(r => string.Join(" ", r)));
                }
            }
            finally
            {
                File.WriteAllText(sample, shipped);
            }
        }

        [Fact]
        public void SelectingPatientShowsClaimsAndServiceLines()
        {
            using (var screen = NorviZoTests.Click<Save_5010_837D_To_Database>("btnLoad"))
            {
                var patients = Load4010ScreenTests.Field<DataGridView>(screen, "dgPatients");
                var claims = Load4010ScreenTests.Field<DataGridView>(screen, "dgClaims");
                var lines = Load4010ScreenTests.Field<DataGridView>(screen, "dgServiceLines");

                // Selecting a patient row refills dgClaims with only that patient's claims, and
                // selecting a claim row refills dgServiceLines in the same way.
                patients.Rows[0].Selected = true;
                Assert.Equal(new[] { "MRF-24031101", "MRF-24031502" }, claims.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ClaimID"].Value));

                claims.Rows[0].Selected = true;
                Assert.Equal(new object[] { 52.0, 94.0, 30.0 }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Charge"].Value));

                // Rows[3] is the fourth patient, who has a single claim.
                patients.Rows[3].Selected = true;
                Assert.Equal(new[] { "GHD-24031601" }, claims.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ClaimID"].Value));
            }
        }

        [Fact]
        public void SampleValidatesAndKeepsSingleValueComposites()
        {
            PackageLicense.Key = "";
            var validator = new EDIValidator();
            validator.EDIRulesFile = "ValidationRules/Rules_5010_837D_005010X224A2.Rules";
            validator.EDIFile = "EDIFiles/Sample_5010_837D_For_Database.txt";
            validator.Validate();
            Assert.Empty(validator.Errors);

            var document = new Typed5010Document(validator.EDILightWeightDocument);
            // Returns every 2000A billing-provider loop in file order, so providers[0], [1] and
            // [2] are the first, second and third providers.
            List<DocumentLoop> providers = document.MainSection.GetLoops("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER/2000A");
            // TOO*JP*14*O: one tooth surface; SV3's oral cavity "10" (upper right quadrant).
            TOO too = providers[0].GetLoops("2000B/2300")[1].GetLoop("2400").GetSegment<TOO>();
            Assert.Equal(new[] { "14", "O" }, new[] { too.ToothCode, too.ToothSurface.ToothSurfaceCode1 });
            SV3 scaling = providers[1].GetLoop("2000B/2300/2400").GetSegment<SV3>();
            Assert.Equal("10", scaling.OralCavityDesign.OralCavityDesignCode1);
            // Index 2 picks the third service line under the third provider's dependent claim. Its
            // two tooth surfaces are kept as separate composite parts, Code1 and Code2.
            TOO twoSurfaces = providers[2].GetLoops("2000B/2000C/2300/2400")[2].GetSegment<TOO>();
            Assert.Equal(new[] { "M", "O" }, new[] { twoSurfaces.ToothSurface.ToothSurfaceCode1, twoSurfaces.ToothSurface.ToothSurfaceCode2 });
        }
    }
}
