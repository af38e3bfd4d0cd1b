/*
 * Clicking the create button builds a sample document in memory and shows its EDI text in the text
 * box. The document has one Header loop holding a CustomSegment1 and a CustomSegment2, with ten
 * nested Data loops that each hold one CustomSegment3.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SolnoVel;
using System.IO;

namespace SampleProgram_ExtendingTypedDocument
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            String exeLocation = Assembly.GetExecutingAssembly().Location;
            // Three Parent steps climb from the assembly file's path to a folder above its
            // directory, and the shell then opens that folder.
            DirectoryInfo info = new DirectoryInfo(exeLocation).Parent.Parent.Parent;
            System.Diagnostics.Process.Start(info.FullName);
        }

        private void btnCreateEDIFile_Click(object sender, EventArgs e)
        {
            MyTypedDocument myDoc = new MyTypedDocument();

            DocumentLoop loop;
            loop = myDoc.MainSection.CreateLoop("Header");
            
            CustomSegment1 cs1 = loop.CreateSegment<CustomSegment1>(); 
            cs1.ID = "ID123";
            cs1.Name = "John Smith";

            CustomSegment2 cs2 = loop.CreateSegment<CustomSegment2>();
            cs2.SocialSecurity = "123-12-1222";
            cs2.Age = "38";
            
            // Each pass adds a new Data loop under Header. For i = 3 the segment gets Zip "1113"
            // and the value "3" in all four diagnosis pointers.
            for (int i = 0; i < 10; i++)
            {
                DocumentLoop dataLoop = loop.CreateLoop("Data"); 
                
                CustomSegment3 customSegment3 = dataLoop.CreateSegment<CustomSegment3>();
                customSegment3.City = "New York";
                customSegment3.State = "NY";
                customSegment3.Zip = "111" + i;
                customSegment3.DiagnosisCodes.DiagnosisCodePointer1 = i.ToString();
                customSegment3.DiagnosisCodes.DiagnosisCodePointer2 = i.ToString();
                customSegment3.DiagnosisCodes.DiagnosisCodePointer3 = i.ToString();
                customSegment3.DiagnosisCodes.DiagnosisCodePointer4 = i.ToString();
            }

            // The default Delimiters set the separators, including the composite character that
            // CustomSegment3 passes to its diagnosis composite.
            txtFile.Text = myDoc.ToEDIString(new Delimiters());
        }
    }
}
