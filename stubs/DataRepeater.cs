// Stand-in for Microsoft.VisualBasic.PowerPacks' DataRepeater, which no package registry serves;
// only what BrinoNex calls: ItemTemplate, DataSource, CurrentItem, CurrentItemIndex, ItemCount and
// CurrentItemIndexChanged. Each row of the list gets an item that copies the template's controls and
// shows the row's value of the field each of them binds on Text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	public class DataRepeaterItem : Panel
	{
	}

	public class DataRepeater : Panel
	{
		private readonly DataRepeaterItem itemTemplate = new DataRepeaterItem();
		private readonly List<DataRepeaterItem> items = new List<DataRepeaterItem>();
		private object dataSource;
		private IList list;
		private int currentIndex = -1;
		private bool rebuilding;

		public event EventHandler CurrentItemIndexChanged;

		public DataRepeater()
		{
			AutoScroll = true;
		}

		// Holds the designer's template controls; it is never shown itself.
		public DataRepeaterItem ItemTemplate
		{
			get { return itemTemplate; }
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (list is IBindingList)
					((IBindingList)list).ListChanged -= List_ListChanged;
				dataSource = value;
				list = ListBindingHelper.GetList(value) as IList;
				if (list is IBindingList)
					((IBindingList)list).ListChanged += List_ListChanged;
				Rebuild();
			}
		}

		public int ItemCount
		{
			get { return items.Count; }
		}

		public int CurrentItemIndex
		{
			get { return currentIndex; }
		}

		public DataRepeaterItem CurrentItem
		{
			get { return currentIndex < 0 ? null : items[currentIndex]; }
		}

		private void List_ListChanged(object sender, ListChangedEventArgs e)
		{
			// A row added at the end gets one new item, a changed row is shown anew; anything else (such
			// as the Reset after a fill) rebuilds all items.
			if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex == items.Count && items.Count < list.Count)
				AddItem(e.NewIndex);
			else if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < items.Count)
				ShowRow(items[e.NewIndex], e.NewIndex);
			else
				Rebuild();
		}

		private void Rebuild()
		{
			rebuilding = true;
			SuspendLayout();
			foreach (DataRepeaterItem item in items)
			{
				Controls.Remove(item);
				item.Dispose();
			}
			items.Clear();
			AutoScrollPosition = Point.Empty;
			int count = list == null ? 0 : list.Count;
			for (int i = 0; i < count; i++)
				AddItem(i);
			ResumeLayout();
			rebuilding = false;
			SetCurrent(count > 0 ? 0 : -1, true);
		}

		private void AddItem(int index)
		{
			DataRepeaterItem item = new DataRepeaterItem();
			item.Bounds = new Rectangle(AutoScrollPosition.X, AutoScrollPosition.Y + index * itemTemplate.Height, itemTemplate.Width, itemTemplate.Height);
			item.BackColor = itemTemplate.BackColor;
			item.MouseDown += Item_MouseDown;
			foreach (Control t in itemTemplate.Controls)
			{
				Control c = (Control)Activator.CreateInstance(t.GetType());
				c.Name = t.Name;
				c.AutoSize = t.AutoSize;
				c.Bounds = t.Bounds;
				c.Font = t.Font;
				c.ForeColor = t.ForeColor;
				c.BackColor = t.BackColor;
				c.Visible = t.Visible;
				c.Text = t.Text;
				if (c is TextBoxBase)
					((TextBoxBase)c).ReadOnly = ((TextBoxBase)t).ReadOnly;
				c.MouseDown += Item_MouseDown;
				c.Enter += Item_MouseDown;
				item.Controls.Add(c);
			}
			items.Add(item);
			ShowRow(item, index);
			Controls.Add(item);
			if (currentIndex < 0 && !rebuilding)
				SetCurrent(0, true);
		}

		// Puts the row's value of each bound field into the Text of the item's copy.
		private void ShowRow(DataRepeaterItem item, int index)
		{
			object row = list[index];
			PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
			foreach (Control t in itemTemplate.Controls)
			{
				Binding b = t.DataBindings["Text"];
				PropertyDescriptor p = b == null ? null : props.Find(b.BindingMemberInfo.BindingField, true);
				if (p != null)
					item.Controls[t.Name].Text = Convert.ToString(p.GetValue(row));
			}
		}

		private void Item_MouseDown(object sender, EventArgs e)
		{
			Control c = (Control)sender;
			while (c != null && !(c is DataRepeaterItem))
				c = c.Parent;
			SetCurrent(items.IndexOf((DataRepeaterItem)c), false);
		}

		private void SetCurrent(int index, bool force)
		{
			if (index == currentIndex && !force)
				return;
			int old = currentIndex;
			if (old >= 0 && old < items.Count)
				items[old].BackColor = itemTemplate.BackColor;
			currentIndex = index;
			if (index >= 0)
				items[index].BackColor = SystemColors.Highlight;
			if (old != index && CurrentItemIndexChanged != null)
				CurrentItemIndexChanged(this, EventArgs.Empty);
		}

		// The program clears Controls before a fill; items taken away that way are no longer shown.
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (rebuilding || !items.Remove(e.Control as DataRepeaterItem))
				return;
			SetCurrent(items.Count > 0 ? 0 : -1, true);
		}
	}
}
