/*
 * Turns the choices made in the FormPrvekMapy dialog into its returnObjekt when OK is clicked.
 * Archiv picks which radio-button layout applies, or the Archiv 0 layout when IsQuickButton is
 * set. The checked radio index and ReverseRadioButton then give a group code, and that code
 * decides which of the value text box, parameter combo and type combo fill the result fields.
 * Last, Archiv is added into the group code in steps of 32. Cancel only closes the form.
 */
using System;
using System.Windows.Forms;
using GarvoTo;

namespace JalnoNor
{
	public partial class Views
	{
		public partial class FormPrvekMapy : Form
		{
			private void OnOkClick(object e, EventArgs @as)
			{
				// IsQuickButton only changes which layout is read here; the offset added at the
				// end still uses the real Archiv.
				int ha = !this.IsQuickButton ? this.Archiv : 0;
				switch (ha)
				{
				case 0:
					{
						int num = this.GetCheckedRadioIndex();
						switch (num)
						{
						case 0:
							// A checked ReverseRadioButton lowers the code by one, so index 0
							// gives 1 or 0, index 1 gives 7 or 6, and index 2 gives 3 or 2.
							this.returnObjekt.IdGroupPrvku = 1 - (this.ReverseRadioButton.Checked ? 1 : 0);
							break;
						case 1:
							this.returnObjekt.IdGroupPrvku = 7 - (this.ReverseRadioButton.Checked ? 1 : 0);
							break;
						case 2:
							this.returnObjekt.IdGroupPrvku = 3 - (this.ReverseRadioButton.Checked ? 1 : 0);
							break;
						case 3:
							this.returnObjekt.IdGroupPrvku = 4;
							break;
						case 4:
							this.returnObjekt.IdGroupPrvku = 5;
							break;
						case 5:
							this.returnObjekt.IdGroupPrvku = 9;
							break;
						case 6:
							this.returnObjekt.IdGroupPrvku = 10;
							break;
						}
						break;
					}
				// Archiv 1, 3 and 4 share one layout. A radio index with no case leaves
				// IdGroupPrvku unchanged.
				case 1:
				case 3:
				case 4:
					{
						int num = this.GetCheckedRadioIndex();
						switch (num)
						{
						case 0:
							this.returnObjekt.IdGroupPrvku = 1 - (this.ReverseRadioButton.Checked ? 1 : 0);
							break;
						case 1:
							this.returnObjekt.IdGroupPrvku = 7 - (this.ReverseRadioButton.Checked ? 1 : 0);
							break;
						case 2:
							this.returnObjekt.IdGroupPrvku = 8;
							break;
						case 3:
							this.returnObjekt.IdGroupPrvku = 9;
							break;
						}
						break;
					}
				case 2:
				{
					int num = this.GetCheckedRadioIndex();
					switch (num)
					{
					case 0:
						this.returnObjekt.IdGroupPrvku = 1 - (this.ReverseRadioButton.Checked ? 1 : 0);
						break;
					case 1:
						this.returnObjekt.IdGroupPrvku = 8;
						break;
					case 2:
						this.returnObjekt.IdGroupPrvku = 9;
						break;
					}
					break;
				}
				case 5:
				{
					int num = this.GetCheckedRadioIndex();
					switch (num)
					{
					case 0:
						this.returnObjekt.IdGroupPrvku = 1 - (this.ReverseRadioButton.Checked ? 1 : 0);
						break;
					case 1:
						this.returnObjekt.IdGroupPrvku = 4;
						break;
					case 2:
						this.returnObjekt.IdGroupPrvku = 9;
						break;
					}
					break;
				}
				}
				// Groups 0, 2 and 6 store the typed number minus one, so "5" gives 4. Groups 1, 3
				// and 7 store it as typed. Text that int.Parse rejects throws, and Close is then
				// not reached.
				if (this.returnObjekt.IdGroupPrvku == 0 || this.returnObjekt.IdGroupPrvku == 2 || this.returnObjekt.IdGroupPrvku == 6)
				{
					this.returnObjekt.IdNumberPrvku = int.Parse(this.ValueTextBox.Text) - 1;
				}
				if (this.returnObjekt.IdGroupPrvku == 1 || this.returnObjekt.IdGroupPrvku == 3 || this.returnObjekt.IdGroupPrvku == 7)
				{
					this.returnObjekt.IdNumberPrvku = int.Parse(this.ValueTextBox.Text);
				}
				if (this.returnObjekt.IdGroupPrvku == 9)
				{
					this.returnObjekt.Konstanta = int.Parse(this.ValueTextBox.Text);
				}
				// Group 10 converts the text with PARAM.ObjectStringToUshort. A non-empty object
				// name sets IdTypPrvku to 2, and an empty one sets it to 0. Every other group
				// keeps the raw text in CisloText.
				if (this.returnObjekt.IdGroupPrvku == 10)
				{
					this.returnObjekt.IdParametr = PARAM.ObjectStringToUshort(this.ValueTextBox.Text);
					this.returnObjekt.ObjektCTRText = this.ValueTextBox.Text;
					if (this.ObjectNameTextBox.Text.Length > 0)
					{
						this.returnObjekt.NazevCTR = this.ObjectNameTextBox.Text;
						this.returnObjekt.IdTypPrvku = 2;
					}
					else
					{
						this.returnObjekt.NazevCTR = string.Empty;
						this.returnObjekt.IdTypPrvku = 0;
					}
				}
				else
				{
					this.returnObjekt.CisloText = this.ValueTextBox.Text;
				}
				// Groups 2 to 5 need a PARAM.MyClassComboItem selected in the parameter combo.
				if (this.returnObjekt.IdGroupPrvku >= 2 && this.returnObjekt.IdGroupPrvku <= 5)
				{
					this.returnObjekt.IdParametr = (ushort)((PARAM.MyClassComboItem)this.ParameterComboBox.SelectedItem).ValueMember;
				}
				// This runs after the group 10 branch, so for groups 0, 2 and 6 the type combo
				// sets IdTypPrvku.
				if (this.returnObjekt.IdGroupPrvku == 0 || this.returnObjekt.IdGroupPrvku == 2 || this.returnObjekt.IdGroupPrvku == 6)
				{
					this.returnObjekt.IdTypPrvku = ((PARAM.MyClassComboItem)this.TypeComboBox.SelectedItem).ValueMember;
				}
				// Group codes reach at most 10, so adding multiples of 32 keeps them in the low
				// five bits. For example, Archiv 2 with group 9 gives 73.
				switch (this.Archiv)
				{
				case 0:
					this.returnObjekt.IdGroupPrvku = this.returnObjekt.IdGroupPrvku;
					break;
				case 1:
					this.returnObjekt.IdGroupPrvku += 32;
					break;
				case 2:
					this.returnObjekt.IdGroupPrvku += 64;
					break;
				case 3:
					this.returnObjekt.IdGroupPrvku += 96;
					break;
				case 4:
					this.returnObjekt.IdGroupPrvku += 128;
					break;
				case 5:
					this.returnObjekt.IdGroupPrvku += 160;
					break;
				}
				this.Close();
			}

			private void OnCancelClick(object e, EventArgs @as)
			{
				this.Close();
			}

			/// <summary>
			/// Holds the fields that OnOkClick fills; which of them are set depends on the group
			/// code.
			/// </summary>
			public class ReturnObjekt
			{
				public int IdGroupPrvku;
				public int IdParametr;
				public int IdTypPrvku;
				public int IdNumberPrvku;
				public string CisloText;
				public int Konstanta;
				public string ObjektCTRText;
				public string NazevCTR;
			}
		}

		/// <summary>
		/// Delegate types whose signatures fit a call that adds an item to a ListView, or a node
		/// into a TreeView.
		/// </summary>
		public delegate void AddListViewItem(ListView listView, ListViewItem listViewItem);
		public delegate void AddTreeViewNode(TreeView treeView, TreeNode treeNode, TreeNode newTreeNode);
	}
}
