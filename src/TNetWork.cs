using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// One TCP connection to a server of the game. A frame is a 12-byte header (command, account id,
/// body length, each a little-endian uint) followed by the protobuf body. Frames are read on a
/// background thread and handed to the owning NetWorkModule, which runs the handlers on the frame
/// loop's thread.
/// </summary>
public class TNetWork
{
    public const int HeaderSize = 12;

    /// <summary>
    /// When the app last went to the background and came back; Boot measures the time between.
    /// </summary>
    public static DateTime LoseFocuseStartTime;
    public static DateTime LoseFocuseEndTime;

    private readonly NetWorkModule _owner;
    private readonly object _lock = new object();
    private TcpClient _client;

    public TNetWork(NetWorkModule owner)
    {
        _owner = owner;
    }

    /// <summary>
    /// Replaces any connection this one holds. A failed connect is reported like a lost one.
    /// </summary>
    public void ConnectToServer(string ip, int port)
    {
        Closed();
        TcpClient client = new TcpClient();
        try
        {
            client.Connect(ip, port);
        }
        catch (SocketException e)
        {
            Debug.LogError("TNetWork: connect to " + ip + ":" + port + " failed: " + e.Message);
            client.Dispose();
            return;
        }
        client.NoDelay = true;
        lock (_lock)
        {
            _client = client;
        }
        Thread thread = new Thread(ReceiveLoop);
        thread.IsBackground = true;
        thread.Name = "TNetWork " + ip + ":" + port;
        thread.Start(client);
    }

    /// <summary>
    /// Every caller passes 0 as the first argument; the frame has no field for it.
    /// </summary>
    public void SendMsg<T>(uint reserved, T msg, uint cmd, uint accid)
    {
        TcpClient client;
        lock (_lock)
        {
            client = _client;
        }
        if (client == null)
        {
            Debug.LogError("TNetWork: not connected, command " + cmd + " dropped");
            return;
        }
        byte[] frame = PackMsg(cmd, accid, msg);
        try
        {
            lock (client)
            {
                client.GetStream().Write(frame, 0, frame.Length);
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
        {
            Lost(client, e.Message);
        }
    }

    /// <summary>
    /// Closing on purpose is not reported as a lost connection. Safe when never connected.
    /// </summary>
    public void Closed()
    {
        TcpClient client;
        lock (_lock)
        {
            client = _client;
            _client = null;
        }
        if (client != null)
        {
            client.Close();
        }
    }

    private void ReceiveLoop(object state)
    {
        TcpClient client = (TcpClient)state;
        FrameReader reader = new FrameReader();
        byte[] buffer = new byte[8192];
        string reason = "closed by the server";
        try
        {
            NetworkStream stream = client.GetStream();
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                reader.Feed(buffer, 0, read);
                uint cmd, accid;
                byte[] body;
                while (reader.TryUnpack(out cmd, out accid, out body))
                {
                    _owner.Enqueue(cmd, accid, body);
                }
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
        {
            reason = e.Message;
        }
        Lost(client, reason);
    }

    private void Lost(TcpClient client, string reason)
    {
        lock (_lock)
        {
            if (_client != client)
            {
                return;
            }
            _client = null;
        }
        client.Close();
        Debug.LogError("TNetWork: connection lost: " + reason);
    }

    public static byte[] Pack(uint cmd, uint accid, byte[] body)
    {
        byte[] frame = new byte[HeaderSize + body.Length];
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(0), cmd);
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(4), accid);
        BinaryPrimitives.WriteUInt32LittleEndian(frame.AsSpan(8), (uint) body.Length);
        Buffer.BlockCopy(body, 0, frame, HeaderSize, body.Length);
        return frame;
    }

    public static byte[] PackMsg<T>(uint cmd, uint accid, T msg)
    {
        MemoryStream stream = new MemoryStream();
        Serializer.Serialize(stream, msg);
        return Pack(cmd, accid, stream.ToArray());
    }

    /// <summary>
    /// Collects bytes as they arrive and gives back whole frames: a frame may be split across
    /// reads, and one read may hold several frames.
    /// </summary>
    public class FrameReader
    {
        private byte[] _buffer = new byte[1024];
        private int _start;
        private int _count;

        public void Feed(byte[] data, int offset, int count)
        {
            int needed = _count + count;
            if (_start + needed > _buffer.Length)
            {
                // Unread bytes move to the front, into a bigger buffer when they would not fit.
                byte[] target = needed > _buffer.Length ? new byte[Math.Max(needed, _buffer.Length * 2)] : _buffer;
                Buffer.BlockCopy(_buffer, _start, target, 0, _count);
                _buffer = target;
                _start = 0;
            }
            Buffer.BlockCopy(data, offset, _buffer, _start + _count, count);
            _count += count;
        }

        public bool TryUnpack(out uint cmd, out uint accid, out byte[] body)
        {
            cmd = 0;
            accid = 0;
            body = null;
            if (_count < HeaderSize)
            {
                return false;
            }
            int length = (int) BinaryPrimitives.ReadUInt32LittleEndian(_buffer.AsSpan(_start + 8));
            if (_count < HeaderSize + length)
            {
                return false;
            }
            cmd = BinaryPrimitives.ReadUInt32LittleEndian(_buffer.AsSpan(_start));
            accid = BinaryPrimitives.ReadUInt32LittleEndian(_buffer.AsSpan(_start + 4));
            body = new byte[length];
            Buffer.BlockCopy(_buffer, _start + HeaderSize, body, 0, length);
            _start += HeaderSize + length;
            _count -= HeaderSize + length;
            if (_count == 0)
            {
                _start = 0;
            }
            return true;
        }
    }
}
