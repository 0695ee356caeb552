/*
 * Drives the service worker in process through reflection: start, one timer tick, then stop. The
 * test checks that the tick's leftover store, once collected, does not overwrite a schedule added
 * afterwards, and that the log holds only a start line and a stop line.
 */
using System;
using System.IO;
using com.net.jalrotro.service.Agent.Installer;
using Xunit;

public class ServiceTests
{
	[Fact]
	public void ServiceLogsItsStartAndStopAndItsTickLeavesLaterSchedulesInPlace()
	{
		string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceLog.txt");
		// The log is deleted first, so the count covers only this run.
		File.Delete(log);
		Db.ClearSchedules();
		using (ServiceWorker worker = new ServiceWorker())
		{
			Db.Call(worker, "OnStart", new object[] { new string[0] });
			Db.Call(worker, "OnTimerElapsed", null, null);
			RecordStore desktop = new RecordStore();
			ScheduleTests.AddSchedule(desktop, "added after the tick");
			// The tick's store is left behind; once collected it must not put back the table it read.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.Equal(1, new RecordStore().GetRecords().Rows.Count);
			GC.KeepAlive(desktop);
			Db.Call(worker, "OnStop");
		}

		// Only two lines come back, so the tick added none here.
		string[] lines = File.ReadAllLines(log);
		Assert.Equal(2, lines.Length);
		Assert.EndsWith(" " + StringTable.GetString(0x7c66a268), lines[0]);
		Assert.EndsWith(" " + StringTable.GetString(0x7c66a08f), lines[1]);
	}
}
