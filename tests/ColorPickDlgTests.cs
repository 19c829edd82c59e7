using System.Drawing;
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
                    target.FormBorderStyle = FormBorderStyle.None;
                    target.StartPosition = FormStartPosition.Manual;
                    target.Bounds = new Rectangle(400, 300, 200, 200);
                    target.BackColor = Target;
                    target.Show();
                    dlg.m_Color = Original;
                    dlg.m_DlgPos = new Point(50, 50);
                    dlg.Shown += (s, e) => Ui.Xdotool("sleep 0.5 " + input
                        .Replace("{box}", Point(Ui.Field<Control>(dlg, "SPCurStnCtl")))
                        .Replace("{cancel}", Point(Ui.Field<Control>(dlg, "btnCancelCtl")))
                        .Replace("{target}", "500 400"));
                    dlg.ShowDialog();
                }
            });
            return dlg;
        }

        static string Point(Control control)
        {
            Point center = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            return center.X + " " + center.Y;
        }

        [Fact]
        public void DraggingTheEyedropperOverAWindowPicksItsColour()
        {
            ColorPickDlg dlg = Pick("mousemove {box} mousedown 1 sleep 0.3 mousemove {target} sleep 0.3 mouseup 1");

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(Target.ToArgb(), dlg.m_Color.ToArgb());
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
    }
}
