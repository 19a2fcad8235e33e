namespace Draroria.Empire.Utility
{
	/// <summary>
	/// The kind of .NET Remoting channel a server listens on or a client calls through.
	/// </summary>
	public enum RemotingChannelTypeEnum
	{
		Tcp,
		Ipc,
		Http
	}
}
