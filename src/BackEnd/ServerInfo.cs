/*
 * Keeps a server's host, user name and password, fixed at construction, and builds from them a
 * new, unopened MySQL connection on each CreateConnection call.
 */
using MySql.Data.MySqlClient;

public sealed class ServerInfo
{
	private readonly string host;

	private readonly string userName;

	private readonly string password;

	public ServerInfo(string host, string userName, string password)
	{
		this.host = host;
		this.userName = userName;
		this.password = password;
	}

	public string GetHost()
	{
		return host;
	}

	public string GetUserName()
	{
		return userName;
	}

	public string GetPassword()
	{
		return password;
	}

	// A new connection to the server, not yet open.
	public MySqlConnection CreateConnection()
	{
		// The builder quotes each value as needed, so a password holding ';' or '=' stays one
		// value.
		MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
		builder.Server = host;
		builder.UserID = userName;
		builder.Password = password;
		return new MySqlConnection(builder.ConnectionString);
	}
}
