using System.Reflection;
using Xunit;

public class SF_SafeMC_BR_V1_02Tests
{
	// As the host runs the block: create, cold-start, write inputs, one cycle.
	static SF_SafeMC_BR_V1_02 Cycle(System.Action<SF_SafeMC_BR_V1_02> setInputs)
	{
		var block = new SF_SafeMC_BR_V1_02();
		// Cold start comes before the inputs because it resets every field, so inputs written
		// earlier would be lost.
		block.__coldstart();
		setInputs(block);
		block.__SF_SafeMC_BR_V1_02();
		return block;
	}

	[Fact]
	public void ColdStartResetsEveryFieldAndTheInnerBlock()
	{
		var block = Cycle(b => { b.Activate = true; b.Reset = true; b.S_RequestSS2 = true; b.S_AxisID = 4; });
		block.__coldstart();

		foreach (var field in typeof(SF_SafeMC_BR_V1_02).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.FieldType == typeof(bool))
				Assert.False((bool)field.GetValue(block), field.Name);
			else if (field.FieldType.IsPrimitive && field.Name != "S_AxisID")
				Assert.Equal(0L, System.Convert.ToInt64(field.GetValue(block)));
		Assert.Equal(-1, block.S_AxisID);
		Assert.Equal(0u, block.SF_SMC_BR_V1_01_1.S_ControlWord);
		Assert.Equal(0u, block.SF_SMC_BR_V1_01_1.Status);
	}

	[Fact]
	public void RequestsArePackedIntoTheControlWordForTheInnerBlock()
	{
		var block = Cycle(b =>
		{
			b.S_RequestSTO = true; b.S_RequestSTO1 = true; b.S_RequestSLI = true; b.S_RequestSDIneg = true;
			b.Activate = true; b.Reset = true; b.S_AxisID = 5;
		});

		// The packed word must reach the inner block unchanged, together with the axis ID.
		Assert.Equal(12589569u, block.ControlWord);
		Assert.Equal(12589569u, block.SF_SMC_BR_V1_01_1.S_ControlWord);
		Assert.Equal(5, block.SF_SMC_BR_V1_01_1.S_AxisID);
	}

	[Fact]
	public void StatusWordIsUnpackedIntoTheOutputs()
	{
		var block = Cycle(b => { b.Activate = true; b.S_AxisID = 2; b.S_RequestSS1 = true; b.S_RequestSLS4 = true; b.S_RequestSDIpos = true; });

		// Only SS1, SLS4 and SDIpos were requested, so only their outputs may come back active.
		bool[] others = { block.S_SafetyActiveSTO, block.S_SafetyActiveSTO1, block.S_SafetyActiveSBC, block.S_SafetyActiveSOS,
			block.S_SafetyActiveSS2, block.S_SafetyActiveSLS1, block.S_SafetyActiveSLS2, block.S_SafetyActiveSLS3,
			block.S_SafetyActiveSLI, block.S_SafetyActiveSDIneg };
		Assert.All(others, Assert.False);
		Assert.True(block.S_SafetyActiveSS1 && block.S_SafetyActiveSLS4 && block.S_SafetyActiveSDIpos);
		Assert.True(block.S_AllReqFuncActive && block.S_NotErrFUNC && block.Ready);
		Assert.False(block.Error);
		Assert.Equal(0, block.DiagCode);
		Assert.Equal(block.StatusSMC, block.AxisStatus);
	}

	[Fact]
	public void ErrorIsSetWithoutAnAxisOrWithoutActivate()
	{
		var noAxis = Cycle(b => b.Activate = true);
		Assert.True(noAxis.Error);
		Assert.False(noAxis.S_NotErrFUNC);
		Assert.NotEqual(0, noAxis.DiagCode);

		var inactive = Cycle(b => { b.S_RequestSTO = true; b.S_AxisID = 1; });
		Assert.False(inactive.Ready);
		Assert.True(inactive.Error);
		Assert.Equal(0u, inactive.AxisStatus);
	}
}
