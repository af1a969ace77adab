using System.Collections.Generic;

namespace PublicLib
{
	/// <summary>
	/// 다국어 문자열
	/// </summary>
	public static class LangClass
	{
		// 호스트 프로그램이 채우는 다국어 문자열 ("분류/그룹/키" → 문자열)
		public static readonly Dictionary<string, string> m_Strings = new Dictionary<string, string>();

		/// <summary>
		/// 키의 문자열, 없으면 기본문자열
		/// </summary>
		public static string GetString(string category, string group, string key, string defaultStr)
		{
			string result;
			return m_Strings.TryGetValue(category + "/" + group + "/" + key, out result) ? result : defaultStr;
		}
	}
}
