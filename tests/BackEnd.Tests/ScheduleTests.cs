/*
 * Tests the schedule file shared by the desktop program and the service. RecordStore writes added
 * and removed rows to it. XmlDataStore reads it and, when it marks a row, keeps all rows and their
 * other values. TripleDesCipher and TripleDesKeyHolder agree when given one key, and the main
 * window loads its images and closes with no schedules. Each test starts by deleting the schedule
 * file, so no rows from earlier tests leak in.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;
using com.net.jalrotro.service.Agent.Installer;
using Xunit;

public class ScheduleTests
{
	internal static void AddSchedule(RecordStore store, string host)
	{
		// Every schedule gets the same fields and today's midnight plus 90 minutes, and only the
		// host differs, so rows can be told apart.
		store.AddRecord(host, "shop", "backend", "secret", "/tmp", "1710895320", DateTime.Today.AddMinutes(90), "1710893562");
	}

	[Fact]
	public void StoreKeepsWhatIsAddedAndRemovedAcrossAReload()
	{
		Db.ClearSchedules();
		RecordStore store = new RecordStore();
		AddSchedule(store, "first");
		AddSchedule(store, "second");

		// A second store can see the rows only if AddRecord wrote them to the file.
		RecordStore reloaded = new RecordStore();
		Assert.Equal(2, reloaded.GetRecords().Rows.Count);
		DataRow row = reloaded.GetRecords().Rows[0];
		Assert.Equal("first", row["1710896557"]);
		Assert.Equal("/tmp", row["1710896751"]);
		// Today plus 90 minutes is kept in this column as the text "90".
		Assert.Equal("90", row["1710896709"]);

		// The removal must reach the file, since a fresh store sees only the second row.
		reloaded.RemoveRecord(row);
		DataTable left = new RecordStore().GetRecords();
		Assert.Equal(1, left.Rows.Count);
		Assert.Equal("second", left.Rows[0]["1710896557"]);

		reloaded.ReloadRecords();
		Assert.Equal(0, new RecordStore().GetRecords().Rows.Count);
	}

	[Fact]
	public void ServiceStoreReadsTheDesktopStoreAndKeepsItWhenItMarksARow()
	{
		Db.ClearSchedules();
		RecordStore store = new RecordStore();
		AddSchedule(store, "first");
		AddSchedule(store, "second");
		string id = store.GetRecords().Rows[1]["1710897057"].ToString();

		XmlDataStore service = new XmlDataStore();
		// table is private to XmlDataStore, so reflection shows what the service read from the
		// desktop's file.
		DataTable seen = (DataTable)Db.Field(service, "table");
		Assert.Equal(2, seen.Rows.Count);
		Assert.Equal("second", seen.Rows[1]["1710896557"]);
		// Marking the second row must rewrite the file with both rows and leave that row's host
		// and other fields as they were.
		service.UpdateRecordTime(DateTime.Today, id);

		DataTable table = new RecordStore().GetRecords();
		Assert.Equal(2, table.Rows.Count);
		Assert.Equal("second", table.Rows[1]["1710896557"]);
		Assert.Equal("shop", table.Rows[1]["1710897037"]);
	}

	[Fact]
	public void WhatTheDesktopEncryptsTheServiceDecrypts()
	{
		// The key and IV are hidden texts, so the constructors cannot run here: both get one test key.
		TripleDES key = TripleDES.Create();
		// GetUninitializedObject skips the constructors, and reflection then gives both objects
		// TripleDES instances sharing one key and IV.
		TripleDesCipher cipher = (TripleDesCipher)FormatterServices.GetUninitializedObject(typeof(TripleDesCipher));
		typeof(TripleDesCipher).GetField("cipher", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(cipher, key);
		TripleDesKeyHolder holder = (TripleDesKeyHolder)FormatterServices.GetUninitializedObject(typeof(TripleDesKeyHolder));
		TripleDES same = TripleDES.Create();
		same.Key = key.Key;
		same.IV = key.IV;
		typeof(TripleDesKeyHolder).GetField("algorithm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(holder, same);

		string stored = cipher.Encrypt("db.example.org pässwörd");
		// The stored text must differ from the input, and both classes must turn it back into the
		// same string, non-ASCII letters included.
		Assert.NotEqual("db.example.org pässwörd", stored);
		Assert.Equal("db.example.org pässwörd", holder.Decrypt(stored));
		Assert.Equal("db.example.org pässwörd", cipher.Decrypt(stored));
	}

	[Fact]
	public void MainWindowLoadsItsResourcesAndClosesWithNoSchedules()
	{
		Db.ClearSchedules();
		using (DatabaseManagerForm form = new DatabaseManagerForm())
		{
			// Private fields show that the resources loaded: two tree images, the window icon and
			// the backup button's image.
			Assert.Equal(2, ((ImageList)Db.Field(form, "treeImages")).Images.Count);
			Assert.NotNull(form.Icon);
			Assert.NotNull(((Button)Db.Field(form, "backupButton")).Image);
			FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
			// With no schedules, the closing handler must leave Cancel false, so the window can
			// close.
			Db.Call(form, "FormClosingRequested", form, closing);
			Assert.False(closing.Cancel);
		}
	}
}
