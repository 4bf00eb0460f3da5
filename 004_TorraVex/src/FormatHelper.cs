/// <summary>
/// Extension methods that shorten numbers for display: an int is scaled by 1000 to K, M or B, and a
/// byte count by powers of 1024.
/// </summary>
public static class FormatHelper
{
	public static string ToEngineeringNotation(this int num)
	{
		double thousand = 1000;
		double value = num;

		if (value < thousand)
		{
			return num.ToString();
		}

		value = value / thousand;

		if (value < thousand)
		{
			return value.ToString("###.#K");
		}

		value = value / thousand;

		if (value < thousand)
		{
			return value.ToString("###.#M");
		}

		double billions = value / thousand;
		return billions.ToString("###.#B");
	}

	public static string BytesToString(this long byteCount)
	{
		string[] suffixes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" }; //Longs run out around EB
		if (byteCount == 0) return "0" + suffixes[0];
		long bytes = System.Math.Abs(byteCount);
		// Floor of log base 1024 picks the suffix: 1536 gives about 1.06, so place 1 and 1.5KB.
		int place = System.Convert.ToInt32(System.Math.Floor(System.Math.Log(bytes, 1024)));
		double number = System.Math.Round(bytes / System.Math.Pow(1024, place), 1);

		return (System.Math.Sign(byteCount) * number) + suffixes[place];
	}
}
