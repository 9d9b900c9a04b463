namespace Utilities.SpectraFusion
{
	/// <summary>
	/// Low word of a step's use slot: filters or monochromator (the same 0 and 1 as the other
	/// steps' Use values).
	/// </summary>
	public enum SnUse
	{
		UseFilters = 0,
		UseMono = 1,
	}

	/// <summary>
	/// High word of a step's use slot: the lamp.
	/// </summary>
	public enum SnFlashLamp
	{
		UseHalogen = 0,
		UseFlash = 1,
	}
}
