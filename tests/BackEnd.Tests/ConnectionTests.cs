/*
 * Integration tests against the local server that Db names. ServerInfo yields a closed connection
 * that opens to that host. The connection dialog's SubmitClicked marks an empty user name, keeps
 * no server until the fields are filled, and then ends with OK. LogWriter's backup and restore
 * carry two tables through a temporary SQL file, and a failing backup or restore raises an
 * exception carrying the error text.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class ConnectionTests
{
	[Fact]
	public void ServerInfoGivesAConnectionToItsServer()
	{
		// Db.Server() builds the ServerInfo from the fixed test credentials, and using disposes
		// the connection even if an assertion fails.
		using (MySql.Data.MySqlClient.MySqlConnection connection = Db.Server().CreateConnection())
		{
			// CreateConnection must hand back the connection unopened, so the caller opens it
			// itself.
			Assert.Equal(ConnectionState.Closed, connection.State);
			connection.Open();
			// DataSource reports the server named in the connection string, so it must equal
			// Db.Host.
			Assert.Equal(Db.Host, connection.DataSource);
		}
	}

	[Fact]
	public void DialogMarksAnEmptyUserNameAndClosesOnAGoodConnection()
	{
		using (RegistrationForm dialog = new RegistrationForm())
		{
			// errorProvider is private, so reflection reads it to inspect the per-field marks that
			// SubmitClicked sets.
			ErrorProvider errors = (ErrorProvider)Db.Field(dialog, "errorProvider");
			dialog.ServerTextBox.Text = Db.Host;
			// With only the server filled in, the submit must mark the user name but not the
			// server, and GetServer stays null.
			Db.Call(dialog, "SubmitClicked", null, EventArgs.Empty);
			Assert.NotEqual(string.Empty, errors.GetError(dialog.UserNameTextBox));
			Assert.Equal(string.Empty, errors.GetError(dialog.ServerTextBox));
			Assert.Null(dialog.GetServer());

			// Once user name and password are filled in, the mark clears and the dialog returns a
			// ServerInfo holding exactly these values.
			dialog.UserNameTextBox.Text = Db.User;
			dialog.PasswordTextBox.Text = Db.Password;
			Db.Call(dialog, "SubmitClicked", null, EventArgs.Empty);
			Assert.Equal(string.Empty, errors.GetError(dialog.UserNameTextBox));
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
			Assert.Equal(Db.User, dialog.GetServer().GetUserName());
			Assert.Equal(Db.Password, dialog.GetServer().GetPassword());
		}
	}

	[Fact]
	public void BackupRestoredIntoAnotherDatabaseGivesTheSameTablesAndRows()
	{
		// Both databases are dropped and recreated, so rows left by an earlier run cannot sway the
		// comparison.
		Db.Execute("DROP DATABASE IF EXISTS backend_source; CREATE DATABASE backend_source; DROP DATABASE IF EXISTS backend_copy; CREATE DATABASE backend_copy");
		Db.Execute("CREATE TABLE backend_source.hosts (id INT PRIMARY KEY, name VARCHAR(40)); CREATE TABLE backend_source.notes (id INT PRIMARY KEY, body TEXT)");
		// Parameters go in as name and value pairs, and the values hold non-ASCII letters, both
		// quote kinds and a newline, which must survive the round trip.
		Db.Execute("INSERT INTO backend_source.hosts VALUES (@a, @b), (@c, @d)", "@a", 1, "@b", "Grüße", "@c", 2, "@d", "it's \"quoted\"");
		Db.Execute("INSERT INTO backend_source.notes VALUES (@a, @b)", "@a", 7, "@b", "line one\nline two");
		string path = Path.Combine(Path.GetTempPath(), "backend_source.sql");

		// The backup writes the file at path, and the restore then reads that same file into the
		// other database.
		new LogWriter().BackupDatabase("backend_source", Db.Host, Db.User, Db.Password, path, Path.GetTempPath());
		new LogWriter().RestoreDatabase("backend_copy", Db.Host, Db.User, Db.Password, path, Path.GetTempPath());

		// Rows joins each row's values with '|', so equal lists mean the same tables, and the same
		// values in id order.
		Assert.Equal(Db.Rows("SHOW TABLES FROM backend_source"), Db.Rows("SHOW TABLES FROM backend_copy"));
		Assert.Equal(Db.Rows("SELECT * FROM backend_source.hosts ORDER BY id"), Db.Rows("SELECT * FROM backend_copy.hosts ORDER BY id"));
		Assert.Equal(Db.Rows("SELECT * FROM backend_source.notes ORDER BY id"), Db.Rows("SELECT * FROM backend_copy.notes ORDER BY id"));
		// The count keeps two empty tables from passing the comparisons above.
		Assert.Equal(2, Db.Rows("SELECT * FROM backend_copy.hosts").Count);
	}

	[Fact]
	public void ToolsThatFailRaiseTheirErrorOutput()
	{
		Db.Execute("CREATE DATABASE IF NOT EXISTS backend_source");
		string path = Path.Combine(Path.GetTempPath(), "backend_denied.sql");

		// A wrong password must end in an exception whose message includes the server's refusal
		// text.
		Exception backup = Assert.ThrowsAny<Exception>(() => new LogWriter().BackupDatabase("backend_source", Db.Host, Db.User, "wrong", path, Path.GetTempPath()));
		Assert.Contains("Access denied", backup.Message);
		// The dump file is overwritten with invalid SQL, so the restore fails on parsing and not
		// on login.
		File.WriteAllText(path, "THIS IS NOT SQL;");
		Exception syntax = Assert.ThrowsAny<Exception>(() => new LogWriter().RestoreDatabase("backend_source", Db.Host, Db.User, Db.Password, path, Path.GetTempPath()));
		Assert.Contains("SQL syntax", syntax.Message);
	}
}
