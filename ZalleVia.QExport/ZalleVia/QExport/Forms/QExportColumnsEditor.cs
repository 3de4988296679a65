/*
 * A user control that lets the user choose which columns to export, and in what order, using two
 * list views: available columns and exported columns. RunQExportColumnsEditor stores the export
 * source, command, table, list view and exported-field collection on an existing editor. It then
 * calls FillFields, which asks QExportCommon.QExportGetColumns to split the columns into available
 * and exported name-to-index maps and loads both lists from them. Buttons, double-clicks and
 * drag-and-drop between the lists all go through MoveListItems, which also reorders items within
 * the exported list; TuneImages and TuneButtons then refresh the icons and enabled buttons.
 * Reading ExportedFields rewrites the stored collection from the exported list, so
 * RunQExportColumnsEditor must run first or that collection is still null.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Specialized;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.Forms
{
	public class QExportColumnsEditor : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.ListView lvAvailable;
		public System.Windows.Forms.ListView lvExported;
		private System.Windows.Forms.Button btnAddSelected;
		private System.Windows.Forms.ColumnHeader columnAvailable;
		private System.Windows.Forms.ColumnHeader columnExported;
		private System.Windows.Forms.Button btnAddAll;
		private System.Windows.Forms.Button btnDelSelected;
		private System.Windows.Forms.Button btnDelAll;
		private System.Windows.Forms.Button btnMoveColumnUp;
		private System.Windows.Forms.Button btnMoveColumnDown;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Inputs stored by RunQExportColumnsEditor and passed unchanged to
		/// QExportCommon.QExportGetColumns.
		/// </summary>
		private ZalleVia.QExport.Base.QExportSource	_exportSource;
		private System.Data.IDbCommand					_command;
		private System.Data.DataTable					_dataTable;
        private System.Windows.Forms.ListView           _listView;
		/// <summary>
		/// The caller's own collection: ApplyChanges clears this same instance and refills it.
		/// </summary>
		private ZalleVia.QExport.Collections.StringListCollection	_exportedFields;
		private System.Windows.Forms.ImageList			imageList;
		/// <summary>
		/// The list view a drag started from; DragOver uses it to refuse drops back onto that same
		/// list.
		/// </summary>
		private System.Windows.Forms.ListView			_source;
		/// <summary>
		/// Index of the item under the pointer at mouse down; MouseMove drags the item at this
		/// index.
		/// </summary>
		private int										_indexOfItemUnderMouseToDrag;
		/// <summary>
		/// Area around the mouse-down point that the pointer must leave before a drag starts; Empty
		/// means no drag is armed.
		/// </summary>
		private System.Drawing.Rectangle				_dragBoxFromMouseDown = System.Drawing.Rectangle.Empty;
		/// <summary>
		/// Working-area origin captured when a drag starts; QueryContinueDrag subtracts it from the
		/// pointer position.
		/// </summary>
		private System.Drawing.Point					_screenOffset = System.Drawing.Point.Empty;

		public QExportColumnsEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QExportColumnsEditor));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lvAvailable = new System.Windows.Forms.ListView();
			this.columnAvailable = new System.Windows.Forms.ColumnHeader();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.lvExported = new System.Windows.Forms.ListView();
			this.columnExported = new System.Windows.Forms.ColumnHeader();
			this.btnAddSelected = new System.Windows.Forms.Button();
			this.btnAddAll = new System.Windows.Forms.Button();
			this.btnDelSelected = new System.Windows.Forms.Button();
			this.btnDelAll = new System.Windows.Forms.Button();
			this.btnMoveColumnUp = new System.Windows.Forms.Button();
			this.btnMoveColumnDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			// 
			// lvAvailable
			// 
			this.lvAvailable.AllowDrop = true;
			this.lvAvailable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.columnAvailable});
			this.lvAvailable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvAvailable.HideSelection = false;
			resources.ApplyResources(this.lvAvailable, "lvAvailable");
			this.lvAvailable.Name = "lvAvailable";
			this.lvAvailable.SmallImageList = this.imageList;
			this.lvAvailable.UseCompatibleStateImageBehavior = false;
			this.lvAvailable.View = System.Windows.Forms.View.Details;
			this.lvAvailable.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lvAvailable_QueryContinueDrag);
			this.lvAvailable.SelectedIndexChanged += new System.EventHandler(this.lvAvailable_SelectedIndexChanged);
			this.lvAvailable.DoubleClick += new System.EventHandler(this.lvAvailable_DoubleClick);
			this.lvAvailable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseUp);
			this.lvAvailable.Enter += new System.EventHandler(this.lvAvailable_Enter);
			this.lvAvailable.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvExported_DragDrop);
			this.lvAvailable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseMove);
			this.lvAvailable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseDown);
			this.lvAvailable.DragOver += new System.Windows.Forms.DragEventHandler(this.lvExported_DragOver);
			// 
			// columnAvailable
			// 
			resources.ApplyResources(this.columnAvailable, "columnAvailable");
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "");
			this.imageList.Images.SetKeyName(7, "");
			// 
			// lvExported
			// 
			this.lvExported.AllowDrop = true;
			this.lvExported.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnExported});
			this.lvExported.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvExported.HideSelection = false;
			resources.ApplyResources(this.lvExported, "lvExported");
			this.lvExported.Name = "lvExported";
			this.lvExported.SmallImageList = this.imageList;
			this.lvExported.UseCompatibleStateImageBehavior = false;
			this.lvExported.View = System.Windows.Forms.View.Details;
			this.lvExported.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lvAvailable_QueryContinueDrag);
			this.lvExported.SelectedIndexChanged += new System.EventHandler(this.lvAvailable_SelectedIndexChanged);
			this.lvExported.DoubleClick += new System.EventHandler(this.lvExported_DoubleClick);
			this.lvExported.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseUp);
			this.lvExported.Enter += new System.EventHandler(this.lvAvailable_Enter);
			this.lvExported.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvExported_DragDrop);
			this.lvExported.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseMove);
			this.lvExported.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvAvailable_MouseDown);
			this.lvExported.DragOver += new System.Windows.Forms.DragEventHandler(this.lvExported_DragOver);
			// 
			// columnExported
			// 
			resources.ApplyResources(this.columnExported, "columnExported");
			// 
			// btnAddSelected
			// 
			resources.ApplyResources(this.btnAddSelected, "btnAddSelected");
			this.btnAddSelected.ImageList = this.imageList;
			this.btnAddSelected.Name = "btnAddSelected";
			this.btnAddSelected.TabStop = false;
			this.btnAddSelected.Click += new System.EventHandler(this.btnAddSelected_Click);
			// 
			// btnAddAll
			// 
			resources.ApplyResources(this.btnAddAll, "btnAddAll");
			this.btnAddAll.ImageList = this.imageList;
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.TabStop = false;
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			// 
			// btnDelSelected
			// 
			resources.ApplyResources(this.btnDelSelected, "btnDelSelected");
			this.btnDelSelected.ImageList = this.imageList;
			this.btnDelSelected.Name = "btnDelSelected";
			this.btnDelSelected.TabStop = false;
			this.btnDelSelected.Click += new System.EventHandler(this.btnDelSelected_Click);
			// 
			// btnDelAll
			// 
			resources.ApplyResources(this.btnDelAll, "btnDelAll");
			this.btnDelAll.ImageList = this.imageList;
			this.btnDelAll.Name = "btnDelAll";
			this.btnDelAll.TabStop = false;
			this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
			// 
			// btnMoveColumnUp
			// 
			resources.ApplyResources(this.btnMoveColumnUp, "btnMoveColumnUp");
			this.btnMoveColumnUp.ImageList = this.imageList;
			this.btnMoveColumnUp.Name = "btnMoveColumnUp";
			this.btnMoveColumnUp.TabStop = false;
			this.btnMoveColumnUp.Click += new System.EventHandler(this.btnMoveColumnUp_Click);
			// 
			// btnMoveColumnDown
			// 
			resources.ApplyResources(this.btnMoveColumnDown, "btnMoveColumnDown");
			this.btnMoveColumnDown.ImageList = this.imageList;
			this.btnMoveColumnDown.Name = "btnMoveColumnDown";
			this.btnMoveColumnDown.TabStop = false;
			this.btnMoveColumnDown.Click += new System.EventHandler(this.btnMoveColumnDown_Click);
			// 
			// QExportColumnsEditor
			// 
			this.Controls.Add(this.btnMoveColumnDown);
			this.Controls.Add(this.btnMoveColumnUp);
			this.Controls.Add(this.btnDelAll);
			this.Controls.Add(this.btnDelSelected);
			this.Controls.Add(this.btnAddAll);
			this.Controls.Add(this.btnAddSelected);
			this.Controls.Add(this.lvExported);
			this.Controls.Add(this.lvAvailable);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "QExportColumnsEditor";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the editor instance it is given rather than creating one, and always returns true.
		/// </summary>
		public static bool RunQExportColumnsEditor(ZalleVia.QExport.Base.QExportSource ExportSource,
													 System.Data.IDbCommand Command, System.Data.DataTable DataTable,
													 ListView ListView, ZalleVia.QExport.Collections.StringListCollection ExportedFields, 
													 QExportColumnsEditor colEditor)
		{
			colEditor._exportSource = ExportSource;
			colEditor._command = Command;
			colEditor._dataTable = DataTable;
			colEditor._listView = ListView;
			colEditor._exportedFields = ExportedFields;

			// initialize available fields and exported fields
			colEditor.FillFields();

		    return true;
		}

		public StringListCollection ExportedFields
		{
			get
			{
				// Reading has a side effect: the collection is replaced with the current exported
				// list, so each read reflects the on-screen order.
				this.ApplyChanges();
				return this._exportedFields;
			}
		}


		/// <summary>
		/// Rebuilds both lists from scratch. Each item's Tag gets the value stored under its name,
		/// which TuneImages later casts to int.
		/// </summary>
		private void FillFields()
		{
			// available fields are all fields, exported - selected before
			ListDictionary available = new ListDictionary();
			ListDictionary exported = new ListDictionary(); // exported fields: NAME -> index of column

			QExportCommon.QExportGetColumns(this._exportSource, this._command, this._dataTable, this._listView, this._exportedFields, available, exported);

			ListViewItem item = null;
				
			// BeginUpdate and EndUpdate sit in try/finally, so redrawing resumes even if filling
			// throws.
			this.lvExported.BeginUpdate();
			
			try
			{
				this.lvExported.Items.Clear();
				
				IEnumerator en = exported.Keys.GetEnumerator();
				
				while (en.MoveNext())
				{
					item = new ListViewItem();
					item.Text = (string)en.Current;
					item.Tag = exported[en.Current];
					this.lvExported.Items.Add(item);
				}

				// Preselects the first item so that MoveListItems, which needs a focused item, can
				// work immediately.
				if (this.lvExported.Items.Count > 0)
				{
					this.lvExported.Items[0].Focused = true;
					this.lvExported.Items[0].Selected = true;
				}
			}
			finally
			{
				this.lvExported.EndUpdate();
			}
			
			this.lvAvailable.BeginUpdate();
			
			try
			{
				this.lvAvailable.Items.Clear();
				
				IEnumerator en = available.Keys.GetEnumerator();
				
				while (en.MoveNext())
				{
					item = new ListViewItem();
					item.Text = (string)en.Current;
					item.Tag = available[en.Current];
					this.lvAvailable.Items.Add(item);
				}

				if (this.lvAvailable.Items.Count > 0)
				{
					this.lvAvailable.Items[0].Focused = true;
					this.lvAvailable.Items[0].Selected = true;
				}
			}
			finally
			{
				this.lvAvailable.EndUpdate();
			}

			// mark system fields
			this.TuneImages();
		}

		/// <summary>
		/// Exported items always get image 6. An available item gets image 6 only while the
		/// exported list is empty and its Tag is 0; otherwise it gets 7. For example, with nothing
		/// exported, Tags 0 and 3 give images 6 and 7; once anything is exported, both give 7.
		/// </summary>
		private void TuneImages()
		{
			this.lvExported.BeginUpdate();
			
			try
			{
				for (int i=0; i<lvExported.Items.Count; i++)
				{
					lvExported.Items[i].ImageIndex = 6;
				}
			}
			finally
			{
				lvExported.EndUpdate();
			}


			this.lvAvailable.BeginUpdate();

			try
			{
				for (int i=0; i<lvAvailable.Items.Count; i++)
				{
					// The cast assumes every available Tag is a boxed int; any other type throws
					// InvalidCastException.
					if (lvExported.Items.Count == 0 && (int)lvAvailable.Items[i].Tag == 0)
						// SYSTEM FIELD
						lvAvailable.Items[i].ImageIndex = 6;
					else
						lvAvailable.Items[i].ImageIndex = 7;
				}
			}
			finally
			{
				this.lvAvailable.EndUpdate();
			}
		}

		/// <summary>
		/// Clears and then refills in list order, so the collection matches the exported list from
		/// top to bottom.
		/// </summary>
		private void ApplyChanges()
		{
			this._exportedFields.Clear();
			for (int i=0; i<lvExported.Items.Count; i++)
			{
				this._exportedFields.Add(lvExported.Items[i].Text);
			}
		}

		/// <summary>
		/// Up is enabled when the focused exported item is not first, and Down when it is not last.
		/// For example, with 3 items and focus on index 2, Up is enabled and Down is disabled.
		/// </summary>
		private void TuneButtons()
		{
			btnAddSelected.Enabled = lvAvailable.Items.Count > 0 && lvAvailable.SelectedItems.Count > 0;
			btnAddAll.Enabled = lvAvailable.Items.Count > 0;
			btnDelSelected.Enabled = lvExported.Items.Count > 0 && lvExported.SelectedItems.Count > 0;
			btnDelAll.Enabled = lvExported.Items.Count > 0;
			btnMoveColumnUp.Enabled = lvExported.Items.Count > 0 && lvExported.FocusedItem != null && lvExported.FocusedItem.Index > 0;
			btnMoveColumnDown.Enabled = lvExported.Items.Count > 0 && lvExported.FocusedItem != null && lvExported.FocusedItem.Index < lvExported.Items.Count - 1;
		}

		/// <summary>
		/// Works in two modes. When Source and Destination are the same list, it swaps the focused
		/// item with the item at Index. Otherwise it moves the selected items, or every item when
		/// All is true, from Source to Destination. Index is used only in swap mode; callers pass
		/// -1 in the other mode.
		/// </summary>
		private void MoveListItems(ListView Source, ListView Destination, bool All, int Index)
		{
			if (Source == Destination)
			{
				// special - move selected item

				Source.BeginUpdate();
			
				try
				{
					// Swaps text, tag and image instead of moving the items themselves. For
					// example, with A, B, C and focus on C, Up passes Index 1 and the list becomes
					// A, C, B.
					string txt = Source.Items[Index].Text;
					object t = Source.Items[Index].Tag;
					int img = Source.Items[Index].ImageIndex;
                    
					Source.Items[Index].Text = Source.FocusedItem.Text;
					Source.Items[Index].Tag = Source.FocusedItem.Tag;
					Source.Items[Index].ImageIndex = Source.FocusedItem.ImageIndex;

					Source.FocusedItem.Text = txt;
					Source.FocusedItem.Tag = t;
					Source.FocusedItem.ImageIndex = img;
					
					// Focus and selection follow the moved content to Index, so repeated Up or
					// Down clicks keep moving the same column.
					for (int i=0; i<Source.Items.Count; i++)
					{
						Source.Items[i].Focused = i == Index;
						Source.Items[i].Selected = i == Index;
					}
				}
				finally
				{
					Source.EndUpdate();
				}

				// Images were swapped along with the items, so only the buttons need refreshing.
				this.TuneButtons();

				return;
			}

			// When no item has focus, the method tries Focus(); if there is still no focused item,
			// it returns without moving anything.
			if (Source.Items.Count > 0 && Source.FocusedItem == null)
			{
				Source.Focus();
			}

			if (Source.FocusedItem == null)
				return;

			// Remembered so that focus can be put back near the same position after the removals.
			int selectedIndex = Source.FocusedItem.Index;

			//selected indices in VALUES collection
			
			ArrayList sel = new ArrayList();
			
			// Collects indices in ascending order for each selected item, or for every item when
			// All is true.
			for (int i=0; i<Source.Items.Count; i++)
			{
				if (Source.Items[i].Selected || All)
				{
					sel.Add(i);
				}
			}
			
			// All is reassigned here: from this point it means more than one item is moving, which
			// decides between inserting at the top and appending.
			All = sel.Count > 1;

			// backward for avoid index problems
			
			for (int i=sel.Count-1; i>=0; i--)
			{
				// The copy takes only Text and Tag; TuneImages sets the image after the loop.
				ListViewItem item = new ListViewItem();
				item.Text = Source.Items[(int)sel[i]].Text;
				item.Tag = Source.Items[(int)sel[i]].Tag;
		
				if (All)
				{
					Destination.Items.Insert(0, item);
				}
				else
				{
					Destination.Items.Add(item);
				}

				Source.Items.RemoveAt((int)sel[i]);

				sel.RemoveAt(i);
			}

			// Clamps to the last remaining item. For example, with 5 items, focus at 4 and two
			// removed, the index becomes 2. An emptied Source gives -1, so nothing is selected.
			selectedIndex = Math.Min(selectedIndex, Source.Items.Count - 1);

			for (int i=0; i<Source.Items.Count; i++)
			{
				Source.Items[i].Focused = i == selectedIndex;
				Source.Items[i].Selected = i == selectedIndex;
			}

			// Gives Destination a focused item if it has none, so a later move out of it can
			// proceed.
			if (Destination.Items.Count > 0 && Destination.FocusedItem == null)
			{
				Destination.Items[0].Focused = true;
				Destination.Items[0].Selected = true;
			}

			// udate images in both LISTVIEWs
			this.TuneImages();

			this.TuneButtons();
		}

		/// <summary>
		/// Shared by both lists, so a selection change in either one refreshes the buttons.
		/// </summary>
		private void lvAvailable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    TuneButtons();
		}

		private void btnAddSelected_Click(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvAvailable, this.lvExported, false, -1);
		}

		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvAvailable, this.lvExported, true, -1);
		}

		private void btnDelSelected_Click(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvExported, this.lvAvailable, false, -1);
		}

		private void btnDelAll_Click(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvExported, this.lvAvailable, true, -1);
		}

		private void btnMoveColumnUp_Click(object sender, System.EventArgs e)
		{
		    // Repeats the TuneButtons condition, so a click with no focused item, or with the top
		    // item focused, does nothing.
		    if (lvExported.FocusedItem != null && lvExported.FocusedItem.Index - 1 >= 0)
		    {
		        MoveListItems(lvExported, lvExported, false, lvExported.FocusedItem.Index - 1);
		    }
		}

		private void btnMoveColumnDown_Click(object sender, System.EventArgs e)
		{
		    // The bound is the last index; for example, with 4 items, focus at 3 is rejected.
		    if (lvExported.FocusedItem != null && lvExported.FocusedItem.Index + 1 <= lvExported.Items.Count - 1)
		    {
		        MoveListItems(lvExported, lvExported, false, lvExported.FocusedItem.Index + 1);
		    }
		}

		private void lvAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvAvailable, this.lvExported, false, -1);
		}

		private void lvExported_DoubleClick(object sender, System.EventArgs e)
		{
			MoveListItems(this.lvExported, this.lvAvailable, false, -1);
		}

		/// <summary>
		/// Shared by both lists. Only a press on an item arms a drag.
		/// </summary>
		private void lvAvailable_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		    ListViewItem item = ((ListView) sender).GetItemAt(e.X, e.Y);

		    if (item == null)
		        return;
		    
		    
		    // Get the index of the item the mouse is below.
            _indexOfItemUnderMouseToDrag = item.Index;
			 
			// Remember the point where the mouse down occurred. The DragSize indicates
			// the size that the mouse can move before a drag event should be started.                
			Size dragSize = SystemInformation.DragSize;
        
			// Create a rectangle using the DragSize, with the mouse position being
			// at the center of the rectangle.
			if (_indexOfItemUnderMouseToDrag >= 0 && _indexOfItemUnderMouseToDrag < ((ListView)sender).Items.Count)
			{
				// The box is centered on the press. For example, with a 4x4 drag size and a press
				// at (100, 50), the box is at (98, 48) and is 4 by 4.
				_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width/2), e.Y - (dragSize.Height/2)), dragSize);
			}
			else
			{
				// Reset the rectangle if the mouse is not over an item in the ListView.
				_dragBoxFromMouseDown = Rectangle.Empty;
			}
		}

		private void lvAvailable_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Reset the drag rectangle when the mouse button is raised.
			_dragBoxFromMouseDown = Rectangle.Empty;
		}

		private void lvAvailable_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		    // A drag starts only while the left button is held, a box is armed and the pointer has
		    // left the box. The dragged data is the ListViewItem itself.
		    if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
				return;
		    
		    if (_dragBoxFromMouseDown == Rectangle.Empty)
				return;
		    
		    if (_dragBoxFromMouseDown.Contains(e.X, e.Y))
				return;		//mouse in DRAG RECT
		    
		    _source = (sender as ListView);
		    _screenOffset = SystemInformation.WorkingArea.Location;
			
		    (sender as ListView).DoDragDrop((sender as ListView).Items[_indexOfItemUnderMouseToDrag],
		        DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
		}

		private void lvExported_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
		    // Shared by both lists. A drop is refused onto the list the drag came from, or when
		    // the data is not a ListViewItem; otherwise Move is allowed if the source offered it.
		    if (_source != null && _source == sender)	//widthin THE SAME
			{
				e.Effect = DragDropEffects.None;
				return;
			}

			if (!e.Data.GetDataPresent(typeof(ListViewItem)))
			{
				e.Effect = DragDropEffects.None;
				return;
			}

			if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// The dropped item is not read. A drop on lvExported moves whatever is selected in
		/// lvAvailable, and the reverse, using the same path as the buttons.
		/// </summary>
		private void lvExported_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (!(sender is ListView))
			{
				e.Effect = DragDropEffects.None;
				return;
			}

			if (e.Data.GetDataPresent(typeof(ListViewItem)) && e.Effect == DragDropEffects.Move)
			{
				if (sender == lvExported)
				{
					this.MoveListItems(lvAvailable, lvExported, false, -1);

					return;
				}
									
				if (sender == lvAvailable)
				{
					this.MoveListItems(lvExported, lvAvailable, false, -1);
				}
			}
		}

		private void lvAvailable_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			// Cancel the drag if the mouse moves off the form. The screenOffset
			// takes into account any desktop bands that may be at the top or left
			// side of the screen.
			ListView lv = (sender as ListView);
		    if (lv != null)
		    {
		        Form f = lv.FindForm();
		        // The pointer is shifted by the working-area origin before being tested against
		        // the form's desktop bounds. For example, with the working area starting at (0,
		        // 40), a pointer at y=100 is tested as 60.
		        if (!(Control.MousePosition.X - this._screenOffset.X >= f.DesktopBounds.Left &&
		              Control.MousePosition.X - this._screenOffset.X <= f.DesktopBounds.Right &&
		              Control.MousePosition.Y - this._screenOffset.Y >= f.DesktopBounds.Top &&
		              Control.MousePosition.Y - this._screenOffset.Y <= f.DesktopBounds.Bottom))
		        {
		            e.Action = DragAction.Cancel;
		        }
		    }
		}

		#region ** Tune buttons**

		/// <summary>
		/// Shared by both lists, so the buttons are refreshed when focus enters either one.
		/// </summary>
		private void lvAvailable_Enter(object sender, System.EventArgs e)
		{
			TuneButtons();
		}

		#endregion
	}
}
