namespace garvoVo.BaseLogic.Compression
{
	internal enum BlockState
	{
		NeedMore,       // block not completed: need more input or more output
		BlockDone,      // block flush performed
		FinishStarted,  // finish started, need only more output at next deflate
		FinishDone,     // finish done, accept no more input or output
	}

	public enum CompressionStrategy
	{
		Default = 0,
		Filtered = 1,
		HuffmanOnly = 2,
	}

	/// <summary>
	/// Names share values (None/Level0, Default/Level6), so turning a value into a name may give
	/// either.
	/// </summary>
	public enum CompressionLevel
	{
		None = 0,
		Level0 = 0,
		BestSpeed = 1,
		Level1 = 1,
		Level2 = 2,
		Level3 = 3,
		Level4 = 4,
		Level5 = 5,
		Default = 6,
		Level6 = 6,
		Level7 = 7,
		Level8 = 8,
		BestCompression = 9,
		Level9 = 9,
	}

	public enum CompressionMode
	{
		Compress,
		Decompress,
	}

	internal enum DeflateFlavor
	{
		Store,
		Fast,
		Slow
	}

	/// <summary>
	/// FlushType values run 0 to 4 in declared order.
	/// </summary>
	public enum FlushType
	{ 
		None,
		Partial,
		Sync,
		Full,
		Finish
	}
}
