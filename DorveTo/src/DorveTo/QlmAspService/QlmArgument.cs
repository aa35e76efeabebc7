/*
 * Stores a single integer, PassingMode, in a backing field with no validation.
 */
namespace DorveTo.QlmAspService
{
	public partial class QlmArgument
	{
		private int passingModeField;

		public int PassingMode
		{
			get
			{
				return this.passingModeField;
			}
			set
			{
				this.passingModeField = value;
			}
		}
	}
}
