/*
 * Converts files to and from gzip. CompressFile reads the whole source into one buffer sized by
 * its length, then writes that buffer through a compressing GZipStream over a newly created
 * target. DecompressFile streams the compressed file through a decompressing GZipStream in
 * 1024-byte chunks. Both return false only when the source file is missing, and both delete any
 * existing target first so it is always recreated.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Draroria.Empire.Utility.Compression
{
	internal class GZip
	{
		/// <summary>
		/// Compress a file into <b>gzip</b> format.
		/// </summary>
		/// <param name="SourceFile">The source file.</param>
		/// <param name="TargetFile">The target file.</param>
		/// <returns>
		/// True if file compression is successfull, false if not.
		/// </returns>
		public bool CompressFile(string SourceFile,string TargetFile)
		{
			// A missing source returns false before the target is touched, so an existing target
			// file survives.
			if (!File.Exists(SourceFile))
				return false;
			
			if (File.Exists(TargetFile))
				File.Delete(TargetFile);
			
			FileStream SourceFileStream = new FileStream(SourceFile,FileMode.Open,FileAccess.Read);
			// The buffer is sized to the full file length, so the entire source is held in memory
			// at once.
			byte[] buffer = new byte[SourceFileStream.Length];
			SourceFileStream.Read(buffer,0,buffer.Length);
			SourceFileStream.Close();
			
			FileStream TargetFileStream = new FileStream(TargetFile,FileMode.Create);
			GZipStream gzipOStream = new GZipStream(TargetFileStream,CompressionMode.Compress);
			
			gzipOStream.Write(buffer,0,buffer.Length);
			gzipOStream.Flush();			
			// Closing the GZipStream completes the compressed data before the target stream itself
			// is closed below.
			gzipOStream.Close();
			
			TargetFileStream.Close();			
			
			return true;
		}
		
		public bool DecompressFile(string ZipFile,string TargetFile)
		{
			if (!File.Exists(ZipFile))
				return false;
				
			if (File.Exists(TargetFile))
				File.Delete(TargetFile);
			
			FileStream SourceFileStream = new FileStream(ZipFile,FileMode.Open);
			FileStream TargetFileStream = new FileStream(TargetFile,FileMode.Create);			
			
			GZipStream gzipIStream = new GZipStream(SourceFileStream,CompressionMode.Decompress);
			
			byte[] buffer = new byte[1024];
			while (true)
			{
        		int read = gzipIStream.Read(buffer,0,buffer.Length);
           		// Read returns 0 at the end of the decompressed data, which ends the loop. Only
           		// the bytes actually read are written, because the last chunk may be partial. For
           		// example, 2500 bytes of output arrive as 1024, 1024 and 452.
           		if (read <= 0)
            	{
                	break;
            	}	

        		TargetFileStream.Write(buffer,0,read);    
        	
        		// Each chunk writes its size, and the buffer size (always 1024), to the console.
        		Console.WriteLine("read=" + read);
        		Console.WriteLine("buffer.Length=" + buffer.Length);
        	}
			
			gzipIStream.Close();
			
			
			TargetFileStream.Close();
						
			return true;
		}
	}
}
