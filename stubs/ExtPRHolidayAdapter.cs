// Stand-in for the ERP application server's ExtPRHoliday business object and its client adapter, not
// the server itself: it keeps the holidays in an XML file that the setting EXTPRHOLIDAY_STORE (an
// environment variable) names, by default ExtPRHoliday.xml in the user's local application data.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.BO
{
    /// <summary>The ExtPRHoliday table: one row per holiday date.</summary>
    public class ExtPRHolidayDataSet : DataSet
    {
        public ExtPRHolidayDataSet()
        {
            DataSetName = "ExtPRHolidayDataSet";
            DataTable table = Tables.Add("ExtPRHoliday");
            table.Columns.Add("Company", typeof(string)).DefaultValue = "";
            table.Columns.Add("HolidayDate", typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
            table.Columns.Add("Description", typeof(string));
            foreach (string hours in new[] { "FullHours", "PartHours", "TempHours", "SeasonalHours" })
                table.Columns.Add(hours, typeof(decimal)).DefaultValue = 0m;
            table.Columns.Add("SysRevID", typeof(long)).DefaultValue = 0L;
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("BitFlag", typeof(int)).DefaultValue = 0;
            table.Columns.Add("RowMod", typeof(string)).DefaultValue = "";
        }

        public DataTable ExtPRHoliday
        {
            get { return Tables["ExtPRHoliday"]; }
        }
    }
}

namespace Erp.Adapters
{
    public class ExtPRHolidayAdapter : IDisposable
    {
        private string store;
        private DataSet list;

        public ExtPRHolidayAdapter(object owner) { }

        public ExtPRHolidayDataSet ExtPRHolidayData { get; private set; } = new ExtPRHolidayDataSet();

        /// <summary>Finds the store that the setting names.</summary>
        public bool BOConnect()
        {
            store = Environment.GetEnvironmentVariable("EXTPRHOLIDAY_STORE") ?? Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ExtPRHoliday.xml");
            return true;
        }

        public bool GetNewExtPRHoliday()
        {
            DataRow row = ExtPRHolidayData.ExtPRHoliday.NewRow();
            row["SysRowID"] = Guid.NewGuid();
            ExtPRHolidayData.ExtPRHoliday.Rows.Add(row);
            return true;
        }

        /// <summary>Stores the added and changed holidays; refuses a row with no date or a date already saved.</summary>
        public bool Update()
        {
            DataTable saved = Load().ExtPRHoliday;
            foreach (DataRow row in ExtPRHolidayData.ExtPRHoliday.Rows)
            {
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                    continue;
                if (row["HolidayDate"] is DBNull)
                    throw new InvalidOperationException("A holiday needs a HolidayDate.");
                DataRow same = Find(saved, "HolidayDate", row["HolidayDate"]);
                if (same != null && !same["SysRowID"].Equals(row["SysRowID"]))
                    throw new InvalidOperationException(row["HolidayDate"] + " is already a holiday.");
                (Find(saved, "SysRowID", row["SysRowID"]) ?? saved.Rows.Add()).ItemArray = row.ItemArray;
            }
            saved.DataSet.WriteXml(store);
            ExtPRHolidayData.AcceptChanges();
            return true;
        }

        /// <summary>Loads the holiday of that date alone; a date with no holiday is not found.</summary>
        public bool GetByID(DateTime holidayDate)
        {
            DataRow row = Find(Load().ExtPRHoliday, "HolidayDate", holidayDate);
            if (row == null)
                throw new InvalidOperationException("No holiday has the date " + holidayDate + ".");
            ExtPRHolidayData.ExtPRHoliday.Clear();
            ExtPRHolidayData.ExtPRHoliday.ImportRow(row);
            return true;
        }

        /// <summary>The saved holidays.</summary>
        public DataSet InvokeSearch(SearchOptions opts)
        {
            return list = Load();
        }

        public bool Delete(DataRow dr)
        {
            ExtPRHolidayDataSet saved = Load();
            DataRow row = Find(saved.ExtPRHoliday, "SysRowID", dr["SysRowID"]);
            if (row != null)
            {
                saved.ExtPRHoliday.Rows.Remove(row);
                saved.WriteXml(store);
            }
            dr.Table.Rows.Remove(dr);
            return true;
        }

        /// <summary>False for text that is no date, or a date that is already a saved holiday.</summary>
        public bool ValidateHolidayDate(string holidayDate)
        {
            DateTime date;
            return DateTime.TryParse(holidayDate, out date) && Find(Load().ExtPRHoliday, "HolidayDate", date) == null;
        }

        public void ClearData()
        {
            ExtPRHolidayData.Clear();
        }

        public void ClearList()
        {
            list?.Clear();
        }

        public void Dispose()
        {
            ExtPRHolidayData = null;
        }

        private ExtPRHolidayDataSet Load()
        {
            ExtPRHolidayDataSet saved = new ExtPRHolidayDataSet();
            if (File.Exists(store))
                saved.ReadXml(store);
            saved.AcceptChanges();
            return saved;
        }

        private static DataRow Find(DataTable table, string column, object value)
        {
            return table.Rows.Cast<DataRow>().FirstOrDefault(row => row[column].Equals(value));
        }
    }
}
