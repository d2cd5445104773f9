// Stand-in for the code generator's runtime function ACTF: a choice between two values.
public static class ACTF
{
	/// <summary>
	/// Returns valueIfTrue when condition is true, else valueIfFalse.
	/// </summary>
	public static uint __ACTF(bool condition, uint valueIfTrue, uint valueIfFalse)
	{
		return condition ? valueIfTrue : valueIfFalse;
	}
}
