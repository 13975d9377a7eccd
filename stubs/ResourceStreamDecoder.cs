// Stand-in for the hidden string table's stream helper: it decodes nothing and hands the stream on as it is.
using System.IO;

internal static class ResourceStreamDecoder
{
	public static Stream Decode(Stream stream)
	{
		return stream;
	}
}
