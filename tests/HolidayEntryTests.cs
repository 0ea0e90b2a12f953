/*
 * Drives the Holiday Entry screen as a user would. The constructor points EXTPRHOLIDAY_STORE at a
 * fresh temp XML file and opens the screen through Launch. The tests then press toolbar items by
 * their text, type into the editors and read the bound view, the list grid and any open "Message"
 * windows. Dispose closes every open form, message windows included, so no window carries over
 * into the next test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.ExtPRHolidayEntry;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Xunit;

/// <summary>Holiday Entry opened as the menu opens it, over a store of its own.</summary>
public class HolidayEntryTests : IDisposable
{
    private static readonly DateTime Christmas = new DateTime(2026, 12, 25);
    private static readonly DateTime NewYear = new DateTime(2027, 1, 1);
    private Launch launch;

    public HolidayEntryTests()
    {
        // The adapter's BOConnect reads this variable, so a new GUID file name gives each test a
        // store that does not exist yet, which the adapter's Load reads as no holidays.
        Environment.SetEnvironmentVariable("EXTPRHOLIDAY_STORE", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
        Open();
    }

    public void Dispose()
    {
        // ToList copies OpenForms first, because closing a form removes it from that collection
        // while it would still be enumerated.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Close();
    }

    private void Open()
    {
        // A new Launch each time means a reopen after Form.Close gets a new transaction and
        // adapter, reading the same store file.
        launch = new Launch();
        launch.Run();
    }

    private ExtPRHolidayForm Form => (ExtPRHolidayForm)launch.lForm;
    private DetailPanel Detail => Form.mainPanel1.detailPanel1;
    private EpiDataView View => launch.lTrans.EpiDataViews["ExtPRHoliday"];
    private TabControl Tabs => Form.mainPanel1.Controls.OfType<TabControl>().Single();
    private DataGridView Grid => (DataGridView)Find("grdList");
    /// <summary>
    /// Searches nested controls too; Single throws if the name is missing or appears twice.
    /// </summary>
    private Control Find(string name) => Form.Controls.Find(name, true).Single();
    /// <summary>
    /// Indexes the view at its current position, so this throws when the view has no current row
    /// (position -1).
    /// </summary>
    private DataRow Row => View.dataView[View.Row].Row;

    /// <summary>
    /// Works because the stub's EpiMessageBox opens a non-modal form titled "Message" whose first
    /// control is the label holding the text.
    /// </summary>
    private static string[] Messages() =>
        Application.OpenForms.Cast<Form>().Where(f => f.Text == "Message").Select(f => f.Controls[0].Text).ToArray();

    /// <summary>
    /// PerformClick runs the same handler that EpiBaseForm attached to the toolbar item, so the
    /// screen sees an ordinary click.
    /// </summary>
    private void Click(string item) =>
        Form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();

    /// <summary>
    /// Save writes every bound editor into the current row before OnUpdate, so the typed texts
    /// reach the row without the editors having to lose focus.
    /// </summary>
    private void Add(DateTime date, string description, string fullHours)
    {
        Click("New");
        Detail.dteKeyField.Text = date.ToString();
        Detail.txtDescription.Text = description;
        Find("numFullHours").Text = fullHours;
        Click("Save");
    }

    private void Search()
    {
        // Button.PerformClick does nothing unless the button can be selected, so the Detail tab
        // holding btnKeyField must be the one shown.
        Tabs.SelectedIndex = 0;
        Detail.btnKeyField.PerformClick();
    }

    private object[] ListedDescriptions()
    {
        // Shows the List tab so the grid is visible before its rows are read.
        Tabs.SelectedIndex = 1;
        return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Description"].Value).ToArray();
    }

    [Fact]
    public void OpensWithDetailAndListTabsLabelsAndTheRegisteredView()
    {
        Assert.Equal(new[] { "Detail", "List" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal("Holiday Date...", Detail.btnKeyField.Text);
        Assert.Equal("Seasonal Hours:", Find("lblSeasonHours").Text);
        Assert.Equal("ExtPRHoliday", View.dataView.Table.TableName);
        Assert.IsType<Erp.BO.ExtPRHolidayDataSet>(View.dataView.Table.DataSet);
    }

    [Fact]
    public void NewGivesABlankRowToFill()
    {
        Click("New");

        Assert.Equal(DataRowState.Added, Row.RowState);
        Assert.Equal("", Detail.dteKeyField.Text);
        Assert.Equal("0", Find("numFullHours").Text);
    }

    [Fact]
    public void SavedHolidayIsListedAndOutlastsTheProgram()
    {
        Add(Christmas, "Christmas", "8");
        Assert.Equal(new object[] { "Christmas" }, ListedDescriptions());

        Form.Close();
        Open();
        Search();

        // After the reopen and the search, the first listed row is current; 8m compares equal only
        // because the store keeps FullHours as a decimal.
        Assert.Equal(Christmas, Row["HolidayDate"]);
        Assert.Equal(8m, Row["FullHours"]);
    }

    [Fact]
    public void SearchListsTheSavedHolidaysAndThePickedOneShowsInDetail()
    {
        Add(Christmas, "Christmas", "8");
        Add(NewYear, "New Year", "8");
        Click("Clear");

        Search();
        Assert.Equal(new object[] { "Christmas", "New Year" }, ListedDescriptions());
        Grid.CurrentCell = Grid.Rows[1].Cells["Description"];

        Assert.Equal("New Year", Detail.txtDescription.Text);
    }

    [Fact]
    public void DeleteRemovesTheHolidayFromTheStoreAndTheScreen()
    {
        Add(Christmas, "Christmas", "8");
        Add(NewYear, "New Year", "8");

        Click("Delete");
        Assert.Equal(new object[] { "Christmas" }, ListedDescriptions());

        Click("Clear");
        Search();
        Assert.Equal(new object[] { "Christmas" }, ListedDescriptions());
    }

    [Fact]
    public void ClearEmptiesTheScreenTheDataAndTheList()
    {
        Add(Christmas, "Christmas", "8");
        Search();

        Click("Clear");

        Assert.Empty(View.dataView);
        Assert.Equal("", Detail.txtDescription.Text);
        Assert.Empty(launch.lTrans.SearchResult.Tables[0].Rows);
    }

    [Fact]
    public void CloseDeregistersTheHandlerAndDisposesTheAdapter()
    {
        Add(Christmas, "Christmas", "8");
        DataTable table = View.dataView.Table;

        Form.Close();
        // The table is changed after Close to check that nothing still reacting to it fails the
        // test; Close has already run Dispose(true) on the transaction.
        table.Rows[0]["HolidayDate"] = Christmas;
        Assert.Empty(launch.lTrans.EpiDataViews);

        // A second Dispose is expected to show the EventDeregError text followed by the
        // transaction's Name, which is its type name, ExtPRHolidayTransaction.
        launch.lTrans.Dispose(true);
        Assert.Contains("The events could not be deregistered: ExtPRHolidayTransaction", Messages());
    }

    [Fact]
    public void UpdateRefusesARowWithNoDateOrADateAlreadySaved()
    {
        Click("New");
        // Update throws on an Added row whose HolidayDate is DBNull, and Run shows the exception's
        // message.
        Click("Save");
        Assert.Contains("A holiday needs a HolidayDate.", Messages());
        Click("Clear");

        Add(Christmas, "Christmas", "8");
        Click("New");
        // Two new rows with the same date: Update loads the store once and adds the first NewYear
        // row to it, so the second finds that row with a different SysRowID and throws before
        // WriteXml. That is why only Christmas is listed afterwards.
        Row["HolidayDate"] = NewYear;
        Click("New");
        Row["HolidayDate"] = NewYear;
        Click("Save");

        // The expected text is built the way Update builds it, from the date's ToString in the
        // current culture.
        Assert.Contains(NewYear + " is already a holiday.", Messages());
        Click("Clear");
        Search();
        Assert.Equal(new object[] { "Christmas" }, ListedDescriptions());
    }

    [Fact]
    public void KeyFieldLeftLoadsTheHolidayOfThatDate()
    {
        Add(Christmas, "Christmas", "8");
        Click("Clear");

        Detail.dteKeyField.Text = Christmas.ToString();
        // ValidateChildren raises each editor's Validated event, and the transaction handles that
        // event by writing the changed editor.
        Form.ValidateChildren();

        Assert.Equal("Christmas", Detail.txtDescription.Text);
    }

    [Fact]
    public void ValidateKeyFieldTakesNewRowsUnchangedAndUnparsableKeys()
    {
        Click("New");
        Detail.dteKeyField.Text = "abc";
        // On a new row even an unparsable key is accepted.
        Assert.True(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));
        Click("Clear");

        Add(Christmas, "Christmas", "8");
        Assert.True(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));

        Detail.dteKeyField.Text = "abc";
        // On a saved row an unparsable key is refused, and the editor is emptied.
        Assert.False(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));
        Assert.Equal("", Detail.dteKeyField.Text);
    }

    [Fact]
    public void ValidateKeyFieldLoadsTheHolidayOrKeysANewRow()
    {
        Add(Christmas, "Christmas", "8");
        Click("Clear");

        Detail.dteKeyField.Text = Christmas.ToString();
        Assert.True(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));
        Assert.Equal("Christmas", Detail.txtDescription.Text);

        Detail.dteKeyField.Text = NewYear.ToString();
        Assert.True(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));
        Assert.Equal(DataRowState.Added, Row.RowState);
        Assert.Equal(NewYear, Row["HolidayDate"]);
    }

    [Fact]
    public void ValidateKeyFieldPutsTheOldKeyBackWhenTheSaveFails()
    {
        Add(Christmas, "Christmas", "8");
        Click("New");
        // Moves back to the Christmas row while the blank new row stays pending, so the save that
        // changing the key triggers also meets that dateless row and fails.
        View.Row = 0;

        Detail.dteKeyField.Text = NewYear.ToString();

        Assert.False(launch.lTrans.OnValidateKeyField(Detail.dteKeyField));
        Assert.Equal(Christmas.ToString(), Detail.dteKeyField.Text);
        Assert.Contains("A holiday needs a HolidayDate.", Messages());
    }

    [Fact]
    public void AHolidayDateThatIsNoDateOrAlreadySavedIsRefused()
    {
        Add(Christmas, "Christmas", "8");
        Click("New");

        // Both texts are refused: one is no date and the other is already saved. The exception
        // raised while writing the column is shown with UIException's default text, and Write then
        // puts the row's still-empty value back into the editor.
        foreach (string refused in new[] { "abc", Christmas.ToString() })
        {
            Detail.dteKeyField.Text = refused;
            Click("Save");
            Assert.Contains("The value entered is not valid.", Messages());
            Assert.Equal(DBNull.Value, Row["HolidayDate"]);
            Assert.Equal("", Detail.dteKeyField.Text);
        }
    }
}
