/*
 * For both modes, checks that the mode dialog is the only window at start, that both server
 * connection items are enabled only on-line, and that the main window is maximized.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RegCV.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ModulDeLucruActiveazaConectareaServerDoarOnLine(bool onLine)
        {
            bool meniu = true, buton = true;
            FormWindowState stare = FormWindowState.Normal;
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV())
                {
                    // The menu entry and the toolbar entry are separate items, so each is checked
                    // on its own.
                    meniu = Ui.Item(main, "conectareServerToolStripMenuItem").Enabled;
                    buton = Ui.Item(main, "conectareSrvToolStripMenuItem").Enabled;
                    stare = main.WindowState;
                }
            }, onLine ? Ui.OnLine : Ui.OffLine);
            Assert.Equal(new[] { "RegCV - Mod de lucru" }, titles);
            Assert.Equal(onLine, meniu);
            Assert.Equal(onLine, buton);
            Assert.Equal(FormWindowState.Maximized, stare);
        }
    }
}
