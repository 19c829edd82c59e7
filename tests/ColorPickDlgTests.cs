using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace museIniEditor.Tests
{
    public class ColorPickDlgTests
    {
        static readonly Color Original = Color.FromArgb(255, 10, 20, 30);
        static readonly Color Target = Color.FromArgb(255, 0, 128, 255);

        /// <summary>
        /// Shows the picker beside a window of the target colour and, once it is up, lets xdotool
        /// run the user's input, given as xdotool commands with {box}, {target} and {cancel}
        /// standing for screen points on the eyedropper box, the target window and the Cancel
        /// button.
        /// </summary>
        static ColorPickDlg Pick(string input)
        {
            ColorPickDlg dlg = new ColorPickDlg();
            Ui.Run(() =>
            {
                using (Form target = new Form())
                {
                    // With no border, the window shows nothing but its back colour.
                    target.FormBorderStyle = FormBorderStyle.None;
                    target.StartPosition = FormStartPosition.Manual;
                    target.Bounds = new Rectangle(400, 300, 200, 200);
                    target.BackColor = Target;
                    target.Show();
                    dlg.m_Color = Original;
                    dlg.m_DlgPos = new Point(50, 50);
                    // The input starts only after a one second sleep once the dialog is shown,
                    // because screen positions of its controls are only known then.
                    dlg.Shown += (s, e) => Ui.Xdotool("sleep 1 " + input
                        .Replace("{box}", Point(Ui.Field<Control>(dlg, "SPCurBoxCtl")))
                        .Replace("{cancel}", Point(Ui.Field<Control>(dlg, "btnCancelCtl")))
                        .Replace("{target}", "500 400"));
                    dlg.ShowDialog();
                }
            });
            return dlg;
        }

        static string Point(Control control)
        {
            // This gives the control's centre in screen coordinates, e.g. an 80 x 20 control at
            // screen (100, 200) gives "140 210".
            Point center = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            return center.X + " " + center.Y;
        }

        [Fact]
        public void DraggingTheEyedropperOverAWindowPicksItsColour()
        {
            ColorPickDlg dlg = Pick("mousemove {box} mousedown 1 sleep 0.3 mousemove {target} sleep 0.3 mouseup 1");

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(Target.ToArgb(), dlg.m_Color.ToArgb());
            // Both labels are readable: each has the opaque contrast colour of its background.
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), Ui.Field<Label>(dlg, "txtSpuitColorCtl").ForeColor);
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), Ui.Field<Label>(dlg, "txtOriginalColorCtl").ForeColor);
        }

        [Theory]
        [InlineData("mousemove {box} mousedown 1 sleep 0.3 mousemove {target} sleep 0.3 mousedown 3 sleep 0.3 mouseup 3 mouseup 1")]
        [InlineData("mousemove {cancel} click 1")]
        public void RightPressDuringTheDragOrCancelKeepsTheColour(string input)
        {
            ColorPickDlg dlg = Pick(input);

            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
            Assert.Equal(Original, dlg.m_Color);
        }

        [Fact]
        public void ColorDialogOkGivesTheDialogsColour()
        {
            ColorPickDlg dlg = new ColorPickDlg();
            dlg.m_Color = Original;
            Color swatch = Color.Empty;
            Ui.Run(() =>
            {
                Timer timer = new Timer();
                timer.Interval = 1000;
                timer.Tick += (s, e) =>
                {
                    // Once the colour dialog is up, the user clicks its first base colour, then OK.
                    Form colorDlg = Application.OpenForms.Cast<Form>().Last();
                    // Until the colour dialog is open, the last open form is still the picker, so
                    // the tick waits for the next second.
                    if (colorDlg == dlg)
                        return;
                    timer.Stop();
                    // The top-left SmallColorControl in the only container that has children is
                    // the first base colour.
                    Control first = colorDlg.Controls.Cast<Control>().Single(c => c.Controls.Count > 0)
                        .Controls.Cast<Control>().Where(c => c.GetType().Name == "SmallColorControl")
                        .OrderBy(c => c.Top).ThenBy(c => c.Left).First();
                    Point center = first.PointToScreen(new Point(first.Width / 2, first.Height / 2));
                    using (Bitmap pixel = new Bitmap(1, 1))
                    {
                        // The swatch is read off the screen, so the test compares against the
                        // pixel actually shown.
                        Graphics.FromImage(pixel).CopyFromScreen(center, new Point(0, 0), new Size(1, 1));
                        swatch = pixel.GetPixel(0, 0);
                    }
                    Ui.Xdotool("mousemove " + center.X + " " + center.Y + " click 1 sleep 0.3 mousemove "
                        + Point(colorDlg.Controls.OfType<Button>().Single(b => b.Text == "OK")) + " click 1");
                };
                dlg.Shown += (s, e) =>
                {
                    timer.Start();
                    // PerformClick opens the colour dialog modally and blocks here, so the timer
                    // must be started first. Its ticks then run inside the colour dialog's loop.
                    Ui.Field<Button>(dlg, "btnColorDlgCtl").PerformClick();
                };
                dlg.ShowDialog();
            });

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // This keeps the test from passing when the click missed and the original colour was
            // kept.
            Assert.NotEqual(Original.ToArgb(), swatch.ToArgb());
            Assert.Equal(swatch.ToArgb(), dlg.m_Color.ToArgb());
        }

        [Fact]
        public void EachPaletteHoldsSixteenColoursStartingWithTheCurrentOne()
        {
            Color current = Color.FromArgb(200, 10, 128);
            var expectedFirst = new[]
            {
                new { Item = (ColorPickDlg.ColorPickItemEnum)0, First = current },
                new { Item = ColorPickDlg.ColorPickItemEnum.LEDON, First = current },
                new { Item = ColorPickDlg.ColorPickItemEnum.GAUGE1, First = current },
                new { Item = ColorPickDlg.ColorPickItemEnum.CENTER2, First = Color.FromArgb(152, 58, 80) },
            };
            foreach (var expected in expectedFirst)
            {
                object[] args = { expected.Item, new ColorDialog(), current };
                Ui.Call(new ColorPickDlg(), "initColorPalette", args);
                int[] custom = ((ColorDialog)args[1]).CustomColors;

                Assert.Equal(16, custom.Length);
                // CustomColors packs colours as 0x00BBGGRR, e.g. (200, 10, 128) gives 128 << 16 |
                // 10 << 8 | 200 = 8391368.
                Assert.Equal(expected.First.B << 16 | expected.First.G << 8 | expected.First.R, custom[0]);
            }
        }

        [Fact]
        public void ContrastAndCentreColoursFollowTheirDocumentedExamples()
        {
            ColorPickDlg dlg = new ColorPickDlg();

            Assert.Equal(Color.FromArgb(255, 0, 255, 0), Ui.Call(dlg, "RvsColor", Color.FromArgb(200, 50, 128)));
            Assert.Equal(Color.FromArgb(255, 152, 58, 80), Ui.Call(dlg, "CalcNeedleCenterColor", Color.FromArgb(200, 10, 128)));
        }
    }
}
