using System.Windows.Forms;

namespace PublicLib
{
	/// <summary>
	/// 공통 상수
	/// </summary>
	public static class ConstClass
	{
		// 호스트 프로그램의 메인폼 (대화상자가 아이콘을 가져감)
		public static Form _MAIN;
	}
}
