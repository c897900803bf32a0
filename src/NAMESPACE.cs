/*
 * Declares an empty class with only a do-nothing public constructor.
 */
namespace RaltaLia.GarmeTec.PrivoTia
{
	public class NAMESPACE
	{
		public NAMESPACE()
		{
		}
	}
}
