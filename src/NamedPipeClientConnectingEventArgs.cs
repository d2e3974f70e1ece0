using System;

namespace lanraDex.Ipc.Context;

/// <summary>
/// 当有客户端应用连接时发生的事件的事件数据。
/// </summary>
public sealed class NamedPipeClientConnectingEventArgs : EventArgs
{
    /// <summary>
    /// Neither argument is validated; both are stored unchanged and exposed through read-only
    /// properties, so handlers see exactly what the caller passed.
    /// </summary>
    public NamedPipeClientConnectingEventArgs(string pipeName, int? clientProcessId)
    {
        PipeName = pipeName;
        ClientProcessId = clientProcessId;
    }

    /// <summary>
    /// Read-only, so a handler cannot redirect the connection to another pipe.
    /// </summary>
    public string PipeName { get; }

    /// <summary>
    /// 尝试连接到该服务器的客户端的进程 ID。
    /// </summary>
    /// <remarks>
    /// 通常情况下，这将始终是有效的进程 ID。但在单元测试情况下例外。
    /// </remarks>
    public int? ClientProcessId { get; }

    /// <summary>
    /// 设置或获取该连接请求是否被允许。通常情况下允许。
    /// </summary>
    /// <remarks>
    /// 在本类型的事件被触发时，本属性的初始值为 true。
    /// </remarks>
    public bool AllowConnection { get; set; } = true;
}
