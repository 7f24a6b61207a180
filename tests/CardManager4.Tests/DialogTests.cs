using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static CardManager4.Tests.Harness;

namespace CardManager4.Tests
{
    /// <summary>
    /// Closed dialogs leave no work to the finalizer thread (issue "Under Mono the program dies some
    /// time after dialogs and message boxes have closed").
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// A dialog left to the garbage collector is disposed on the finalizer thread, where Mono
        /// clears the owner of the message boxes it showed and lays the closed dialog out again;
        /// whether that then dies on an image or a back buffer already finalized depends on the
        /// order of the finalizers. The layout itself is what is counted here.
        /// </summary>
        [Fact]
        public void ClosedDialogsAreNotLaidOutByTheFinalizer()
        {
            using (Harness h = new Harness())
            {
                h.PutCommonCard();
                MainForm m = h.OpenMain();
                CardTests.SelectTab(m, "tpCommon");
                int ui = Thread.CurrentThread.ManagedThreadId;
                int offThread = 0;

                for (int i = 0; i < 20; i++)
                {
                    h.WithDialog(m, "sbChangePin_Click", f =>
                    {
                        f.Layout += (s, e) => { if (Thread.CurrentThread.ManagedThreadId != ui) Interlocked.Increment(ref offThread); };
                        Type(f, "tOld", "1111");
                        Click(f, "bOk_Click");
                    });
                    // The harness keeps the forms it has answered: let them go.
                    ((System.Collections.Generic.HashSet<Form>)Field(h, "seen")).Clear();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

                Assert.Equal(20, h.Messages.Count);
                Assert.Equal(Lang.pinForm_NewPinNotEnteredTxt[1], h.LastMessage);
                Assert.Equal(0, offThread);
            }
        }
    }
}
