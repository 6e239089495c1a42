// Stand-in for the absent Lambda framework: the calculation plumbing the program's calculators plug into.
using System;

namespace Hand.Fendevio.Lambda
{
	public interface ICalculate
	{
		string FormName { get; }

		void Calculate(DataManager D, EventArgs e);
	}

	public class DataItemEventArgs : EventArgs
	{
		public DataItemEventArgs(string fieldName)
		{
			this.fieldName = fieldName;
		}

		public string fieldName;
	}

	/// <summary>Hands a user's change to Execute. What the calculators set while it runs raises nothing again.</summary>
	public class CalcManager
	{
		private bool running;

		public CalcManager(DataManager dataManager)
		{
			D = dataManager;
			D.CalcManager = this;
		}

		public DataManager D { get; private set; }

		public virtual void Execute(object sender, EventArgs e)
		{
		}

		public virtual void AllExecute(EventArgs e)
		{
		}

		/// <summary>Called for a user's change of a field or of a detail table.</summary>
		public void Changed(object sender, EventArgs e)
		{
			if (running)
			{
				return;
			}
			running = true;
			try
			{
				Execute(sender, e);
			}
			finally
			{
				running = false;
			}
		}
	}
}
