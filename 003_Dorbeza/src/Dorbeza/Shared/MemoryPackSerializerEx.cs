using System.IO.Pipes;
using System.Buffers;
using Nerdbank.MessagePack;
using PolyType;

namespace Dorbeza.Shared;

public static class MemoryPackSerializerEx
{
	/// <summary>
	/// Collects one whole message from a message-mode pipe, then deserializes it. The loop stops
	/// only once the pipe reports that the message is complete.
	/// </summary>
	public static async Task<T> DeserializeFromPipeAsync<T>(MessagePackSerializer serializer, PipeStream pipeStream, CancellationToken cancellationToken) where T : IShapeable<T>
	{
		MemoryStream responseStream = new ();
		try
		{
			// Read the message as it becomes available. Message mode pipes are unusual in that they can tell us when a message has ended.
			// We'll collect the bytes for the entire message before deserializing, since MessagePack doesn't support deserializing as bytes arrive.
			do
			{
				// Rent an array to read into; ReadAsync will copy the available bytes into that array.
				// Then immediately write the bytes we actually read into the response stream.
				// Using Memory<byte> to just read directly into the response stream seems best but throws an exception on Linux/MacOS.
				byte[] buffer = ArrayPool<byte>.Shared.Rent(0xff);
				try
				{
					// Rent may return an array longer than requested, so one read can take more
					// than 255 bytes; only bytesRead counts.
					int bytesRead = await pipeStream.ReadAsync(buffer, cancellationToken);
					responseStream.Write(buffer, 0, bytesRead);
				}
				finally
				{
					ArrayPool<byte>.Shared.Return(buffer);
				}
			} while (!pipeStream.IsMessageComplete);

			responseStream.Position = 0;
			return serializer.Deserialize<T>(responseStream, cancellationToken);
		}
		finally
		{
			responseStream?.Dispose();
		}
	}
}
