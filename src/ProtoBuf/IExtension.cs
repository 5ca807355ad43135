/*
 * Each Begin call hands out a Stream that the matching End call takes back; EndAppend also
 * receives a commit flag.
 */
using System.IO;

namespace ProtoBuf
{
	public interface IExtension
	{
		Stream BeginAppend();

		void EndAppend(Stream stream, bool commit);

		Stream BeginQuery();

		void EndQuery(Stream stream);

		int GetLength();
	}
}
