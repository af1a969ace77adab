/*
 * Collects the DevExpress image-resource keys under images/ into two static lists by size suffix
 * and offers a picker dialog over them. initProc must run before the lists are read.
 * getGalleryImage returns the chosen path, or an empty string when the dialog is not confirmed.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Images;

namespace ControlLib
{
    /// <summary>
    /// 아이콘 갤러리 클래스
    /// </summary>
    public static class J_ImageGallery
    {
        /// <summary>
        /// 갤러리 목록
        /// </summary>
        public static List<String> m_List_16;
        /// <summary>
        /// Holds the full resource keys whose file name ends in 32, as m_List_16 does for 16. Both
        /// stay null until initProc runs.
        /// </summary>
        public static List<String> m_List_32;

        // 기본그룹이미지
        public static System.Drawing.Image _DEFAULT_GROUP_IMAGE;
        // 기본프로그램이미지
        public static System.Drawing.Image _DEFAULT_ICON;

        /// <summary>
        /// 초기화 작업.
        /// </summary>
        public static void initProc()
        {
            // The lists are recreated, so calling initProc again rebuilds them rather than adding
            // duplicates.
            m_List_16 = new List<string>();
            m_List_32 = new List<string>();
            _DEFAULT_GROUP_IMAGE = ControlLib.Properties.Resources.group_icon;
            _DEFAULT_ICON = ControlLib.Properties.Resources.program_icon;
            string[] keys = ImageResourceCache.Default.GetAllResourceKeys();
            foreach (var item in keys)
            {
                // 이미지목록이라면
                if (item.ToUpper().StartsWith("IMAGES/"))
                {
                    // 파일 경로를 다 제거하고 파일명만 가져온다.
                    string pathStr = Path.GetFileNameWithoutExtension(item);
                    // 16인지 32인지 판단하여 그 목록에 추가해준다.
                    if (pathStr.EndsWith("16") || pathStr.EndsWith("32"))
                    {
                        // Names ending in neither suffix are skipped and appear in no list.
                        if (pathStr.EndsWith("16"))
                        {
                            m_List_16.Add(item);
                        }
                        else if (pathStr.EndsWith("32"))
                        {
                            m_List_32.Add(item);
                        }
                    }
                }
            }
        }       
        /// <summary>
        /// 갤러리이미지 가져오기
        /// </summary>
        /// <returns>결과</returns>
        public static String getGalleryImage()
        {
            // 갤러리 폼 준비
            using (ImageGalleryForm form = new ImageGalleryForm(true))
            {
                // 폼 보여주고 예/아니오
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    // p_Path is read before the using block disposes the form.
                    return form.p_Path;
                }
            }

            // 그렇지 않다면
            return "";
        }
    }
}
