/*
 * Builds the main window as a tab control filling the form, with one scrolling tab page per demo
 * screen, each titled from its control's type name.
 */
using System.Windows.Forms;
using NorviZo.UserControls;

namespace NorviZo
{
    /// <summary>
    /// NorviZo's main window: one tab per demo screen.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "NorviZo";
            ClientSize = new System.Drawing.Size(1300, 800);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            // The array order sets the tab order.
            Control[] screens =
            {
                new CMS1500_From_5010_837P(), new CMS_1500_Printer(), new Create_5010_270_File(),
                new Create_5010_835_File(), new Create_5010_837P_File(), new Create_5010_837P_From_HCFA_Fields(),
                new Load_4010_810_File(), new Load_4010_837P_With_TypedDocuments(),
                new Save_5010_837D_To_Database(), new View_EDI_Rules()
            };
            foreach (Control screen in screens)
            {
                // Titles come from type names with underscores turned to spaces, e.g.
                // Load_4010_810_File becomes "Load 4010 810 File"; AutoScroll lets larger screens
                // scroll.
                var page = new TabPage(screen.GetType().Name.Replace('_', ' ')) { AutoScroll = true };
                page.Controls.Add(screen);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }
    }
}
