/*
 * Manages the receiver's .t04 files: it lists them, copies them into a folder under the sensor's
 * data directory, and deletes them singly or all at once. ReadFileList fills the shared fileList,
 * and ImportFile and DeleteFile refuse to run until it has been called. The file operations share
 * one lock, so they run one at a time. The two cancel methods set their flags without taking that
 * lock, so they can stop a copy or a bulk delete while it is running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Catalyst;

internal class ReceiverFileManager : BrasatecReceiverFilesBase
{
	private readonly CatalystSensor sensor;

	/// <summary>
	/// Set by CancelImport and cleared when each import starts. The copy loop checks it once per
	/// chunk.
	/// </summary>
	private bool importCancelled;

	/// <summary>
	/// Snapshot from the last ReadFileList, or null before the first one. Import and delete check
	/// requested names against it, and DeleteFile removes entries from it.
	/// </summary>
	private List<IReceiverFileInfo> fileList;

	/// <summary>
	/// Set by CancelDeleteAllFiles and cleared when DeleteAllFiles starts. It skips any files not
	/// yet deleted.
	/// </summary>
	private bool deleteCancelled;

	private readonly object syncRoot = new object();

	internal ReceiverFileManager(CatalystSensor sensor)
	{
		this.sensor = sensor;
	}

	public override void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath)
	{
		lock (syncRoot)
		{
			try
			{
				sensor.EnsureConnected();
				importCancelled = false;
				if (fileList == null)
				{
					throw new BrasatecException("File list is not read", -1);
				}
				if (!(srcFileInfo is ReceiverFileInfo))
				{
					throw new BrasatecException("Unknown ReceiverFileInfo subclass", -1);
				}
				// A match is by FileName only, so any ReceiverFileInfo with a listed name passes.
				if (fileList.All((IReceiverFileInfo info) => info.FileName != srcFileInfo.FileName))
				{
					throw new BrasatecException("File not found", -1);
				}
				string destFilePath = Path.Combine(sensor.DataDirectory, Path.Combine(destFolderPath, srcFileInfo.FileName));
				FileInfo fileInfo = new FileInfo(destFilePath);
				if (fileInfo.Directory != null && !fileInfo.Directory.Exists)
				{
					fileInfo.Directory.Create();
					if (!fileInfo.Directory.Exists)
					{
						throw new BrasatecException("Unable to create directory", -1);
					}
				}
				int fileHandle = sensor.OpenFile(srcFileInfo.FileName);
				if (fileHandle == -1)
				{
					throw new BrasatecException("Failed to open receiver file", -1);
				}
				uint size = srcFileInfo.Size;
				using FileStream fileStream = new FileStream(destFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
				uint bytesRead = 0u;
				// The file is copied in chunks of up to 4096 bytes. For example, a size of 10000
				// reads 4096, 4096 and 1808 bytes, reporting progress of 40, 81 and 100. A size of
				// 0 skips the loop and leaves an empty file.
				while (bytesRead != size && !importCancelled)
				{
					uint chunkSize = Math.Min(size - bytesRead, 4096u);
					byte[] data = sensor.ReadFile(fileHandle, bytesRead, chunkSize);
					fileStream.Write(data, 0, data.Length);
					bytesRead += (uint)data.Length;
					// The count is widened to ulong before multiplying by 100, so large files
					// cannot overflow uint.
					OnFileImportProgress((int)((ulong)bytesRead * 100 / size));
				}
				fileStream.Flush(flushToDisk: true);
				fileStream.Close();
				sensor.CloseFile(fileHandle);
				// A cancelled import leaves no partial copy behind.
				if (importCancelled)
				{
					File.Delete(destFilePath);
				}
			}
			catch (Exception ex)
			{
				// Every failure is wrapped, including the BrasatecExceptions thrown above, so
				// callers see this message with the cause inside.
				throw new BrasatecException("Exception while importing file", -1, ex);
			}
		}
	}

	public override void CancelImport()
	{
		sensor.EnsureConnected();
		importCancelled = true;
	}

	public override void DeleteFile(IReceiverFileInfo receiverFileInfo)
	{
		lock (syncRoot)
		{
			sensor.EnsureConnected();
			if (fileList == null)
			{
				throw new BrasatecException("File list is not read", -1);
			}
			if (!(receiverFileInfo is ReceiverFileInfo))
			{
				throw new BrasatecException("Unknown ReceiverFileInfo subclass", -1);
			}
			if (fileList.All((IReceiverFileInfo info) => info.FileName != receiverFileInfo.FileName))
			{
				throw new BrasatecException("File not found", -1);
			}
			if (!sensor.DeleteFile(receiverFileInfo.FileName))
			{
				throw new BrasatecException("Unable to delete file", -1);
			}
			fileList.Remove(receiverFileInfo);
		}
	}

	public override ReceiverFileListContainer ReadFileList()
	{
		lock (syncRoot)
		{
			try
			{
				sensor.EnsureConnected();
				if (!Directory.Exists(sensor.DataDirectory))
				{
					throw new BrasatecException("Directory not found", -1);
				}
				IEnumerable<string> enumerable = sensor.FindFiles(".*\\.t04");
				// The list is rebuilt from scratch each time, so earlier deletions and additions
				// are reflected.
				fileList = new List<IReceiverFileInfo>();
				foreach (string item in enumerable)
				{
					ReceiverFileInfo receiverFileInfo = new ReceiverFileInfo
					{
						FileName = item,
						Created = sensor.GetCreatedTime(item),
						Size = sensor.GetFileLength(item)
					};
					fileList.Add(receiverFileInfo);
				}
				Java.IO.File file = new Java.IO.File(sensor.DataDirectory);
				// Free space is that of the data folder, the same folder whose absence fails this
				// call.
				return new ReceiverFileListContainer(fileList, (ulong)file.FreeSpace);
			}
			catch (Exception ex)
			{
				throw new BrasatecException("Exception while reading files", -1, ex);
			}
		}
	}

	public override void DeleteAllFiles()
	{
		lock (syncRoot)
		{
			// The count is taken once. Progress is then files removed so far over that count: with
			// 4 files, the first delete reports 25.
			int num = fileList.Count();
			deleteCancelled = false;
			// Iterates over a copy because DeleteFile removes items from fileList. DeleteFile
			// takes the same lock again, which Monitor allows on the same thread.
			foreach (IReceiverFileInfo item in fileList.ToList())
			{
				if (!deleteCancelled)
				{
					DeleteFile(item);
					OnDeleteFilesProgress((num - fileList.Count()) * 100 / num);
				}
			}
		}
	}

	public override void CancelDeleteAllFiles()
	{
		sensor.EnsureConnected();
		deleteCancelled = true;
	}
}
