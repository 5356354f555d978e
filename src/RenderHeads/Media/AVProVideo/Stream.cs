namespace RenderHeads.Media.AVProVideo
{
	/// <summary>
	/// Implementations describe one adaptive stream. GetStreams and GetAllStreams expose its
	/// substreams.
	/// </summary>
	public abstract class Stream
	{
		// All Streams have dimensions
		public abstract int Width { get; }
		public abstract int Height { get; }
		public abstract int Bandwidth { get; }
		public abstract string URL { get; }

		// Return all chunks of this stream and all substreams
		public abstract System.Collections.Generic.List<Stream.Chunk> GetAllChunks();

		// Only return the chunks of this stream, and exclude all the substream chunks
		public abstract System.Collections.Generic.List<Stream.Chunk> GetChunks();

		// Return all children streams of this stream
		public abstract System.Collections.Generic.List<Stream> GetAllStreams();
		public abstract System.Collections.Generic.List<Stream> GetStreams();

		/// <summary>
		/// Chunk is a value type, so editing a chunk taken from a returned list leaves the stream's
		/// data unchanged.
		/// </summary>
		public struct Chunk
		{
			public string name;
		}
	}
}
