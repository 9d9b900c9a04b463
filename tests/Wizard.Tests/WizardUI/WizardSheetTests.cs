/*
 * Drives a WizardSheet with four test pages through Next, Back and Finish, checking which page
 * shows after each step. The nested Page records whether Load ran before SetActive and forwards
 * WizardNext and WizardBack to replaceable delegates, so a step can cancel or redirect navigation.
 * The nested Sheet clicks buttons and reports the one page that is parented and visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wizard.Tests
{
    using Wizard.UI;

    public class WizardSheetTests
    {
        private class Page : InternalWizardPage
        {
            /// <summary>
            /// Both handlers do nothing by default. A step replaces one to set Cancel or NewPage on
            /// the event args.
            /// </summary>
            public Action<WizardPageEventArgs> OnNext = e => { }, OnBack = e => { };
            public bool LoadedBeforeSetActive;
            private bool loaded;

            public Page(string name)
            {
                Name = name;
                Size = new System.Drawing.Size(300, 200);
                Load += (s, e) => loaded = true;
                // Back, Next and Finish are enabled on every activation, so Press can find and
                // click any of them by caption.
                SetActive += (s, e) => { LoadedBeforeSetActive = loaded; SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Finish); };
                WizardNext += (s, e) => OnNext(e);
                WizardBack += (s, e) => OnBack(e);
            }
        }

        private class Sheet : WizardSheet
        {
            public void Next() { nextButton.PerformClick(); }
            public void Press(string text) { Controls.OfType<Button>().Single(b => b.Text == text).PerformClick(); }
            /// <summary>
            /// Single throws if zero or several pages are both parented and visible.
            /// </summary>
            public string Current => Pages.Single(p => p.Parent != null && p.Visible).Name;
        }

        // Next/Back by index and by NewPage name, a page that refuses Next, Finish closing with OK.
        [Fact]
        public void SheetMovesBetweenPagesAndFinishes()
        {
            var a = new Page("A");
            var b = new Page("B");
            var d = new Page("D");
            using (var sheet = new Sheet())
            {
                // C sits between B and D and has no handlers, so reaching D from B shows that
                // NewPage skipped it.
                foreach (Page p in new[] { a, b, new Page("C"), d })
                    sheet.Pages.Add(p);
                sheet.Show();
                Assert.Equal("A", sheet.Current);
                Assert.True(a.LoadedBeforeSetActive);

                sheet.Next();
                Assert.Equal("B", sheet.Current);

                b.OnNext = e => e.Cancel = true;
                sheet.Next();
                Assert.Equal("B", sheet.Current);
                b.OnNext = e => e.NewPage = "B";
                sheet.Next();
                Assert.Equal("B", sheet.Current);

                b.OnNext = e => e.NewPage = "D";
                sheet.Next();
                Assert.Equal("D", sheet.Current);
                // Only D redirects Back. B keeps its no-op OnBack, so the second Back moves by
                // index to A.
                d.OnBack = e => e.NewPage = "B";
                sheet.Press("< &Back");
                Assert.Equal("B", sheet.Current);
                sheet.Press("< &Back");
                Assert.Equal("A", sheet.Current);

                sheet.Press("&Finish");
                Assert.Equal(DialogResult.OK, sheet.DialogResult);
                Assert.False(sheet.Visible);
            }
        }
    }
}
