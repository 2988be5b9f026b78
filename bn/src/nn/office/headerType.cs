/*
 * Members take the values 0 through 8 in declaration order.
 */
namespace nn.office
{
	public enum headerType
	{
		htong,
		bedalo,
		wncall,
		cacall,
		rcab,
		bestcall,
		bab114,
		burego,
		BOX
	}
}
