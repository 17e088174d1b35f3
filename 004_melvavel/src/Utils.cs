/*
 * Declares Utils, an empty subclass of ECSModel whose constructor adds nothing.
 */
namespace melvavel
{
	public class Utils : ECSModel
	{
		public Utils()
		{

		}
	}
}
