// Stand-in for the absent Lambda framework: the base of the program's input screens.
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
	public class FormMDIBase : Form
	{
		public FormMDIBase()
		{
			DummyScrollControl = new Panel { Size = new System.Drawing.Size(1, 1) };
			Controls.Add(DummyScrollControl);
		}

		public DataManager D { get; set; }

		public string DefaultFieldNo { get; set; }

		public Control DummyScrollControl { get; protected set; }

		protected virtual void MDIScrollControl()
		{
		}

		public virtual void DBReDraw()
		{
		}

		public virtual void DPISizeChange()
		{
		}

		public virtual void FormMDIBase_MovingCell(MoveEventArgs e)
		{
		}

		public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
		}

		public void MoveFieldNo(string fno)
		{
		}

		public void MoveFieldNo(RowList list, string fno, bool firstRow)
		{
		}

		public bool GetIsFinalRow()
		{
			return false;
		}

		public bool GetIsFirstRow()
		{
			return false;
		}
	}
}
