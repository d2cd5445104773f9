/// <summary>
/// Packs a set of boolean safety-function requests for one axis into a 32-bit control word, hands
/// that word and the axis ID to a nested SF_SMC_BR_V1_01 instance, runs it, then unpacks the status
/// word it returns into one boolean output per function plus summary flags. __coldstart clears
/// every input, output and working word and cold-starts the nested instance. __SF_SafeMC_BR_V1_02
/// is the cyclic step and is called after the inputs are written. The per-function bits 1 through
/// 4096 use the same positions in the control word and the status word, so a request and its active
/// flag share a bit. Both words are fully rewritten on each call.
/// </summary>
public class SF_SafeMC_BR_V1_02
{  
	/// <summary>
	/// Activate is copied straight to Ready and is also packed into control bit 4194304 (bit 22).
	/// </summary>
	[__Field(FieldType.Input,0,0,0,false)]
	public bool Activate;
	/// <summary>
	/// Bit values come from the packing expression, not from field order: STO 1, SBC 2, SOS 4, SS1
	/// 8, SS2 16, SLS1 32, SLS2 64, SLS3 128, SLS4 256, STO1 512, SDIpos 1024, SLI 2048, SDIneg
	/// 4096.
	/// </summary>
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSTO;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSTO1;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSBC;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSOS;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSS1;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSS2;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSLS1;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSLS2;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSLS3;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSLS4;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSLI;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSDIpos;
	[__Field(FieldType.Input,0,0,0,false)]
	public bool S_RequestSDIneg;
	/// <summary>
	/// Packed into control bit 8388608 (bit 23), the same bit value that is read back from the
	/// status word as S_NotErrFUNC.
	/// </summary>
	[__Field(FieldType.Input,0,0,0,false)]
	public bool Reset;
	/// <summary>
	/// Passed unchanged to the nested instance each cycle; __coldstart sets it to -1 rather than 0.
	/// </summary>
	[__Field(FieldType.Input,0,0,0,false)]
	public short S_AxisID;

	/// <summary>
	/// Follows Activate each cycle, independent of anything the nested instance returns.
	/// </summary>
	[__Field(FieldType.Output,0,0,0,false)]
	public bool Ready;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSTO;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSTO1;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSBC;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSOS;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSS1;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSS2;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSLS1;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSLS2;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSLS3;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSLS4;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSLI;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSDIpos;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSDIneg;
	/// <summary>
	/// Status bit 524288 (bit 19); neither it nor S_SafetyActiveSDC at bit 20 has a matching
	/// request input.
	/// </summary>
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_AllReqFuncActive;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_SafetyActiveSDC;
	[__Field(FieldType.Output,0,0,0,false)]
	public bool S_NotErrFUNC;
	/// <summary>
	/// After each cycle this is the inverse of S_NotErrFUNC, so any status word with bit 23 clear,
	/// including 0, reports Error as true.
	/// </summary>
	[__Field(FieldType.Output,0,0,0,false)]
	public bool Error;
	/// <summary>
	/// Copied from the nested instance's DiagCode each cycle.
	/// </summary>
	[__Field(FieldType.Output,0,0,0,false)]
	public ushort DiagCode;
	/// <summary>
	/// The full status word, including bits that are not decoded into named outputs.
	/// </summary>
	[__Field(FieldType.Output,0,0,0,false)]
	public uint AxisStatus;

	/// <summary>
	/// Rebuilt from all request inputs on every cycle, so no bit carries over from the previous
	/// one.
	/// </summary>
	[__Field(FieldType.Var,0,0,0,false)]
	public uint ControlWord;
	/// <summary>
	/// Taken from the nested instance right after its step and then decoded into the outputs.
	/// </summary>
	[__Field(FieldType.Var,0,0,0,false)]
	public uint StatusSMC;

	/// <summary>
	/// Nested instance that receives the axis ID and control word; it is cold-started from this
	/// block's __coldstart.
	/// </summary>
	[__Field(FieldType.FunctionBlock,100,128,0,false)]
	public SF_SMC_BR_V1_01 SF_SMC_BR_V1_01_1 = new SF_SMC_BR_V1_01();


	#region Constants

	/// <summary>
	/// The SAFEDWORD values are single-bit powers of two, from 1 (bit 0) up to 8388608 (bit 23),
	/// used both to build the control word and as masks on the status word.
	/// </summary>
	[__Field(FieldType.Constant,0,0,0,false)]
	static public bool __CONST_BOOL_0 = false;
	[__Field(FieldType.Constant,0,0,0,false)]
	static public uint __CONST_DWORD_0 = 0;
	[__Field(FieldType.Constant,0,0,0,false)]
	static public bool __CONST_SAFEBOOL_0 = false;
	[__Field(FieldType.Constant,0,0,0,false)]
	static public uint __CONST_SAFEDWORD_0 = 0;
	[__Field(FieldType.Constant,1,0,0,false)]
	static public uint __CONST_SAFEDWORD_1 = 1;
	[__Field(FieldType.Constant,1024,0,0,false)]
	static public uint __CONST_SAFEDWORD_1024 = 1024;
	[__Field(FieldType.Constant,1048576,0,0,false)]
	static public uint __CONST_SAFEDWORD_1048576 = 1048576;
	[__Field(FieldType.Constant,128,0,0,false)]
	static public uint __CONST_SAFEDWORD_128 = 128;
	[__Field(FieldType.Constant,16,0,0,false)]
	static public uint __CONST_SAFEDWORD_16 = 16;
	[__Field(FieldType.Constant,2,0,0,false)]
	static public uint __CONST_SAFEDWORD_2 = 2;
	[__Field(FieldType.Constant,2048,0,0,false)]
	static public uint __CONST_SAFEDWORD_2048 = 2048;
	[__Field(FieldType.Constant,256,0,0,false)]
	static public uint __CONST_SAFEDWORD_256 = 256;
	[__Field(FieldType.Constant,32,0,0,false)]
	static public uint __CONST_SAFEDWORD_32 = 32;
	[__Field(FieldType.Constant,4,0,0,false)]
	static public uint __CONST_SAFEDWORD_4 = 4;
	[__Field(FieldType.Constant,4096,0,0,false)]
	static public uint __CONST_SAFEDWORD_4096 = 4096;
	[__Field(FieldType.Constant,4194304,0,0,false)]
	static public uint __CONST_SAFEDWORD_4194304 = 4194304;
	[__Field(FieldType.Constant,512,0,0,false)]
	static public uint __CONST_SAFEDWORD_512 = 512;
	[__Field(FieldType.Constant,524288,0,0,false)]
	static public uint __CONST_SAFEDWORD_524288 = 524288;
	[__Field(FieldType.Constant,64,0,0,false)]
	static public uint __CONST_SAFEDWORD_64 = 64;
	[__Field(FieldType.Constant,8,0,0,false)]
	static public uint __CONST_SAFEDWORD_8 = 8;
	[__Field(FieldType.Constant,8388608,0,0,false)]
	static public uint __CONST_SAFEDWORD_8388608 = 8388608;
	[__Field(FieldType.Constant,-1,0,0,false)]
	static public short __CONST_SAFEINT_M1 = -1;
	[__Field(FieldType.Constant,0,0,0,false)]
	static public ushort __CONST_WORD_0 = 0;
	#endregion
	/// <summary>
	/// Sets every input, output and working word to zero or false, except S_AxisID, which becomes
	/// -1, then cold-starts the nested instance so both blocks begin together.
	/// </summary>
	public void __coldstart()
	{
		Activate = __CONST_BOOL_0;
		AxisStatus = __CONST_DWORD_0;
		ControlWord = __CONST_SAFEDWORD_0;
		DiagCode = __CONST_WORD_0;
		Error = __CONST_BOOL_0;
		Ready = __CONST_BOOL_0;
		Reset = __CONST_BOOL_0;
		S_AllReqFuncActive = __CONST_SAFEBOOL_0;
		S_AxisID = __CONST_SAFEINT_M1;
		S_NotErrFUNC = __CONST_SAFEBOOL_0;
		S_RequestSBC = __CONST_SAFEBOOL_0;
		S_RequestSDIneg = __CONST_SAFEBOOL_0;
		S_RequestSDIpos = __CONST_SAFEBOOL_0;
		S_RequestSLI = __CONST_SAFEBOOL_0;
		S_RequestSLS1 = __CONST_SAFEBOOL_0;
		S_RequestSLS2 = __CONST_SAFEBOOL_0;
		S_RequestSLS3 = __CONST_SAFEBOOL_0;
		S_RequestSLS4 = __CONST_SAFEBOOL_0;
		S_RequestSOS = __CONST_SAFEBOOL_0;
		S_RequestSS1 = __CONST_SAFEBOOL_0;
		S_RequestSS2 = __CONST_SAFEBOOL_0;
		S_RequestSTO = __CONST_SAFEBOOL_0;
		S_RequestSTO1 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSBC = __CONST_SAFEBOOL_0;
		S_SafetyActiveSDC = __CONST_SAFEBOOL_0;
		S_SafetyActiveSDIneg = __CONST_SAFEBOOL_0;
		S_SafetyActiveSDIpos = __CONST_SAFEBOOL_0;
		S_SafetyActiveSLI = __CONST_SAFEBOOL_0;
		S_SafetyActiveSLS1 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSLS2 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSLS3 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSLS4 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSOS = __CONST_SAFEBOOL_0;
		S_SafetyActiveSS1 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSS2 = __CONST_SAFEBOOL_0;
		S_SafetyActiveSTO = __CONST_SAFEBOOL_0;
		S_SafetyActiveSTO1 = __CONST_SAFEBOOL_0;
		StatusSMC = __CONST_SAFEDWORD_0;
		SF_SMC_BR_V1_01_1.__coldstart();
	}

	/// <summary>
	/// Order matters here: the nested instance's inputs are set before its step runs, and its
	/// Status and DiagCode are read afterwards so they reflect this cycle's control word.
	/// </summary>
	public  void __SF_SafeMC_BR_V1_02()
	{
		Ready = Activate;
		// Each ACTF.__ACTF term pairs one flag with its bit value and 0, and all terms are ORed
		// together. The grouping parentheses do not change the result because OR is associative
		// and the bit values do not overlap.
		ControlWord = ACTF.__ACTF(S_RequestSTO,__CONST_SAFEDWORD_1,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSBC,__CONST_SAFEDWORD_2,__CONST_SAFEDWORD_0) | (ACTF.__ACTF(S_RequestSOS,__CONST_SAFEDWORD_4,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSS1,__CONST_SAFEDWORD_8,__CONST_SAFEDWORD_0)) | (ACTF.__ACTF(S_RequestSS2,__CONST_SAFEDWORD_16,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSLS1,__CONST_SAFEDWORD_32,__CONST_SAFEDWORD_0) | (ACTF.__ACTF(S_RequestSLS2,__CONST_SAFEDWORD_64,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSLS3,__CONST_SAFEDWORD_128,__CONST_SAFEDWORD_0))) | (ACTF.__ACTF(S_RequestSLS4,__CONST_SAFEDWORD_256,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSTO1,__CONST_SAFEDWORD_512,__CONST_SAFEDWORD_0) | (ACTF.__ACTF(S_RequestSDIpos,__CONST_SAFEDWORD_1024,__CONST_SAFEDWORD_0) | ACTF.__ACTF(S_RequestSLI,__CONST_SAFEDWORD_2048,__CONST_SAFEDWORD_0)) | (ACTF.__ACTF(S_RequestSDIneg,__CONST_SAFEDWORD_4096,__CONST_SAFEDWORD_0) | ACTF.__ACTF(Activate,__CONST_SAFEDWORD_4194304,__CONST_SAFEDWORD_0) | ACTF.__ACTF(Reset,__CONST_SAFEDWORD_8388608,__CONST_SAFEDWORD_0)));
		// Both inputs are written before the call below; writing them after it would make the
		// nested step run on the previous cycle's values.
		SF_SMC_BR_V1_01_1.S_AxisID = S_AxisID;
		SF_SMC_BR_V1_01_1.S_ControlWord = ControlWord;
		SF_SMC_BR_V1_01_1.__SF_SMC_BR_V1_01();
		StatusSMC = SF_SMC_BR_V1_01_1.Status;
		DiagCode = SF_SMC_BR_V1_01_1.DiagCode;
		// Each constant below has a single bit set, so (StatusSMC & bit) == bit is true exactly when
		// that bit is set.
		S_SafetyActiveSTO = (StatusSMC & __CONST_SAFEDWORD_1) == __CONST_SAFEDWORD_1;
		S_SafetyActiveSBC = (StatusSMC & __CONST_SAFEDWORD_2) == __CONST_SAFEDWORD_2;
		S_SafetyActiveSOS = (StatusSMC & __CONST_SAFEDWORD_4) == __CONST_SAFEDWORD_4;
		S_SafetyActiveSS1 = (StatusSMC & __CONST_SAFEDWORD_8) == __CONST_SAFEDWORD_8;
		S_SafetyActiveSS2 = (StatusSMC & __CONST_SAFEDWORD_16) == __CONST_SAFEDWORD_16;
		S_SafetyActiveSLS1 = (StatusSMC & __CONST_SAFEDWORD_32) == __CONST_SAFEDWORD_32;
		S_SafetyActiveSLS2 = (StatusSMC & __CONST_SAFEDWORD_64) == __CONST_SAFEDWORD_64;
		S_SafetyActiveSLS3 = (StatusSMC & __CONST_SAFEDWORD_128) == __CONST_SAFEDWORD_128;
		S_SafetyActiveSLS4 = (StatusSMC & __CONST_SAFEDWORD_256) == __CONST_SAFEDWORD_256;
		S_SafetyActiveSTO1 = (StatusSMC & __CONST_SAFEDWORD_512) == __CONST_SAFEDWORD_512;
		S_SafetyActiveSDIpos = (StatusSMC & __CONST_SAFEDWORD_1024) == __CONST_SAFEDWORD_1024;
		S_SafetyActiveSLI = (StatusSMC & __CONST_SAFEDWORD_2048) == __CONST_SAFEDWORD_2048;
		S_SafetyActiveSDIneg = (StatusSMC & __CONST_SAFEDWORD_4096) == __CONST_SAFEDWORD_4096;
		// Bits 19 and 20 are summary flags with no request input. Bits 13 to 18, 21 and 22 are not
		// decoded here and appear only through AxisStatus.
		S_AllReqFuncActive = (StatusSMC & __CONST_SAFEDWORD_524288) == __CONST_SAFEDWORD_524288;
		S_SafetyActiveSDC = (StatusSMC & __CONST_SAFEDWORD_1048576) == __CONST_SAFEDWORD_1048576;
		// Example: StatusSMC = 8388609 (8388608 + 1) sets S_SafetyActiveSTO and S_NotErrFUNC, and
		// the next line makes Error false; with StatusSMC = 1 alone, Error becomes true.
		S_NotErrFUNC = (StatusSMC & __CONST_SAFEDWORD_8388608) == __CONST_SAFEDWORD_8388608;
		Error = !S_NotErrFUNC;
		// Copied last, so it holds the exact word all the flags above were decoded from.
		AxisStatus = StatusSMC;


	}
}
