// Stand-in for the drive's safe-motion block SF_SMC_BR_V1_01, a device that can't be had here. It
// answers the control word as a drive that grants every requested function at once would.
public class SF_SMC_BR_V1_01
{
	public short S_AxisID;
	public uint S_ControlWord;

	public uint Status;
	public ushort DiagCode;

	/// <summary>DiagCode when Activate is set but S_AxisID names no axis (below 0).</summary>
	public const ushort __DIAG_NO_AXIS = 1;

	const uint __REQUEST_BITS = 8191;          // 1 to 4096
	const uint __ACTIVATE = 4194304;
	const uint __ALL_REQ_FUNC_ACTIVE = 524288;
	const uint __NOT_ERR_FUNC = 8388608;

	public void __coldstart()
	{
		S_AxisID = -1;
		S_ControlWord = 0;
		Status = 0;
		DiagCode = 0;
	}

	public void __SF_SMC_BR_V1_01()
	{
		Status = 0;
		DiagCode = 0;
		if ((S_ControlWord & __ACTIVATE) == 0)
			return;
		if (S_AxisID < 0)
		{
			DiagCode = __DIAG_NO_AXIS;
			return;
		}
		Status = (S_ControlWord & __REQUEST_BITS) | __ALL_REQ_FUNC_ACTIVE | __NOT_ERR_FUNC;
	}
}
