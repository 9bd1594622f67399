using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Net;
using System.Net.Sockets;
using Dorbeza.Common;
using Dorbeza.Common.Interop;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Services;
using Dorbeza.Service.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ProtoBuf;

namespace Dorbeza.Tests.Service;

/// <summary>
/// Runs alone, after the parallel collections: the service keeps the common settings in the same
/// file as the settings tests.
/// </summary>
[CollectionDefinition("Service", DisableParallelization = true)]
public class ServiceCollection : ICollectionFixture<ServiceFixture>
{
}

/// <summary>
/// Runs the service in this process, registered the way Program registers it on Linux, with the
/// native engine stand-in, a local file server on 127.0.0.1 and its pipe in a private TMPDIR. An installed effect is recorded in
/// the engine's state file before the start.
/// </summary>
public sealed class ServiceFixture : IAsyncLifetime
{
    public const string SeededId = "seeded-effect";

    private IHost _host = null!;

    public IServiceProvider Services => _host.Services;
    public TestFileServer FileServer { get; } = new();
    public ConcurrentQueue<string> Logs { get; } = new();

    public async Task InitializeAsync()
    {
        // On Linux the pipe is the socket $TMPDIR/CoreFxPipe_<name>: a private TMPDIR keeps this
        // service and its clients apart from a running service and from other test runs.
        Environment.SetEnvironmentVariable("TMPDIR", TestHome.Path);

        Directory.CreateDirectory(Constants.DefaultDorbezaDownloadLocation);
        File.WriteAllText(Path.Combine(Constants.DefaultDorbezaDownloadLocation, ".dlcache"),
            $"1\t4\t0\t1.0.0.0\t{SeededId}\tSeeded Effect\thttp://127.0.0.1/none\t\t\n");

        _host = new HostBuilder()
            .ConfigureLogging(logging => logging.AddProvider(new QueueLoggerProvider(Logs)))
            .ConfigureServices(cb => cb
                .AddSingleton<IAppManager, LinuxAppManager>()
                .AddSingleton<IZalraVexManager, LinuxZalraVexManager>()
                .AddSingleton<ServiceCore>()
                .AddSingleton<ZalraVexStateManager>()
                .AddSingleton<MemoryCacheManager>()
                .AddSingleton<CommonSettingsService>()
                .AddSingleton<DorbezaBackgroundService>()
                .AddHostedService<DorbezaHostedBackgroundService>())
            .Build();
        await _host.StartAsync();
    }

    public async Task DisposeAsync()
    {
        await _host.StopAsync();
        _host.Dispose();
        FileServer.Dispose();
    }

    private sealed class QueueLoggerProvider(ConcurrentQueue<string> queue) : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) => new QueueLogger(queue);
        public void Dispose() { }
    }

    private sealed class QueueLogger(ConcurrentQueue<string> queue) : ILogger
    {
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
            => queue.Enqueue(formatter(state, exception));
    }
}

/// <summary>
/// A client on the service's pipe, speaking the service's framing (protobuf-net, Base128 length
/// prefix, the message id from MessageTypes as field number), that keeps every message it reads.
/// </summary>
public sealed class PipeClient : IDisposable
{
    private readonly NamedPipeClientStream _pipe;
    private readonly List<object> _received = new();

    private PipeClient(NamedPipeClientStream pipe)
    {
        _pipe = pipe;
        Task.Factory.StartNew(Read, TaskCreationOptions.LongRunning);
    }

    public static async Task<PipeClient> ConnectAsync()
    {
        var pipe = new NamedPipeClientStream(".", "Dorbeza.ZalraVex.Service.Pipe", PipeDirection.InOut, PipeOptions.Asynchronous);
        await pipe.ConnectAsync(10000);
        return new PipeClient(pipe);
    }

    private void Read()
    {
        try
        {
            while (Serializer.NonGeneric.TryDeserializeWithLengthPrefix(_pipe, PrefixStyle.Base128, key => MessageTypes.Map[key], out var message))
            {
                lock (_received)
                {
                    _received.Add(message);
                }
            }
        }
        catch (Exception)
        {
            // The pipe closed.
        }
    }

    public void Send(object message)
    {
        var id = MessageTypes.Map.First(x => x.Value == message.GetType()).Key;
        Serializer.NonGeneric.SerializeWithLengthPrefix(_pipe, message, PrefixStyle.Base128, id);
        _pipe.Flush();
    }

    public List<T> Received<T>(Func<T, bool>? predicate = null)
    {
        lock (_received)
        {
            return _received.OfType<T>().Where(x => predicate == null || predicate(x)).ToList();
        }
    }

    public T WaitFor<T>(Func<T, bool> predicate, int timeoutMilliseconds = 20000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds);
        while (DateTime.UtcNow < deadline)
        {
            var found = Received(predicate).FirstOrDefault();
            if (found != null)
                return found;
            Thread.Sleep(20);
        }

        throw new TimeoutException($"No {typeof(T).Name} as expected arrived.");
    }

    public void Dispose() => _pipe.Dispose();
}

/// <summary>
/// Serves in-memory files over HTTP on 127.0.0.1, honouring "Range: bytes=N-", optionally slowly.
/// </summary>
public sealed class TestFileServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly ConcurrentDictionary<string, (byte[] Data, int DelayPerChunkMs)> _files = new();

    public int Port { get; }

    public TestFileServer()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
        _listener.Start();
        Task.Run(ListenAsync);
    }

    /// <summary>Adds a file of random bytes and returns its URL and content.</summary>
    public (string Url, byte[] Data) Add(string name, int size, int delayPerChunkMs = 0)
    {
        var data = new byte[size];
        Random.Shared.NextBytes(data);
        _files[name] = (data, delayPerChunkMs);
        return ($"http://127.0.0.1:{Port}/{name}", data);
    }

    private async Task ListenAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await _listener.GetContextAsync();
            }
            catch (Exception)
            {
                return;
            }

            _ = Task.Run(() => ServeAsync(context));
        }
    }

    private async Task ServeAsync(HttpListenerContext context)
    {
        try
        {
            if (!_files.TryGetValue(context.Request.Url!.AbsolutePath.TrimStart('/'), out var file))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            var offset = 0;
            var range = context.Request.Headers["Range"];
            if (range != null && range.StartsWith("bytes="))
            {
                offset = int.Parse(range["bytes=".Length..].TrimEnd('-'));
                context.Response.StatusCode = 206;
                context.Response.AddHeader("Content-Range", $"bytes {offset}-{file.Data.Length - 1}/{file.Data.Length}");
            }

            context.Response.ContentLength64 = file.Data.Length - offset;
            for (var position = offset; position < file.Data.Length; position += 16384)
            {
                await context.Response.OutputStream.WriteAsync(file.Data.AsMemory(position, Math.Min(16384, file.Data.Length - position)));
                if (file.DelayPerChunkMs > 0)
                    await Task.Delay(file.DelayPerChunkMs);
            }

            context.Response.Close();
        }
        catch (Exception)
        {
            // The engine aborted the transfer (pause or delete).
        }
    }

    public void Dispose() => _listener.Close();
}
