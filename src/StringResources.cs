/*
 * Reads strings from an embedded resource, named by DecodeString(0) and passed through
 * ResourceStreamDecoder, into a table keyed by each string's starting offset; GetString returns
 * one by key.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringResources
{
	public static string GetString(int key)
	{
		return ResourceStringTable.Instance.Lookup(key);
	}

	public static string DecodeString(int key)
	{
		char[] chars = "ÉïëîÄ".ToCharArray();
		int index = chars.Length;
		while (--index >= 0)
		{
			chars[index] = (char)(chars[index] ^ 128 ^ key);
		}
		return new string(chars);
	}

	private sealed class ResourceStringTable
	{
		private static readonly StringDecoderDelegate Decoder;
		public static readonly ResourceStringTable Instance;
		private readonly Dictionary<int, string> _strings;

		static ResourceStringTable()
		{
			// Decoder must be assigned before Instance, because the instance constructor calls
			// Decoder(0).
			Decoder = new StringDecoderDelegate(DecodeString);
			Instance = new ResourceStringTable();
		}

		private ResourceStringTable()
		{
			Stream stream = ResourceStreamDecoder.Decode(Assembly.GetExecutingAssembly().GetManifestResourceStream(Decoder(0)));
			long length = stream.Length;
			BinaryReader reader = new BinaryReader(stream);
			_strings = new Dictionary<int, string>();
			while (stream.Position < length)
			{
				// Arguments evaluate left to right, so the key uses the offset before ReadString
				// advances the stream; a string at offset 0 gets key (0 + 15) ^ 8802 = 8813.
				_strings.Add(((int)stream.Position + 15) ^ 8802, reader.ReadString());
			}
		}

		public string Lookup(int key)
		{
			// A key with no record throws KeyNotFoundException.
			return _strings[key];
		}
	}

	private delegate string StringDecoderDelegate(int key);
}
