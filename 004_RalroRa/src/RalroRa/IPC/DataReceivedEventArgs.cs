using System;
namespace RalroRa.IPC
{
    /// <summary>
    /// The arguments of DataReceivedEventHandler. No caller reads a member of them.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
    }
}
