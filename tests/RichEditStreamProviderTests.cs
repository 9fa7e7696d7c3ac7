/*
 * Exercises RichEditStreamProvider.GetStream with a byte array, a FileInfo, a path and file URI
 * text, and checks that each gives a stream of the expected bytes.
 */
using System;
using System.IO;
using DevExpress.Office.Internal;
using Xunit;

namespace Tests
{
	public class RichEditStreamProviderTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own temp file, and
		/// Dispose removes it even when the test never created it.
		/// </summary>
		readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");

		public void Dispose()
		{
			File.Delete(path);
		}

		static byte[] ReadAll(Stream stream)
		{
			using (stream)
			using (MemoryStream copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				return copy.ToArray();
			}
		}

		// The writer stays open, sharing reading only, while the provider opens the file.
		byte[] ReadWhileAnotherStreamWrites(object source)
		{
			// CreateNew fails if the file already exists. While this writer is open, the provider
			// can only open the file if it asks for read access alone and shares write access.
			using (FileStream writer = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
			{
				writer.Write(new byte[] { 1, 2, 3 }, 0, 3);
				// Flushing puts the three bytes on disk before the provider opens the file, so it
				// reads them back.
				writer.Flush();
				using (Stream stream = new RichEditStreamProvider().GetStream(source))
				{
					Assert.True(stream.CanRead);
					Assert.False(stream.CanWrite);
					return ReadAll(stream);
				}
			}
		}

		[Fact]
		public void ByteArrayGivesAStreamOfThoseBytes()
		{
			byte[] bytes = { 7, 0, 255, 42 };

			Stream stream = new RichEditStreamProvider().GetStream(bytes);

			Assert.Equal(bytes, ReadAll(stream));
		}

		[Fact]
		public void FileInfoOpensTheFileForReadingWhileAnotherStreamWritesIt()
		{
			Assert.Equal(new byte[] { 1, 2, 3 }, ReadWhileAnotherStreamWrites(new FileInfo(path)));
		}

		[Fact]
		public void FilePathOpensTheFileForReadingWhileAnotherStreamWritesIt()
		{
			Assert.Equal(new byte[] { 1, 2, 3 }, ReadWhileAnotherStreamWrites(path));
		}

		[Fact]
		public void FileUriTextThatFailsAsAPathIsRetriedAsAUri()
		{
			File.WriteAllBytes(path, new byte[] { 9, 8 });

			Stream stream = new RichEditStreamProvider().GetStream(new Uri(path).AbsoluteUri);

			Assert.Equal(new byte[] { 9, 8 }, ReadAll(stream));
		}
	}
}
