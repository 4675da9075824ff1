using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Get_ProxyScrape
{
    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2ShadowForm1")]
        private Guna.UI2.WinForms.Guna2ShadowForm _Guna2ShadowForm1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2ShadowPanel1")]
        private Guna.UI2.WinForms.Guna2ShadowPanel _Guna2ShadowPanel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2ShadowPanel3")]
        private Guna.UI2.WinForms.Guna2ShadowPanel _Guna2ShadowPanel3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Guna.UI2.WinForms.Guna2Button _Button1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2ShadowPanel2")]
        private Guna.UI2.WinForms.Guna2ShadowPanel _Guna2ShadowPanel2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ComboBox1")]
        private Guna.UI2.WinForms.Guna2ComboBox _ComboBox1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2Button1")]
        private Guna.UI2.WinForms.Guna2Button _Guna2Button1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2DragControl1")]
        private Guna.UI2.WinForms.Guna2DragControl _Guna2DragControl1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Guna2AnimateWindow1")]
        private Guna.UI2.WinForms.Guna2AnimateWindow _Guna2AnimateWindow1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RG1")]
        private Guna.UI2.WinForms.Guna2RadialGauge _RG1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }
        
        private void Form1_Load(object sender, EventArgs e)
        {
            Guna.UI.Lib.GraphicsHelper.ShadowForm(this);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            var httpRequest = new xNet.HttpRequest();
            httpRequest.Proxy = null;
            httpRequest.AllowAutoRedirect = true;
            httpRequest.IgnoreProtocolErrors = true;
            httpRequest.KeepAlive = true;
            httpRequest.UserAgent = xNet.Http.ChromeUserAgent();
            httpRequest.Cookies = new xNet.CookieDictionary(false);
      
            if (Operators.CompareString(ComboBox1.Text, "HTTP(s)", false) == 0)
            {
                TextBox1.Text = httpRequest.Get(Help.api + "/v2/?request=getproxies&protocol=http&timeout=10000&country=all&ssl=all&anonymity=all").ToString();
                File.AppendAllText("HTTP(s) [" + Help.time + "].txt", TextBox1.Text + "\r\n");
            }
      
            if (Operators.CompareString(ComboBox1.Text, "SOCKS4", false) == 0)
            {
                TextBox1.Text = httpRequest.Get(Help.api + "/v2/?request=getproxies&protocol=socks4&timeout=10000&country=all").ToString();
                File.AppendAllText("SOCKS4 [" + Help.time + "].txt", TextBox1.Text + "\r\n");
            }

            if (Operators.CompareString(ComboBox1.Text, "SOCKS5", false) == 0)
            {
                TextBox1.Text = httpRequest.Get(Help.api + "/v2/?request=getproxies&protocol=socks5&timeout=10000&country=all").ToString();
                File.AppendAllText("SOCKS5 [" + Help.time + "].txt", TextBox1.Text + "\r\n");
            }

            if (Operators.CompareString(ComboBox1.Text, "HTTP(s) | SSL: True", false) == 0)
            {
                TextBox1.Text = httpRequest.Get(Help.api + "/v2/?request=getproxies&protocol=http&timeout=10000&country=all&ssl=yes&anonymity=all&simplified=true").ToString();
                File.AppendAllText("HTTP(s) - SSL True [" + Help.time + "].txt", TextBox1.Text + "\r\n");
            }

            Label1.Text = TextBox1.Lines.Count(line => line.Length > 0).ToString();
            RG1.Value = Conversions.ToInteger(Label1.Text);
        }

	    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Guna2Button1_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
            Guna2ShadowForm1 = new Guna.UI2.WinForms.Guna2ShadowForm(components);
            Guna2ShadowPanel1 = new Guna.UI2.WinForms.Guna2ShadowPanel();
            TextBox1 = new TextBox();
            Guna2ShadowPanel2 = new Guna.UI2.WinForms.Guna2ShadowPanel();
            ComboBox1 = new Guna.UI2.WinForms.Guna2ComboBox();
            Button1 = new Guna.UI2.WinForms.Guna2Button();
            Guna2ShadowPanel3 = new Guna.UI2.WinForms.Guna2ShadowPanel();
            Guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            Guna2DragControl1 = new Guna.UI2.WinForms.Guna2DragControl(components);
            Guna2AnimateWindow1 = new Guna.UI2.WinForms.Guna2AnimateWindow(components);
            RG1 = new Guna.UI2.WinForms.Guna2RadialGauge();
            Label1 = new Label();
            Guna2ShadowPanel1.SuspendLayout();
            Guna2ShadowPanel2.SuspendLayout();
            Guna2ShadowPanel3.SuspendLayout();
            SuspendLayout();
            Guna2ShadowForm1.BorderRadius = 50;
            Guna2ShadowForm1.TargetForm = this;
            Guna2ShadowPanel1.BackColor = Color.Transparent;
            Guna2ShadowPanel1.Controls.Add(TextBox1);
            Guna2ShadowPanel1.FillColor = Color.FromArgb(24, 25, 54);
            Guna2ShadowPanel1.Location = new Point(12, 12);
            Guna2ShadowPanel1.Name = "Guna2ShadowPanel1";
            Guna2ShadowPanel1.ShadowColor = Color.Black;
            Guna2ShadowPanel1.Size = new Size(205, 322);
            Guna2ShadowPanel1.TabIndex = 0;
            TextBox1.BackColor = Color.FromArgb(24, 25, 54);
            TextBox1.BorderStyle = BorderStyle.None;
            TextBox1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold);
            TextBox1.ForeColor = Color.White;
            TextBox1.Location = new Point(12, 12);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(180, 298);
            TextBox1.TabIndex = 0;
            TextBox1.TextAlign = HorizontalAlignment.Center;
            Guna2ShadowPanel2.BackColor = Color.Transparent;
            Guna2ShadowPanel2.Controls.Add(ComboBox1);
            Guna2ShadowPanel2.FillColor = Color.FromArgb(24, 25, 54);
            Guna2ShadowPanel2.Location = new Point(223, 12);
            Guna2ShadowPanel2.Name = "Guna2ShadowPanel2";
            Guna2ShadowPanel2.ShadowColor = Color.Black;
            Guna2ShadowPanel2.Size = new Size(205, 74);
            Guna2ShadowPanel2.TabIndex = 1;
            ComboBox1.AutoRoundedCorners = true;
            ComboBox1.BackColor = Color.Transparent;
            ComboBox1.BorderRadius = 17;
            ComboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.FillColor = Color.FromArgb(24, 25, 54);
            ComboBox1.FocusedColor = Color.FromArgb(94, 148, 255);
            ComboBox1.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            ComboBox1.FocusedState.Parent = ComboBox1;
            ComboBox1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            ComboBox1.ForeColor = Color.FromArgb(0, 156, 249);
            ComboBox1.HoverState.Parent = ComboBox1;
            ComboBox1.ItemHeight = 30;
            ComboBox1.Items.AddRange(new object[] { "HTTP(s)", "SOCKS4", "SOCKS5", "HTTP(s) | SSL: True" });
            ComboBox1.ItemsAppearance.Parent = ComboBox1;
            ComboBox1.Location = new Point(9, 20);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.ShadowDecoration.Parent = ComboBox1;
            ComboBox1.Size = new Size(185, 36);
            ComboBox1.TabIndex = 7;
            Button1.Animated = true;
            Button1.AutoRoundedCorners = true;
            Button1.BackColor = Color.Transparent;
            Button1.BorderRadius = 16;
            Button1.CheckedState.Parent = Button1;
            Button1.CustomImages.Parent = Button1;
            Button1.DisabledState.BorderColor = Color.DarkGray;
            Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Button1.DisabledState.Parent = Button1;
            Button1.FillColor = Color.FromArgb(46, 51, 73);
            Button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            Button1.ForeColor = Color.FromArgb(0, 156, 249);
            Button1.HoverState.Parent = Button1;
            Button1.IndicateFocus = true;
            Button1.Location = new Point(14, 11);
            Button1.Name = "Button1";
            Button1.ShadowDecoration.Parent = Button1;
            Button1.Size = new Size(173, 35);
            Button1.TabIndex = 6;
            Button1.Text = "GET PROXY";
            Button1.UseTransparentBackground = true;
            Guna2ShadowPanel3.BackColor = Color.Transparent;
            Guna2ShadowPanel3.Controls.Add(Guna2Button1);
            Guna2ShadowPanel3.Controls.Add(Button1);
            Guna2ShadowPanel3.FillColor = Color.FromArgb(24, 25, 54);
            Guna2ShadowPanel3.Location = new Point(223, 89);
            Guna2ShadowPanel3.Name = "Guna2ShadowPanel3";
            Guna2ShadowPanel3.ShadowColor = Color.Black;
            Guna2ShadowPanel3.Size = new Size(205, 100);
            Guna2ShadowPanel3.TabIndex = 7;
            Guna2Button1.Animated = true;
            Guna2Button1.AutoRoundedCorners = true;
            Guna2Button1.BackColor = Color.Transparent;
            Guna2Button1.BorderRadius = 16;
            Guna2Button1.CheckedState.Parent = Guna2Button1;
            Guna2Button1.CustomImages.Parent = Guna2Button1;
            Guna2Button1.DisabledState.BorderColor = Color.DarkGray;
            Guna2Button1.DisabledState.CustomBorderColor = Color.DarkGray;
            Guna2Button1.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Guna2Button1.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Guna2Button1.DisabledState.Parent = Guna2Button1;
            Guna2Button1.FillColor = Color.FromArgb(46, 51, 73);
            Guna2Button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            Guna2Button1.ForeColor = Color.FromArgb(0, 156, 249);
            Guna2Button1.HoverState.Parent = Guna2Button1;
            Guna2Button1.IndicateFocus = true;
            Guna2Button1.Location = new Point(14, 53);
            Guna2Button1.Name = "Guna2Button1";
            Guna2Button1.ShadowDecoration.Parent = Guna2Button1;
            Guna2Button1.Size = new Size(173, 35);
            Guna2Button1.TabIndex = 7;
            Guna2Button1.Text = "CLOSE";
            Guna2Button1.UseTransparentBackground = true;
            Guna2DragControl1.TargetControl = this;
            Guna2AnimateWindow1.TargetForm = this;
            RG1.Font = new Font("Verdana", 8.2f);
            RG1.ForeColor = Color.FromArgb(139, 152, 166);
            RG1.Location = new Point(246, 191);
            RG1.MinimumSize = new Size(30, 30);
            RG1.Name = "RG1";
            RG1.Size = new Size(157, 157);
            RG1.TabIndex = 8;
            Label1.Location = new Point(175, 337);
            Label1.Name = "Label1";
            Label1.Size = new Size(39, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Label1";
            Label1.Visible = false;
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(46, 51, 73);
            ClientSize = new Size(440, 346);
            Controls.Add(Label1);
            Controls.Add(RG1);
            Controls.Add(Guna2ShadowPanel3);
            Controls.Add(Guna2ShadowPanel2);
            Controls.Add(Guna2ShadowPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Form1";
            Guna2ShadowPanel1.ResumeLayout(false);
            Guna2ShadowPanel1.PerformLayout();
            Guna2ShadowPanel2.ResumeLayout(false);
            Guna2ShadowPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual Guna.UI2.WinForms.Guna2ShadowForm Guna2ShadowForm1
        {
            get
            {
                return _Guna2ShadowForm1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2ShadowForm1 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2ShadowPanel Guna2ShadowPanel1
        {
            get
            {
                return _Guna2ShadowPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2ShadowPanel1 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2ShadowPanel Guna2ShadowPanel3
        {
            get
            {
                return _Guna2ShadowPanel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2ShadowPanel3 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Button1_Click;
                Guna.UI2.WinForms.Guna2Button button = _Button1;
                if (button != null)
                {
                    button.Click -= value2;
                }
                _Button1 = value;
                button = _Button1;
                if (button != null)
                {
                    button.Click += value2;
                }
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2ShadowPanel Guna2ShadowPanel2
        {
            get
            {
                return _Guna2ShadowPanel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2ShadowPanel2 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox1 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2Button Guna2Button1
        {
            get
            {
                return _Guna2Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = Guna2Button1_Click;
                Guna.UI2.WinForms.Guna2Button button = _Guna2Button1;
                if (button != null)
                {
                    button.Click -= value2;
                }
                _Guna2Button1 = value;
                button = _Guna2Button1;
                if (button != null)
                {
                    button.Click += value2;
                }
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2DragControl Guna2DragControl1
        {
            get
            {
                return _Guna2DragControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2DragControl1 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2AnimateWindow Guna2AnimateWindow1
        {
            get
            {
                return _Guna2AnimateWindow1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Guna2AnimateWindow1 = value;
            }
        }

        internal virtual Guna.UI2.WinForms.Guna2RadialGauge RG1
        {
            get
            {
                return _RG1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RG1 = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
    }
}
