/*
 * Shows a modal icon picker and returns the result in p_Path, with DialogResult.Yes. On a pick,
 * p_Path holds the chosen item's list string; after Remove, it holds an empty string. Items are
 * built from the 16-pixel list after the form is shown, and they are rebuilt from the 16 or 32
 * list when the size option changes. Search then hides the items whose description lacks the typed
 * text. J_ExcelUpload asks for an xls or xlsx file, shows an ExcelLoadForm modally, and reports
 * failures in the returned ResultClass.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using PublicLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DevExpress.Images;

namespace ControlLib
{
	internal partial class ImageGalleryForm : XtraForm
	{
		/// <summary>
		/// Stays empty on Cancel, because only saveProc and Remove assign it.
		/// </summary>
		public string p_Path = "";

		/// <summary>
		/// Created in the Shown handler, and every rebuild and search works on this one group.
		/// </summary>
		private GalleryItemGroup m_Group = null;
		public ImageGalleryForm(bool showRemoveButton = true)
		{
			InitializeComponent();
			this.p_Path = "";

			// Passing false hides Remove, so the dialog can only pick an icon or be cancelled.
			this.simpleButton_Remove.Visible = showRemoveButton;

			//이벤트
			this.simpleButton_CANCEL.Click += (sender, e) =>
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Close();
			};

			//저장
			this.simpleButton_YES.Click += (sender, e) =>
			{
				this.saveProc();
			};

			//지우기
			this.simpleButton_Remove.Click += (sender, e) =>
			{
				// Remove also answers Yes, so callers can tell it apart from a pick only by the
				// empty p_Path.
				this.p_Path = "";
				this.DialogResult = System.Windows.Forms.DialogResult.Yes;
				this.Close();
			};

			//검색
			this.textEdit_Search.KeyPress += (sender, e) =>
			{
				// Enter reruns the search, on top of the search that runs on every edit.
				if (e.KeyChar == (char)Keys.Enter)
				{
					this.searchProc();
				}
			};

			this.textEdit_Search.EditValueChanged += (sender, e) =>
			{
				this.searchProc();
			};

			//사이즈 변경
			this.radioGroup_Size.SelectedIndexChanged += (sender, e) =>
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					this.galleryControl_Main.Gallery.BeginUpdate();

					// Index 0 is the 16 X 16 option; any other index takes the 32 list and the
					// 32-pixel size.
					List<string> list = (this.radioGroup_Size.SelectedIndex == 0) ? J_ImageGallery.m_List_16 : J_ImageGallery.m_List_32;
					this.galleryControl_Main.Gallery.ImageSize = (this.radioGroup_Size.SelectedIndex == 0) ? new System.Drawing.Size(16, 16) : new System.Drawing.Size(32, 32);
					// The items are rebuilt rather than resized, which resets their visibility, so
					// the filter is reapplied below when there is search text.
					this.m_Group.Items.Clear();
					for (int i = 0; i < list.Count; i++)
					{
						//이미지 추가
						this.m_Group.Items.Add(new GalleryItem(ImageResourceCache.Default.GetImage(list[i]), list[i], list[i]));
						this.m_Group.Items[this.m_Group.Items.Count - 1].Hint = Path.GetFileNameWithoutExtension(list[i]);
					}

					this.galleryControl_Main.Gallery.EndUpdate();
					this.Cursor = Cursors.Arrow;

					//검색어찾기
					if (!UtilClass.isNull(this.textEdit_Search.Text))
					{
						searchProc();
					}
				}
				catch (Exception ex)
				{
					// EndUpdate is repeated here because the failure may come after BeginUpdate.
					this.Cursor = Cursors.Arrow;
					this.galleryControl_Main.Gallery.EndUpdate();
					MessageBox.Show(ex.Message);
				}
			};

			this.galleryControl_Main.DoubleClick += (sender, e) =>
			{
				// A double-click on empty space does nothing; a double-click on an item focuses it
				// and saves it, exactly like the confirm button.
				var info = this.galleryControl_Main.CalcHitInfo(this.galleryControl_Main.PointToClient(Control.MousePosition));
				if (info.InGalleryItem)
				{
					this.galleryControl_Main.Gallery.FocusedItem = info.GalleryItem;
					this.saveProc();
				}
			};

			this.Shown += (sender, e) =>
			{
				try
				{
					this.m_Group = new GalleryItemGroup();
					this.m_Group.Caption = "이미지 아이콘을 선택하십시오.";
					this.galleryControl_Main.Gallery.Groups.Add(this.m_Group);

					this.galleryControl_Main.Gallery.BeginUpdate();

					// Starts at 16 pixels, overriding the designer's 32, to match the first size
					// option.
					this.galleryControl_Main.Gallery.ImageSize = new System.Drawing.Size(16, 16);
					for (int i = 0; i < J_ImageGallery.m_List_16.Count; i++)
					{
						//이미지 추가
						this.m_Group.Items.Add(new GalleryItem(ImageResourceCache.Default.GetImage(J_ImageGallery.m_List_16[i]), J_ImageGallery.m_List_16[i], J_ImageGallery.m_List_16[i]));
						this.m_Group.Items[this.m_Group.Items.Count - 1].Hint = Path.GetFileNameWithoutExtension(J_ImageGallery.m_List_16[i]);
					}

					this.galleryControl_Main.Gallery.EndUpdate();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					// If loading fails, the form closes with p_Path still empty.
					this.Close();
				}

			};
		}
		
		/// <summary>
		/// 저장하기
		/// </summary>
		private void saveProc()
		{
			// With no focused item, the dialog stays open.
			if (this.galleryControl_Main.Gallery.FocusedItem == null)
			{
				return;
			}

			this.p_Path = this.galleryControl_Main.Gallery.FocusedItem.Caption;
			this.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.Close();
		}

		/// <summary>
		/// 검색기능
		/// </summary>
		private void searchProc()
		{
			try
			{
				// Both sides are upper-cased, so "save" matches "Save". Empty text shows every
				// item, because IndexOf of an empty string returns 0.
				string searchText = UtilClass.toStr(this.textEdit_Search.Text).ToUpper();

				this.galleryControl_Main.Gallery.BeginUpdate();
				for (int i = 0; i < this.m_Group.Items.Count; i++)
				{
					this.m_Group.Items[i].Visible = (this.m_Group.Items[i].Description.ToUpper().IndexOf(searchText) >= 0);
				}

				this.galleryControl_Main.Gallery.EndUpdate();
			}
			catch
			{
				// Errors are swallowed, but EndUpdate still runs so the gallery keeps redrawing.
				this.galleryControl_Main.Gallery.EndUpdate();
			}
		}
	}

	public static class J_ExcelUpload
	{
		/// <summary>
		/// A non-empty category must yield common-code rows, or the method fails before any file
		/// dialog opens. Cancelling the file dialog returns a non-error result.
		/// </summary>
		public static ResultClass ExcelUpload(object caller, string title, string cate_cd, string grp_cd, bool headYN)
		{
			ResultClass RC = new ResultClass();

			try
			{
				System.Data.DataView dv = null;
				//코드존재할때만
				if (!UtilClass.isNull(cate_cd))
				{
					dv = UtilClass.getCommonCode(cate_cd, grp_cd);
					if (dv == null || dv.Count < 1)
					{
						throw new Exception("해당 작업이 설정되지 않았습니다.");
					}
				}

				using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
				{
					openFileDialog1.Title = "엑셀 파일 불러오기";
					openFileDialog1.Filter = "엑셀 파일(*.xls,*.xlsx)|*.xls;*.xlsx";

					if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					{
						return RC;
					}

					using (ExcelLoadForm frm = new ExcelLoadForm(caller, openFileDialog1.FileName, headYN))
					{
						frm.Text = title;
						if (dv != null)
						{
							// Hands the code-table rows to the load form through setCaption.
							frm.setCaption(dv);
						}

						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				RC.isError = true;
				RC.ResultStr = ex.Message;
			}

			return RC;
		}
		/// <summary>
		/// Same flow, without the code-table check or setCaption.
		/// </summary>
		public static ResultClass ExcelUpload(object caller, string title, bool headYN)
		{
			ResultClass RC = new ResultClass();

			try
			{
				using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
				{
					openFileDialog1.Title = "엑셀 파일 불러오기";
					openFileDialog1.Filter = "엑셀 파일(*.xls,*.xlsx)|*.xls;*.xlsx";

					if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					{
						return RC;
					}

					using (ExcelLoadForm frm = new ExcelLoadForm(caller, openFileDialog1.FileName, headYN))
					{
						frm.Text = title;

						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				RC.isError = true;
				RC.ResultStr = ex.Message;
			}

			return RC;
		}
	}
}
