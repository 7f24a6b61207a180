using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// The profile pages keep their designer layout whatever the form's height was before
    /// (issue "Profile tabs: under Mono their panels stay collapsed …").
    /// </summary>
    public class LayoutTests
    {
        static void AssertLaidOut(Control parent, string step)
        {
            foreach (Control c in parent.Controls.Cast<Control>().Where(c => c.Visible))
            {
                string where = step + ": " + c.Name + " " + c.Bounds + " in " + parent.ClientSize;
                if (c is Panel)
                {
                    // Every profile panel is anchored to all four sides and ends at most a few
                    // pixels above its parent's bottom.
                    Assert.True(c.Height > 5, where);
                    Assert.True(parent.ClientSize.Height - c.Bottom <= 5, where);
                }
                Assert.True(c.Top >= 0 && c.Bottom <= parent.ClientSize.Height, where);
                Assert.True(c.Left >= 0 && c.Left < parent.ClientSize.Width, where);
                AssertLaidOut(c, step);
            }
        }

        [Fact]
        public void ProfilePagesLayOutAfterTheInfoTabAndEachOther()
        {
            using (Harness h = new Harness())
            {
                h.PutSampleCard();
                MainForm m = h.OpenMain();
                TabControl tc = Ctl<TabControl>(m, "tc");
                foreach (string page in new[] { "tpCommon", "tpSecure", "tpCommon" })
                {
                    CardTests.SelectTab(m, page);
                    AssertLaidOut(tc.SelectedTab, page);
                }
                Assert.True(Ctl<Panel>(m, "tpcpInit").Visible);
            }
        }
    }
}
