/*
 * Lets the user choose a colour for one meter or peak-LED item, either from the standard colour
 * dialog seeded with a palette chosen for that item, or by dragging an eyedropper from a small
 * picture box and sampling any pixel on the screen. The caller fills m_Item, m_Header, m_Color and
 * m_DlgPos before showing the form. The Shown handler places and titles the form and hides the
 * preview boxes. Pressing on SPCurBoxCtl installs a global mouse hook whose move events copy the
 * pixel under the pointer into the preview. Releasing, or pressing a button that the hook sees,
 * ends the dialog. The colour-dialog path and the box-release path write the chosen colour back to
 * m_Color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace museIniEditor
{
    
    public class ColorPickDlg : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnColorDlgCtl;
        private System.Windows.Forms.Label SpuitInfoCtl;
        private System.Windows.Forms.Button btnCancelCtl;
        private ColorDialog colorSelDlg;
        /// <summary>
        /// Press here to start eyedropper sampling. Its MouseDown installs the hook and its MouseUp
        /// ends the pick.
        /// </summary>
        private System.Windows.Forms.PictureBox SPCurBoxCtl;
        /// <summary>
        /// Live preview of the sampled pixel. Its BackColor is the value copied into m_Color when
        /// the drag ends on the box.
        /// </summary>
        private System.Windows.Forms.PictureBox SpuitColorCtl;
        /// <summary>
        /// Shows the incoming m_Color next to the sampled one for comparison. It is filled in Shown
        /// and revealed when a drag starts.
        /// </summary>
        private System.Windows.Forms.PictureBox OriginalColorCtl;
        private System.Windows.Forms.Label txtSpuitColorCtl;
        private System.Windows.Forms.Label txtOriginalColorCtl;
        #region Type
        /// <summary>
        /// The values fall in groups: 1–3 are the peak LED, 11–15 are meter 1 and 21–25 are meter
        /// 2. initColorPalette picks a palette by these names, so a new member also needs a case
        /// there.
        /// </summary>
        public enum ColorPickItemEnum
        {
            LEDON = 1,
            LEDOFF = 2,
            LEDEDGE = 3,
            NEEDLE1 = 11,
            CENTER1 = 12,
            GAUGE1 = 13,
            FONT1 = 14,
            REDZONE1 = 15,
            NEEDLE2 = 21,
            CENTER2 = 22,
            GAUGE2 = 23,
            FONT2 = 24,
            REDZONE2 = 25,
        };
        #endregion
        #region Property
        /// <summary>
        /// Selects which custom palette initColorPalette loads when the colour dialog is opened.
        /// </summary>
        public ColorPickItemEnum m_Item
        {
            get;
            set;
        }
        /// <summary>
        /// Appended in brackets to the window title in Shown.
        /// </summary>
        public string m_Header
        {
            get;
            set;
        }
        /// <summary>
        /// Serves as both input and output: it is read as the starting colour, and it is
        /// overwritten when the colour dialog returns OK or when a drag ends on the box.
        /// </summary>
        public Color m_Color
        {
            get;
            set;
        }
        /// <summary>
        /// Screen position applied to Left and Top in the Shown handler, after the form is already
        /// on screen.
        /// </summary>
        public Point m_DlgPos
        {
            get;
            set;
        }
        #endregion

        // Constructor
        public ColorPickDlg()
        {
            InitializeComponent();
        }
        #region Function PrivateUse
        /// <summary>
        /// Maps an item to display text. Any value without a case gives an empty string.
        /// </summary>
        string itemLabel(ColorPickItemEnum item)
        {
            switch (item)
            {
                case ColorPickItemEnum.LEDON: return "Peak LED ON";
                case ColorPickItemEnum.LEDOFF: return "Peak LED OFF";
                case ColorPickItemEnum.LEDEDGE: return "Peak LED Edge";
                case ColorPickItemEnum.NEEDLE1: return "Needle 1";
                case ColorPickItemEnum.CENTER1: return "Needle 1 Center";
                case ColorPickItemEnum.GAUGE1: return "Gauge 1";
                case ColorPickItemEnum.FONT1: return "Font 1";
                case ColorPickItemEnum.REDZONE1: return "RedZone 1";
                case ColorPickItemEnum.NEEDLE2: return "Needle 2";
                case ColorPickItemEnum.CENTER2: return "Needle Center 2";
                case ColorPickItemEnum.GAUGE2: return "Gauge 2";
                case ColorPickItemEnum.FONT2: return "Font 2";
                case ColorPickItemEnum.REDZONE2: return "RedZone 2";
                default: return "";
            }
        }

        /// <summary>
        /// Gives a contrast colour for text over org. Each channel below 128 becomes 255 and each
        /// channel of 128 or more becomes 0. For example, (200, 50, 128) gives opaque (0, 255, 0).
        /// </summary>
        Color RvsColor(Color org)
        {
            // ToArgb packs the colour as AARRGGBB, so shifting by 16, 8 and 0 and masking with 255
            // extracts red, green and blue.
            int cDec = org.ToArgb();
            int curR = (cDec >> 16) & 255;
            int curG = (cDec >> 8) & 255;
            int curB = cDec & 255;
            // The channels are built from zero, so each branch only sets its own channel or leaves
            // it at 0. The alpha is made opaque on return.
            cDec = 0;
            if (curR < 128)
                cDec |= 255 << 16;
            else
                cDec &= 65535;
            if (curG < 128)
                cDec |= 255 << 8;
            else
                cDec &= 255 << 16 | 255;
            if (curB < 128)
                cDec |= 255;
            else
                cDec &= 255 << 16 | 255 << 8;
            // The two-argument FromArgb replaces the alpha with 255, so the contrast colour is
            // always opaque.
            return Color.FromArgb(255, Color.FromArgb(cDec));
        }


        /// <summary>
        /// Moves each channel 48 steps toward the middle. Channels below 128 gain 48 and the rest
        /// lose 48, so (200, 50, 128) becomes (152, 98, 80), and black becomes (48, 48, 48). A
        /// result never leaves 0–255 (at most 127+48, at least 128−48), so no change carries into a
        /// neighbouring channel, and the alpha byte is kept.
        /// </summary>
        Color CalcNeedleCenterColor(Color BaseColor)
        {
            int cDec = BaseColor.ToArgb();
            int curR = (cDec >> 16) & 255;
            int curG = (cDec >> 8) & 255;
            int curB = cDec & 255;
            if(curR < 128)
                cDec +=  48 << 16;
            else
                cDec -=  48 << 16;
            if (curG < 128)
                cDec += 48 << 8;
            else
                cDec -= 48 << 8;
            if (curB < 128)
                cDec += 48;
            else
                cDec -= 48;
            return Color.FromArgb(cDec);

        }
        /// <summary>
        /// Sets the dialog's starting colour, forces the full view and loads sixteen custom
        /// swatches, which is the number of custom-colour slots the dialog has.
        /// ColorTranslator.ToWin32 gives the 0x00BBGGRR form that CustomColors expects.
        /// </summary>
        private void initColorPalette(ColorPickItemEnum mode, ref ColorDialog colorDlgCtl, Color currentColor)
        {
            colorDlgCtl.Color = currentColor;
            colorDlgCtl.FullOpen = true;/*Allways Full Dialog*/
            switch (mode)
            {
                case ColorPickItemEnum.LEDON:
                case ColorPickItemEnum.LEDOFF:
                case ColorPickItemEnum.LEDEDGE:
                // REDZONE1 and REDZONE2 have no case of their own, so they fall through here and
                // receive this red-heavy palette together with the LED items.
                default:
                    
                    // The first swatch is the current colour, so it stays reachable after the user
                    // browses other swatches.
                    colorDlgCtl.CustomColors = new int[]
                    {
                        ColorTranslator.ToWin32(currentColor),
                        ColorTranslator.ToWin32(Color.Red),
                        ColorTranslator.ToWin32(Color.OrangeRed),
                        ColorTranslator.ToWin32(Color.Crimson),
                        ColorTranslator.ToWin32(Color.Brown),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.DarkRed),
                        ColorTranslator.ToWin32(Color.Maroon),
                        ColorTranslator.ToWin32(Color.GreenYellow),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Crimson),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.SlateGray),
                        ColorTranslator.ToWin32(Color.DodgerBlue),
                        ColorTranslator.ToWin32(Color.Gold),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                    };
                    break;
                case ColorPickItemEnum.NEEDLE1:
                case ColorPickItemEnum.GAUGE1:
                case ColorPickItemEnum.FONT1:
                case ColorPickItemEnum.NEEDLE2:
                case ColorPickItemEnum.GAUGE2:
                case ColorPickItemEnum.FONT2:
                    colorDlgCtl.CustomColors = new int[]
                    {
                        ColorTranslator.ToWin32(currentColor),
                        ColorTranslator.ToWin32(Color.Snow),
                        ColorTranslator.ToWin32(Color.AliceBlue),
                        ColorTranslator.ToWin32(Color.LightCyan),
                        ColorTranslator.ToWin32(Color.Beige),
                        ColorTranslator.ToWin32(Color.MediumTurquoise),
                        ColorTranslator.ToWin32(Color.GreenYellow),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Crimson),
                        ColorTranslator.ToWin32(Color.Firebrick),
                        ColorTranslator.ToWin32(Color.SlateGray),
                        ColorTranslator.ToWin32(Color.DodgerBlue),
                        ColorTranslator.ToWin32(Color.Gold),
                        ColorTranslator.ToWin32(Color.DarkGreen),
                        ColorTranslator.ToWin32(Color.Maroon),
                        ColorTranslator.ToWin32(Color.Black),
                    };
                    break;
                case ColorPickItemEnum.CENTER1:
                case ColorPickItemEnum.CENTER2:
                    // This uses the same sixteen base colours as the needle and gauge palette,
                    // each shifted by CalcNeedleCenterColor, so the first swatch is the current
                    // colour shifted rather than the current colour itself. The dialog's selected
                    // colour is still the unshifted currentColor.
                    colorDlgCtl.CustomColors = new int[]
                    {
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(currentColor)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Snow)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.AliceBlue)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.LightCyan)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Beige)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.MediumTurquoise)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.GreenYellow)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DarkGreen)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Crimson)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Firebrick)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.SlateGray)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DodgerBlue)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Gold)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.DarkGreen)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Maroon)),
                        ColorTranslator.ToWin32(CalcNeedleCenterColor(Color.Black)),
                    };
                    break;
            }
        }
        #endregion
        #region Event
        #region *** Initial ***
        /// <summary>
        /// Runs each time the form is first shown, and resets it to its idle state: it restores the
        /// eyedropper picture that MouseDown disposes and keeps the previews hidden until a drag
        /// begins.
        /// </summary>
        private void ColorPickDlg_Shown(object sender, EventArgs e)
        {
            this.Left = m_DlgPos.X;
            this.Top = m_DlgPos.Y;
            this.Text = "Color PickUp (" + m_Header + ")";
            SPCurBoxCtl.BackgroundImage = global::museIniEditor.Properties.Resources.SPCurImg;
            SPCurBoxCtl.BackgroundImageLayout = ImageLayout.Center;
            SPCurBoxCtl.BackColor = System.Drawing.SystemColors.Control;
            SpuitInfoCtl.Text = "Drag Cursor to Pick Color";
            SpuitColorCtl.Visible     = false;
            OriginalColorCtl.Visible  = false;
            txtSpuitColorCtl.Visible  = false;
            txtOriginalColorCtl.Visible  = false;
            txtOriginalColorCtl.BackColor = m_Color;
            OriginalColorCtl.BackColor = m_Color;
            // RvsColor picks black or white per channel so the caption stays readable on any
            // background.
            txtOriginalColorCtl.ForeColor = RvsColor(m_Color);
        }
        #endregion
        #region MouseHook Event
        // Mouse Globalhook definition
        private MouseGlobalHook mouseHook = new MouseGlobalHook();
        // The eyedropper cursor, made at each drag start and released when the form closes.
        private Cursor dropCursor;
        /// <summary>
        /// Called for each pointer move while the hook is installed. It copies the single screen
        /// pixel at the hook's screen coordinates into a 1×1 bitmap, reads it back, and shows it
        /// with a contrasting caption. Both the bitmap and the Graphics object are disposed on each
        /// call.
        /// </summary>
        private void mouseHook_MouseMove(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                //スクリーン座標、取得範囲(1x1)。コピー先（0x0）、コピー範囲（1x1）
                graphics.CopyFromScreen(new Point(mouseStruct.xpos, mouseStruct.ypos), new Point(0, 0), new Size(1, 1));
                Color captureColor = bitmap.GetPixel(0, 0);
                SpuitColorCtl.BackColor = captureColor;
                txtSpuitColorCtl.BackColor = captureColor;
                txtSpuitColorCtl.ForeColor = RvsColor(captureColor);
            }
        }
        private void mouseHook_MiddleButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }
        private void mouseHook_MiddleButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }
        /// <summary>
        /// This handler is subscribed in SPCurBoxCtl_MouseDown but does nothing, because only
        /// presses end the pick.
        /// </summary>
        private void mouseHook_RightButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        /// <summary>
        /// A right press anywhere cancels the pick and leaves m_Color as it was on entry.
        /// </summary>
        private void mouseHook_RightButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            // uninstall and cancel
            mouseHook.Uninstall();
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mouseHook_LeftButtonUp(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
        }

        /// <summary>
        /// A left press that the hook sees after the drag has started ends the dialog with OK.
        /// </summary>
        private void mouseHook_LeftButtonDown(MouseGlobalHook.MARSHALHOOKSTRUCT mouseStruct)
        {
            // uninstall and accept current message
            mouseHook.Uninstall();
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
        /// <summary>
        /// Opens a fresh ColorDialog rather than colorSelDlg. m_Color changes only when that dialog
        /// returns OK, and this form closes either way, with OK or Cancel to match.
        /// </summary>
        private void btnColorDlgCtl_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            initColorPalette(m_Item, ref dlg, m_Color);
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                m_Color = dlg.Color;
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }
        private void btnCancelCtl_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Subscribes the five hook handlers and installs the hook, then swaps the box picture for
        /// the eyedropper cursor and reveals the previews.
        /// </summary>
        private void SPCurBoxCtl_MouseDown(object sender, MouseEventArgs e)
        {
            // install the hook
            mouseHook.MouseMove += new MouseGlobalHook.MouseHookCallback(mouseHook_MouseMove);
            mouseHook.LeftButtonDown += new MouseGlobalHook.MouseHookCallback(mouseHook_LeftButtonDown);
            mouseHook.LeftButtonUp += new MouseGlobalHook.MouseHookCallback(mouseHook_LeftButtonUp);
            mouseHook.RightButtonDown += new MouseGlobalHook.MouseHookCallback(mouseHook_RightButtonDown);
            mouseHook.RightButtonUp += new MouseGlobalHook.MouseHookCallback(mouseHook_RightButtonUp);
            mouseHook.Install();
            //Display Spuit Cursor
            SPCurBoxCtl.BackgroundImage.Dispose();
            SPCurBoxCtl.BackgroundImage = null;
            // The cursor is loaded from the byte resource inside the Cursor constructor, so the
            // stream can be closed right after.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(global::museIniEditor.Properties.Resources.SPCurs))
                dropCursor = new Cursor(stream);
            this.Cursor = dropCursor;
            SpuitColorCtl.Visible = true;
            OriginalColorCtl.Visible = true;
            txtSpuitColorCtl.Visible = true;
            txtOriginalColorCtl.Visible = true;
            SpuitInfoCtl.Text = "";
        }

        /// <summary>
        /// WinForms keeps the mouse captured by the box after the press, so this fires wherever the
        /// button is released. The result is the last sampled colour. If the pointer never moved,
        /// SpuitColorCtl still has its initial BackColor, and that colour becomes m_Color.
        /// </summary>
        private void SPCurBoxCtl_MouseUp(object sender, MouseEventArgs e)
        {
            mouseHook.Uninstall();
            Cursor.Current = Cursors.Default;
            m_Color = SpuitColorCtl.BackColor;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs on every close path. dropCursor is null when no drag ever started, which is why the
        /// null-conditional call is used.
        /// </summary>
        private void ColorPickDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            mouseHook.Uninstall();
            dropCursor?.Dispose();
        }

        #endregion
        #region IDesignerGenerated
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The form has ControlBox set to false, so its title bar has no close button. Only the
        /// Cancel button, the colour dialog and the eyedropper handlers close it from the UI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPickDlg));
            this.btnColorDlgCtl = new System.Windows.Forms.Button();
            this.SpuitInfoCtl = new System.Windows.Forms.Label();
            this.btnCancelCtl = new System.Windows.Forms.Button();
            this.colorSelDlg = new System.Windows.Forms.ColorDialog();
            this.SPCurBoxCtl = new System.Windows.Forms.PictureBox();
            this.SpuitColorCtl = new System.Windows.Forms.PictureBox();
            this.OriginalColorCtl = new System.Windows.Forms.PictureBox();
            this.txtSpuitColorCtl = new System.Windows.Forms.Label();
            this.txtOriginalColorCtl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SPCurBoxCtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpuitColorCtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalColorCtl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnColorDlgCtl
            // 
            this.btnColorDlgCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnColorDlgCtl.Location = new System.Drawing.Point(8, 5);
            this.btnColorDlgCtl.Margin = new System.Windows.Forms.Padding(2);
            this.btnColorDlgCtl.Name = "btnColorDlgCtl";
            this.btnColorDlgCtl.Size = new System.Drawing.Size(84, 20);
            this.btnColorDlgCtl.TabIndex = 1;
            this.btnColorDlgCtl.Text = "Color Dialog...";
            this.btnColorDlgCtl.UseVisualStyleBackColor = true;
            this.btnColorDlgCtl.Click += new System.EventHandler(this.btnColorDlgCtl_Click);
            // 
            // SpuitInfoCtl
            // 
            this.SpuitInfoCtl.AutoSize = true;
            this.SpuitInfoCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SpuitInfoCtl.Location = new System.Drawing.Point(30, 41);
            this.SpuitInfoCtl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SpuitInfoCtl.Name = "SpuitInfoCtl";
            this.SpuitInfoCtl.Size = new System.Drawing.Size(113, 10);
            this.SpuitInfoCtl.TabIndex = 14;
            this.SpuitInfoCtl.Text = "Drag Cursor to Pick Color";
            // 
            // btnCancelCtl
            // 
            this.btnCancelCtl.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancelCtl.Location = new System.Drawing.Point(135, 5);
            this.btnCancelCtl.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancelCtl.Name = "btnCancelCtl";
            this.btnCancelCtl.Size = new System.Drawing.Size(52, 20);
            this.btnCancelCtl.TabIndex = 0;
            this.btnCancelCtl.Text = "Cancel";
            this.btnCancelCtl.UseVisualStyleBackColor = true;
            this.btnCancelCtl.Click += new System.EventHandler(this.btnCancelCtl_Click);
            // 
            // SPCurBoxCtl
            // 
            this.SPCurBoxCtl.Location = new System.Drawing.Point(7, 37);
            this.SPCurBoxCtl.Margin = new System.Windows.Forms.Padding(0);
            this.SPCurBoxCtl.Name = "SPCurBoxCtl";
            this.SPCurBoxCtl.Size = new System.Drawing.Size(20, 20);
            this.SPCurBoxCtl.TabIndex = 19;
            this.SPCurBoxCtl.TabStop = false;
            this.SPCurBoxCtl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SPCurBoxCtl_MouseDown);
            this.SPCurBoxCtl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SPCurBoxCtl_MouseUp);
            // 
            // SpuitColorCtl
            // 
            this.SpuitColorCtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpuitColorCtl.Location = new System.Drawing.Point(64, 31);
            this.SpuitColorCtl.Margin = new System.Windows.Forms.Padding(2);
            this.SpuitColorCtl.Name = "SpuitColorCtl";
            this.SpuitColorCtl.Size = new System.Drawing.Size(64, 50);
            this.SpuitColorCtl.TabIndex = 25;
            this.SpuitColorCtl.TabStop = false;
            // 
            // OriginalColorCtl
            // 
            this.OriginalColorCtl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OriginalColorCtl.Location = new System.Drawing.Point(127, 31);
            this.OriginalColorCtl.Margin = new System.Windows.Forms.Padding(0);
            this.OriginalColorCtl.Name = "OriginalColorCtl";
            this.OriginalColorCtl.Size = new System.Drawing.Size(60, 50);
            this.OriginalColorCtl.TabIndex = 26;
            this.OriginalColorCtl.TabStop = false;
            // 
            // txtSpuitColorCtl
            // 
            this.txtSpuitColorCtl.AutoSize = true;
            this.txtSpuitColorCtl.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSpuitColorCtl.Location = new System.Drawing.Point(69, 41);
            this.txtSpuitColorCtl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtSpuitColorCtl.Name = "txtSpuitColorCtl";
            this.txtSpuitColorCtl.Size = new System.Drawing.Size(52, 11);
            this.txtSpuitColorCtl.TabIndex = 27;
            this.txtSpuitColorCtl.Text = "Spuit Info.";
            // 
            // txtOriginalColorCtl
            // 
            this.txtOriginalColorCtl.AutoSize = true;
            this.txtOriginalColorCtl.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOriginalColorCtl.Location = new System.Drawing.Point(136, 40);
            this.txtOriginalColorCtl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtOriginalColorCtl.Name = "txtOriginalColorCtl";
            this.txtOriginalColorCtl.Size = new System.Drawing.Size(42, 11);
            this.txtOriginalColorCtl.TabIndex = 28;
            this.txtOriginalColorCtl.Text = "Current";
            // 
            // ColorPickDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 88);
            this.ControlBox = false;
            this.Controls.Add(this.txtOriginalColorCtl);
            this.Controls.Add(this.txtSpuitColorCtl);
            this.Controls.Add(this.OriginalColorCtl);
            this.Controls.Add(this.SpuitColorCtl);
            this.Controls.Add(this.btnCancelCtl);
            this.Controls.Add(this.SpuitInfoCtl);
            this.Controls.Add(this.btnColorDlgCtl);
            this.Controls.Add(this.SPCurBoxCtl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPickDlg";
            this.Text = "Color Select";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ColorPickDlg_FormClosed);
            this.Shown += new System.EventHandler(this.ColorPickDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.SPCurBoxCtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpuitColorCtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalColorCtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private struct POINTAPI
        {
            public int x;
            public int y;
        }
        private struct CURSORINFO
        {
            public int cbSize;
            public int flags;
            public IntPtr hCursor;
            public POINTAPI ptScreenPos;
        }

    }
}
