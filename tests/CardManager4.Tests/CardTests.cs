using System.IO;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Reading a card and showing its profiles (issue "Build, test and start …").
    /// </summary>
    public class CardTests
    {
        [Fact]
        public void NoReaderSaysSoAndSampleCardOpensByItself()
        {
            using (Harness h = new Harness())
            {
                MainForm m = h.OpenMain();
                Assert.Equal(Lang.mForm_BReaderCaptionConnectReader[1], Text(m, "bReader"));
                Assert.Equal(Lang.NoReader[1], Text(m, "cReader"));

                h.PutSampleCard();
                Until(() => Glob.cActive);
                Pump();

                Assert.Equal("1234 5678 9012 3456", Text(m, "tpilCardNumber"));
                Assert.Equal("cryptoMinevel 3.5 S1 C1", Text(m, "tpilCardModel"));
                Assert.Equal(Lang.mForm_BReaderCaptionCloseCard[1], Text(m, "bReader"));
                Assert.Empty(h.Messages);
            }
        }
    }
}
