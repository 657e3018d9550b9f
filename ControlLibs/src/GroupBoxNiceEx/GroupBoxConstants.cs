namespace ControlLibs.GroupBoxNiceEx
{
	/// <summary>
	/// Summary description for GroupBoxConstants.
	/// </summary>
	public class GroupBoxConstants
	{
		public const int SweepAngle = 90;//扇形扫描角度
		public const int MinControlHeight = 32;//最小的高度
		public const int MinControlWidth  = 96;//最小的宽度
		  
		public GroupBoxConstants()
		{
		}
	}
}
