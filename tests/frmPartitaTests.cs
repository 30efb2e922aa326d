/*
 * xUnit tests for the game form's font and background image, its construction with /proc as
 * working directory, and the name kept after the dialog driven from Shown returns.
 */
using System;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tetris.Tests
{
	public class frmPartitaTests
	{
		[Fact]
		public void ApreConIlFontIncorporato()
		{
			using (frmPartita partita = new frmPartita())
			{
				PrivateFontCollection privateFonts = new PrivateFontCollection();
				// Loads the font file next to the test binaries so its family name can be compared
				// with each control's font.
				privateFonts.AddFontFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ARCADECLASSIC.TTF"));
				foreach (Control control in partita.Controls)
				{
					Assert.Equal(privateFonts.Families[0].Name, control.Font.FontFamily.Name);
					Assert.Equal(16f, control.Font.Size);
				}
				Assert.NotNull(partita.BackgroundImage);
			}
		}

		[Fact]
		public void ApreDaUnaCartellaDiSolaLettura()
		{
			string cartella = Environment.CurrentDirectory;
			Environment.CurrentDirectory = "/proc";
			try
			{
				new frmPartita().Dispose();
			}
			finally
			{
				// Restores the working directory even if construction throws, so later tests don't
				// run from /proc.
				Environment.CurrentDirectory = cartella;
			}
		}

		[Fact]
		public void GiocaChiudeETieneIlNome()
		{
			using (frmPartita partita = new frmPartita())
			{
				partita.Shown += (sender, e) =>
				{
					partita.txtNome.Text = "MARIO";
					((Button)partita.Controls["btnGioca"]).PerformClick();
				};
				partita.ShowDialog();
				Assert.Equal("MARIO", partita.txtNome.Text);
			}
		}
	}
}
