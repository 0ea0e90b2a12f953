using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

using Erp.Adapters;

namespace Erp.UI.App.ExtPRHolidayEntry
{
	/// <summary>
	/// TransactionEvent handler file for ExtPRHolidayEntry.cs.
	/// </summary>
	public class ExtPRHolidayTransaction : EpiSingleViewTransaction
	{
		private ExtPRHolidayAdapter adapter;

		public ExtPRHolidayTransaction(Object Sender) : base(Sender)
		{
		}

		public override void TransactionLoad()
		{
			// Auto generated Code
			adapter = new ExtPRHolidayAdapter(this);
			adapter.BOConnect();
			view.dataView = new DataView(adapter.ExtPRHolidayData.ExtPRHoliday);
			// Dispose removes this same handler, so subscribe and unsubscribe must stay paired.
			adapter.ExtPRHolidayData.ExtPRHoliday.ColumnChanging += new System.Data.DataColumnChangeEventHandler(ExtPRHoliday_ColumnChanging); 
			view.AddEnabled = true;
			view.AddText = "NewHoliday";
			this.Add("ExtPRHoliday", view);
			this.DisableKeyField();
		}

		/// <summary>Method to handle when a column value changes</summary>
		private void ExtPRHoliday_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			string columnName = e.Column.ColumnName;

			// Throwing from ColumnChanging rejects the proposed value, so the row keeps its
			// previous HolidayDate.
			if (columnName == "HolidayDate" && !this.adapter.ValidateHolidayDate(e.ProposedValue.ToString()))
			{
                throw new UIException();
			}
		}

		protected override void OnButtonClick(string EpiBinding)
		{
			if (EpiBinding == "ExtPRHoliday.Search")
			{
				SearchOptions opts = new SearchOptions(SearchMode.None);
				opts.DataSetMode = DataSetMode.RowsDataSet;
				this.OnInvokeSearch(opts);
				return;
			}
		}
		
		protected override void GetNew() 
		{	
			adapter.GetNewExtPRHoliday();
		}

		protected override void Update() 
		{
			adapter.Update();
		}

		protected override void InvokeSearch(SearchOptions o) 
		{
			this.SearchResult = adapter.InvokeSearch(o);
		}

		/// <summary>
		/// The key arrives as text, and a string that is not a date makes Convert.ToDateTime throw.
		/// </summary>
		protected override void GetByID(string s) 
		{
			// Call the Adapter Get By Id
			adapter.GetByID(Convert.ToDateTime(s));
		}

		protected override void Delete(DataRow dr) 
		{
			// Add DataRow to the adapter's list of things to remove
			adapter.Delete(dr);
		}

		protected override void ClearDataSets()
		{
			base.ClearDataSets();
			adapter.ClearData();
			adapter.ClearList();
		}

		public override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				try
				{
					if (adapter != null) 
					{
						// Managed
						adapter.ExtPRHolidayData.ExtPRHoliday.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(ExtPRHoliday_ColumnChanging);
						
						adapter.Dispose();
					}
				}
				catch 
				{
					// Failures are reported, not rethrown, so base.Dispose still runs.
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
			}
			base.Dispose(disposing);
		}
		
		
        /// <summary>Hook to validate key fields before changes and updates</summary>
		/// <remarks>Some transactions do not have key fields to validate.
        /// OnValidateKeyField is called by OnChangeDetailKeyField and OnUpdate</remarks>
        /// <param name="tb">TextField control where key field has changed</param>
        public override bool OnValidateKeyField(Control tb)
        {
			// True means the row has really changed and should be updated
			// False means the row was the same and can be skipped.
			bool result = true;
			DateTime newDate;
			string oldValue = string.Empty;

			// A freshly added row is always treated as changed, with no save or lookup.
			if(isNewRow(view))
			{
				return true;
			}

			// With an empty view oldValue stays empty, so an empty text box counts as unchanged.
			if(view.dataView.Count > 0)
			{
				oldValue = view.dataView[view.Row][GetPrimaryKey()].ToString();
			}

			//get the new value, do nothing if the value has not changed
			if (oldValue == tb.Text)
				return true;

			try
			{
				newDate = DateTime.Parse(tb.Text);
			}
			catch
			{
				//user erased the date
				//clear out so the date field will be highlighted
				tb.Text = string.Empty;
				// Unparsable text is cleared so the empty key field gets highlighted.
				return false;
			}

			// Save any changes before proceding
			if (!OnUpdate())
			{
				// If saving fails, the old key is restored and the pending edits stay on screen.
				tb.Text = oldValue;
				return false;
			}

			// Go get the new one
			if (!isNewRow(view) && !base.OnGetByID(newDate.ToString()))
			{
				// No record exists for this date, so a new row is created and keyed with it.
				SetCurrentEvent(TransactionEvent.OnBeginChangeDetailKeyField);
				if (!OnGetNew())
				{
					result = false;
					// revert to old value
					tb.Text = oldValue;

					// Undo drops the partly created row after the old key is restored.
					EpiViewUtils.OnUndo(this, view);
					return result;
				}

				// setting text to equal value from the text box
				tb.Text = newDate.ToString();

				if(newDate.ToString().Length > 0)
				{
					// force key field to new value
					view.dataView[view.Row].BeginEdit();
					view.dataView[view.Row]["HolidayDate"] = newDate.ToString();
					view.dataView[view.Row].EndEdit();
					view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
				}
			}

			return result;
        }
        

		
		

		/// <summary>check for newrow</summary>
		private bool isNewRow(EpiDataView view)
		{
			// An empty view has no current row to inspect.
			if (view.dataView.Count <= 0)
				return false;

			//is a new blank row showing in the view?
			return view.dataView[view.Row].Row.RowState == System.Data.DataRowState.Added;
		}
	}
}
