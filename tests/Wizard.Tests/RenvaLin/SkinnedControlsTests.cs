/*
 * Tests for the skinned WinForms controls. Each test builds a real form, shows it, and pumps
 * messages with Application.DoEvents so handles exist and first paints run, then checks control
 * state or rendered pixels. Painted and Pixels turn rendered pixels into comma-joined ARGB
 * strings, so two renderings can be compared with one string equality. PaintCountingTextBox counts
 * WM_PAINT messages so a test can tell whether a text change led to a repaint.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RenvaLin;
using Xunit;

namespace Wizard.Tests
{
    public class SkinnedControlsTests
    {
        /// <summary>
        /// A form as the dialogs build it: a disabled label, two radio buttons, a check box, a text box
        /// and a DropDownList combo box, shown and then used.
        /// </summary>
        [Fact]
        public void FormWithSkinnedControlsShowsAndBehaves()
        {
            // Disposing the form also disposes the controls added to it.
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                // The red DisabledTextColor and the large bold font give enough strongly red
                // pixels for the pixel search further down to find.
                var label = new BtLabel { Text = "MMMM", Location = new Point(5, 5), Size = new Size(120, 30), Enabled = false,
                    DisabledTextColor = Color.FromArgb(255, 0, 0), Font = new Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold) };
                var radio1 = new BtRadioButton { Text = "One", Location = new Point(5, 40), Size = new Size(120, 30), Checked = true };
                var radio2 = new BtRadioButton { Text = "Two", Location = new Point(5, 75), Size = new Size(120, 30) };
                var check = new BtCheckBox { Text = "Check", Location = new Point(150, 40), Size = new Size(120, 30), Checked = true };
                var combo = new BtComboBox { Location = new Point(150, 75), Size = new Size(120, 24), DropDownStyle = ComboBoxStyle.DropDownList };
                // The counting subclass stands in for a plain BtTextBox, so the test can observe
                // repaints.
                var text = new PaintCountingTextBox { Location = new Point(150, 110), Size = new Size(120, 24), Text = "12" };
                combo.Items.AddRange(new object[] { "A", "B" });
                // Index 1 selects "B", which the later Text assertion expects.
                combo.SelectedIndex = 1;
                form.Controls.AddRange(new Control[] { label, radio1, radio2, check, combo, text });

                // Show creates the window handles, and DoEvents processes the queued messages,
                // including the first paints, before anything is asserted.
                form.Show();
                Application.DoEvents();

                Assert.True(combo.Visible);
                Assert.Equal("B", combo.Text);
                Assert.True(check.Checked);
                Assert.True(text.Visible);

                // Text set after the first paint must be painted too.
                int paints = text.Paints;
                text.Text = "34";
                // Waits at most 20 rounds of 10 ms each, about 200 ms, and leaves the loop as soon
                // as the paint count changes.
                for (int i = 0; i < 20 && text.Paints == paints; i++)
                {
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
                Assert.True(text.Paints > paints, "BtTextBox gets no WM_PAINT after its text changes");

                // A ticked box must look different from an unticked one.
                string ticked = Pixels(check);
                check.Checked = false;
                Assert.NotEqual(ticked, Pixels(check));

                // Radio buttons that share a container uncheck each other, so clicking radio2 must
                // clear radio1.
                radio2.PerformClick();
                Assert.True(radio2.Checked);
                Assert.False(radio1.Checked);

                using (var bmp = new Bitmap(label.Width, label.Height))
                {
                    label.DrawToBitmap(bmp, new Rectangle(Point.Empty, label.Size));
                    bool found = false;
                    // The !found conditions stop both loops at the first pixel with R above 200
                    // and G and B below 60.
                    for (int x = 0; x < bmp.Width && !found; x++)
                        for (int y = 0; y < bmp.Height && !found; y++)
                        {
                            Color c = bmp.GetPixel(x, y);
                            found = c.R > 200 && c.G < 60 && c.B < 60;
                        }
                    Assert.True(found, "disabled BtLabel is not painted with DisabledTextColor");
                }
            }
        }

        // A repaint of part of a control (another window uncovering it) paints that part as a
        // repaint of the whole control does: the lower half of a check box, the left half of a
        // combo box.
        [Fact]
        public void PartialRepaintPaintsLikeWholeRepaint()
        {
            using (var form = new Form { ClientSize = new Size(300, 100) })
            {
                var check = new BtCheckBox { Text = "Check", Location = new Point(5, 5), Size = new Size(120, 30), Checked = true };
                var combo = new BtComboBox { Location = new Point(150, 5), Size = new Size(120, 24), DropDownStyle = ComboBoxStyle.DropDownList };
                combo.Items.Add("Costar 96 clear");
                combo.SelectedIndex = 0;
                form.Controls.AddRange(new Control[] { check, combo });
                form.Show();
                Application.DoEvents();

                // The rectangle covers rows 15 to 29 across the full 120-pixel width: the lower
                // half of the 30-pixel-high check box.
                var lower = new Rectangle(0, 15, 120, 15);
                // The left side paints the whole client area and the right side paints only the
                // clip. Both read back the same area, so any difference comes from clipping alone.
                Assert.Equal(Painted(check, check.ClientRectangle, lower), Painted(check, lower, lower));
                var left = new Rectangle(0, 0, 60, combo.ClientSize.Height);
                Assert.Equal(Painted(combo, combo.ClientRectangle, left), Painted(combo, left, left));
            }
        }

        // A plain form button that the skin replaces keeps its Click handler.
        [Fact]
        public void OverriddenButtonKeepsClickHandler()
        {
            using (var form = new Form { ClientSize = new Size(200, 100) })
            {
                int clicks = 0;
                var button = new Button { Name = "buttonOk", Text = "OK", Location = new Point(5, 5), Size = new Size(80, 30) };
                button.Click += (s, e) => clicks++;
                form.Controls.Add(button);
                form.Show();
                // OverrideControls runs after Show, so the swap happens on a live form.
                BtSkinManager.Instance.OverrideControls(form.Controls);
                Application.DoEvents();

                // Assert.Single requires the original Button to have been replaced, not kept next
                // to the new control.
                var skinned = Assert.IsType<BtButton>(Assert.Single(form.Controls.Cast<Control>()));
                skinned.PerformClick();
                Assert.Equal(1, clicks);
            }
        }

        // The pixels of area after the control's OnPaint over the clip rectangle.
        private static string Painted(Control control, Rectangle clip, Rectangle area)
        {
            // The area must lie inside the client size, or GetPixel throws.
            using (var bmp = new Bitmap(control.ClientSize.Width, control.ClientSize.Height))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.SetClip(clip);
                    // OnPaint is protected, so it is called through reflection. The call is
                    // dispatched virtually, so the control's own override runs.
                    typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(control, new object[] { new PaintEventArgs(g, clip) });
                }
                var sb = new System.Text.StringBuilder();
                // Reads column by column; both calls in a comparison use this same order, so their
                // strings line up.
                for (int x = area.Left; x < area.Right; x++)
                    for (int y = area.Top; y < area.Bottom; y++)
                        sb.Append(bmp.GetPixel(x, y).ToArgb()).Append(',');
                return sb.ToString();
            }
        }

        private static string Pixels(Control control)
        {
            // Uses the full control size, not the client size, so DrawToBitmap captures the whole
            // control.
            using (var bmp = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bmp, new Rectangle(Point.Empty, control.Size));
                var sb = new System.Text.StringBuilder();
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        sb.Append(bmp.GetPixel(x, y).ToArgb()).Append(',');
                return sb.ToString();
            }
        }

        private class PaintCountingTextBox : BtTextBox
        {
            /// <summary>
            /// Incremented on the UI thread for each paint message the control receives.
            /// </summary>
            public int Paints;

            protected override void WndProc(ref Message m)
            {
                // 0x000F is WM_PAINT. It is counted before the message goes to the base handler.
                if (m.Msg == 0x000F)
                    Paints++;
                base.WndProc(ref m);
            }
        }
    }
}
