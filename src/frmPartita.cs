/*
 * Shows a borderless name-entry dialog; the GIOCA button only closes it, so the caller reads the
 * player's name from the public txtNome.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Tetris.Properties;

namespace Tetris
{
	public class frmPartita : Form
	{
		private IContainer components;

		private Label lblGiocatore;

		private Button btnGioca;

		public TextBox txtNome;

		public frmPartita()
		{
			InitializeComponent();
            // Replaces the designer fonts on every top-level control with the embedded font at
            // size 16.
            Font font = impostaFont(16);
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = font;
            }
		}

		private void btnGioca_Click(object sender, EventArgs e)
		{
			base.Close();
		}

        /// <summary>
        /// Field initializers run before the constructor body, so this collection exists when the
        /// constructor calls impostaFont.
        /// </summary>
        private PrivateFontCollection privateFonts = new PrivateFontCollection();

        private Font impostaFont(int size){
            // The embedded font bytes go to a temp file because AddFontFile loads from a path.
            string fileFont = Path.GetTempFileName();
            File.WriteAllBytes(fileFont, Resources.ARCADECLASSIC);
            privateFonts.AddFontFile(fileFont);
            return new Font(privateFonts.Families[0], size);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPartita));
			this.lblGiocatore = new Label();
			this.btnGioca = new Button();
			this.txtNome = new TextBox();
			base.SuspendLayout();
			this.lblGiocatore.AutoSize = true;
			this.lblGiocatore.BackColor = Color.Transparent;
			this.lblGiocatore.Font = new Font("ArcadeClassic", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblGiocatore.ForeColor = SystemColors.ActiveCaptionText;
			this.lblGiocatore.Location = new Point(22, 23);
			this.lblGiocatore.Name = "lblGiocatore";
			this.lblGiocatore.Size = new Size(115, 27);
			this.lblGiocatore.TabIndex = 2;
			this.lblGiocatore.Text = "Player:";
			this.btnGioca.BackColor = Color.Transparent;
			this.btnGioca.BackgroundImage = Resources.tetris;
			this.btnGioca.Cursor = Cursors.Hand;
			this.btnGioca.FlatAppearance.BorderSize = 3;
			this.btnGioca.FlatStyle = FlatStyle.Flat;
			this.btnGioca.Font = new Font("ArcadeClassic", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnGioca.Location = new Point(31, 70);
			this.btnGioca.Name = "btnGioca";
			this.btnGioca.Size = new Size(334, 42);
			this.btnGioca.TabIndex = 1;
			this.btnGioca.Text = "GIOCA";
			this.btnGioca.UseVisualStyleBackColor = false;
			this.btnGioca.Click += new EventHandler(this.btnGioca_Click);
			this.txtNome.BackColor = Color.White;
			this.txtNome.BorderStyle = BorderStyle.FixedSingle;
			this.txtNome.Font = new Font("ArcadeClassic", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtNome.Location = new Point(133, 23);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new Size(173, 29);
			this.txtNome.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ActiveCaptionText;
			this.BackgroundImage = Resources.tetris;
			base.ClientSize = new Size(397, 126);
			base.Controls.Add(this.txtNome);
			base.Controls.Add(this.btnGioca);
			base.Controls.Add(this.lblGiocatore);
			this.ForeColor = SystemColors.ControlText;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "frmPartita";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "fmPartita";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
