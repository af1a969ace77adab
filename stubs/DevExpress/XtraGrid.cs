/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.XtraGrid), which no registry here serves.
 * Own code written from ControlLib's callers: GridControl is a DataGridView that shows its
 * DataSource (a DataTable) with the options of its main GridView; the view's looks are only kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public class GridControl : DataGridView
	{
		public GridControl()
		{
			ViewCollection = new List<BaseView>();
		}

		public BaseView MainView { get; set; }
		public List<BaseView> ViewCollection { get; private set; }

		/// <summary>A new data source is shown with the main view's options.</summary>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			GridView view = MainView as GridView;
			if (view != null)
			{
				ReadOnly = !view.OptionsBehavior.Editable;
				AllowUserToAddRows = AllowUserToDeleteRows = view.OptionsBehavior.Editable;
				AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				RowTemplate.Height = view.RowHeight;
			}
			base.OnDataSourceChanged(e);
		}
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public class BaseView : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public GridControl GridControl { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public class GridView : BaseView
	{
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public int ColumnPanelRowHeight { get; set; }
		public int FooterPanelHeight { get; set; }
		public int RowHeight { get; set; } = 22;

		/// <summary>Widens each column to its header and cells.</summary>
		public void BestFitColumns()
		{
			if (GridControl != null)
				GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}
	}

	public class GridViewAppearances
	{
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
	}

	public class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
	}

	public class GridOptionsNavigation
	{
		public bool EnterMoveNextColumn { get; set; }
	}

	public class GridOptionsView
	{
		public bool ColumnAutoWidth { get; set; } = true;
		public bool ShowGroupPanel { get; set; } = true;
	}
}

namespace DevExpress.XtraGrid.Columns
{
	/// <summary>A grid column; only named by ControlLib (HJ_MergedCellInfo).</summary>
	public class GridColumn { }
}
