using System;
using Microsoft.Win32;
using Xunit;

public class ActivationTests
{
	[Fact]
	public void WrongOrEmptyKeysLeaveTheProgramInTrial()
	{
		ConfigState.s("1710895189");
		try
		{
			foreach (string key in new[] { string.Empty, "not a key", Convert.ToBase64String(new byte[128]) })
			{
				Assert.False(ConfigState.IsValidKey(key));
				ConfigState.StoreLicenseKey(key);
				Assert.True(ConfigState.NeedsActivation());
				ConfigState.t(true);
				Assert.True(ConfigState.s());
			}
		}
		finally
		{
			Registry.CurrentUser.DeleteSubKeyTree("Software\\1710895189", false);
		}
	}
}
