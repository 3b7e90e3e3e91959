/*
 * Shows a borderless, topmost picture that fades in and then hides itself. Each timer tick adds
 * the timer's interval to ticks, which drives both the fade over T_TRANS milliseconds and the hide
 * at T_TOTAL. A click on the picture hides it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GeneradorEtiquetas
{
	public class SplashScreen : Form
	{
		private static readonly float T_TOTAL = 3000;
		private static readonly float T_TRANS = 1000;

		private int ticks = 0;

		private System.ComponentModel.IContainer components;
		private Timer timerOp;
		private PictureBox pbSplash;

		public SplashScreen()
		{
			InitializeComponent();

			this.Opacity = 0;
			timerOp.Enabled = true;
			timerOp.Start();

			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();
		}

		private void timerOp_Tick(object sender, System.EventArgs e)
		{
			this.ticks += this.timerOp.Interval;

			// At 500 accumulated ms the opacity is 0.5.
			this.Opacity = this.ticks / SplashScreen.T_TRANS;
			if (this.ticks >= SplashScreen.T_TOTAL)
			{
				this.timerOp.Stop();
				this.Visible = false;
			}
		}

		private void pbSplash_Click(object sender, EventArgs e)
		{
			this.timerOp.Stop();
			Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
			this.timerOp = new Timer(this.components);
			this.pbSplash = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pbSplash)).BeginInit();
			this.SuspendLayout();
			// 
			// timerOp
			// 
			this.timerOp.Tick += new EventHandler(this.timerOp_Tick);
			// 
			// pbSplash
			// 
			resources.ApplyResources(this.pbSplash, "pbSplash");
			this.pbSplash.Image = GeneradorEtiquetas.Properties.Resources.plantillaMando;
			this.pbSplash.Name = "pbSplash";
			this.pbSplash.TabStop = false;
			this.pbSplash.Click += new EventHandler(this.pbSplash_Click);
			// 
			// SplashScreen
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(64, 64, 64);
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.pbSplash);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.TransparencyKey = Color.FromArgb(64, 64, 64);
			((System.ComponentModel.ISupportInitialize)(this.pbSplash)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
