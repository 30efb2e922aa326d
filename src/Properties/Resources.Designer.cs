namespace Tetris.Properties
{
	using System.Drawing;
	using System.Resources;

	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Tetris.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static byte[] ARCADECLASSIC
		{
			get
			{
				return (byte[])ResourceManager.GetObject("ARCADECLASSIC");
			}
		}

		internal static Bitmap tetris
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("tetris");
			}
		}
	}
}
