/*
 * Combines a data-bound drop-down list, an edit button and a panel drawn behind the list into one
 * control whose shadow colour shows the state of the selection. Entering the list stores the
 * selected value as a baseline. Leaving it, or an index change while updates are not suspended,
 * compares the current value with that baseline: grey means unchanged and green means changed, and
 * Schatten4Error sets red. BeginUpdate, EndUpdate and ItemPos share the UpdateAktiv flag that
 * gates the index-change recolouring.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace BrinoNex
{
	public class DBCombo : System.Windows.Forms.UserControl
	{
		// Definition von Farben        
		Color cob;			// Hintergrund Eingabebox
		Color cof;			// Vordergrund Eingabebox
		Color csnew;			// Schatten modifiziert
		Color csok;			// Schatten unverändert
		Color csto;			// Schatten error
		MeUnterform UnterFormLocal = null;	// form zum anspringen

		/// <summary>
		/// Starts true, so index changes recolour nothing until EndUpdate has run; ItemPos sets it
		/// back to true.
		/// </summary>
		bool UpdateAktiv = true;				// wenn auf 'true' dann wird Observer nicht aktiv
		/// <summary>
		/// Baseline set by GotFocus and read by LostFocus and the index-change handler; -1 means no
		/// entry.
		/// </summary>
		int oldvalue = -1;						// enthält die ID des zuletzt verbundenen Datensatzes

		public event EventHandler SelectSwitch;

		/// <summary>
		/// Designer Komponente
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Button taste;
		private System.Windows.Forms.ComboBox edit;
		internal System.Windows.Forms.Panel schatten;

		
		public DBCombo()
		{
			InitializeComponent();
			cob=Color.FromArgb(255,67,78,84);
			cof=Color.FromArgb(255,191,205,219);
			csok=Color.FromArgb(255,100,100,100);
			csnew=Color.FromArgb(255,98,124,54);
			csto=Color.FromArgb(255,128,0,0);

			edit.LostFocus+= new EventHandler(ControlsObj_LostFocus);
			edit.GotFocus+= new EventHandler(ControlsObj_GotFocus);
			edit.TextChanged+= new System.EventHandler(this.selectSwitch_TextChanged);
		}

		private void selectSwitch_TextChanged(object sender, System.EventArgs e) 
		{
			// Subscribers run twice per text change, first with this control and then with the
			// inner combo as sender.
			SelectSwitch?.Invoke(this, e);
			SelectSwitch?.Invoke(edit, e);
		}

		
		/// gibt an in welche Uform zum editieren gewechselt werden soll
		public MeUnterform Unterform 
		{
			get 
			{
				return UnterFormLocal; 
			}
			set 
			{
				UnterFormLocal=value;
			}
		}

		public void Schatten4Error() 
		{
			schatten.BackColor=csto;
		}
		
		public void Clear() 
		{
			schatten.BackColor=csok;
			edit.Text="";
			edit.SelectedIndex=-1;
			oldvalue = -1;
		}
		
		public void ClearShadow() 
		{
			schatten.BackColor=csok;
		}

		public void BeginUpdate() 
		{
			// Stops recolouring and repainting, then clears text, selection and baseline so the
			// list can be refilled; EndUpdate ends this state.
			UpdateAktiv = true;
			edit.BeginUpdate();
			Clear();
		}
		
		public void EndUpdate() 
		{
			edit.EndUpdate();
			// From here on, index changes recolour the shadow.
			UpdateAktiv = false;
		}

		public object SelectedValue 
		{
			get 
			{
				return edit.SelectedValue;
			}
			set 
			{
				edit.SelectedValue=value;
			}
		}

		void ToClipboard(string text) 
		{
			Clipboard.SetDataObject(text,true);
		}

		public override string Text 
		{
			get 
			{
				return edit.Text;
			}
			set 
			{
				edit.Text=value;
			}
		}

		public int ItemsCount 
		{
			get 
			{
				return edit.Items.Count;
			}
		}

		public string DisplayMember 
		{
			get 
			{
				return edit.DisplayMember;
			}
			set 
			{
				edit.DisplayMember=value;
			}
		}
		
		public bool Sorted 
		{
			get 
			{
				return edit.Sorted;
			}
			set 
			{
				edit.Sorted=value;
			}
		}

		public string ValueMember 
		{
			get 
			{
				return edit.ValueMember;
			}
			set 
			{
				edit.ValueMember=value;
			}
		}
		
		public object DataSource 
		{
			get 
			{
				return edit.DataSource;
			}
			set 
			{
				edit.DataSource=value;
			}
		}

		// selektiert - ohne Call von Observer - den Eintrag der ID entspricht
		// Vorraussetzung , die SelektValue/ValueMember Parameter sind gesetzt
		public void ItemPos(int id) 
		{
			DataRowView drv;
			int pos = -1, akt=-1;
			UpdateAktiv = true;

			// Matches the id against the first column of each row, not against ValueMember, and
			// every item must be a DataRowView with an integer there. For id 7 and rows whose
			// first columns are 3 and 7, index 1 is selected; with no match the selection stays as
			// it was.
			for(pos=0;pos<edit.Items.Count;pos++) 
			{
				drv = (DataRowView) edit.Items[pos];
				akt = int.Parse(drv.Row.ItemArray[0].ToString()); 
				if (id==akt) 
				{
					edit.SelectedIndex=pos;
					break;
				}
			}
		}
		
		///
		/// align your elements based on the size that you
		/// specify in the designer for your parent form
		///
		private void DBCombo_Load(object sender, System.EventArgs e)
		{
			edit.Top=0;
			edit.Left=0;
			// With the designer width of 281, the list gets 251 pixels and the button starts at
			// 259.
			edit.Width = this.Width - 30;
			edit.Height = this.Height - 4;

			// Offset by 4 and added to Controls after the list, the panel lies behind it and shows
			// as a coloured edge below and to the right.
			schatten.Top=4;
			schatten.Left=4;
			schatten.Width = edit.Width;
			schatten.Height = edit.Height;

			taste.Top=1;
			taste.Left = this.Width-22;
			taste.Height=22;
			taste.Width=22;
		}
		
		private void edit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) 
			{
				// A right-click copies the shown text; SetDataObject with true keeps it on the
				// clipboard after the program exits.
				ToClipboard(edit.Text);
			}
		}

		// To get the focus action happend to get values right
		private void ControlsObj_GotFocus(object sender, EventArgs e)
		{
			edit.BackColor = cof;
			edit.ForeColor = cob;
			// The baseline is the entry selected on entering the combo, -1 for none.
			oldvalue = edit.SelectedValue == null ? -1 : int.Parse(edit.SelectedValue.ToString());
		}
		
		// To get the focus action happend - so values will be final
		private void ControlsObj_LostFocus(object sender, EventArgs e)
		{
			edit.BackColor = cob;
			edit.ForeColor = cof;
			
			try 
			{
				// With no selection, SelectedValue is null, so this line throws and the catch
				// leaves the shadow unchanged. For example, a baseline of 5 and a value of 8 on
				// leaving gives green.
				int current = int.Parse(edit.SelectedValue.ToString());
				if (oldvalue == current) 
				{
					schatten.BackColor=csok;
				}
				else 
				{
					schatten.BackColor=csnew;
				}
			}
			catch(Exception) 
			{
				;
			}
		}
		// Ende To get the focus action happend - so values will be final

		// focus ist hier nicht gegeben aber der inhalt der Combo geändert
		private void edit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!UpdateAktiv) 
			{
				// Same comparison as on focus loss, but a null value is skipped here instead of
				// being caught.
				if (edit.SelectedValue!=null) 
				{
					int current = int.Parse(edit.SelectedValue.ToString());
					if (oldvalue == current) 
					{
						schatten.BackColor=csok;
					}
					else 
					{
						schatten.BackColor=csnew;
					}
				}
			}
		}
		
		private void taste_Click(object sender, System.EventArgs e)
		{
			int id;
			int neu =-1;
 
			try 
			{
				// Without a numeric selected value or an assigned Unterform, an exception is
				// thrown here or in the calls below, and the catch ends the click with no further
				// effect.
				id=int.Parse(edit.SelectedValue.ToString());
				UnterFormLocal.SetTextValue(edit.Text);
				UnterFormLocal.ShowDialog(edit);
				neu=UnterFormLocal.getID();
			}
			catch (Exception) 
			{ }
		}
		
		#region Von Microsoft generierter Code
		
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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
			// Runs on both paths, including when disposing is false.
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBCombo));
			this.taste = new System.Windows.Forms.Button();
			this.edit = new System.Windows.Forms.ComboBox();
			this.schatten = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// taste
			// 
			this.taste.AutoSize = true;
			this.taste.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.taste.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.taste.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.taste.ForeColor = System.Drawing.SystemColors.InactiveCaption;
			this.taste.Image = ((System.Drawing.Image)(resources.GetObject("taste.Image")));
			this.taste.Location = new System.Drawing.Point(258, 1);
			this.taste.Margin = new System.Windows.Forms.Padding(0);
			this.taste.Name = "taste";
			this.taste.Size = new System.Drawing.Size(22, 22);
			this.taste.TabIndex = 122;
			this.taste.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.taste.UseVisualStyleBackColor = false;
			this.taste.Click += new System.EventHandler(this.taste_Click);
			// 
			// edit
			// 
			this.edit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.edit.Cursor = System.Windows.Forms.Cursors.Default;
			this.edit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.edit.ForeColor = System.Drawing.SystemColors.InactiveCaption;
			this.edit.FormattingEnabled = true;
			this.edit.Location = new System.Drawing.Point(0, 0);
			this.edit.Name = "edit";
			this.edit.Size = new System.Drawing.Size(250, 21);
			this.edit.TabIndex = 120;
			this.edit.Tag = "";
			this.edit.SelectedIndexChanged += new System.EventHandler(this.edit_SelectedIndexChanged);
			this.edit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edit_MouseDown);
			// 
			// schatten
			// 
			this.schatten.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.schatten.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.schatten.Location = new System.Drawing.Point(4, 4);
			this.schatten.Margin = new System.Windows.Forms.Padding(0);
			this.schatten.Name = "schatten";
			this.schatten.Size = new System.Drawing.Size(250, 21);
			this.schatten.TabIndex = 121;
			// 
			// DBCombo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.taste);
			this.Controls.Add(this.edit);
			this.Controls.Add(this.schatten);
			this.Name = "DBCombo";
			this.Size = new System.Drawing.Size(281, 26);
			this.Load += new System.EventHandler(this.DBCombo_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion
	}
}
