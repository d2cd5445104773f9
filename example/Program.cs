// Plays the host's part for one cycle: create the block, cold-start it, write the inputs named on the
// command line (Name sets a bool true, Name=value sets that value), call the cycle, print the fields.
using System;
using System.Reflection;

var block = new SF_SafeMC_BR_V1_02();
block.__coldstart();
foreach (var arg in args)
{
	var parts = arg.Split('=', 2);
	var field = typeof(SF_SafeMC_BR_V1_02).GetField(parts[0], BindingFlags.Public | BindingFlags.Instance);
	if (field == null || !field.FieldType.IsPrimitive)
	{
		Console.Error.WriteLine($"SF_SafeMC_BR_V1_02 has no field {parts[0]}");
		return 1;
	}
	field.SetValue(block, parts.Length == 1 ? true : Convert.ChangeType(parts[1], field.FieldType));
}
block.__SF_SafeMC_BR_V1_02();
foreach (var field in typeof(SF_SafeMC_BR_V1_02).GetFields(BindingFlags.Public | BindingFlags.Instance))
	if (field.FieldType.IsPrimitive)
		Console.WriteLine($"{field.Name} = {field.GetValue(block)}");
return 0;
