/*
 * Tests J_ImageGallery and ImageGalleryForm. The constructor runs initProc before each test, so
 * the 16 and 32 key lists are filled. Ready matches the form only once m_Group is set, so handlers
 * act after the gallery items exist. Dialog answers are registered with Ui.When before
 * getGalleryImage, which returns the chosen key only after a button closes the form.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace ControlLib.Tests
{
	public class ImageGalleryTests
	{
		public ImageGalleryTests()
		{
			J_ImageGallery.initProc();
		}

		static bool Ready(Form form)
		{
			return form is ImageGalleryForm && Ui.Field(form, "m_Group") != null;
		}

		[Fact]
		public void InitProcSplitsTheKeysBySize()
		{
			Assert.NotEmpty(J_ImageGallery.m_List_16);
			// Keys are split by their _16x16 or _32x32 suffix, and both lists have the same count.
			Assert.All(J_ImageGallery.m_List_16, key => Assert.Matches("^images/.+_16x16.png$", key));
			Assert.All(J_ImageGallery.m_List_32, key => Assert.Matches("^images/.+_32x32.png$", key));
			Assert.Equal(J_ImageGallery.m_List_16.Count, J_ImageGallery.m_List_32.Count);
			Assert.NotNull(J_ImageGallery._DEFAULT_GROUP_IMAGE);
			Assert.NotNull(J_ImageGallery._DEFAULT_ICON);
		}

		[Fact]
		public void ConfirmReturnsTheFocusedItemsKey()
		{
			Ui.When(Ready, form =>
			{
				GalleryItemGroup group = (GalleryItemGroup)Ui.Field(form, "m_Group");
				((GalleryControl)Ui.Field(form, "galleryControl_Main")).Gallery.FocusedItem = group.Items[1];
				Ui.Click(form, "simpleButton_YES");
			});

			// Focusing the second item and confirming returns the second 16-pixel key.
			Assert.Equal(J_ImageGallery.m_List_16[1], J_ImageGallery.getGalleryImage());
		}

		[Fact]
		public void ConfirmWithoutFocusStaysOpenRemoveAndCancelReturnEmpty()
		{
			// Abort is only a starting value; if the handler never ran, the assertion below fails.
			DialogResult afterEmptyConfirm = DialogResult.Abort;
			Ui.When(Ready, form =>
			{
				Ui.Click(form, "simpleButton_YES");
				afterEmptyConfirm = form.DialogResult;
				// Confirming with no focused item leaves the form open; Remove then closes it and
				// returns an empty key, as Cancel does.
				Ui.Click(form, "simpleButton_Remove");
			});
			Assert.Equal("", J_ImageGallery.getGalleryImage());
			Assert.Equal(DialogResult.None, afterEmptyConfirm);

			Ui.When(Ready, form => Ui.Click(form, "simpleButton_CANCEL"));
			Assert.Equal("", J_ImageGallery.getGalleryImage());
		}

		[Fact]
		public void SearchHidesOtherItemsAndStaysAppliedAcrossSizes()
		{
			using (ImageGalleryForm form = new ImageGalleryForm())
			{
				form.Show();
				Ui.WaitFor(() => Ready(form));
				GalleryItemGroup group = (GalleryItemGroup)Ui.Field(form, "m_Group");
				GalleryControl gallery = (GalleryControl)Ui.Field(form, "galleryControl_Main");
				TextEdit search = (TextEdit)Ui.Field(form, "textEdit_Search");

				search.Text = "Save";
				// Items carry their key in Description; searching Save leaves only the 16-pixel
				// save icon visible.
				Assert.Equal(new[] { "images/actions/save_16x16.png" }, group.Items.Where(item => item.Visible).Select(item => item.Description));

				((RadioGroup)Ui.Field(form, "radioGroup_Size")).SelectedIndex = 1;
				// Switching to the second size rebuilds the items with the 32-pixel keys and keeps
				// the search applied.
				Assert.Equal(J_ImageGallery.m_List_32, group.Items.Select(item => item.Caption));
				Assert.Equal(new[] { "images/actions/save_32x32.png" }, group.Items.Where(item => item.Visible).Select(item => item.Description));
				Assert.Equal(new Size(32, 32), gallery.Gallery.ImageSize);

				search.Text = "";
				Assert.All(group.Items, item => Assert.True(item.Visible));
			}
		}
	}
}
