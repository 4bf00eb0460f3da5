/*
 * Blends two colours channel by channel, alpha included, weighting colorB by bAmount and colorA by
 * the rest; e.g. R 200 and 100 at 0.25 give 175.
 */
using Android.Graphics;

namespace TorraVex.Droid
{
	public class ColorUtilsEx
	{
		public ColorUtilsEx ()
		{
		}

		public static Color Interpolate (Color colorA, Color colorB, float bAmount)
		{
			float aAmount = 1.0f - bAmount;

			// Apply aAmount to all of a's colours:
			return new Color
				((byte)(colorA.R * aAmount + colorB.R * bAmount), 
					(byte)(colorA.G * aAmount + colorB.G * bAmount),
					(byte)(colorA.B * aAmount + colorB.B * bAmount),
					(byte)(colorA.A * aAmount + colorB.A * bAmount));
		}
	}
}
