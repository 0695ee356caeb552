using System;
using com.net.jalrotro.service.Agent.Installer;
using Microsoft.Win32;
using Xunit;

public class ActivationTests
{
	[Fact]
	public void StoredKeysThatAreNoSignatureOfTheDeviceLeaveTheProgramInTrial()
	{
		// The product name under which the window keeps its licence, as FormLoaded sets it.
		ConfigState.s(StringTable.gt(1710895189));
		try
		{
			foreach (string key in new[] { "not a key", Convert.ToBase64String(new byte[128]) })
			{
				ConfigState.StoreLicenseKey(key);
				Assert.True(ConfigState.NeedsActivation());
				ConfigState.t(true);
				Assert.True(ConfigState.s());
			}
		}
		finally
		{
			Registry.CurrentUser.DeleteSubKeyTree("Software\\" + StringTable.gt(1710895189), false);
		}
	}
}
