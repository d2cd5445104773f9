// Stand-in for the code generator's runtime markers: the attribute on each field of a block, and the
// kind of field it names. The block only declares them; nothing reads them here.
using System;

public enum FieldType { Input, Output, Var, FunctionBlock, Constant }

[AttributeUsage(AttributeTargets.Field)]
public class __Field : Attribute
{
	public __Field(FieldType fieldType, int first, int second, int third, bool flag)
	{
	}
}
