using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
public class Scratch
{
    static string Click(Form f)
    {
        SolnoVel.PackageLicense.Key = "";
        f.GetType().GetMethod("btnCreateEDIFile_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        return ((Control)f.GetType().GetField("txtFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text;
    }
    [Fact] public void Dump()
    {
        Console.WriteLine(Click(new Create837ProfessionalEDIFile.Form1()));
        Console.WriteLine("-----");
        Console.WriteLine(Click(new Create270EDIFile.Form1()));
        Console.WriteLine("-----");
        Console.WriteLine(Click(new SampleProgram_ExtendingTypedDocument.Form1()));
    }
}
