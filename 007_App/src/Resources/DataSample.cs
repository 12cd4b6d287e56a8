namespace Resources
{
	/// <summary>
	/// One point of a performance chart: the time label and the measured value (null leaves a gap).
	/// </summary>
	public class DataSample
	{
		public DataSample(string argument, decimal? value)
		{
			Argument = argument;
			Value = value;
		}

		public string Argument { get; set; }

		public decimal? Value { get; set; }
	}
}
