namespace PublicLib
{
	/// <summary>
	/// 작업 결과
	/// </summary>
	public class ResultClass
	{
		// 오류여부
		public bool isError = false;
		// 결과 메세지
		public string ResultStr = "";
	}
}
