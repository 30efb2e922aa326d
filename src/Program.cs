/*
 * Opens the game form modally, then prints its entered name to the console.
 */
using System;

namespace Tetris
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			frmPartita partita = new frmPartita();
			partita.ShowDialog();
			Console.WriteLine(partita.txtNome.Text);
		}
	}
}
