/*
 * Groups scanned files into duplicate sets and keeps a flat display list in step with them.
 * Analize turns the enabled criteria into a pre-hash string, hashes it and looks it up in
 * BinaryTree. A file that matches an existing group's original goes through AddFile; otherwise it
 * starts a new group. A group reaches Groups and the shared GlobalListFiles only when its second
 * file arrives. SortAllGroups later rebuilds the flat list from Groups, and AnalizeResult
 * accumulates the counters that Report prints.
 */
using System;
using System.IO;
using System.Collections.Generic;
using DfrLibrary;

namespace DuplicateFileRemover
{
	public class FileAnalize
	{
		// Логическое представление файлов и групп
		// dictionary - предварительное хранилище файлов.
		// dictionary<hash, list<group>> - где ключом - хеш = предварительному хеш + содержимое файла.
		private 	Dictionary<string, List<GroupNode>>	_binaryTree;

		/// <summary>
		/// Keyed by the hashed pre-hash. The value is a list because a file with a known hash can
		/// still fail Comparer.Compare against every original, and each such file starts its own
		/// group under that key.
		/// </summary>
		public Dictionary<string, List<GroupNode>> BinaryTree
		{
			get { return _binaryTree;   }
			set { _binaryTree = value;  }
		}

		// Совершенное хранилище групп 
		private 	List<GroupNode>					_groups;

		/// <summary>
		/// Groups are added only by AddFile, on their first duplicate, so single-file groups live
		/// only in BinaryTree.
		/// </summary>
		public List<GroupNode> GetGroups
		{
			get { return Groups;}
		}

		private List<GroupNode> Groups
		{
			get { return _groups; }
			set { _groups = value; }
		}

		private			String			_lastFile;

		public	String			LastFile
		{	get { return _lastFile;   }
			set { _lastFile = value;  }
		}

		// Одномерный массив представление файлов и групп
		private				List<BaseNode>		_globalListFiles;

		/// <summary>
		/// Flat view model in which each group node is followed by its files. It is the list given
		/// to the constructor, so the caller sees every insertion.
		/// </summary>
		public List<BaseNode> GetGlobalListFiles
		{
			get { return GlobalListFiles;}
		}

		private List<BaseNode> GlobalListFiles
		{
			get { return _globalListFiles; }
			set { _globalListFiles = value; }
		}

		private			AnalizeResult	_analizeResult;

		public	AnalizeResult	analizeResult
		{	get { return _analizeResult; }
			set { _analizeResult = value;  }
		}

		/// <summary>
		/// Returns true only when both files report at least two links and share volume serial
		/// number and high and low file index, which means both paths name the same file on disk.
		/// Files are opened read-only with FileShare.ReadWrite so files open elsewhere can still be
		/// queried. Any exception, such as a missing or locked file, yields false.
		/// </summary>
		public bool IFHardLink(String file1, String file2)
		{
			bool Result = false;
			try
			{
				FileInfo src = new FileInfo(file1);
				Win32Functions.BY_HANDLE_FILE_INFORMATION fileInfo1;

				FileStream sourceStream = src.Open( FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					Win32Functions.GetFileInformationByHandle( sourceStream.Handle, out fileInfo1);
				sourceStream.Close();

				// Имя жесткой ссылки должно ссылаться на эталон.
				if (fileInfo1.nNumberOfLinks < 2) return false;

				FileInfo dst = new FileInfo(file2);
				Win32Functions.BY_HANDLE_FILE_INFORMATION fileInfo2;

				FileStream destStream = dst.Open( FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					Win32Functions.GetFileInformationByHandle( destStream.Handle, out fileInfo2);
				destStream.Close();

				// Указанный файл должен быть HardLink
				if (fileInfo2.nNumberOfLinks < 2) return false;

				if (fileInfo2.dwVolumeSerialNumber == fileInfo1.dwVolumeSerialNumber)
				{
					if (fileInfo2.nFileIndexHigh == fileInfo1.nFileIndexHigh)
					{
						if (fileInfo2.nFileIndexLow == fileInfo1.nFileIndexLow)
						{
							// We have a match.
							Result = true;
						}
					}
				}
			}
			catch
			{
				Result = false;
			}
			return Result;
		}

		#region ==================================	Дополнительные функции для отображения.

		// Процедура выполняет сортировку файлов внутри групп
		void	SortGroup(GroupNode groupnode)
		{
			// Reorders the files inside one group by the column chosen in settings. A sort type
			// not listed here leaves the order as it is.
			switch (Settings.settings.SortTypeFile)
			{
				case DuplicateFileRemover.Settings.SortType.byName: // Название.
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return a.name.CompareTo(b.name);
					});
					break;

				case DuplicateFileRemover.Settings.SortType.byPreview: // Краткое описание.
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						// If either preview is null the pair compares as equal, so files without a
						// preview get no defined order.
						if ((a.preview != null) && (b.preview != null))
						{
							if ((a.preview != null) && (b.preview != null))
								return a.preview.ToString().CompareTo(b.preview.ToString());
							else
								return 0;
						}
						else
							return 0;
					});
					break;

				case DuplicateFileRemover.Settings.SortType.byPath:	// Директория.
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return a.path.CompareTo(b.path);
					});
					break;

				case DuplicateFileRemover.Settings.SortType.bySize:	// Размер
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return a.size.CompareTo(b.size);
					});
					break;

				case DuplicateFileRemover.Settings.SortType.byModified:	// Coздан
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return a.lastmodified.CompareTo(b.lastmodified);
					});
					break;

				case DuplicateFileRemover.Settings.SortType.byStatus:	// Статус.
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return a.status.CompareTo(b.status);
					});
					break;

				case DuplicateFileRemover.Settings.SortType.byCheck:	// Статус выбранности.
					groupnode.Files.Sort( delegate(FileNode a, FileNode b)
					{
						return	a.checkState.CompareTo(b.checkState);
					});
					break;
			}
		}

		// Процедура выполняет сортировку файлов внутри всех групп
		public	void	SortAllGroups()
		{
			// GlobalListFiles - перестаивает список файлов 
			// в соответствии с алгоритмом сортировки.
			lock (GlobalListFiles)
			lock (Groups)
			{
				// Rebuilt from scratch: each group is sorted, then written as its group node
				// followed by its files in the new order.
				GlobalListFiles.Clear();

				foreach (GroupNode groupNode in Groups)
				{
					SortGroup(groupNode);

					GlobalListFiles.Add(groupNode);

					foreach	(FileNode fileNode in groupNode.Files)
						GlobalListFiles.Add(fileNode);
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Groups, BinaryTree and a fresh AnalizeResult are created here. The file list is kept by
		/// reference, not built anew.
		/// </summary>
		public FileAnalize(List<BaseNode> _GlobalListFiles)
		{
			Groups				= new List<GroupNode>();
			analizeResult		= new AnalizeResult();
			
			GlobalListFiles		= _GlobalListFiles;
			BinaryTree			= new Dictionary<string, List<GroupNode>>();
		}

		/// <summary>
		/// Without FindIdenticalSource, the pre-hash joins the lower-cased name, the size and any
		/// plugin hash strings, as enabled. With it, only the name and sampled content are used.
		/// Example: with names and size enabled, photo.JPG of 2048 bytes gives photo.jpg2048.
		/// </summary>
		public void Analize(FileElement fileelement)
		{
			LastFile = fileelement.name;
			String prehash = "";
			
			FileNode basenode       = new FileNode(analizeResult);
			basenode.name           = fileelement.name;
			basenode.size           = fileelement.size;
			basenode.lastmodified   = fileelement.lastmodified;
			basenode.created        = fileelement.created;
			basenode.fullName       = fileelement.fullpath;
			basenode.height         = 26;
			basenode.extension      = fileelement.extensionFree;
			
			if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalSource) == 0)
			{
				if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalNames) > 0)
					prehash += fileelement.name.ToLower();
				if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalSize) > 0)
					prehash += fileelement.size.ToString();

				// Добавляем расширенную информацию.
				if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalPlugins) > 0)
				{
					basenode.results =  PluginHelper.GetInfo(fileelement);

					// Null results and null hash strings are skipped, so they add no text.
					foreach(ResultFileInfo r in basenode.results.Values)
					{
						if (r!=null)
						 if (r.stringforhash!=null)
						   prehash += r.stringforhash;
					}
				}
			}
			else
			{
				if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalNames) > 0)
					prehash += fileelement.name.ToLower();
				
				if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalSource) > 0)
					prehash +=  GetSourcePreHash.GetResult(fileelement);
			}
			
			bool isDuplicate;
			
			// If no criterion added text, only an error is logged. The file joins no group but is
			// still counted below.
			if (prehash.Length > 0)
			{
				string hash = Utils.CreateMD5Hash(prehash);
				
				if (!(BinaryTree.ContainsKey(hash)))
				{	// Первый раз такое вижу. Добавляем.
					// For a new hash, the file becomes the original of a one-file group that is
					// not yet in Groups.
					BinaryTree[ hash ] = new List<GroupNode> { NewGroup(basenode, hash) };
				}
				else
				{	// SetHash
					isDuplicate = false;
					foreach	(GroupNode existgroup in BinaryTree[ hash ])
					{	
						// An equal hash is confirmed against each group's original. The first
						// match takes the file, and a miss starts a parallel group under the same
						// key.
						if (Comparer.Compare(existgroup.original, basenode))
						{	// Да. Это дубликат.
							AddFile(existgroup, basenode, true);
							isDuplicate = true;
							break;
						}
					}

					if (!isDuplicate)	// Первый файл такой группы.
					{
						BinaryTree[ hash ].Add( NewGroup(basenode, hash));
					}
				}
			}
			else
			{
				LogEvent.Log.Add(
					String.Format ("preHash = 0 file:{0}", fileelement.fullpath),
					LogEvent.MessageType.Error,
					"FileAnalize");
			}
			analizeResult.CurrentCount++;
			analizeResult.CurrentSize += fileelement.size;
		}

		// Процедура создает новую группу.
		private GroupNode NewGroup(FileNode file, string hash)
		{
			GroupNode newgroup = new GroupNode(file);

			newgroup.HASH       = hash;
			newgroup.original   = file;
			return newgroup;
		}

		/// <summary>
		/// Asks plugins for a description only when settings force it or plugin criteria are
		/// active. A plugin exception is logged and null is returned.
		/// </summary>
		private string GetPreview(DfrLibrary.FileNode file)
		{
			string result = null;
			if (Settings.settings.UsePluginForDescriptionAlways ||
			   (0 < (Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalPlugins)))
			{
				try
				{
					result = PluginHelper.GetPreview(file);
				}
				catch (Exception e)
				{
					LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "FileAnalize -> GetPreview");
				}
			}
			return result;
		}
		
		public void AddFile(GroupNode group, FileNode file, bool onchecked)
		{	// Второй раз такое вижу, добавляем группу.
			// A Files.Count of 1 before AddNode marks the first duplicate. The group is then
			// published, named after Groups.Count (the third published group gets 3), and its
			// original is counted as found.
			if (group.Files.Count == 1)
			{
				lock (Groups)
				{
					Groups.Add(group);
				}
				
				group.name = String.Format(Constants.constants.StepProgressGroupName, Groups.Count);

				// Добавляем группу для модели просмотра
				lock (GlobalListFiles)
				{
					GlobalListFiles.Add	(group);

					// Добавляем оригинал для модели
					// 1 файл. т.к. - оригинал
					// 2 файл. т.к. - дубликат.
					GlobalListFiles.Add	(group.original);

					group.original.preview = GetPreview(group.original);
				}
				analizeResult.FoundCount += 1;
				analizeResult.FoundSize  +=	group.original.size;
			}

			// Добавляем новый дубликат в гуппу и модель.
			lock (GlobalListFiles)
			{
				// Index of the group plus 2 puts each new file right after the original, so later
				// duplicates come before earlier ones: [G, orig, d1] becomes [G, orig, d2, d1].
				GlobalListFiles.Insert(GlobalListFiles.IndexOf(group)+2 , file);
			}
			analizeResult.DoublesSize  += file.size;
			analizeResult.DoublesCount +=	1;

			analizeResult.FoundCount   += 1;
			analizeResult.FoundSize    +=	file.size;

			group.AddNode(file);

			// A file that shares disk data with the original is marked HardLinked after it joins
			// the group.
			file.preview = GetPreview(file);

			// И еще ссылка сразу становится дубликатом.
			if (IFHardLink(file.fullName, group.original.fullName))
				file.status = StatusNode.HardLinked;
			
			if (Settings.settings.UseAutoDefainOriginal)
			{
				OriginalDetector.IsOriginal(group, onchecked);
			}

			file.CheckParrent();
		}
	}
}
